/*
 * Supplies a combo box with two fixed user types and reports the chosen one as an integer.
 * SetDefaultDataSource fills the inherited _ItemList with entries 1 and 2 and then hands it to the
 * base SetDataSource, and SelectedUserType reads the value back from the selected ListItem.
 */
using System;
using System.Collections.Generic;
using Zalrilia.Windows.Forms.CSForm.UserControl;

namespace Zalrilia.UserManage.Comboxs
{
    class Combox_UserType : Zalrilia.Windows.Forms.CSForm.UserControl.ComboBox
    {
        /// <summary>
        /// 选择的用户类型
        /// </summary>
        public int SelectedUserType
        {
            get
            {
                if (base.SelectedItem != null)
                {
                    Zalrilia.Windows.Forms.CSForm.UserControl.ListItem listItem = base.SelectedItem as Zalrilia.Windows.Forms.CSForm.UserControl.ListItem;

                    if (listItem != null && listItem.Value != null)
                    {
                        return Zalrilia.UserManage.Toys.Convert.ToInt(listItem.Value);
                    }
                }
                // Falls back to 2, the value of the second entry, when nothing is selected, the
                // selection is not a ListItem, or its Value is null.
                return 2;
            }
        }


        public Combox_UserType()
        {
            if (Zalrilia.Windows.Forms.CSForm.DesignMode.IsDesignMode)
            {
                return;
            }
        }

        public override void SetDefaultDataSource(bool isAddNullTopItem)
        {
            if (_ItemList != null)
            {
                // Clearing and reusing the list keeps repeated calls from duplicating the two
                // entries.
                _ItemList.Clear();
            }
            else
            {
                _ItemList = new List<Zalrilia.Windows.Forms.CSForm.UserControl.ListItem>();
            }

            _ItemList.Add(new Zalrilia.Windows.Forms.CSForm.UserControl.ListItem(1, "操作员"));
            _ItemList.Add(new Zalrilia.Windows.Forms.CSForm.UserControl.ListItem(2, "用户"));

            base.SetDataSource(isAddNullTopItem);
        }


    }
}
