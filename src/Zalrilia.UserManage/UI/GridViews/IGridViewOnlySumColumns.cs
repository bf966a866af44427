using System.Windows.Forms;

namespace Zalrilia.UserManage.UI.GridViews
{
    /// <summary>
    /// 实现了设置只展现合计行的GridView实现
    /// </summary>
    interface IGridViewOnlySumColumns
    {
        /// <summary>
        /// 设置是否只行示出合计行
        /// </summary>
        /// <param name="isOnlySumColumns">是否是只展现合计行</param>
        void SetIsOnlySumColumns(bool isOnlySumColumns);
    }
}
