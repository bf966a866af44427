namespace Zalrilia.UserManage.UI.Forms
{
    partial class FrList_TradeDetail
    {
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrList_TradeDetail));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.ckbox_today = new System.Windows.Forms.CheckBox();
            this.btn_Search = new System.Windows.Forms.Button();
            this.dateTimePicker_strEnd = new System.Windows.Forms.DateTimePicker();
            this.dateTimePicker_strBegin = new System.Windows.Forms.DateTimePicker();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.gridview_DetailInfo1 = new Zalrilia.UserManage.UI.GridViews.Gridview_DetailInfo();
            this.button_Export1 = new Zalrilia.UserManage.UI.Buttons.Button_Export();
            this.pl_Query.SuspendLayout();
            this.pl_Content.SuspendLayout();
            this.pl_Footer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridview_DetailInfo1)).BeginInit();
            this.SuspendLayout();
            // 
            // pl_Query
            // 
            this.pl_Query.Controls.Add(this.button_Export1);
            this.pl_Query.Controls.Add(this.ckbox_today);
            this.pl_Query.Controls.Add(this.btn_Search);
            this.pl_Query.Controls.Add(this.dateTimePicker_strEnd);
            this.pl_Query.Controls.Add(this.dateTimePicker_strBegin);
            this.pl_Query.Controls.Add(this.label2);
            this.pl_Query.Controls.Add(this.label1);
            this.pl_Query.Size = new System.Drawing.Size(939, 79);
            // 
            // pl_Content
            // 
            this.pl_Content.Controls.Add(this.gridview_DetailInfo1);
            this.pl_Content.Location = new System.Drawing.Point(0, 99);
            this.pl_Content.Size = new System.Drawing.Size(939, 519);
            // 
            // pl_Footer
            // 
            this.pl_Footer.Location = new System.Drawing.Point(0, 618);
            this.pl_Footer.Size = new System.Drawing.Size(939, 18);
            // 
            // ckbox_today
            // 
            this.ckbox_today.AutoSize = true;
            this.ckbox_today.Location = new System.Drawing.Point(236, 50);
            this.ckbox_today.Name = "ckbox_today";
            this.ckbox_today.Size = new System.Drawing.Size(72, 16);
            this.ckbox_today.TabIndex = 17;
            this.ckbox_today.Text = "截至本日";
            this.ckbox_today.UseVisualStyleBackColor = true;
            this.ckbox_today.CheckedChanged += new System.EventHandler(this.ckbox_today_CheckedChanged);
            // 
            // btn_Search
            // 
            this.btn_Search.Location = new System.Drawing.Point(757, 47);
            this.btn_Search.Name = "btn_Search";
            this.btn_Search.Size = new System.Drawing.Size(75, 23);
            this.btn_Search.TabIndex = 12;
            this.btn_Search.Text = "查询";
            this.btn_Search.UseVisualStyleBackColor = true;
            this.btn_Search.Click += new System.EventHandler(this.btn_Search_Click);
            // 
            // dateTimePicker_strEnd
            // 
            this.dateTimePicker_strEnd.CustomFormat = "yyyy-MM-dd";
            this.dateTimePicker_strEnd.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimePicker_strEnd.Location = new System.Drawing.Point(98, 48);
            this.dateTimePicker_strEnd.Name = "dateTimePicker_strEnd";
            this.dateTimePicker_strEnd.Size = new System.Drawing.Size(100, 21);
            this.dateTimePicker_strEnd.TabIndex = 16;
            // 
            // dateTimePicker_strBegin
            // 
            this.dateTimePicker_strBegin.CustomFormat = "yyyy-MM-dd";
            this.dateTimePicker_strBegin.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimePicker_strBegin.Location = new System.Drawing.Point(98, 10);
            this.dateTimePicker_strBegin.Name = "dateTimePicker_strBegin";
            this.dateTimePicker_strBegin.Size = new System.Drawing.Size(100, 21);
            this.dateTimePicker_strBegin.TabIndex = 15;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(26, 52);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(65, 12);
            this.label2.TabIndex = 14;
            this.label2.Text = "结束时间：";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(25, 14);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(65, 12);
            this.label1.TabIndex = 13;
            this.label1.Text = "开始时间：";
            // 
            // gridview_DetailInfo1
            // 
            this.gridview_DetailInfo1.AllowUserToAddRows = false;
            this.gridview_DetailInfo1.AllowUserToDeleteRows = false;
            this.gridview_DetailInfo1.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.gridview_DetailInfo1.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.gridview_DetailInfo1.BackgroundColor = System.Drawing.Color.White;
            this.gridview_DetailInfo1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridview_DetailInfo1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridview_DetailInfo1.Location = new System.Drawing.Point(0, 0);
            this.gridview_DetailInfo1.MergeColumnHeaderBackColor = System.Drawing.SystemColors.Control;
            this.gridview_DetailInfo1.MergeColumnNames = ((System.Collections.Generic.List<string>)(resources.GetObject("gridview_DetailInfo1.MergeColumnNames")));
            this.gridview_DetailInfo1.MultiSelect = false;
            this.gridview_DetailInfo1.Name = "gridview_DetailInfo1";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.Red;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gridview_DetailInfo1.RowHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.gridview_DetailInfo1.RowHeadersWidth = 60;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.Black;
            this.gridview_DetailInfo1.RowsDefaultCellStyle = dataGridViewCellStyle3;
            this.gridview_DetailInfo1.RowTemplate.Height = 23;
            this.gridview_DetailInfo1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gridview_DetailInfo1.Size = new System.Drawing.Size(939, 519);
            this.gridview_DetailInfo1.TabIndex = 0;
            this.gridview_DetailInfo1.Scroll += new System.Windows.Forms.ScrollEventHandler(this.gridview_DetailInfo1_Scroll);
            // 
            // button_Export1
            // 
            this.button_Export1.Image = null;
            this.button_Export1.Location = new System.Drawing.Point(851, 47);
            this.button_Export1.Name = "button_Export1";
            this.button_Export1.Size = new System.Drawing.Size(75, 23);
            this.button_Export1.TabIndex = 18;
            this.button_Export1.UseVisualStyleBackColor = true;
            this.button_Export1.Click += new System.EventHandler(this.button_Export1_Click);
            // 
            // FrList_TradeDetail
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(939, 636);
            this.MaximizeBox = true;
            this.Name = "FrList_TradeDetail";
            this.pl_Query.ResumeLayout(false);
            this.pl_Query.PerformLayout();
            this.pl_Content.ResumeLayout(false);
            this.pl_Footer.ResumeLayout(false);
            this.pl_Footer.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridview_DetailInfo1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.CheckBox ckbox_today;
        private System.Windows.Forms.Button btn_Search;
        private System.Windows.Forms.DateTimePicker dateTimePicker_strEnd;
        private System.Windows.Forms.DateTimePicker dateTimePicker_strBegin;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private Zalrilia.UserManage.UI.GridViews.Gridview_DetailInfo gridview_DetailInfo1;
        private Zalrilia.UserManage.UI.Buttons.Button_Export button_Export1;
    }
}
