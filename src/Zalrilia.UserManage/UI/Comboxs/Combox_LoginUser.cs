/*
 * Fills a combo box with the user names kept in the login configuration, each name serving as both
 * value and text.
 */
using System.Collections.Generic;
using Zalrilia.Windows.Forms.CSForm.UserControl;
using Zalrilia.UserManage.BLL;
using Zalrilia.UserManage.Mod.BaseMod;

namespace Zalrilia.UserManage.UI.Comboxs
{
    /// <summary>
    /// 记住的登录用户名
    /// </summary>
    public class Combox_LoginUser : Zalrilia.Windows.Forms.CSForm.UserControl.ComboBox
    {
        public Combox_LoginUser()
        {
            // In the designer the configuration is not read and no list is built.
            if (!Windows.Forms.CSForm.DesignMode.IsDesignMode)
            {
                SetDefaultDataSource(false);
            }
        }

        public override void SetDefaultDataSource(bool isAddNullTopItem)
        {
            _ItemList = new List<ListItem>();
            LoginConfigMod configMod = LoginConfigBLL.ReadMod();
            // A missing configuration or user list leaves the list empty but still binds it.
            if (configMod != null && configMod.Users != null)
            {
                foreach (string user in configMod.Users)
                {
                    _ItemList.Add(new ListItem(user, user));
                }
            }
            base.SetDataSource(isAddNullTopItem);
        }
    }
}
