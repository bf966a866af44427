namespace Zalrilia.UserManage.UI.UserControls
{
    /// <summary>
    /// UserControl界面实现的接口
    /// </summary>
    public interface IUc
    {
        /// <summary>
        /// 根据当前语言更新相应的国际化字段
        /// </summary>
        void InitLanguage();

        /// <summary>
        /// Restores the control's displayed content.
        /// </summary>
        void Reset();

    }
}
