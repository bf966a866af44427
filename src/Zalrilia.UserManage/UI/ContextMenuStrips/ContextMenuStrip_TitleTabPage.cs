/*
 * Builds a tab page menu with close, close others and close all items, taking ids and text from
 * ButtonTypes; no click handler is attached here.
 */
using Zalrilia.UserManage.UI.Buttons;

namespace Zalrilia.UserManage.UI.ContextMenuStrips
{
    /// <summary>
    /// 标签页右键菜单：关闭、关闭其他、全部关闭
    /// </summary>
    public class ContextMenuStrip_TitleTabPage : Zalrilia.Windows.Forms.CSForm.UserControl.ContextMenuStrip
    {
        public ContextMenuStrip_TitleTabPage()
        {
            // In the designer the menu stays empty.
            if (Zalrilia.Windows.Forms.CSForm.DesignMode.IsDesignMode)
                return;

            base.AddItem(ButtonTypes.Close, ButtonTypes.GetText(ButtonTypes.Close));
            base.AddItem(ButtonTypes.CloseOther, ButtonTypes.GetText(ButtonTypes.CloseOther));
            base.AddItem(ButtonTypes.CloseAll, ButtonTypes.GetText(ButtonTypes.CloseAll));
        }
    }
}
