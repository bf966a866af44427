/*
 * Lists trade-account login records in seven columns, each named and bound to the same property
 * name. The login-account column is registered with AddMergeColumnName. SetDataSource wraps the
 * given list in a SortableBindingList for binding; a null list only clears the grid.
 */
using System.Collections.Generic;

using Zalrilia.Windows.Forms.CSForm;
using Zalrilia.Windows.Forms.CSForm.UserControl;
using Zalrilia.UserManage.Toys;
using Zalrilia.UserManage.Mod.AccountServiceHostProtocol;

namespace Zalrilia.UserManage.UI.GridViews
{
    /// <summary>
    /// 交易账号GridView
    /// </summary>
    public class GridView_TradeAccount : GridView
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        public GridView_TradeAccount()
        {
            if (Zalrilia.Windows.Forms.CSForm.DesignMode.IsDesignMode)
            {
                return;
            }

            /** 列头设置 **/
            AddCol("strLoginName", "登录账号", "strLoginName", 100, true);

            AddCol("strTradeAccountName", "交易账号", "strTradeAccountName", 100, true);

            AddCol("strLoginStartDate", "开始日期", "strLoginStartDate", 100, true);

            AddCol("strLoginStartTime", "开始时间", "strLoginStartTime", 100, true);

            AddCol("strLoginEndDate", "结束日期", "strLoginEndDate", 100, true);

            AddCol("strLoginEndTime", "结束时间", "strLoginEndTime", 100, true);

            AddCol("strRemark", "备注", "strRemark", 100, true);

            AddMergeColumnName("strLoginName");//合并登录账号
        }

        /// <summary>
        /// 设置绑定数据源
        /// </summary>
        public void SetDataSource(List<TradeAccountLoginInfo> ls)
        {
            if (ls == null)
            {
                DataSource = null;
                return;
            }
            // The old binding is dropped before the new list is assigned, so every call binds a
            // fresh SortableBindingList over ls.
            DataSource = null;
            DataSource = new Toys.SortableBindingList<TradeAccountLoginInfo>(ls);
        }
    }
}
