using System.Windows.Forms;

namespace Zalrilia.UserManage.UI.GridViews
{
    /// <summary>
    /// 支持格化化器的GridView实现
    /// </summary>
    public interface IGridViewDynamicFormaterable
    {
        /// <summary>
        /// GridView上的格化化器
        /// </summary>
        IGridViewDynamicFormater IGridViewDynamicFormater { get; }
        /// <summary>
        /// 重置格式
        /// </summary>
        void ResetRowFormatString(int i);
    }
}
