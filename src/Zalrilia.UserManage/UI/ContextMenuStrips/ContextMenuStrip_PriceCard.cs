/*
 * Builds a right-click menu of price-card commands in separator-divided groups, plus a Font
 * submenu holding sizes 8 to 36 with 11 checked at start. A single item-click handler keeps the
 * font sizes, and the OptionItem_MoneyA items, behaving like radio groups: the clicked item
 * becomes checked and its siblings are cleared. ContextMenuStrip_PriceCard_ProxyOrder reuses the
 * base menu, hides every top-level entry except the Font one, and appends its own commands. Menu
 * items are built only outside design mode, but the click handler is subscribed in every case.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Zalrilia.UserManage.Toys;
using Zalrilia.UserManage.UI.Buttons;
using Zalrilia.Windows.Forms.CSForm;
using Zalrilia.Windows.Forms.CSForm.Args;
using Zalrilia.Windows.Forms.CSForm.Menu;
using Zalrilia.Windows.Forms.CSForm.UserControl;

namespace Zalrilia.UserManage.UI.ContextMenuStrips
{
    public class ContextMenuStrip_PriceCard : Zalrilia.Windows.Forms.CSForm.UserControl.ContextMenuStrip
    {

        public ContextMenuStrip_PriceCard()
        {
            if (!Zalrilia.Windows.Forms.CSForm.DesignMode.IsDesignMode)
            {
                int buttonType ;

                // Each AddItem call pairs a button type with the display text ButtonTypes gives
                // for that type; separators split the menu into close, left/right, and the
                // remaining groups.
                buttonType = ButtonTypes.PriceCard_Close;
                AddItem(buttonType, ButtonTypes.GetText(buttonType));
                Items.Add(new ToolStripSeparator());

                buttonType = ButtonTypes.PriceCard_Left;
                AddItem(buttonType, ButtonTypes.GetText(buttonType));
                buttonType = ButtonTypes.PriceCard_Right;
                AddItem(buttonType, ButtonTypes.GetText(buttonType));
                Items.Add(new ToolStripSeparator());

                buttonType = ButtonTypes.PriceCard_Hone;
                AddItem(buttonType, ButtonTypes.GetText(buttonType));
                buttonType = ButtonTypes.PriceCard_All;
                AddItem(buttonType, ButtonTypes.GetText(buttonType));
                Items.Add(new ToolStripSeparator());

                // The Font parent uses button type 0 and passes PriceCard_FontSize as its extra
                // argument. The ProxyOrder subclass compares a top-level item's tag content with
                // PriceCard_FontSize, which is how this parent is kept visible there.
                ToolStripMenuItem item_FontSize = CreateItem(0, Local.GetString("Str_Font"), null, ButtonTypes.PriceCard_FontSize) as ToolStripMenuItem;
                // This adds 29 sub-items (8 through 36 inclusive). Each one carries button type
                // PriceCard_FontSize with its size number as content, and size 11 starts checked.
                for (int i = 8; i <= 36; i++)
                {
                    buttonType = ButtonTypes.PriceCard_FontSize;
                    ToolStripItem item_size = CreateItem(buttonType, i.ToString(), null, i);
                    item_FontSize.DropDownItems.Add(item_size);
                    if (i == 11)
                    {
                        (item_size as ToolStripMenuItem).Checked = true;
                    }
                }
                Items.Add(item_FontSize);

                ToolStripMenuItem item_AccountType = CreateItem(0, Local.GetString("Str_MoneyAccount"), null, null) as ToolStripMenuItem;
            }

            // Subscribed outside the design-mode check, so the handler is attached even when no
            // items were built.
            Event_ItemClick += new EventHandler<ButtonClickArgs>(ContextMenuStrip_PriceCard_Event_ItemClick);
        }

        private void ContextMenuStrip_PriceCard_Event_ItemClick(object sender, ButtonClickArgs e)
        {
            if (e == null)
            {
                return;
            }

            // Only the font-size and OptionItem_MoneyA types are handled; every other button type
            // passes through with no action here.
            switch(e.ButtonType)
            {
                case ButtonTypes.PriceCard_FontSize:
                    {
                        if (sender != null)
                        {
                            // Every item FindItems returns for this type is set to Checked only if
                            // it is the sender, so the clicked size ends up as the sole checked
                            // one. A null sender leaves the check marks unchanged.
                            List<ToolStripItem> items = FindItems(ButtonTypes.PriceCard_FontSize);
                            if (items != null && items.Count > 0)
                            {
                                foreach (ToolStripItem item in items)
                                {
                                    ToolStripMenuItem menu_item = item as ToolStripMenuItem;
                                    if (menu_item != null)
                                    {
                                        menu_item.Checked = menu_item == sender;
                                    }
                                }
                            }
                        }
                    }
                    break;
                // Applies the same one-checked rule to the OptionItem_MoneyA items.
                case ButtonTypes.OptionItem_MoneyA:
                    if (sender != null)
                    {
                        List<ToolStripItem> items = FindItems(ButtonTypes.OptionItem_MoneyA);
                        if (items != null && items.Count > 0)
                        {
                            foreach (ToolStripItem item in items)
                            {
                                ToolStripMenuItem menu_item = item as ToolStripMenuItem;
                                if (menu_item != null)
                                {
                                    menu_item.Checked = menu_item == sender;
                                }
                            }
                        }
                    }
                    break;
            }
        }
    }

    public class ContextMenuStrip_PriceCard_ProxyOrder : ContextMenuStrip_PriceCard
    {
        public ContextMenuStrip_PriceCard_ProxyOrder()
            : base()
        {
            if (Zalrilia.Windows.Forms.CSForm.DesignMode.IsDesignMode)
            {
                return;
            }

            // Walks the base menu's top-level items. Items whose Tag is not a ButtonClickArgs,
            // separators included, are hidden, and so is any item whose type and content both
            // differ from PriceCard_FontSize. In practice only the Font parent stays visible.
            for (int i = 0; i < Items.Count; i++)
            {
                if (Items[i] != null)
                {
                    ButtonClickArgs e = Items[i].Tag as ButtonClickArgs;
                    if (e == null)
                    {
                        Items[i].Visible = false;
                    }
                    else if (e.ButtonType == ButtonTypes.PriceCard_FontSize || Toys.Convert.ToInt(e.Content) == ButtonTypes.PriceCard_FontSize)
                    {

                    }
                    else
                    {
                        Items[i].Visible = false;
                    }
                }
            }

            // These items are added after the hiding loop, so they remain visible beneath the Font
            // entry.
            Items.Add(new ToolStripSeparator());

            int buttonType = ButtonTypes.PriceCard_ShowNULL;
            AddItem(buttonType, ButtonTypes.GetText(buttonType));
            buttonType = ButtonTypes.PriceCard_AutoOfferHaveOrder;
            AddItem(buttonType, ButtonTypes.GetText(buttonType));
            Items.Add(new ToolStripSeparator());
            buttonType = ButtonTypes.PriceCard_OfferTimeSet;
            AddItem(buttonType, ButtonTypes.GetText(buttonType));
        }
    }
}
