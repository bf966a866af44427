/*
 * Context menu derived from ContextMenuStrip_PriceCard. At run time it trims the inherited items
 * down to the ones tagged with code 26, then appends two new commands, codes 66 and 67, each
 * preceded by a separator and labelled with ButtonTypes.GetText.
 */
using System;
using System.Windows.Forms;

namespace Zalrilia.UserManage.UI.ContextMenuStrips
{
    /// <summary>
    /// 用户控件右键：化分行情数据
    /// </summary>
    public class ContextMenuStrip_PriceCard_ChangePrice : ContextMenuStrip_PriceCard
    {
        /// <summary>
        /// 用户控件右键：化分行情数据
        /// </summary>
        public ContextMenuStrip_PriceCard_ChangePrice()
            : base()
        {
            if (!Zalrilia.Windows.Forms.CSForm.DesignMode.IsDesignMode)
            {
                // The hiding loop runs before the new items are added, so the appended separators
                // and commands stay visible.
                for (int i = 0; i < this.Items.Count; i++)
                {
                    if (this.Items[i] != null)
                    {
                        Zalrilia.Windows.Forms.CSForm.Args.ButtonClickArgs ba = this.Items[i].Tag as Zalrilia.Windows.Forms.CSForm.Args.ButtonClickArgs;
                        // Any item whose Tag is not a ButtonClickArgs, including untagged
                        // separators, is hidden.
                        if (ba == null)
                        {
                            this.Items[i].Visible = false;
                            continue;
                        }
                        // An item is kept when either its ButtonType or its Content converted to
                        // int equals 26. Every other tagged item is hidden.
                        if (ba.ButtonType == 26 || Zalrilia.UserManage.Toys.Convert.ToInt(ba.Content) == 26)
                        {
                            continue;
                        }
                        this.Items[i].Visible = false;
                    }
                }
                this.Items.Add(new ToolStripSeparator());
                int buttontype = 66;
                this.AddItem(buttontype, Zalrilia.UserManage.UI.Buttons.ButtonTypes.GetText(buttontype));

                this.Items.Add(new ToolStripSeparator());
                buttontype = 67;
                this.AddItem(buttontype, Zalrilia.UserManage.UI.Buttons.ButtonTypes.GetText(buttontype));
            }
        }

    }
}
