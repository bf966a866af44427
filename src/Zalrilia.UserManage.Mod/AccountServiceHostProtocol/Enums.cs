/*
 * Defines the numeric codes that address servers and message types as server type, main type and
 * sub type. Many enums in the later namespaces are aliases whose members take their values from
 * AccountServiceHostProtocol, so AccountServerMainType.Role, MainType.Role and the number 3 are
 * the same value. The risk-hedging, order-signal and order-type enums use their own literal
 * values.
 */
namespace Zalrilia.UserManage.Mod.AccountServiceHostProtocol
{
    /// <summary>
    /// 账号服务（服务器类型 144）
    /// </summary>
    public enum ServerType
    {
        /// <summary>
        /// All three names equal 144, so converting the value 144 back to a name can give any one
        /// of them.
        /// </summary>
        AccountServiceHost = 144,
        ACCOUNT_SERVER = AccountServiceHost,
        _144 = AccountServiceHost,
    }

    public enum ServerTypes
    {
        AccountSecondServer = ServerType.AccountServiceHost,
    }

    public enum ApiServerType
    {
        AccountServiceHost = ServerType.AccountServiceHost,
    }

    public enum MarketServiceType
    {
        账号服务 = ServerType.AccountServiceHost,
    }

    /// <summary>
    /// 账号服务的主类型
    /// </summary>
    public enum MainType
    {
        /// <summary>
        /// The values have gaps (9, 10, 12 and 13 are not defined here). The alias enums below copy
        /// members by value, so changing a number here changes them too.
        /// </summary>
        LoginAccount = 1,
        TradeAccount = 2,
        Role = 3,
        TradeInterface = 4,
        Supplier = 5,
        CommonServerInfo = 6,
        RoleTradeAuthorize = 7,
        Operator = 8,
        Password = 11,
        Member = 14,
    }

    /// <summary>
    /// 账号服务的子类型
    /// </summary>
    public enum MinType
    {
        /// <summary>
        /// A sub type only has meaning together with a main type. For example,
        /// SendServer_144_2_7ServiceTypeMinTypeDefine._1_RoleTradeAuthorizeQueryReq is 1, the same
        /// as Query.
        /// </summary>
        Query = 1,
        Delete = 2,
        Update = 3,
        Insert = 4,
    }

    public enum AccountServiceMainType
    {
        角色交易授权管理 = MainType.RoleTradeAuthorize,
    }

    public enum AccountServiceMinType
    {
        删除 = MinType.Delete,
        批量修改 = MinType.Update,
        批量新增 = MinType.Insert,
    }

    public enum SendServer_144_2ServiceTypeMainTypeDefine
    {
        _7 = MainType.RoleTradeAuthorize,
    }

    public enum SendServer_144_2_7ServiceTypeMinTypeDefine
    {
        _1_RoleTradeAuthorizeQueryReq = MinType.Query,
    }

    /// <summary>
    /// 交易账号的主类型，及其查询子类型
    /// </summary>
    public enum EnumAccountServiceHostProtocol
    {
        /// <summary>
        /// TradeAccountLoginInfoQuery is 2, the TradeAccount main type, and MinZeor is 0.
        /// </summary>
        MinZeor = 0,
        TradeAccountLoginInfoQuery = MainType.TradeAccount,
    }

    public enum EnumResponse
    {
        Succeed = 1,
    }

    /// <summary>
    /// 菜单权限编号
    /// </summary>
    public enum Enum_UserRight
    {
        RoleTradeAutorizeMgr = 5,
    }

    /// <summary>
    /// 错误码
    /// </summary>
    public enum EError
    {
        /// <summary>
        /// Only the first value is set explicitly, so the others count up from it: EEE_NoAuth is 1
        /// and EEE_DEFAULT_ROLE is 21. Inserting a member in the middle shifts every later code.
        /// </summary>
        EEE_SUCCESS = 0,
        EEE_NoAuth,
        EEE_InvalidParam,
        EEE_Unknown,
        EEE_UserNotExist,
        EEE_InvalidPassword,
        EEE_ProductNotExist,
        EEE_PACKAGE_FAILED,
        EEE_SEND_FAILED,
        EEE_RECEIVE_FAILED,
        EEE_UNPACKAGE_FAILED,
        EEE_NO_DATA,
        EEE_EXIST_DATA,
        EEE_QUERY_DATA_FAILED,
        EEE_OPERATE_DATA_FAILED,
        EEE_NO_SUCH_LOGON,
        EEE_NO_PROVIDER,
        EEE_NO_ROLE,
        EEE_NO_TRADERADAPTER,
        EEE_UNMANAGER,
        EEE_IS_USED,
        EEE_DEFAULT_ROLE,
    }
}

namespace Zalrilia.UserManage.Mod.AccountProtocol
{
    public enum SystemServerName
    {
        Account = AccountServiceHostProtocol.ServerType.AccountServiceHost,
    }

    public enum AccountServerMainType
    {
        /// <summary>
        /// Account maps to the Operator main type (8), not to LoginAccount (1).
        /// </summary>
        Account = AccountServiceHostProtocol.MainType.Operator,
        Role = AccountServiceHostProtocol.MainType.Role,
    }

    public enum AccountServerMinType
    {
        /// <summary>
        /// Both members are 1, so the main type is what tells an operator query from a role query.
        /// </summary>
        OperatorQuery = AccountServiceHostProtocol.MinType.Query,
        RoleQuery = AccountServiceHostProtocol.MinType.Query,
    }
}

namespace Zalrilia.UserManage.Mod.EnumerateType
{
    public enum ServerType
    {
        AccountService = AccountServiceHostProtocol.ServerType.AccountServiceHost,
    }

    public enum AccountServiceMessageTypeMain
    {
        ACCOUNTSERVICE_CONFIG = AccountServiceHostProtocol.MainType.CommonServerInfo,
    }

    public enum AccountServiceMessageTypeMin_Config_Operation
    {
        DEL = AccountServiceHostProtocol.MinType.Delete,
        MODIFY = AccountServiceHostProtocol.MinType.Update,
        ADD = AccountServiceHostProtocol.MinType.Insert,
    }
}

namespace Zalrilia.UserManage.Mod.RiskHedgingReportProtocol
{
    /// <summary>
    /// 风险对冲报表服务
    /// </summary>
    public enum ServerType
    {
        /// <summary>
        /// Uses its own literal, 146, unrelated to the account server's 144.
        /// </summary>
        WelreTro = 146,
    }

    public enum GF_MainType
    {
        RISK_AVOIDANCE = 1,
    }

    public enum GF_SubType_RISK_AVOIDANCE
    {
        DETAIL = 1,
    }
}

namespace Zalrilia.UserManage.Mod.OrderSignalSystem
{
    /// <summary>
    /// 信号（跟单）服务
    /// </summary>
    public enum ServerType
    {
        om = 145,
    }

    public enum MainType
    {
        Instument = 1,
        Indicator = 2,
    }

    public enum MinType
    {
        /// <summary>
        /// These sub types are independent of the account service's MinType, although the numbers
        /// coincide; 2 is not defined.
        /// </summary>
        Query = 1,
        UpdataIndicator = 3,
        CreateIndicator = 4,
    }
}

namespace Zalrilia.UserManage.Mod.BaseMod
{
    /// <summary>
    /// 委托类型
    /// </summary>
    public enum EOrderType
    {
        /// <summary>
        /// The values after Limit count up implicitly: Price is 2, SMarket is 3 and SLimited is 4.
        /// </summary>
        Limit = 1,
        Price,
        SMarket,
        SLimited,
    }
}
