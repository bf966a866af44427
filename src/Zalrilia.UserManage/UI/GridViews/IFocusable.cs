namespace Zalrilia.UserManage.UI.GridViews
{
    /// <summary>
    /// 可得焦点的Cell实现
    /// </summary>
    public interface IFocusable<T>
    {
        /// <summary>
        /// 获取焦点
        /// </summary>
        T GetFocus();
        /// <summary>
        /// 设置焦点
        /// </summary>
        void SetFocus(T t);
    }
}
