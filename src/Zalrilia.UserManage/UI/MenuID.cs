using System.Text;

namespace Zalrilia.UserManage.UI
{
    /// <summary>
    /// 菜单类型
    /// </summary>
    public static class MenuID
    {
        /// <summary>
        ///     无操作;
        /// </summary>
        public const int None = 0;
        /// <summary>
        ///     客户管理;
        /// </summary>
        public const int CustomerManage = 1;
        /// <summary>
        ///     登录账号管理;
        /// </summary>
        public const int LoginAccount = 2;
        /// <summary>
        ///    操作员管理;
        /// </summary>
        public const int OperatorManage = 3;
        /// <summary>
        ///     角色管理;
        /// </summary>
        public const int Role = 4;
        /// <summary>
        ///     角色权限管理;
        /// </summary>
        public const int RoleRight = 5;
        /// <summary>
        ///     交易账号管理
        /// </summary>
        public const int TradeAccount = 6;
        /// <summary>
        ///     登陆密码修改
        /// </summary>
        public const int UpdatePassword = 7;
        /// <summary>
        /// 供应商管理;
        /// </summary>
        public const int Supplier = 11;
        /// <summary>
        /// 交易接口
        /// </summary>
        public const int TradeInterface = 12;
        /// <summary>
        ///     通讯服务器管理
        /// </summary>
        public const int CommService = 13;
        /// <summary>
        ///     撮合系统管理
        /// </summary>
        public const int OrderSystem = 14;
        /// <summary>
        ///     会员管理( 新后台代理商管理)
        /// </summary>
        public const int Member = 15;
        /// <summary>
        ///     公司管理与产品管理(品种设置)
        /// </summary>
        public const int CompanyAndProduct = 20;
        /// <summary>
        /// 公司管理
        /// </summary>
        public const int CompanyAndProductManage = 21;
        /// <summary>
        /// 交易详细情况
        /// </summary>
        public const int TradeDetail = 22;

        #region GetText
        /// <summary>
        /// 取相应的名称
        /// </summary>
        /// <param name="menuid">菜单ID</param>
        /// <returns>菜单名称</returns>
        public static string GetText(int menuid)
        {
            // Menu names come from localized resources keyed "MenuID_" plus the id, e.g.
            // CustomerManage gives "MenuID_1", the same form TreeView_FuncCode uses for node
            // names.
            return Toys.Local.GetString(string.Format("MenuID_{0}", menuid));
        }
        #endregion
    }
}
