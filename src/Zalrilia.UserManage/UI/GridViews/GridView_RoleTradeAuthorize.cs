/*
 * Shows role-to-trade-interface authorizations in a grid. The constructor adds five fixed columns
 * (role, interface, supplier, start and end date) outside the designer. SetDataSource rebinds the
 * grid to a new list.
 */
using System.Collections.Generic;
using Zalrilia.UserManage.Mod.AccountServiceHostProtocol;

namespace Zalrilia.UserManage.UI.GridViews
{
    /// <summary>
    /// 角色交易接口授权GridView
    /// </summary>
    public class GridView_RoleTradeAuthorize : GridView
    {
        public GridView_RoleTradeAuthorize()
        {
            // Nothing is added in design mode, so the designer shows a grid without these columns.
            if (Zalrilia.Windows.Forms.CSForm.DesignMode.IsDesignMode)
            {
                return;
            }
            AddCol("RoleName", "角色", "RoleName", 120, true);
            AddCol("TradeInterfaceName", "交易接口", "TradeInterfaceName", 120, true);
            AddCol("SupplierName", "供货商", "SupplierName", 120, true);
            AddCol("strStartTime", "开始日期", "strStartTime", 100, true);
            AddCol("strEndTime", "结束日期", "strEndTime", 100, true);
        }

        public void SetDataSource(List<RoleTradeAuthorize> ls)
        {
            // The grid is unbound first. A null list ends with no rows; any other list is bound
            // through a Toys.SortableBindingList wrapper.
            DataSource = null;
            DataSource = ls == null ? null : new Toys.SortableBindingList<RoleTradeAuthorize>(ls);
        }
    }
}
