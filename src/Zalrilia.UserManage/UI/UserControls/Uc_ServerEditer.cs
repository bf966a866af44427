/*
 * An editor for one server entry, made of a name text box and a nested IP-list editor. Its height
 * follows the IP editor's, keeping a fixed difference, so the control grows and shrinks with the
 * list. SetServer fills both parts from a LoginConfigMod.Server. GetServer validates them and
 * builds a new Server, reporting success through its ref flag. The delete link raises
 * Event_DelServer with this control as sender.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Zalrilia.UserManage.Mod.BaseMod;
using Zalrilia.UserManage.Toys;
using Zalrilia.UserManage.UI.Forms;
using Zalrilia.Windows.Forms.CSForm;

namespace Zalrilia.UserManage.UI.UserControls
{
    internal class Uc_ServerEditer : UserControl, IUc
    {
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Panel panel1;
        private Uc_IPsEditer uc_IPsEditer1;
        private System.Windows.Forms.TextBox tx_ServerName;
        private System.Windows.Forms.Label lb_ServerName;
        private System.Windows.Forms.LinkLabel lk_Del;
        private System.Windows.Forms.LinkLabel lk_AddIP;
        private System.ComponentModel.IContainer components = null;

        internal event EventHandler Event_DelServer;

        public string ServerNameText
        {
            get { return tx_ServerName.Text; }
        }

        /// <summary>
        /// Height minus the IP editor's height. The constructor recomputes it; with the designer
        /// sizes that is 73 − 27 = 46.
        /// </summary>
        private int _HeightDiff = 46;

        public Uc_ServerEditer()
            : base()
        {
            InitializeComponent();

            if (Zalrilia.Windows.Forms.CSForm.DesignMode.IsDesignMode)
            {
                return;
            }

            InitLanguage();

            // Measured after InitializeComponent and before the SizeChanged subscription. If the
            // IP editor then grows to 54, this control becomes 46 + 54 = 100 tall.
            _HeightDiff = Height - uc_IPsEditer1.Height;

            uc_IPsEditer1.SizeChanged += new EventHandler(uc_IPsEditer1_SizeChanged);
        }

        private void uc_IPsEditer1_SizeChanged(object sender, EventArgs e)
        {
            Height = _HeightDiff + uc_IPsEditer1.Height;
        }

        private void lk_Del_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (Event_DelServer != null)
            {
                Event_DelServer(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// A null server clears the name and passes null to SetIPs.
        /// </summary>
        public void SetServer(LoginConfigMod.Server server)
        {
            tx_ServerName.Text = server == null ? null : server.Name;

            uc_IPsEditer1.SetIPs(server == null ? null : server.IPs);
        }

        /// <summary>
        /// On any failure it returns null with IsOk false. The name is checked first, then the IP
        /// list; an empty list shows a tip. The final check needs a non-empty trimmed name, which
        /// is also stored trimmed.
        /// </summary>
        public LoginConfigMod.Server GetServer(ref bool IsOk)
        {
            if (InputValidate.IsNull(this, tx_ServerName, lb_ServerName.Text))
            {
                IsOk = false;
                return null;
            }

            List<LoginConfigMod.IP> ips = uc_IPsEditer1.GetIPs();
            if (ips == null || ips.Count <= 0)
            {
                FrMessageBox.ShowTip(this, string.Format("{0} {1}", Zalrilia.UserManage.Toys.Local.GetString("Str_ServerAddress"), Zalrilia.UserManage.Toys.Local.GetString("Str_IsNull")));
                IsOk = false;
                return null;
            }

            if (!string.IsNullOrEmpty(tx_ServerName.Text.Trim()) && ips != null && ips.Count > 0)
            {
                LoginConfigMod.Server server = new LoginConfigMod.Server();
                server.Name = tx_ServerName.Text.Trim();
                server.IPs = ips;
                IsOk = true;
                return server;
            }
            IsOk = false;
            return null;
        }

        private void lk_AddIP_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            uc_IPsEditer1.AddIP();
        }

        /// <summary>
        /// Replaces the designer's placeholder texts with strings looked up through
        /// Local.GetString.
        /// </summary>
        public void InitLanguage()
        {
            lb_ServerName.Text = Zalrilia.UserManage.Toys.Local.GetString("服务器名称");
            lk_Del.Text = Zalrilia.UserManage.Toys.Local.GetString("删除");
            lk_AddIP.Text = Zalrilia.UserManage.Toys.Local.GetString("添加IP");
        }

        public void Reset()
        {
        }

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
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.uc_IPsEditer1 = new Uc_IPsEditer();
            this.panel1 = new System.Windows.Forms.Panel();
            this.lk_AddIP = new System.Windows.Forms.LinkLabel();
            this.lk_Del = new System.Windows.Forms.LinkLabel();
            this.tx_ServerName = new System.Windows.Forms.TextBox();
            this.lb_ServerName = new System.Windows.Forms.Label();
            this.groupBox1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = System.Drawing.Color.Transparent;
            this.groupBox1.Controls.Add(this.uc_IPsEditer1);
            this.groupBox1.Controls.Add(this.panel1);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(325, 73);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            // 
            // uc_IPsEditer1
            // 
            this.uc_IPsEditer1.BackColor = System.Drawing.Color.Transparent;
            this.uc_IPsEditer1.Dock = System.Windows.Forms.DockStyle.Top;
            this.uc_IPsEditer1.Location = new System.Drawing.Point(3, 44);
            this.uc_IPsEditer1.Name = "uc_IPsEditer1";
            this.uc_IPsEditer1.Size = new System.Drawing.Size(319, 27);
            this.uc_IPsEditer1.TabIndex = 1;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.lk_AddIP);
            this.panel1.Controls.Add(this.lk_Del);
            this.panel1.Controls.Add(this.tx_ServerName);
            this.panel1.Controls.Add(this.lb_ServerName);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(3, 17);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(319, 27);
            this.panel1.TabIndex = 0;
            // 
            // lk_AddIP
            // 
            this.lk_AddIP.AutoSize = true;
            this.lk_AddIP.Location = new System.Drawing.Point(253, 5);
            this.lk_AddIP.Name = "lk_AddIP";
            this.lk_AddIP.Size = new System.Drawing.Size(53, 12);
            this.lk_AddIP.TabIndex = 9;
            this.lk_AddIP.TabStop = true;
            this.lk_AddIP.Text = "lk_AddIP";
            this.lk_AddIP.Visible = false;
            this.lk_AddIP.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lk_AddIP_LinkClicked);
            // 
            // lk_Del
            // 
            this.lk_Del.ActiveLinkColor = System.Drawing.Color.Blue;
            this.lk_Del.AutoSize = true;
            this.lk_Del.LinkColor = System.Drawing.Color.Red;
            this.lk_Del.Location = new System.Drawing.Point(206, 5);
            this.lk_Del.Name = "lk_Del";
            this.lk_Del.Size = new System.Drawing.Size(41, 12);
            this.lk_Del.TabIndex = 8;
            this.lk_Del.TabStop = true;
            this.lk_Del.Text = "lk_Del";
            this.lk_Del.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lk_Del.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lk_Del_LinkClicked);
            // 
            // tx_ServerName
            // 
            this.tx_ServerName.Location = new System.Drawing.Point(80, 0);
            this.tx_ServerName.Name = "tx_ServerName";
            this.tx_ServerName.Size = new System.Drawing.Size(120, 21);
            this.tx_ServerName.TabIndex = 1;
            // 
            // lb_ServerName
            // 
            this.lb_ServerName.AutoSize = true;
            this.lb_ServerName.Location = new System.Drawing.Point(3, 3);
            this.lb_ServerName.Name = "lb_ServerName";
            this.lb_ServerName.Size = new System.Drawing.Size(83, 12);
            this.lb_ServerName.TabIndex = 1;
            this.lb_ServerName.Text = "lb_ServerName";
            // 
            // Uc_ServerEditer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.groupBox1);
            this.Name = "Uc_ServerEditer";
            this.Size = new System.Drawing.Size(325, 73);
            this.groupBox1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
