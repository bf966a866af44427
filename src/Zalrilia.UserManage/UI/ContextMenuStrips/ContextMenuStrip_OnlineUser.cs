/*
 * Builds the right-click menu for an online user: an edit-permission entry, a separator, then an
 * end-session entry, each entry labelled by ButtonTypes.GetText.
 */
using System.Windows.Forms;
using Zalrilia.Windows.Forms.CSForm;
using Zalrilia.UserManage.UI.Buttons;

namespace Zalrilia.UserManage.UI.ContextMenuStrips
{
    /// <summary>
    /// 右键菜单样式
    /// </summary>
    public class ContextMenuStrip_OnlineUser : Zalrilia.Windows.Forms.CSForm.UserControl.ContextMenuStrip
    {
        public ContextMenuStrip_OnlineUser()
            : base()
        {
            // In the designer the constructor stops here, so the menu has no items there.
            if (Zalrilia.Windows.Forms.CSForm.DesignMode.IsDesignMode)
                return;
            int buttonType = (int)ButtonTypes.EDIT_PERMISSION;
            this.AddItem(buttonType, ButtonTypes.GetText(buttonType));

            this.Items.Add(new ToolStripSeparator());

            buttonType = (int)ButtonTypes.END_SESSION;
            this.AddItem(buttonType, ButtonTypes.GetText(buttonType));
        }

    }

}
