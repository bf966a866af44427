/*
 * Builds a context menu with a view item, a separator and a hidden choose-all-or-none submenu
 * whose one child is an "all" item, all with localized captions. Items are created only outside
 * design mode, so in the designer the menu is empty. Clicks raised by the base menu arrive in one
 * handler, which toggles the check mark on the clicked menu item when its button type is 52.
 * SetAllCheckItemVisible shows or hides the submenu afterwards.
 */
namespace Zalrilia.UserManage.UI.ContextMenuStrips
{
    using System;
    using System.Windows.Forms;

    using Zalrilia.Windows.Forms;
    using Zalrilia.Windows.Forms.CSForm.Args;
    using Zalrilia.Windows.Forms.CSForm.UserControl;

    using Local = Zalrilia.UserManage.Toys.Local;

    /// <summary>
    /// 品种交易权限选择菜单
    /// </summary>
    public class ContextMenuStrip_GoodsTradeRights : Zalrilia.Windows.Forms.CSForm.UserControl.ContextMenuStrip
    {
        /// <summary>
        /// Null in design mode, because the constructor assigns it only outside the designer;
        /// SetAllCheckItemVisible checks for that.
        /// </summary>
        private ToolStripItem _AllCheckItem;

        /// <summary>
        /// 构造器
        /// </summary>
        public ContextMenuStrip_GoodsTradeRights()
        {
            if (!Zalrilia.Windows.Forms.CSForm.DesignMode.IsDesignMode)
            {
                ToolStripMenuItem t;
                t = CreateItem(0, Local.GetString("Str_View")) as ToolStripMenuItem;
                this.Items.Add(t);

                this.Items.Add(new ToolStripSeparator());

                t = CreateItem(0, Local.GetString("Str_ChooseAllOrNone")) as ToolStripMenuItem;

                t.DropDownItems.Add(CreateItem(7, Local.GetString("Str_All")));
                t.DropDownItems.Add(new ToolStripSeparator());

                this.Items.Add(t);

                // Hidden by default, so the submenu appears only after
                // SetAllCheckItemVisible(true).
                t.Visible = false;

                _AllCheckItem = t;
            }

            // Subscribed in design mode as well, even though no items exist there.
            base.Event_ItemClick += new EventHandler<ButtonClickArgs>(ContextMenuStrip_PriceCard_Event_ItemClick);

        }

        private void ContextMenuStrip_PriceCard_Event_ItemClick(object sender, ButtonClickArgs e)
        {
            if (e == null)
            {
                return;
            }

            ToolStripMenuItem m;/*菜单项*/

            switch (e.ButtonType)
            {
                // Only type 52 toggles anything, and only when the sender is a ToolStripMenuItem;
                // any other sender or type is ignored.
                case 52:
                    if (sender != null)
                    {
                        m = sender as ToolStripMenuItem;

                        if (m != null)
                        {
                            m.Checked = !m.Checked;
                        }
                    }
                    break;

                default:
                    break;
            }
        }

        public void SetAllCheckItemVisible(Boolean visible)
        {
            if (_AllCheckItem != null)
            {
                _AllCheckItem.Visible = visible;
            }
        }
    }
}
