/*
 * A combo box that lists two fixed network-type entries with values 1 and 2 and reports the chosen
 * entry as an integer through SelectedNetType; SetDefaultDataSource fills the list and hands it to
 * the base SetDataSource.
 */
using System.Windows.Forms;
using Zalrilia.UserManage.Toys;
using Zalrilia.Windows.Forms.CSForm;
using Zalrilia.Windows.Forms.CSForm.Menu;
using Zalrilia.Windows.Forms.CSForm.UserControl;

namespace Zalrilia.UserManage.Comboxs
{
    internal class Combox_NetType : Zalrilia.Windows.Forms.CSForm.UserControl.ComboBox
    {
        /// <summary>
        /// Converts the selected ListItem's Value with Toys.Convert.ToInt. It falls back to 1 when
        /// nothing is selected, when the selection is not a ListItem, or when its Value is null.
        /// </summary>
        public int SelectedNetType
        {
            get
            {
                if (SelectedItem != null)
                {
                    ListItem item = SelectedItem as ListItem;
                    if (item != null)
                    {
                        if (item.Value != null)
                        {
                            return Zalrilia.UserManage.Toys.Convert.ToInt(item.Value);
                        }
                    }
                }

                return 1;
            }
        }

        public Combox_NetType()
        {
            if (Zalrilia.Windows.Forms.CSForm.DesignMode.IsDesignMode)
            {
                return;
            }
        }

        /// <summary>
        /// The existing _ItemList is cleared rather than replaced, so calling this again yields the
        /// same two entries and no duplicates. isAddNullTopItem is passed straight on to
        /// SetDataSource.
        /// </summary>
        public override void SetDefaultDataSource(bool isAddNullTopItem)
        {
            if (_ItemList != null)
            {
                _ItemList.Clear();
            }
            else
            {
                _ItemList = new System.Collections.Generic.List<ListItem>();
            }

            _ItemList.Add(new ListItem(1, "电信"));
            _ItemList.Add(new ListItem(2, "网通"));

            SetDataSource(isAddNullTopItem);
        }
    }
}
