using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Zalrilia.Windows.Forms.CSForm;
using Zalrilia.UserManage.Mod.AccountServiceHostProtocol;
using Zalrilia.UserManage.Toys;
using Zalrilia.UserManage.UI.GridViews;
using Zalrilia.UserManage.BLL;
using Zalrilia.UserManage.ApiComm;
using Zalrilia.UserManage.Mod;
using Zalrilia.UserManage.DataConvert;
using Zalrilia.UserManage.ApiData;
using Zalrilia.Windows.Forms.CSForm.Args;
using Zalrilia.Windows.Forms.CSForm.Menu;
using Zalrilia.Windows.Forms.CSForm.UserControl;
using Zalrilia.UserManage.UI.Buttons;
using Zalrilia.UserManage.UI.Comboxs;


namespace Zalrilia.UserManage.UI.Forms
{
    public partial class FrList_LoginAccount : FrList
    {
        /// <summary>
        /// Designer-owned components. They are disposed only on an explicit dispose, not from a
        /// finalizer.
        /// </summary>
        private IContainer components = null;
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        private GridView_LoginAccount gridView_LoginAccount1;
        private System.Windows.Forms.Label lb_RoleName;
        private Button_Reset button_Reset1;
        private Button_Search button_Search1;
        private Combox_Role combox_Role1;
        private System.Windows.Forms.TextBox tx_LoginID;
        private System.Windows.Forms.Label lb_LoginID;
        /// <summary>
        /// Designer-generated layout. pl_Query, pl_Content and pl_Footer come from FrList, so their
        /// layout is suspended here and resumed at the end.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.gridView_LoginAccount1 = new Zalrilia.UserManage.UI.GridViews.GridView_LoginAccount();
            this.lb_RoleName = new System.Windows.Forms.Label();
            this.button_Reset1 = new Zalrilia.UserManage.UI.Buttons.Button_Reset();
            this.button_Search1 = new Zalrilia.UserManage.UI.Buttons.Button_Search();
            this.combox_Role1 = new Zalrilia.UserManage.UI.Comboxs.Combox_Role();
            this.lb_LoginID = new System.Windows.Forms.Label();
            this.tx_LoginID = new System.Windows.Forms.TextBox();
            this.pl_Query.SuspendLayout();
            this.pl_Content.SuspendLayout();
            this.pl_Footer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_LoginAccount1)).BeginInit();
            this.SuspendLayout();
            // 
            // pl_Query
            // 
            this.pl_Query.Controls.Add(this.tx_LoginID);
            this.pl_Query.Controls.Add(this.lb_LoginID);
            this.pl_Query.Controls.Add(this.combox_Role1);
            this.pl_Query.Controls.Add(this.button_Search1);
            this.pl_Query.Controls.Add(this.button_Reset1);
            this.pl_Query.Controls.Add(this.lb_RoleName);
            this.pl_Query.Size = new System.Drawing.Size(831, 30);
            // 
            // pl_Content
            // 
            this.pl_Content.Controls.Add(this.gridView_LoginAccount1);
            this.pl_Content.Size = new System.Drawing.Size(831, 304);
            // 
            // pl_Footer
            // 
            this.pl_Footer.Location = new System.Drawing.Point(0, 354);
            this.pl_Footer.Size = new System.Drawing.Size(831, 18);
            // 
            // gridView_LoginAccount1
            // 
            this.gridView_LoginAccount1.AllowUserToAddRows = false;
            this.gridView_LoginAccount1.AllowUserToDeleteRows = false;
            this.gridView_LoginAccount1.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.gridView_LoginAccount1.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.gridView_LoginAccount1.BackgroundColor = System.Drawing.Color.White;
            this.gridView_LoginAccount1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridView_LoginAccount1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridView_LoginAccount1.Location = new System.Drawing.Point(0, 0);
            this.gridView_LoginAccount1.MultiSelect = false;
            this.gridView_LoginAccount1.Name = "gridView_LoginAccount1";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.Red;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gridView_LoginAccount1.RowHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.gridView_LoginAccount1.RowHeadersWidth = 60;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.Black;
            this.gridView_LoginAccount1.RowsDefaultCellStyle = dataGridViewCellStyle3;
            this.gridView_LoginAccount1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gridView_LoginAccount1.Size = new System.Drawing.Size(831, 304);
            this.gridView_LoginAccount1.TabIndex = 0;
            // 
            // lb_RoleName
            // 
            this.lb_RoleName.AutoSize = true;
            this.lb_RoleName.Location = new System.Drawing.Point(6, 6);
            this.lb_RoleName.Name = "lb_RoleName";
            this.lb_RoleName.Size = new System.Drawing.Size(53, 12);
            this.lb_RoleName.TabIndex = 0;
            this.lb_RoleName.Text = "角色名称";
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
            this.combox_Role1.Size = new System.Drawing.Size(121, 20);
            this.combox_Role1.TabIndex = 5;
            this.combox_Role1.ValueMember = "Value";
            // 
            // lb_LoginID
            // 
            this.lb_LoginID.AutoSize = true;
            this.lb_LoginID.Location = new System.Drawing.Point(226, 6);
            this.lb_LoginID.Name = "lb_LoginID";
            this.lb_LoginID.Size = new System.Drawing.Size(53, 12);
            this.lb_LoginID.TabIndex = 6;
            this.lb_LoginID.Text = "登录账号";
            // 
            // tx_LoginID
            // 
            this.tx_LoginID.Location = new System.Drawing.Point(306, 3);
            this.tx_LoginID.Name = "tx_LoginID";
            this.tx_LoginID.Size = new System.Drawing.Size(120, 21);
            this.tx_LoginID.TabIndex = 7;
            // 
            // FrList_LoginAccount
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(831, 372);
            this.Name = "FrList_LoginAccount";
            this.pl_Query.ResumeLayout(false);
            this.pl_Query.PerformLayout();
            this.pl_Content.ResumeLayout(false);
            this.pl_Footer.ResumeLayout(false);
            this.pl_Footer.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_LoginAccount1)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
