namespace Zalrilia.UserManage.UI.Forms
{
    partial class FrList_TradeAccount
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.gridView_TradeAccount1 = new Zalrilia.UserManage.UI.GridViews.GridView_TradeAccount();
            this.lb_LoginName = new System.Windows.Forms.Label();
            this.button_Reset1 = new Zalrilia.UserManage.UI.Buttons.Button_Reset();
            this.button_Search1 = new Zalrilia.UserManage.UI.Buttons.Button_Search();
            this.tx_TradeAccount = new System.Windows.Forms.TextBox();
            this.lb_TradeAccount = new System.Windows.Forms.Label();
            this.tx_LoginName = new System.Windows.Forms.TextBox();
            this.pl_Query.SuspendLayout();
            this.pl_Content.SuspendLayout();
            this.pl_Footer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_TradeAccount1)).BeginInit();
            this.SuspendLayout();
            // 
            // pl_Query
            // 
            this.pl_Query.Controls.Add(this.tx_TradeAccount);
            this.pl_Query.Controls.Add(this.lb_TradeAccount);
            this.pl_Query.Controls.Add(this.button_Search1);
            this.pl_Query.Controls.Add(this.button_Reset1);
            this.pl_Query.Controls.Add(this.tx_LoginName);
            this.pl_Query.Controls.Add(this.lb_LoginName);
            this.pl_Query.Size = new System.Drawing.Size(865, 30);
            // 
            // pl_Content
            // 
            this.pl_Content.Controls.Add(this.gridView_TradeAccount1);
            this.pl_Content.Size = new System.Drawing.Size(865, 304);
            // 
            // pl_Footer
            // 
            this.pl_Footer.Location = new System.Drawing.Point(0, 354);
            this.pl_Footer.Size = new System.Drawing.Size(865, 18);
            // 
            // gridView_TradeAccount1
            // 
            this.gridView_TradeAccount1.AllowUserToAddRows = false;
            this.gridView_TradeAccount1.AllowUserToDeleteRows = false;
            this.gridView_TradeAccount1.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.gridView_TradeAccount1.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.gridView_TradeAccount1.BackgroundColor = System.Drawing.Color.White;
            this.gridView_TradeAccount1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridView_TradeAccount1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridView_TradeAccount1.Location = new System.Drawing.Point(0, 0);
            this.gridView_TradeAccount1.MultiSelect = false;
            this.gridView_TradeAccount1.Name = "gridView_TradeAccount1";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.Red;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gridView_TradeAccount1.RowHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.gridView_TradeAccount1.RowHeadersWidth = 60;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.Black;
            this.gridView_TradeAccount1.RowsDefaultCellStyle = dataGridViewCellStyle3;
            this.gridView_TradeAccount1.RowTemplate.Height = 23;
            this.gridView_TradeAccount1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gridView_TradeAccount1.Size = new System.Drawing.Size(865, 304);
            this.gridView_TradeAccount1.TabIndex = 0;
            // 
            // lb_LoginName
            // 
            this.lb_LoginName.AutoSize = true;
            this.lb_LoginName.Location = new System.Drawing.Point(6, 6);
            this.lb_LoginName.Name = "lb_LoginName";
            this.lb_LoginName.Size = new System.Drawing.Size(53, 12);
            this.lb_LoginName.TabIndex = 0;
            this.lb_LoginName.Text = "登录账号";
            // 
            // button_Reset1
            // 
            this.button_Reset1.Image = null;
            this.button_Reset1.Location = new System.Drawing.Point(533, 1);
            this.button_Reset1.Name = "button_Reset1";
            this.button_Reset1.Size = new System.Drawing.Size(75, 23);
            this.button_Reset1.TabIndex = 3;
            this.button_Reset1.UseVisualStyleBackColor = true;
            this.button_Reset1.Click += new System.EventHandler(this.button_Reset1_Click);
            // 
            // button_Search1
            // 
            this.button_Search1.Image = null;
            this.button_Search1.Location = new System.Drawing.Point(452, 1);
            this.button_Search1.Name = "button_Search1";
            this.button_Search1.Size = new System.Drawing.Size(75, 23);
            this.button_Search1.TabIndex = 2;
            this.button_Search1.UseVisualStyleBackColor = true;
            this.button_Search1.Click += new System.EventHandler(this.button_Search1_Click);
            // 
            // tx_TradeAccount
            // 
            this.tx_TradeAccount.Location = new System.Drawing.Point(306, 3);
            this.tx_TradeAccount.Name = "tx_TradeAccount";
            this.tx_TradeAccount.Size = new System.Drawing.Size(120, 21);
            this.tx_TradeAccount.TabIndex = 1;
            // 
            // lb_TradeAccount
            // 
            this.lb_TradeAccount.AutoSize = true;
            this.lb_TradeAccount.Location = new System.Drawing.Point(226, 6);
            this.lb_TradeAccount.Name = "lb_TradeAccount";
            this.lb_TradeAccount.Size = new System.Drawing.Size(53, 12);
            this.lb_TradeAccount.TabIndex = 5;
            this.lb_TradeAccount.Text = "交易账号";
            // 
            // tx_LoginName
            // 
            this.tx_LoginName.Location = new System.Drawing.Point(86, 3);
            this.tx_LoginName.Name = "tx_LoginName";
            this.tx_LoginName.Size = new System.Drawing.Size(120, 21);
            this.tx_LoginName.TabIndex = 0;
            // 
            // FrList_TradeAccount
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(865, 372);
            this.Name = "FrList_TradeAccount";
            this.pl_Query.ResumeLayout(false);
            this.pl_Query.PerformLayout();
            this.pl_Content.ResumeLayout(false);
            this.pl_Footer.ResumeLayout(false);
            this.pl_Footer.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_TradeAccount1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Zalrilia.UserManage.UI.GridViews.GridView_TradeAccount gridView_TradeAccount1;
        private System.Windows.Forms.Label lb_LoginName;
        private Zalrilia.UserManage.UI.Buttons.Button_Reset button_Reset1;
        private Zalrilia.UserManage.UI.Buttons.Button_Search button_Search1;
        private System.Windows.Forms.TextBox tx_TradeAccount;
        private System.Windows.Forms.Label lb_TradeAccount;
        private System.Windows.Forms.TextBox tx_LoginName;
    }
}
