namespace Zalrilia.UserManage.UI.Forms
{
    partial class FrList_RoleTradeAuthorize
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.gridView_RoleRight1 = new Zalrilia.UserManage.UI.GridViews.GridView_RoleTradeAuthorize();
            this.button_Reset1 = new Zalrilia.UserManage.UI.Buttons.Button_Reset();
            this.button_Search1 = new Zalrilia.UserManage.UI.Buttons.Button_Search();
            this.combox_Role1 = new Zalrilia.UserManage.UI.Comboxs.Combox_Role();
            this.lb_RoleName = new System.Windows.Forms.Label();
            this.combox_TradeInterface1 = new Zalrilia.UserManage.UI.Comboxs.Combox_TradeInterface();
            this.lb_Interface = new System.Windows.Forms.Label();
            this.pl_Query.SuspendLayout();
            this.pl_Content.SuspendLayout();
            this.pl_Footer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_RoleRight1)).BeginInit();
            this.SuspendLayout();
            // 
            // pl_Query
            // 
            this.pl_Query.Controls.Add(this.combox_TradeInterface1);
            this.pl_Query.Controls.Add(this.lb_Interface);
            this.pl_Query.Controls.Add(this.combox_Role1);
            this.pl_Query.Controls.Add(this.lb_RoleName);
            this.pl_Query.Controls.Add(this.button_Search1);
            this.pl_Query.Controls.Add(this.button_Reset1);
            this.pl_Query.Size = new System.Drawing.Size(786, 30);
            // 
            // pl_Content
            // 
            this.pl_Content.Controls.Add(this.gridView_RoleRight1);
            this.pl_Content.Size = new System.Drawing.Size(786, 304);
            // 
            // pl_Footer
            // 
            this.pl_Footer.Location = new System.Drawing.Point(0, 354);
            this.pl_Footer.Size = new System.Drawing.Size(786, 18);
            // 
            // gridView_RoleRight1
            // 
            this.gridView_RoleRight1.AllowUserToAddRows = false;
            this.gridView_RoleRight1.AllowUserToDeleteRows = false;
            this.gridView_RoleRight1.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.gridView_RoleRight1.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.gridView_RoleRight1.BackgroundColor = System.Drawing.Color.White;
            this.gridView_RoleRight1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridView_RoleRight1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridView_RoleRight1.Location = new System.Drawing.Point(0, 0);
            this.gridView_RoleRight1.MultiSelect = false;
            this.gridView_RoleRight1.Name = "gridView_RoleRight1";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.Red;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gridView_RoleRight1.RowHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.gridView_RoleRight1.RowHeadersWidth = 60;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.Black;
            this.gridView_RoleRight1.RowsDefaultCellStyle = dataGridViewCellStyle3;
            this.gridView_RoleRight1.RowTemplate.Height = 23;
            this.gridView_RoleRight1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gridView_RoleRight1.Size = new System.Drawing.Size(786, 304);
            this.gridView_RoleRight1.TabIndex = 0;
            // 
            // button_Reset1
            // 
            this.button_Reset1.Image = null;
            this.button_Reset1.Location = new System.Drawing.Point(593, 1);
            this.button_Reset1.Name = "button_Reset1";
            this.button_Reset1.Size = new System.Drawing.Size(75, 23);
            this.button_Reset1.TabIndex = 3;
            this.button_Reset1.UseVisualStyleBackColor = true;
            this.button_Reset1.Click += new System.EventHandler(this.button_Reset1_Click);
            // 
            // button_Search1
            // 
            this.button_Search1.Image = null;
            this.button_Search1.Location = new System.Drawing.Point(512, 1);
            this.button_Search1.Name = "button_Search1";
            this.button_Search1.Size = new System.Drawing.Size(75, 23);
            this.button_Search1.TabIndex = 4;
            this.button_Search1.UseVisualStyleBackColor = true;
            this.button_Search1.Click += new System.EventHandler(this.button_Search1_Click);
            // 
            // combox_Role1
            // 
            this.combox_Role1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.combox_Role1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.combox_Role1.DisplayMember = "Text";
            this.combox_Role1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.combox_Role1.FormattingEnabled = true;
            this.combox_Role1.Location = new System.Drawing.Point(86, 3);
            this.combox_Role1.Name = "combox_Role1";
            this.combox_Role1.SelectedRoleID = -1;
            this.combox_Role1.Size = new System.Drawing.Size(150, 20);
            this.combox_Role1.TabIndex = 6;
            this.combox_Role1.ValueMember = "Value";
            // 
            // lb_RoleName
            // 
            this.lb_RoleName.AutoSize = true;
            this.lb_RoleName.Location = new System.Drawing.Point(6, 6);
            this.lb_RoleName.Name = "lb_RoleName";
            this.lb_RoleName.Size = new System.Drawing.Size(29, 12);
            this.lb_RoleName.TabIndex = 5;
            this.lb_RoleName.Text = "角色";
            // 
            // combox_TradeInterface1
            // 
            this.combox_TradeInterface1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.combox_TradeInterface1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.combox_TradeInterface1.DisplayMember = "Text";
            this.combox_TradeInterface1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.combox_TradeInterface1.FormattingEnabled = true;
            this.combox_TradeInterface1.Location = new System.Drawing.Point(336, 3);
            this.combox_TradeInterface1.Name = "combox_TradeInterface1";
            this.combox_TradeInterface1.SelectedTradeInterfaceID = -1;
            this.combox_TradeInterface1.Size = new System.Drawing.Size(150, 20);
            this.combox_TradeInterface1.TabIndex = 8;
            this.combox_TradeInterface1.ValueMember = "Value";
            // 
            // lb_Interface
            // 
            this.lb_Interface.AutoSize = true;
            this.lb_Interface.Location = new System.Drawing.Point(256, 7);
            this.lb_Interface.Name = "lb_Interface";
            this.lb_Interface.Size = new System.Drawing.Size(53, 12);
            this.lb_Interface.TabIndex = 7;
            this.lb_Interface.Text = "交易接口";
            // 
            // FrList_RoleTradeAuthorize
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(786, 372);
            this.Name = "FrList_RoleTradeAuthorize";
            this.pl_Query.ResumeLayout(false);
            this.pl_Query.PerformLayout();
            this.pl_Content.ResumeLayout(false);
            this.pl_Footer.ResumeLayout(false);
            this.pl_Footer.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_RoleRight1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Zalrilia.UserManage.UI.GridViews.GridView_RoleTradeAuthorize gridView_RoleRight1;
        private Zalrilia.UserManage.UI.Buttons.Button_Reset button_Reset1;
        private Zalrilia.UserManage.UI.Buttons.Button_Search button_Search1;
        private Zalrilia.UserManage.UI.Comboxs.Combox_Role combox_Role1;
        private System.Windows.Forms.Label lb_RoleName;
        private Zalrilia.UserManage.UI.Comboxs.Combox_TradeInterface combox_TradeInterface1;
        private System.Windows.Forms.Label lb_Interface;
    }
}
