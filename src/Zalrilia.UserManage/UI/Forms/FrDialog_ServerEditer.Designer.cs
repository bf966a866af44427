using System.ComponentModel;
using System.Windows.Forms;
using Zalrilia.UserManage.Toys;
using Zalrilia.UserManage.Mod.BaseMod;
using Zalrilia.UserManage.BLL;

namespace Zalrilia.UserManage.UI.Forms
{
    partial class FrDialog_ServerEditer
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // Frees designer components before the base form releases its own resources.
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.uc_ServersEditer1 = new Zalrilia.UserManage.UI.UserControls.Uc_ServersEditer();
            this.lk_AddServer = new System.Windows.Forms.LinkLabel();
            this.pl_Bottom.SuspendLayout();
            this.pl_Content.SuspendLayout();
            this.SuspendLayout();
            // 
            // pl_Bottom
            // 
            this.pl_Bottom.BackColor = System.Drawing.Color.Transparent;
            this.pl_Bottom.Controls.Add(this.lk_AddServer);
            this.pl_Bottom.Location = new System.Drawing.Point(0, 365);
            this.pl_Bottom.Size = new System.Drawing.Size(694, 27);
            this.pl_Bottom.Controls.SetChildIndex(this.lk_AddServer, 0);
            // 
            // pl_Content
            // 
            this.pl_Content.BackColor = System.Drawing.Color.Transparent;
            this.pl_Content.Controls.Add(this.uc_ServersEditer1);
            this.pl_Content.Size = new System.Drawing.Size(694, 365);
            // 
            // uc_ServersEditer1
            // 
            this.uc_ServersEditer1.AutoScroll = true;
            this.uc_ServersEditer1.BackColor = System.Drawing.Color.Transparent;
            this.uc_ServersEditer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uc_ServersEditer1.Location = new System.Drawing.Point(0, 0);
            this.uc_ServersEditer1.Name = "uc_ServersEditer1";
            this.uc_ServersEditer1.Size = new System.Drawing.Size(694, 365);
            this.uc_ServersEditer1.TabIndex = 0;
            // 
            // lk_AddServer
            // 
            this.lk_AddServer.AutoSize = true;
            this.lk_AddServer.Location = new System.Drawing.Point(12, 6);
            this.lk_AddServer.Name = "lk_AddServer";
            this.lk_AddServer.Size = new System.Drawing.Size(77, 12);
            this.lk_AddServer.TabIndex = 2;
            this.lk_AddServer.TabStop = true;
            this.lk_AddServer.Text = "lk_AddServer";
            this.lk_AddServer.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lk_AddServer_LinkClicked);
            // 
            // FrDialog_ServerEditer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(694, 392);
            this.Name = "FrDialog_ServerEditer";
            this.pl_Bottom.ResumeLayout(false);
            this.pl_Bottom.PerformLayout();
            this.pl_Content.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        /// <summary>
        /// Holds the editable server list that OK reads and Reset fills.
        /// </summary>
        private Zalrilia.UserManage.UI.UserControls.Uc_ServersEditer uc_ServersEditer1;
        private LinkLabel lk_AddServer;
    }
}
