using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Zalrilia.Windows.Forms.CSForm;
using Zalrilia.Windows.Forms.CSForm.Menu;
using Zalrilia.Windows.Forms.CSForm.Args;
using Zalrilia.UserManage.BLL;
using Zalrilia.UserManage.ApiData;
using Zalrilia.UserManage.Toys;
using Zalrilia.UserManage.DataConvert;
using Zalrilia.UserManage.ApiComm;
using Zalrilia.UserManage.UI.ToolStrips;
using Zalrilia.UserManage.UI.Buttons;
using Zalrilia.UserManage.UI.ContextMenuStrips;
using Zalrilia.UserManage.UI.GridViews;
using Zalrilia.UserManage.Mod.AccountServiceHostProtocol;

namespace Zalrilia.UserManage.UI.Forms
{
    partial class FrList_Member
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.button_Search1 = new Zalrilia.UserManage.UI.Buttons.Button_Search();
            this.button_Reset1 = new Zalrilia.UserManage.UI.Buttons.Button_Reset();
            this.gridView_Member1 = new Zalrilia.UserManage.UI.GridViews.GridView_Member();
            this.pl_Query.SuspendLayout();
            this.pl_Content.SuspendLayout();
            this.pl_Footer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_Member1)).BeginInit();
            this.SuspendLayout();
            // 
            // pl_Query
            // 
            this.pl_Query.Controls.Add(this.button_Reset1);
            this.pl_Query.Controls.Add(this.button_Search1);
            this.pl_Query.Size = new System.Drawing.Size(665, 30);
            // 
            // pl_Content
            // 
            this.pl_Content.Controls.Add(this.gridView_Member1);
            this.pl_Content.Size = new System.Drawing.Size(665, 362);
            // 
            // pl_Footer
            // 
            this.pl_Footer.Location = new System.Drawing.Point(0, 412);
            this.pl_Footer.Size = new System.Drawing.Size(665, 18);
            // 
            // button_Search1
            // 
            this.button_Search1.Image = null;
            this.button_Search1.Location = new System.Drawing.Point(285, 4);
            this.button_Search1.Name = "button_Search1";
            this.button_Search1.Size = new System.Drawing.Size(75, 23);
            this.button_Search1.TabIndex = 0;
            this.button_Search1.UseVisualStyleBackColor = true;
            this.button_Search1.Click += new System.EventHandler(this.button_Search1_Click);
            // 
            // button_Reset1
            // 
            this.button_Reset1.Image = null;
            this.button_Reset1.Location = new System.Drawing.Point(390, 3);
            this.button_Reset1.Name = "button_Reset1";
            this.button_Reset1.Size = new System.Drawing.Size(75, 23);
            this.button_Reset1.TabIndex = 1;
            this.button_Reset1.UseVisualStyleBackColor = true;
            this.button_Reset1.Click += new System.EventHandler(this.button_Reset1_Click);
            // 
            // gridView_Member1
            // 
            this.gridView_Member1.AllowUserToAddRows = false;
            this.gridView_Member1.AllowUserToDeleteRows = false;
            this.gridView_Member1.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.gridView_Member1.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.gridView_Member1.BackgroundColor = System.Drawing.Color.White;
            this.gridView_Member1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridView_Member1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridView_Member1.Location = new System.Drawing.Point(0, 0);
            this.gridView_Member1.MultiSelect = false;
            this.gridView_Member1.Name = "gridView_Member1";
            this.gridView_Member1.ReadOnly = true;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.Red;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gridView_Member1.RowHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.gridView_Member1.RowHeadersWidth = 60;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.Black;
            this.gridView_Member1.RowsDefaultCellStyle = dataGridViewCellStyle3;
            this.gridView_Member1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gridView_Member1.Size = new System.Drawing.Size(665, 362);
            this.gridView_Member1.TabIndex = 0;
            // 
            // FrList_Member
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(665, 430);
            this.Name = "FrList_Member";
            this.pl_Query.ResumeLayout(false);
            this.pl_Content.ResumeLayout(false);
            this.pl_Footer.ResumeLayout(false);
            this.pl_Footer.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_Member1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Button_Reset button_Reset1;
        private Button_Search button_Search1;
        public List<Member> _list;
        public OperatorMsg _OperatorMsg;
        private GridView_Member gridView_Member1;
    }
}
