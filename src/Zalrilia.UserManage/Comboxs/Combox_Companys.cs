/*
 * Shows a combo box holding a single fixed company entry, selected when built outside design mode,
 * and reports the selected entry's value as an integer company ID.
 */
using System;

using Zalrilia.UserManage.Mod;

namespace Zalrilia.UserManage.Comboxs
{
    public partial class Combox_Companys : Windows.Forms.CSForm.UserControl.ComboBox
    {
        public int SelectedCompany
        {
            get
            {
                if (SelectedItem!=null)
                {
                    Windows.Forms.CSForm.UserControl.ListItem item = SelectedItem as Windows.Forms.CSForm.UserControl.ListItem;
                    if (item != null && item.Value != null)
                    {
                        return Zalrilia.UserManage.Toys.Convert.ToInt(item.Value);
                    }
                }
                // Reached when nothing is selected or the item has no value. It returns 2, the
                // same value as the only entry SetDefaultDataSource adds.
                return 2;
            }
        }

        public Combox_Companys()
        {
            // In the designer it returns before InitializeComponent, so no items are loaded and
            // nothing is selected.
            if (Windows.Forms.CSForm.DesignMode.IsDesignMode)
            {
                return;
            }
            InitializeComponent();
            SetDefaultDataSource(false);
            SelectedIndex = 0;
        }

        public void SetValue(uint Myvalue)
        {
            if (Items != null)
            {
                for (int i = 0; i < Items.Count; i++)
                {
                    // Each item is cast directly to ListItem, so every entry in Items must be one.
                    if (Convert.ToUInt32(((Windows.Forms.CSForm.UserControl.ListItem)Items[i]).Value) == Myvalue)
                    {
                        // When no item matches, the current selection is left unchanged.
                        SelectedIndex = i;
                        break;
                    }
                }
            }
        }

        public override void SetDefaultDataSource(bool isAddNullTopItem)
        {
            // Clearing first keeps repeated calls from stacking duplicate entries. The
            // isAddNullTopItem flag is ignored here.
            Items.Clear();
         
            Items.Add(new Windows.Forms.CSForm.UserControl.ListItem(2, "示例公司"));
        }
    }
}
