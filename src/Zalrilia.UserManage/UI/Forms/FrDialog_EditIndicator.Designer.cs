namespace Zalrilia.UserManage.UI.Forms
{
    partial class FrDialog_EditIndicator
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.lb_title = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.tx_Code = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.tx_Name = new System.Windows.Forms.TextBox();
            this.lb_Name = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.tx_describe = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.ck_visible = new System.Windows.Forms.CheckBox();
            this.comboBox_publisher = new System.Windows.Forms.ComboBox();
            this.comboBox_IndicatorType = new System.Windows.Forms.ComboBox();
            this.checkList_instruments = new CheckLists.CheckList();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.lb_Interval = new System.Windows.Forms.Label();
            this.tx_Interval = new System.Windows.Forms.TextBox();
            this.lb_fenzhong = new System.Windows.Forms.Label();
            this.pl_Content.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // pl_Bottom
            // 
            this.pl_Bottom.Location = new System.Drawing.Point(0, 360);
            this.pl_Bottom.Size = new System.Drawing.Size(668, 27);
            // 
            // pl_Content
            // 
            this.pl_Content.Controls.Add(this.lb_fenzhong);
            this.pl_Content.Controls.Add(this.tx_Interval);
            this.pl_Content.Controls.Add(this.lb_Interval);
            this.pl_Content.Controls.Add(this.groupBox1);
            this.pl_Content.Controls.Add(this.comboBox_IndicatorType);
            this.pl_Content.Controls.Add(this.comboBox_publisher);
            this.pl_Content.Controls.Add(this.ck_visible);
            this.pl_Content.Controls.Add(this.tx_describe);
            this.pl_Content.Controls.Add(this.label6);
            this.pl_Content.Controls.Add(this.label4);
            this.pl_Content.Controls.Add(this.tx_Name);
            this.pl_Content.Controls.Add(this.lb_Name);
            this.pl_Content.Controls.Add(this.label2);
            this.pl_Content.Controls.Add(this.tx_Code);
            this.pl_Content.Controls.Add(this.label1);
            this.pl_Content.Controls.Add(this.lb_title);
            this.pl_Content.Size = new System.Drawing.Size(668, 360);
            // 
            // lb_title
            // 
            this.lb_title.Dock = System.Windows.Forms.DockStyle.Top;
            this.lb_title.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb_title.Location = new System.Drawing.Point(0, 0);
            this.lb_title.Name = "lb_title";
            this.lb_title.Size = new System.Drawing.Size(668, 23);
            this.lb_title.TabIndex = 0;
            this.lb_title.Text = "label1";
            this.lb_title.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 68);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(65, 12);
            this.label1.TabIndex = 1;
            this.label1.Text = "单据流代码";
            // 
            // tx_Code
            // 
            this.tx_Code.Location = new System.Drawing.Point(93, 65);
            this.tx_Code.MaxLength = 6;
            this.tx_Code.Name = "tx_Code";
            this.tx_Code.Size = new System.Drawing.Size(200, 21);
            this.tx_Code.TabIndex = 2;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 42);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(65, 12);
            this.label2.TabIndex = 4;
            this.label2.Text = "单据流服务";
            // 
            // tx_Name
            // 
            this.tx_Name.Location = new System.Drawing.Point(93, 92);
            this.tx_Name.MaxLength = 20;
            this.tx_Name.Name = "tx_Name";
            this.tx_Name.Size = new System.Drawing.Size(200, 21);
            this.tx_Name.TabIndex = 6;
            // 
            // lb_Name
            // 
            this.lb_Name.AutoSize = true;
            this.lb_Name.Location = new System.Drawing.Point(12, 95);
            this.lb_Name.Name = "lb_Name";
            this.lb_Name.Size = new System.Drawing.Size(65, 12);
            this.lb_Name.TabIndex = 5;
            this.lb_Name.Text = "单据流名称";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(373, 47);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(65, 12);
            this.label4.TabIndex = 8;
            this.label4.Text = "单据流类型";
            // 
            // tx_describe
            // 
            this.tx_describe.Location = new System.Drawing.Point(453, 65);
            this.tx_describe.MaxLength = 20;
            this.tx_describe.Name = "tx_describe";
            this.tx_describe.Size = new System.Drawing.Size(200, 21);
            this.tx_describe.TabIndex = 12;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(373, 68);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(29, 12);
            this.label6.TabIndex = 11;
            this.label6.Text = "描述";
            // 
            // ck_visible
            // 
            this.ck_visible.AutoSize = true;
            this.ck_visible.Location = new System.Drawing.Point(373, 92);
            this.ck_visible.Name = "ck_visible";
            this.ck_visible.Size = new System.Drawing.Size(48, 16);
            this.ck_visible.TabIndex = 13;
            this.ck_visible.Text = "启用";
            this.ck_visible.UseVisualStyleBackColor = true;
            // 
            // comboBox_publisher
            // 
            this.comboBox_publisher.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_publisher.FormattingEnabled = true;
            this.comboBox_publisher.Location = new System.Drawing.Point(93, 39);
            this.comboBox_publisher.Name = "comboBox_publisher";
            this.comboBox_publisher.Size = new System.Drawing.Size(200, 20);
            this.comboBox_publisher.TabIndex = 14;
            // 
            // comboBox_IndicatorType
            // 
            this.comboBox_IndicatorType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_IndicatorType.FormattingEnabled = true;
            this.comboBox_IndicatorType.Location = new System.Drawing.Point(453, 39);
            this.comboBox_IndicatorType.Name = "comboBox_IndicatorType";
            this.comboBox_IndicatorType.Size = new System.Drawing.Size(200, 20);
            this.comboBox_IndicatorType.TabIndex = 15;
            this.comboBox_IndicatorType.SelectedIndexChanged += new System.EventHandler(this.comboBox_IndicatorType_SelectedIndexChanged);
            // 
            // checkList_instruments
            // 
            this.checkList_instruments.BackColor = System.Drawing.SystemColors.Window;
            this.checkList_instruments.CheckOnClick = true;
            this.checkList_instruments.Dock = System.Windows.Forms.DockStyle.Fill;
            this.checkList_instruments.FormattingEnabled = true;
            this.checkList_instruments.IsMultiChecked = true;
            this.checkList_instruments.Location = new System.Drawing.Point(3, 17);
            this.checkList_instruments.MultiColumn = true;
            this.checkList_instruments.Name = "checkList_instruments";
            this.checkList_instruments.ReadOnly = false;
            this.checkList_instruments.Size = new System.Drawing.Size(636, 215);
            this.checkList_instruments.TabIndex = 16;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.checkList_instruments);
            this.groupBox1.Location = new System.Drawing.Point(14, 119);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(642, 235);
            this.groupBox1.TabIndex = 17;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "合约";
            // 
            // lb_Interval
            // 
            this.lb_Interval.AutoSize = true;
            this.lb_Interval.Location = new System.Drawing.Point(453, 95);
            this.lb_Interval.Name = "lb_Interval";
            this.lb_Interval.Size = new System.Drawing.Size(53, 12);
            this.lb_Interval.TabIndex = 18;
            this.lb_Interval.Text = "统计周期";
            // 
            // tx_Interval
            // 
            this.tx_Interval.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.tx_Interval.Location = new System.Drawing.Point(520, 91);
            this.tx_Interval.Name = "tx_Interval";
            this.tx_Interval.Size = new System.Drawing.Size(98, 21);
            this.tx_Interval.TabIndex = 19;
            this.tx_Interval.Text = "30";
            // 
            // lb_fenzhong
            // 
            this.lb_fenzhong.AutoSize = true;
            this.lb_fenzhong.Location = new System.Drawing.Point(624, 95);
            this.lb_fenzhong.Name = "lb_fenzhong";
            this.lb_fenzhong.Size = new System.Drawing.Size(29, 12);
            this.lb_fenzhong.TabIndex = 20;
            this.lb_fenzhong.Text = "分钟";
            // 
            // FrDialog_EditIndicator
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(668, 387);
            this.Name = "FrDialog_EditIndicator";
            this.pl_Content.ResumeLayout(false);
            this.pl_Content.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Label lb_title;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox tx_Code;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.CheckBox ck_visible;
        private System.Windows.Forms.TextBox tx_describe;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox tx_Name;
        private System.Windows.Forms.Label lb_Name;
        private System.Windows.Forms.ComboBox comboBox_publisher;
        private System.Windows.Forms.ComboBox comboBox_IndicatorType;
        private CheckLists.CheckList checkList_instruments;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label lb_Interval;
        private System.Windows.Forms.TextBox tx_Interval;
        private System.Windows.Forms.Label lb_fenzhong;
    }
}
