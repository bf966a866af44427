/*
 * Offers the two trade interface types as a fixed list, value 1 for the counter interface and 2
 * for the API interface, and reads the selection back as an int.
 */
using System.Collections.Generic;
using Zalrilia.Windows.Forms.CSForm.UserControl;

namespace Zalrilia.UserManage.UI.Comboxs
{
    /// <summary>
    /// 交易接口类型
    /// </summary>
    public class Combox_TradeInterfaceType : Zalrilia.Windows.Forms.CSForm.UserControl.ComboBox
    {
        /// <summary>
        /// 选中的类型（TradeInterface.iType）
        /// </summary>
        public int SelectedTradeInterfaceType
        {
            get
            {
                ListItem li = SelectedItem as ListItem;
                // Returns 0 when nothing is selected or the item has a null value; there is no
                // setter.
                return li == null || li.Value == null ? 0 : Toys.Convert.ToInt(li.Value);
            }
        }

        public override void SetDefaultDataSource(bool isAddNullTopItem)
        {
            _ItemList = new List<ListItem>();
            _ItemList.Add(new ListItem(1, "柜台接口"));
            _ItemList.Add(new ListItem(2, "API接口"));
            base.SetDataSource(isAddNullTopItem);
        }
    }
}
