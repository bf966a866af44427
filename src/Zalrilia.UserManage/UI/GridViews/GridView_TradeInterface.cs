/*
 * Shows trade interfaces in a grid. The constructor adds seven fixed columns bound by property
 * name, except in the designer, where none are added. ReSetDataSource swaps the rows for a new
 * list.
 */
using System.Collections.Generic;
using Zalrilia.UserManage.Mod.AccountServiceHostProtocol;

namespace Zalrilia.UserManage.UI.GridViews
{
    /// <summary>
    /// 交易接口GridView
    /// </summary>
    public class GridView_TradeInterface : GridView
    {
        public GridView_TradeInterface()
        {
            if (Zalrilia.Windows.Forms.CSForm.DesignMode.IsDesignMode)
            {
                return;
            }
            // Each column is bound to the property with the same name as the column, so that
            // property must exist on TradeInterface.
            AddCol("strName", "接口名称", "strName", 120, true);
            AddCol("SupplierName", "供货商", "SupplierName", 120, true);
            AddCol("strProtocol", "协议", "strProtocol", 80, true);
            AddCol("strIp", "IP地址", "strIp", 120, true);
            AddCol("iPort", "端口", "iPort", 60, true);
            AddCol("iType", "类型", "iType", 60, true);
            AddCol("strRemark", "备注", "strRemark", 150, true);
        }

        public void ReSetDataSource(List<TradeInterface> ls)
        {
            // The old source is dropped before the new one is set. A null list leaves the grid
            // empty; any other list is wrapped in Toys.SortableBindingList.
            DataSource = null;
            DataSource = ls == null ? null : new Toys.SortableBindingList<TradeInterface>(ls);
        }
    }
}
