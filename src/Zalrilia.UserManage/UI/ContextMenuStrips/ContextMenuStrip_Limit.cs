/*
 * Shows two context menus that each add one item taken from the ButtonTypes text table when not in
 * design mode. ContextMenuStrip_Limit also exposes the enabled state of its single item, which is
 * keyed by type 72.
 */
using Zalrilia.Windows.Forms.CSForm.UserControl;
using Zalrilia.UserManage.UI.Buttons;
using Zalrilia.UserManage.UI.Images;

namespace Zalrilia.UserManage.UI.ContextMenuStrips
{
    public class ContextMenuStrip_Limit : ContextMenuStrip
    {
        public bool CancelLimitOpenEnabled
        {
            get
            {
                if (!Windows.Forms.CSForm.DesignMode.IsDesignMode)
                {
                    // The item is looked up by the same type code the constructor used to add it.
                    System.Windows.Forms.ToolStripItem item = FindItem(72);
                    if (item != null)
                    {
                        return item.Enabled;
                    }
                }
                // Design mode or a missing item both report true.
                return true;
            }
            set
            {
                // In design mode, or when the item is not found, the assigned value is silently
                // dropped.
                if (!Windows.Forms.CSForm.DesignMode.IsDesignMode)
                {
                    System.Windows.Forms.ToolStripItem item = FindItem(72);
                    if (item != null)
                    {
                        item.Enabled = value;
                    }
                }
            }
        }
        public ContextMenuStrip_Limit()
        {
            if (!Windows.Forms.CSForm.DesignMode.IsDesignMode)
            {
                int type = 72;
                AddItem(type, ButtonTypes.GetText(type));
            }
        }
    }

    class ContextMenuStrip_InOutMoneyTimeSpan : ContextMenuStrip
    {
        public ContextMenuStrip_InOutMoneyTimeSpan()
        {
            if (!Windows.Forms.CSForm.DesignMode.IsDesignMode)
            {
                int type = 2;
                // Unlike the Limit menu, this item also gets an image looked up by the same type
                // code.
                AddItem(type, ButtonTypes.GetText(type), ButtonImages.GetImage(type));
            }
        }
    }
}
