/*
 * Builds a context menu with four bulk actions: all manual, all auto, all open and all close. The
 * first pair and the second pair are split by a separator.
 */
using System;
using System.Windows.Forms;

using Zalrilia.Windows.Forms.CSForm;
using Zalrilia.Windows.Forms.CSForm.UserControl;
using Zalrilia.UserManage.Toys;

namespace Zalrilia.UserManage.UI.ContextMenuStrips
{
    public class ContextMenuStrip50_OpenCloseStatusGridView : Zalrilia.Windows.Forms.CSForm.UserControl.ContextMenuStrip
    {
        public ContextMenuStrip50_OpenCloseStatusGridView()
        {
            try
            {
                // Items are added only at run time; at design time the menu stays empty.
                if (!Zalrilia.Windows.Forms.CSForm.DesignMode.IsDesignMode)
                {
                    // The ids passed to AddItem are 1 to 4, in display order. The separator gets
                    // no id.
                    int AltID = 1;
                    AddItem(AltID, Local.GetString("Str_AllManual"));
                    AltID = 2;
                    AddItem(AltID, Local.GetString("Str_AllAuto"));
                    Items.Add(new ToolStripSeparator());//分隔符
                    AltID = 3;
                    AddItem(AltID, Local.GetString("Str_AllOpen"));
                    AltID = 4;
                    AddItem(AltID, Local.GetString("Str_AllClose"));
                }
            }
            catch (Exception ex)
            {
                // Any exception thrown while the items are built is logged instead of stopping the
                // control from being created.
                Log.WriteSystemErrorLog(this.Text, "ContextMenuStrip50_OpenCloseStatusGridView", "ContextMenuStrip50_OpenCloseStatusGridView", ex.ToString());
            }
        }
    }
}
