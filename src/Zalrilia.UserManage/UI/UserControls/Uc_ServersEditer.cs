/*
 * User control that keeps a scrolling column of Uc_ServerEditer rows, one per server, with
 * _UcServerList and flowLayoutPanel1.Controls kept in step. SetServers loads a server list into
 * the rows, reusing, appending or removing rows as needed. GetServers reads the rows back, stops
 * at the first row that reports an error, and numbers the servers and their IPs in order. Every
 * row is wired to the same delete handler, which asks for confirmation, and at least one row
 * always remains.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Windows.Forms;
using Zalrilia.UserManage.Mod.BaseMod;
using Zalrilia.UserManage.Toys;
using Zalrilia.UserManage.UI.Forms;

namespace Zalrilia.UserManage.UI.UserControls
{
    internal class Uc_ServersEditer : UserControl
    {


        #region 成员变量


        /// <summary>
        /// Rows in display order, matching the panel's controls; every add or remove must touch
        /// both collections.
        /// </summary>
        List<Uc_ServerEditer> _UcServerList;

        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private Uc_ServerEditer uc_ServerEditer1;

        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #endregion

        #region 构造方法

        public Uc_ServersEditer()
        {
            InitializeComponent();
            // In the designer the list stays null; the methods below assume runtime use.
            if (Zalrilia.Windows.Forms.CSForm.DesignMode.IsDesignMode)
                return;
            _UcServerList = new List<Uc_ServerEditer>();
            // The row made by the designer becomes the first entry and is handled like any added
            // row.
            _UcServerList.Add(uc_ServerEditer1);
            uc_ServerEditer1.Event_DelServer += new EventHandler(uc_ServerEditer_Event_DelServer);
        }

        #endregion

        #region 方法

        #region 事件方法

        private void uc_ServerEditer_Event_DelServer(object sender, EventArgs e)
        {
            Uc_ServerEditer ucServerEditer = sender as Uc_ServerEditer;
            if (ucServerEditer == null)
                return;
            // The question joins the localized prompt with the row's server name in brackets
            // before a question mark.
            if (FrMessageBox.AskYesOrNo(this, String.Format("{0} [{1}] ?"
                , Local.GetString("Str_AreYouSureToDeleteSever")
                , ucServerEditer.ServerNameText)) == DialogResult.Yes)
            {
                // When this is the last row, it is kept and a notice is shown instead.
                if (_UcServerList.Count > 1)
                {
                    _UcServerList.Remove(ucServerEditer);
                    flowLayoutPanel1.Controls.Remove(ucServerEditer);
                    // The row leaves both the list and the panel before Dispose, so GetServers
                    // never reads a disposed row.
                    ucServerEditer.Dispose();
                }
                else
                {
                    MessageBox.Show(this, "最少保留一个配置！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
            else
            {
                return;
            }

        }




        #endregion


        /// <summary>
        /// 增加一个服务器节点
        /// </summary>
        public void AddServer()
        {
            // Appends an empty row wired to the same delete handler as the others.
            Uc_ServerEditer ucServerEditer = new Uc_ServerEditer();
            ucServerEditer.Event_DelServer += new EventHandler(uc_ServerEditer_Event_DelServer);
            flowLayoutPanel1.Controls.Add(ucServerEditer);
            _UcServerList.Add(ucServerEditer);
        }

        /// <summary>
        /// Makes the row count match servers.Count, with a minimum of one row, and loads each
        /// server into its row. For example, 4 rows and 2 servers removes rows 3 and 2 and fills
        /// rows 0 and 1, while 1 row and 3 servers fills row 0 and appends two rows. A null or
        /// empty list removes every row but the first, which keeps its old contents.
        /// </summary>
        public void SetServers(List<Mod.BaseMod.LoginConfigMod.Server> servers)
        {
            if (servers == null)
            {
                int i;
                // Walks from the end so that RemoveAt does not shift indexes still to be visited.
                for (i = _UcServerList.Count - 1; i >= 1; i--)
                {
                    Uc_ServerEditer ucServerEditer = _UcServerList[i];
                    _UcServerList.RemoveAt(i);
                    flowLayoutPanel1.Controls.Remove(ucServerEditer);
                    ucServerEditer.Dispose();
                }
            }
            else
            {
                int i;
                for (i = _UcServerList.Count - 1; i >= 1; i--)
                {
                    // Because i falls, once i is below servers.Count every lower row is needed as
                    // well, so the loop can stop.
                    if (i >= servers.Count)
                    {
                        Uc_ServerEditer ucServerEditer = _UcServerList[i];
                        _UcServerList.RemoveAt(i);
                        flowLayoutPanel1.Controls.Remove(ucServerEditer);
                        ucServerEditer.Dispose();
                    }
                    else
                    {
                        break;
                    }
                }
                for (i = 0; i < servers.Count; i++)
                {
                    if (i < _UcServerList.Count)
                    {
                        _UcServerList[i].SetServer(servers[i]);
                    }
                    else
                    {
                        // Rows beyond the existing ones are created, filled, wired and added to
                        // both collections.
                        Uc_ServerEditer ucServerEditer = new Uc_ServerEditer();
                        ucServerEditer.SetServer(servers[i]);
                        ucServerEditer.Event_DelServer += new EventHandler(uc_ServerEditer_Event_DelServer);
                        flowLayoutPanel1.Controls.Add(ucServerEditer);
                        _UcServerList.Add(ucServerEditer);
                    }
                }

            }
        }

        /// <summary>
        /// IsOk is passed by ref into each row's GetServer. The first false ends the read and
        /// returns null, so callers check IsOk before using the result. A row that returns null
        /// while IsOk stays true is skipped.
        /// </summary>
        public List<Mod.BaseMod.LoginConfigMod.Server> GetServers(ref bool IsOk)
        {
            List<Mod.BaseMod.LoginConfigMod.Server> servers = new List<Zalrilia.UserManage.Mod.BaseMod.LoginConfigMod.Server>();
            foreach (Uc_ServerEditer ucsEditer1 in _UcServerList)
            {
                Mod.BaseMod.LoginConfigMod.Server s = ucsEditer1.GetServer(ref IsOk);
                if (IsOk)
                {
                    if (s != null)
                        servers.Add(s);
                }
                else
                {
                    return null;
                }
            }
            // Server IDs become positions in the returned list, and IP IDs run on across all
            // servers. For example, servers with 2 and 1 IPs get server IDs 0 and 1, and IP IDs 0
            // and 1 under server 0 and 2 under server 1.
            int ipID;
            if (servers.Count > 0)
            {
                ipID = 0;
                for (int i = 0; i < servers.Count; i++)
                {
                    servers[i].ID = i;
                    if (servers[i].IPs != null && servers[i].IPs.Count > 0)
                    {
                        for (int j = 0; j < servers[i].IPs.Count; j++)
                        {
                            servers[i].IPs[j].ID = ipID++;
                            servers[i].IPs[j].Server = servers[i].ID;
                        }
                    }
                }
            }
            return servers;
        }
        #endregion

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

        #region 组件设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.uc_ServerEditer1 = new Uc_ServerEditer();
            this.flowLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.AutoScroll = true;
            this.flowLayoutPanel1.Controls.Add(this.uc_ServerEditer1);
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(333, 79);
            this.flowLayoutPanel1.TabIndex = 0;
            // 
            // uc_ServerEditer1
            // 
            this.uc_ServerEditer1.BackColor = System.Drawing.Color.Transparent;
            this.uc_ServerEditer1.Location = new System.Drawing.Point(3, 3);
            this.uc_ServerEditer1.Name = "uc_ServerEditer1";
            this.uc_ServerEditer1.Size = new System.Drawing.Size(325, 73);
            this.uc_ServerEditer1.TabIndex = 0;
            // 
            // Uc_ServersEditer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.flowLayoutPanel1);
            this.Name = "Uc_ServersEditer";
            this.Size = new System.Drawing.Size(333, 79);
            this.flowLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

    }
}
