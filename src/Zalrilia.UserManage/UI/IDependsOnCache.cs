namespace Zalrilia.UserManage.UI
{
    /// <summary>
    /// 依赖于缓存信息
    /// </summary>
    public interface IDependsOnCache
    {
        /// <summary>
        /// 是否依赖于缓存
        /// </summary>
        bool IsDependsOnCache { get; set; }
        /// <summary>
        /// 重新刷新
        /// </summary>
        void RefreshFromCache();
        /// <summary>
        /// 设置查询条件
        /// </summary>
        /// <param name="key">查询条件的键</param>
        /// <param name="value">查询条件的值</param>
        void SetQueryCondition(string key, object value);
        /// <summary>
        /// 得到查询条件
        /// </summary>
        /// <param name="key">查询条件的键</param>
        /// <returns>返回对应的值</returns>
        object GetQueryCondition(string key);
    }
}
