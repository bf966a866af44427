using System;
using System.Windows.Forms;
using Zalrilia.Windows.Forms.CSForm;
using Zalrilia.Windows.Forms.CSForm.Menu;
using Zalrilia.Windows.Forms.CSForm.Args;
using Zalrilia.UserManage.BLL;
using Zalrilia.UserManage.ApiData;
using Zalrilia.UserManage.Toys;
using Zalrilia.UserManage.DataConvert;
using Zalrilia.UserManage.UI.Buttons;
using Zalrilia.UserManage.UI.ContextMenuStrips;
using Zalrilia.UserManage.UI.GridViews;
using Zalrilia.UserManage.UI.ToolStrips;

namespace Zalrilia.UserManage.UI.Forms
{
    partial class FrList
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

 
 

        protected System.Windows.Forms.Panel pl_Query;
        protected System.Windows.Forms.Panel pl_Content;

        /// <summary>
        /// 通用查询 隐藏和显示按键
        /// </summary>
        private System.Windows.Forms.Panel panelControl1;
        private System.Windows.Forms.Label lb_QueryText;
        protected System.Windows.Forms.Panel pl_Footer;
        protected System.Windows.Forms.Label lb_Footer;
 
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.panelControl1 = new System.Windows.Forms.Panel();
            this.lb_QueryText = new System.Windows.Forms.Label();
            this.pl_Query = new System.Windows.Forms.Panel();
            this.pl_Content = new System.Windows.Forms.Panel();
            this.pl_Footer = new System.Windows.Forms.Panel();
            this.lb_Footer = new System.Windows.Forms.Label();
            this.panelControl1.SuspendLayout();
            this.pl_Footer.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.lb_QueryText);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(598, 20);
            this.panelControl1.TabIndex = 0;
            // 
            // lb_QueryText
            // 
            this.lb_QueryText.AutoSize = true;
            this.lb_QueryText.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lb_QueryText.ForeColor = System.Drawing.Color.Blue;
            this.lb_QueryText.Location = new System.Drawing.Point(3, 3);
            this.lb_QueryText.Name = "lb_QueryText";
            this.lb_QueryText.Size = new System.Drawing.Size(77, 12);
            this.lb_QueryText.TabIndex = 0;
            this.lb_QueryText.Text = "lb_QueryText";
            this.lb_QueryText.Click += new System.EventHandler(this.lb_QueryText_Click);
            // 
            // pl_Query
            // 
            this.pl_Query.Dock = System.Windows.Forms.DockStyle.Top;
            this.pl_Query.Location = new System.Drawing.Point(0, 20);
            this.pl_Query.Name = "pl_Query";
            this.pl_Query.Size = new System.Drawing.Size(598, 30);
            this.pl_Query.TabIndex = 1;
            // 
            // pl_Content
            // 
            this.pl_Content.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pl_Content.Location = new System.Drawing.Point(0, 50);
            this.pl_Content.Name = "pl_Content";
            this.pl_Content.Size = new System.Drawing.Size(598, 259);
            this.pl_Content.TabIndex = 2;
            // 
            // pl_Footer
            // 
            this.pl_Footer.Controls.Add(this.lb_Footer);
            this.pl_Footer.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pl_Footer.Location = new System.Drawing.Point(0, 309);
            this.pl_Footer.Name = "pl_Footer";
            this.pl_Footer.Size = new System.Drawing.Size(598, 18);
            this.pl_Footer.TabIndex = 3;
            this.pl_Footer.Visible = false;
            // 
            // lb_Footer
            // 
            this.lb_Footer.AutoSize = true;
            this.lb_Footer.BackColor = System.Drawing.Color.Transparent;
            this.lb_Footer.ForeColor = System.Drawing.Color.Red;
            this.lb_Footer.Location = new System.Drawing.Point(3, 3);
            this.lb_Footer.Name = "lb_Footer";
            this.lb_Footer.Size = new System.Drawing.Size(0, 12);
            this.lb_Footer.TabIndex = 0;
            // 
            // FrList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(598, 327);
            this.Controls.Add(this.pl_Content);
            this.Controls.Add(this.pl_Footer);
            this.Controls.Add(this.pl_Query);
            this.Controls.Add(this.panelControl1);
            this.Name = "FrList";
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            this.pl_Footer.ResumeLayout(false);
            this.pl_Footer.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
