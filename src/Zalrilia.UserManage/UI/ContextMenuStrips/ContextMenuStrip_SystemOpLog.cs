/*
 * Builds a right-click menu for a system operation log view with two entries, a copy item with an
 * icon and a log-detail item without one, each added under its button type number.
 */
using System;

using Zalrilia.UserManage.Toys;
using Zalrilia.Windows.Forms.CSForm;
using Zalrilia.UserManage.UI.Buttons;
using Zalrilia.UserManage.UI.Images;

namespace Zalrilia.UserManage.UI.ContextMenuStrips
{
    public class ContextMenuStrip_SystemOpLog : Zalrilia.Windows.Forms.CSForm.UserControl.ContextMenuStrip
    {
        public ContextMenuStrip_SystemOpLog()
        {
            try
            {
                // Items are added only at run time, so in the designer the menu stays empty.
                if (!Zalrilia.Windows.Forms.CSForm.DesignMode.IsDesignMode)
                {
                    int buttontype = (int)ButtonTypes.Copy;
                    this.AddItem(buttontype, ButtonTypes.GetText(buttontype), ButtonImages.GetImage(buttontype), null);

                    buttontype = (int)ButtonTypes.SystemLogDetailOpen;
                    this.AddItem(buttontype, ButtonTypes.GetText(buttontype), null, null);
                }
            }
            catch(Exception ex)
            {
                // An exception while building the menu is logged and not rethrown, so the control
                // is still created.
                Log.WriteSystemErrorLog(this.Text, "ContextMenuStrip_SystemOpLog", "ContextMenuStrip_SystemOpLog", ex.ToString());
            }
        }
    }
}
