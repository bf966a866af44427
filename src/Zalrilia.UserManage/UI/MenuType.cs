/*
 * Lists the windows the menu can open. Each member's value is taken from MenuID, so a window and
 * its menu item convert to each other by a plain cast.
 */
namespace Zalrilia.UserManage.UI
{
    /// <summary>
    /// 菜单对应的窗口，值为菜单ID（见 MenuID）
    /// </summary>
    public enum MenuType
    {
        Home = MenuID.None,
        SysManage_LoginAccount = MenuID.LoginAccount,
        SysManage_OperatorManage = MenuID.OperatorManage,
        SysManage_Role = MenuID.Role,
        /// <summary>
        /// Member names need not follow the MenuID names: this window uses MenuID.RoleRight, and
        /// several members below pair up the same way.
        /// </summary>
        SysManage_RoleTradeAuthorize = MenuID.RoleRight,
        SysManage_TradeAccount = MenuID.TradeAccount,
        SysManage_UpdatePassword = MenuID.UpdatePassword,
        BasicData_SupplierManage = MenuID.Supplier,
        ReceiveLayout_TradeInterface = MenuID.TradeInterface,
        ReceiveLayout_CommService = MenuID.CommService,
        ReceiveLayout_IndexServer1 = MenuID.OrderSystem,
        BasicData_TradingCenter = MenuID.Member,
        ReceiveLayout_Product = MenuID.CompanyAndProductManage,
        DataStatistics_CustomerTrade = MenuID.TradeDetail,
    }
}
