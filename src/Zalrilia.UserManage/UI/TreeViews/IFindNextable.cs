namespace Zalrilia.UserManage.UI.TreeViews
{
    /// <summary>
    /// 可以查找下一个
    /// </summary>
    public interface IFindNextable
    {
        /// <summary>
        /// 查找下一个
        /// </summary>
        void FindToNext(string s, bool isNext);
    }
}
