/*
 * Builds a two-item context menu for the sent and finished states. Unlike the other menus, each
 * item also gets an image from ButtonImages.GetImage, using the same ButtonTypes code that keys
 * the item and picks its text.
 */
using Zalrilia.Windows.Forms.CSForm.UserControl;
using Zalrilia.Windows.Forms.CSForm.Args;

using Zalrilia.UserManage.UI;
using Zalrilia.UserManage.UI.Images;
using Zalrilia.UserManage.UI.Buttons;

namespace Zalrilia.UserManage.UI.ContextMenuStrips
{
    /// <summary>
    /// 单据公告
    /// </summary>
    public class ContextMenuStrip_Note : Zalrilia.Windows.Forms.CSForm.UserControl.ContextMenuStrip
    {
        public ContextMenuStrip_Note()
        {
            // Design mode returns early with no items added.
            if (Zalrilia.Windows.Forms.CSForm.DesignMode.IsDesignMode)
            {
                return;
            }

            int pKey;
            
            //已发送
            pKey = (int)ButtonTypes.BillNote_Send;
            base.AddItem(pKey, ButtonTypes.GetText(pKey), ButtonImages.GetImage(pKey));

            //完成
            pKey = (int)ButtonTypes.BillNote_Finish;
            base.AddItem(pKey, ButtonTypes.GetText(pKey), ButtonImages.GetImage(pKey));
            
        }

    }
}
