/*
 * Builds a grid right-click menu with items 7 and 8, a separator, then items 28 to 31. When
 * Config.UseMultifunctionRight is false, those last four are hidden.
 */
using System.Windows.Forms;
using Zalrilia.Windows.Forms.CSForm;

using Zalrilia.UserManage.UI.Buttons;
using Zalrilia.Windows.Forms.CSForm.UserControl;
using Zalrilia.UserManage.Toys;

namespace Zalrilia.UserManage.UI.ContextMenuStrips
{
    /// <summary>
    /// 菜单角色GridView右键菜单
    /// </summary>
    public class ContextMenuStrip_MenuRightGridView : Zalrilia.Windows.Forms.CSForm.UserControl.ContextMenuStrip
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        public ContextMenuStrip_MenuRightGridView()
            : base()
        {
            // In design mode the constructor stops here, so the menu is left with no items.
            if (Zalrilia.Windows.Forms.CSForm.DesignMode.IsDesignMode)
            {
                return;
            }

            int btntype = 0;

            btntype = 7;
                // Items are keyed by button type, so 28 to 31 must be added before the indexer
                // below can hide them.
                AddItem(btntype, ButtonTypes.GetText(btntype));

            btntype = 8;
                AddItem(btntype, ButtonTypes.GetText(btntype));

            // The separator goes straight into Items without a button type, so it stays visible
            // whatever the setting below.
            Items.Add(new ToolStripSeparator());//分割符

            btntype = 28;
                AddItem(btntype, ButtonTypes.GetText(btntype));
                
            btntype = 29;
                AddItem(btntype, ButtonTypes.GetText(btntype));

            btntype = 30;
                AddItem(btntype, ButtonTypes.GetText(btntype));
                
            btntype = 31;
                AddItem(btntype, ButtonTypes.GetText(btntype));

            //自定义右键菜单增加控制功能权限是否生效
            if (Config.UseMultifunctionRight == false)
            {
                // Hiding rather than removing keeps items 28 to 31 in the menu, so they can be
                // shown again later by setting Visible back to true.
                base[28].Visible = false;
                base[29].Visible = false;
                base[30].Visible = false;
                base[31].Visible = false;
            } 
        }
    }
}
