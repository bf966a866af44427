/*
 * Lists the servers from the login configuration in a combo box, loading them when it is built at
 * run time. Each item's Value is the Server object itself, so SelectedServer and SelectServerByID
 * read servers straight from the items.
 */
using System.Collections.Generic;
using System.Windows.Forms;

using Zalrilia.Windows.Forms.CSForm.UserControl;
using Zalrilia.UserManage.Mod;
using Zalrilia.UserManage.BLL;
using Zalrilia.UserManage.Mod.BaseMod;

namespace Zalrilia.UserManage.UI.Comboxs
{
    /// <summary>
    /// 服务器下拉框
    /// </summary>
    public class Combox_Servers : Zalrilia.Windows.Forms.CSForm.UserControl.ComboBox
    {
        public Combox_Servers()
        {
            if (!Windows.Forms.CSForm.DesignMode.IsDesignMode)
            {
                SetDefaultDataSource(false);
            }
        }

        /// <summary>
        /// 获取当前选中的服务器
        /// </summary>
        public LoginConfigMod.Server SelectedServer
        {
            // Never returns null: with no selection, or a value that is not a Server, a new empty
            // Server is returned.
            get
            {
                LoginConfigMod.Server server = null;
                ListItem tempItem = base.GetSelectedListItem();
                if (tempItem != null)
                {
                    server = tempItem.Value as LoginConfigMod.Server;
                }
                return server == null ? new LoginConfigMod.Server() : server;
            }
        }

        /// <summary>
        /// The existing list is cleared and reused, so calling this again reloads the servers from
        /// config instead of adding duplicates.
        /// </summary>
        public override void SetDefaultDataSource(bool isAddNullTopItem)
        {
            if (_ItemList == null)
            {
                _ItemList = new List<ListItem>();
            }
            else
            {
                _ItemList.Clear();
            }
            LoginConfigMod configMod = LoginConfigBLL.ReadMod();
            // A missing config, a null server list or an empty server list leaves the list empty,
            // and the base still binds it.
            if (configMod != null && configMod.Servers != null && configMod.Servers.Count > 0)
            {
                foreach (LoginConfigMod.Server server in configMod.Servers)
                {
                    _ItemList.Add(new ListItem(server, server.Name));
                }
            }
            base.SetDataSource(isAddNullTopItem);
        }
        /// <summary>
        /// 通过ID选择服务器
        /// </summary>
        /// <param name="id"></param>
        public void SelectServerByID(int id)
        {
            if (_ItemList != null && _ItemList.Count > 0)
            {
                ListItem item;
                LoginConfigMod.Server server;
                for (int i = 0; i < _ItemList.Count; i++)
                {
                    item = _ItemList[i];
                    if (item != null)
                    {
                        server = item.Value as LoginConfigMod.Server;
                        if (server != null && server.ID == id)
                        {
                            // The position found in _ItemList is used directly as the combo's
                            // SelectedIndex.
                            SelectedIndex = i;
                            break;
                        }
                    }
                }
            }
        }
    }
}
