namespace Zalrilia.UserManage.UI.Forms
{
    partial class FrDetail_Supplier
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
            if (disposing && (components != null)) {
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
            this.tx_SupplierName = new System.Windows.Forms.TextBox();
            this.tx_Address = new System.Windows.Forms.TextBox();
            this.lb_SupplierName = new System.Windows.Forms.Label();
            this.lb_Address = new System.Windows.Forms.Label();
            this.lb_Tel = new System.Windows.Forms.Label();
            this.tx_Tel = new System.Windows.Forms.TextBox();
            this.pl_Content.SuspendLayout();
            this.SuspendLayout();
            // 
            // pl_Content
            // 
            this.pl_Content.Controls.Add(this.lb_Tel);
            this.pl_Content.Controls.Add(this.tx_Tel);
            this.pl_Content.Controls.Add(this.lb_Address);
            this.pl_Content.Controls.Add(this.lb_SupplierName);
            this.pl_Content.Controls.Add(this.tx_Address);
            this.pl_Content.Controls.Add(this.tx_SupplierName);
            this.pl_Content.Size = new System.Drawing.Size(510, 173);
            // 
            // tx_SupplierName
            // 
            this.tx_SupplierName.Location = new System.Drawing.Point(157, 39);
            this.tx_SupplierName.Name = "tx_SupplierName";
            this.tx_SupplierName.Size = new System.Drawing.Size(120, 21);
            this.tx_SupplierName.TabIndex = 0;
            // 
            // tx_Address
            // 
            this.tx_Address.Location = new System.Drawing.Point(157, 66);
            this.tx_Address.Name = "tx_Address";
            this.tx_Address.Size = new System.Drawing.Size(200, 21);
            this.tx_Address.TabIndex = 1;
            // 
            // lb_SupplierName
            // 
            this.lb_SupplierName.AutoSize = true;
            this.lb_SupplierName.Location = new System.Drawing.Point(77, 42);
            this.lb_SupplierName.Name = "lb_SupplierName";
            this.lb_SupplierName.Size = new System.Drawing.Size(65, 12);
            this.lb_SupplierName.TabIndex = 2;
            this.lb_SupplierName.Text = "供货商名称";
            // 
            // lb_Address
            // 
            this.lb_Address.AutoSize = true;
            this.lb_Address.Location = new System.Drawing.Point(77, 69);
            this.lb_Address.Name = "lb_Address";
            this.lb_Address.Size = new System.Drawing.Size(29, 12);
            this.lb_Address.TabIndex = 3;
            this.lb_Address.Text = "地址";
            // 
            // lb_Tel
            // 
            this.lb_Tel.AutoSize = true;
            this.lb_Tel.Location = new System.Drawing.Point(77, 96);
            this.lb_Tel.Name = "lb_Tel";
            this.lb_Tel.Size = new System.Drawing.Size(29, 12);
            this.lb_Tel.TabIndex = 5;
            this.lb_Tel.Text = "电话";
            // 
            // tx_Tel
            // 
            this.tx_Tel.Location = new System.Drawing.Point(157, 93);
            this.tx_Tel.Name = "tx_Tel";
            this.tx_Tel.Size = new System.Drawing.Size(200, 21);
            this.tx_Tel.TabIndex = 2;
            // 
            // FrDetail_Supplier
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(510, 208);
            this.Name = "FrDetail_Supplier";
            this.pl_Content.ResumeLayout(false);
            this.pl_Content.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TextBox tx_SupplierName;
        private System.Windows.Forms.TextBox tx_Address;
        private System.Windows.Forms.Label lb_Address;
        private System.Windows.Forms.Label lb_SupplierName;
        private System.Windows.Forms.Label lb_Tel;
        private System.Windows.Forms.TextBox tx_Tel;
    }
}
