using Zalrilia.UserManage.Toys;
using Zalrilia.Windows.Forms.CSForm;
using Zalrilia.Windows.Forms.CSForm.Args;
using Zalrilia.UserManage.Mod;
namespace Zalrilia.UserManage.UI.Forms
{
    /// <summary>
    /// 选择窗口接口
    /// </summary>
    public interface IFrChoose
    {
        /// <summary>
        /// 是否可选择多个
        /// </summary>
        bool IsMultiSeleted
        {
            // Whether the choose window allows picking more than one item.
            set;
            get;
        }
        /// <summary>
        /// 列表里数据源的个数
        /// </summary>
        int DataSourceCount { get; }
        /// <summary>
        /// 重新设置窗口显示内容
        /// </summary>
        void Reset();
    }
}
