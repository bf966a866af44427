namespace Zalrilia.UserManage.UI.Forms
{
    partial class FrDetail_RoleTradeAuthorize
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
            this.lb_RoleName = new System.Windows.Forms.Label();
            this.lb_Interface = new System.Windows.Forms.Label();
            this.combox_Role1 = new Zalrilia.UserManage.UI.Comboxs.Combox_Role();
            this.combox_TradeInterface1 = new Zalrilia.UserManage.UI.Comboxs.Combox_TradeInterface();
            this.lb_StratSate = new System.Windows.Forms.Label();
            this.dateTimePicker1 = new System.Windows.Forms.DateTimePicker();
            this.dateTimePicker2 = new System.Windows.Forms.DateTimePicker();
            this.lb_EndDate = new System.Windows.Forms.Label();
            this.pl_Content.SuspendLayout();
            this.SuspendLayout();
            // 
            // pl_Content
            // 
            this.pl_Content.Controls.Add(this.lb_EndDate);
            this.pl_Content.Controls.Add(this.dateTimePicker2);
            this.pl_Content.Controls.Add(this.dateTimePicker1);
            this.pl_Content.Controls.Add(this.lb_StratSate);
            this.pl_Content.Controls.Add(this.combox_TradeInterface1);
            this.pl_Content.Controls.Add(this.combox_Role1);
            this.pl_Content.Controls.Add(this.lb_Interface);
            this.pl_Content.Controls.Add(this.lb_RoleName);
            this.pl_Content.Size = new System.Drawing.Size(510, 173);
            // 
            // lb_RoleName
            // 
            this.lb_RoleName.AutoSize = true;
            this.lb_RoleName.Location = new System.Drawing.Point(6, 18);
            this.lb_RoleName.Name = "lb_RoleName";
            this.lb_RoleName.Size = new System.Drawing.Size(29, 12);
            this.lb_RoleName.TabIndex = 2;
            this.lb_RoleName.Text = "角色";
            // 
            // lb_Interface
            // 
            this.lb_Interface.AutoSize = true;
            this.lb_Interface.Location = new System.Drawing.Point(6, 45);
            this.lb_Interface.Name = "lb_Interface";
            this.lb_Interface.Size = new System.Drawing.Size(53, 12);
            this.lb_Interface.TabIndex = 3;
            this.lb_Interface.Text = "交易接口";
            // 
            // combox_Role1
            // 
            this.combox_Role1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.combox_Role1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.combox_Role1.DisplayMember = "Text";
            this.combox_Role1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.combox_Role1.FormattingEnabled = true;
            this.combox_Role1.Location = new System.Drawing.Point(86, 15);
            this.combox_Role1.Name = "combox_Role1";
            this.combox_Role1.SelectedRoleID = 0;
            this.combox_Role1.Size = new System.Drawing.Size(200, 20);
            this.combox_Role1.TabIndex = 0;
            this.combox_Role1.ValueMember = "Value";
            // 
            // combox_TradeInterface1
            // 
            this.combox_TradeInterface1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.combox_TradeInterface1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.combox_TradeInterface1.DisplayMember = "Text";
            this.combox_TradeInterface1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.combox_TradeInterface1.FormattingEnabled = true;
            this.combox_TradeInterface1.Location = new System.Drawing.Point(86, 41);
            this.combox_TradeInterface1.Name = "combox_TradeInterface1";
            this.combox_TradeInterface1.SelectedTradeInterfaceID = 0;
            this.combox_TradeInterface1.Size = new System.Drawing.Size(200, 20);
            this.combox_TradeInterface1.TabIndex = 1;
            this.combox_TradeInterface1.ValueMember = "Value";
            // 
            // lb_StratSate
            // 
            this.lb_StratSate.AutoSize = true;
            this.lb_StratSate.Location = new System.Drawing.Point(6, 73);
            this.lb_StratSate.Name = "lb_StratSate";
            this.lb_StratSate.Size = new System.Drawing.Size(53, 12);
            this.lb_StratSate.TabIndex = 6;
            this.lb_StratSate.Text = "开始日期";
            // 
            // dateTimePicker1
            // 
            this.dateTimePicker1.CustomFormat = "yyyy-MM-dd";
            this.dateTimePicker1.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimePicker1.Location = new System.Drawing.Point(86, 67);
            this.dateTimePicker1.Name = "dateTimePicker1";
            this.dateTimePicker1.Size = new System.Drawing.Size(120, 21);
            this.dateTimePicker1.TabIndex = 2;
            // 
            // dateTimePicker2
            // 
            this.dateTimePicker2.CustomFormat = "yyyy-MM-dd";
            this.dateTimePicker2.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimePicker2.Location = new System.Drawing.Point(86, 94);
            this.dateTimePicker2.Name = "dateTimePicker2";
            this.dateTimePicker2.Size = new System.Drawing.Size(120, 21);
            this.dateTimePicker2.TabIndex = 3;
            // 
            // lb_EndDate
            // 
            this.lb_EndDate.AutoSize = true;
            this.lb_EndDate.Location = new System.Drawing.Point(6, 100);
            this.lb_EndDate.Name = "lb_EndDate";
            this.lb_EndDate.Size = new System.Drawing.Size(53, 12);
            this.lb_EndDate.TabIndex = 9;
            this.lb_EndDate.Text = "结束日期";
            // 
            // FrDetail_RoleTradeAuthorize
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(510, 208);
            this.Name = "FrDetail_RoleTradeAuthorize";
            this.pl_Content.ResumeLayout(false);
            this.pl_Content.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        private System.Windows.Forms.Label lb_Interface;
        private System.Windows.Forms.Label lb_RoleName;
        private Comboxs.Combox_Role combox_Role1;
        private Comboxs.Combox_TradeInterface combox_TradeInterface1;
        private System.Windows.Forms.DateTimePicker dateTimePicker1;
        private System.Windows.Forms.Label lb_StratSate;
        private System.Windows.Forms.Label lb_EndDate;
        private System.Windows.Forms.DateTimePicker dateTimePicker2;
        #endregion
    }
}
