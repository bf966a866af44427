/*
 * Edits one address entry: IP text, port and network type, returned as a LoginConfigMod.IP. SetIP
 * loads an entry into the fields, and GetIP builds a new one from them. The hidden delete link
 * raises Event_DelIP so the owning control can remove this row.
 */
using System;
using System.Text;
using System.Windows.Forms;
using System.Data;

using Zalrilia.Windows.Forms.CSForm;

using Zalrilia.UserManage.Mod.BaseMod;
using Zalrilia.UserManage.Toys;
using Zalrilia.UserManage.BLL;
using Zalrilia.UserManage.ApiComm;
using Zalrilia.UserManage.ApiData;
using Zalrilia.UserManage.Mod.AccountServiceHostProtocol;
using Zalrilia.UserManage.DataConvert;
using Zalrilia.UserManage.Mod;
using Zalrilia.UserManage.Mod.AccountProtocol;

namespace Zalrilia.UserManage.UI.UserControls
{
    /// <summary>
    /// IP地址输入控件
    /// </summary>
    internal partial class Uc_IPEditer : UserControl, IUc
    {
        /// <summary>
        /// Raised when the delete link is clicked, with this control as sender. The link starts
        /// hidden.
        /// </summary>
        internal event EventHandler Event_DelIP;

        public Uc_IPEditer()
        {
            InitializeComponent();

            if (Zalrilia.Windows.Forms.CSForm.DesignMode.IsDesignMode)
            {
                return;
            }
            this.InitLanguage();
          
            // Limits the port box to numbers, set up once at run time.
            InputValidate.SetTextBoxNumberOnly(this.tx_Port);

            // The network type list is loaded at run time, before any call to SetIP can select a
            // value in it.
            combox_NetType1.SetDefaultDataSource(false);
        }

        #region 事件

        private void lk_Del_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (Event_DelIP != null)
            {
                Event_DelIP.Invoke(this, EventArgs.Empty);
            }
        }

        #endregion
        #region 公共函数

        /// <summary>
        /// 设置IP
        /// </summary>
        /// <param name="ip">IP</param>
        public void SetIP(LoginConfigMod.IP ip)
        {
            // A null ip clears both text boxes but leaves the network type as it was.
            tx_IP.Text = ip == null ? null : ip.Address;
            tx_Port.Text = ip == null ? null : ip.Port.ToString();
            if (ip != null)
            {
                combox_NetType1.SelectedValue = ip.NetType;
            }
        }
        /// <summary>
        /// 获取IP
        /// </summary>
        /// <returns>IP</returns>
        public LoginConfigMod.IP GetIP()
        {
            // Returns null only when both IP and port are blank after trimming. If either has
            // text, an IP is built.
            if (string.IsNullOrEmpty(tx_IP.Text.Trim()) && string.IsNullOrEmpty(tx_Port.Text.Trim()))
            {
                return null;
            }
            LoginConfigMod.IP ip = new LoginConfigMod.IP();
            ip.Address = tx_IP.Text.Trim();
            // The trimmed port text goes through Toys.Convert.ToInt, so a blank port with a filled
            // address still produces an entry.
            ip.Port = Toys.Convert.ToInt(tx_Port.Text.Trim());
            ip.NetType = combox_NetType1.SelectedNetType;
            return ip;
        }

        #endregion

        #region IUc 成员

        /// <summary>
        /// Called from the constructor at run time and sets the label and link texts through
        /// Local.GetString.
        /// </summary>
        public void InitLanguage()
        {
            lb_IP.Text = Local.GetString("IP地址");
            lk_Del.Text = Local.GetString("删除");
        }

        public void Reset()
        {
        }

        #endregion
    }
}
