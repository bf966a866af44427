/*
 * Shows common server records in a grid. The constructor adds seven fixed columns, each bound by
 * property name, except when running in the designer. ReSetDataSource replaces the grid's rows
 * with a new list.
 */
using System.Collections.Generic;
using Zalrilia.UserManage.Mod.AccountServiceHostProtocol;

namespace Zalrilia.UserManage.UI.GridViews
{
    /// <summary>
    /// 公共服务GridView
    /// </summary>
    public class GridView_CommService : GridView
    {
        public GridView_CommService()
        {
            // In design mode the constructor returns before adding any column, so the designer
            // shows a bare grid.
            if (Zalrilia.Windows.Forms.CSForm.DesignMode.IsDesignMode)
            {
                return;
            }
            AddCol("strServerName", "服务器名称", "strServerName", 120, true);
            AddCol("strProtocol", "协议", "strProtocol", 80, true);
            AddCol("strIp", "IP地址", "strIp", 120, true);
            AddCol("iPort", "端口", "iPort", 60, true);
            AddCol("iServerType", "类型", "iServerType", 60, true);
            AddCol("strFTPUser", "FTP用户", "strFTPUser", 100, true);
            AddCol("strRemark", "备注", "strRemark", 150, true);
        }

        public void ReSetDataSource(List<CommonServerInfo> ls)
        {
            // The old binding is cleared first. A null list then leaves the grid with no rows; any
            // other list is wrapped in Toys.SortableBindingList before binding.
            DataSource = null;
            DataSource = ls == null ? null : new Toys.SortableBindingList<CommonServerInfo>(ls);
        }
    }
}
