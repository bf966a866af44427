/*
 * Passes server lists into their caches and fills the display-name properties of each item from
 * those caches and from localized text. The order of calls matters: trade interfaces take supplier
 * names from SupplierCache, and the authorization and login-account lists take role and
 * trade-interface names from RoleCache and TradeInterfaceCache. The supplier, role and
 * trade-interface caches should therefore be updated before the lists that refer to them are
 * refreshed.
 */
using System.Collections.Generic;
using Zalrilia.UserManage.Cache;
using Zalrilia.UserManage.Mod.AccountServiceHostProtocol;
using Zalrilia.UserManage.Toys;

namespace Zalrilia.UserManage.BLL
{
    /// <summary>
    /// 角色列表（缓存在 RoleCache）
    /// </summary>
    public static class RoleBLL
    {
        public static void UpdateCache(List<Role> list)
        {
            RoleCache.UpdateCache(list);
        }
    }

    /// <summary>
    /// 供货商列表（缓存在 SupplierCache）
    /// </summary>
    public static class SupplierBLL
    {
        public static void UpdateCache(List<Supplier> list)
        {
            SupplierCache.UpdateCache(list);
        }

        public static string GetSupplierName(int id)
        {
            return SupplierCache.GetSupplierName(id);
        }
    }

    /// <summary>
    /// 交易接口列表（缓存在 TradeInterfaceCache），并填上供货商名称
    /// </summary>
    public static class TradeInterfaceBLL
    {
        /// <summary>
        /// The names are filled in before caching, so the cached items already carry supplier
        /// names. Those names come from whatever SupplierCache holds at this moment.
        /// </summary>
        public static void RefreshMods(List<TradeInterface> list)
        {
            foreach (TradeInterface mod in list)
            {
                mod.SupplierName = SupplierCache.GetSupplierName(mod.iSupplierId);
            }
            TradeInterfaceCache.UpdateCache(list);
        }

        public static string GetTradeInterfaceName(int id)
        {
            return TradeInterfaceCache.GetTradeInterfaceName(id);
        }

        public static string GetTradeInterfaceSupplierName(int id)
        {
            return TradeInterfaceCache.GetTradeInterfaceSupplierName(id);
        }
    }

    /// <summary>
    /// 角色交易授权列表：填上角色、交易接口和供货商名称
    /// </summary>
    public static class RoleTradeAuthorizeBLL
    {
        /// <summary>
        /// Only fills in names on the given items; this list is not cached.
        /// </summary>
        public static void RefreshMods(List<RoleTradeAuthorize> list)
        {
            foreach (RoleTradeAuthorize mod in list)
            {
                mod.RoleName = RoleCache.GetRoleName(mod.iRoleId);
                mod.TradeInterfaceName = TradeInterfaceCache.GetTradeInterfaceName(mod.iTradeInterfaceId);
                mod.SupplierName = TradeInterfaceCache.GetTradeInterfaceSupplierName(mod.iTradeInterfaceId);
            }
        }
    }

    /// <summary>
    /// 登录账号列表：填上显示用的名称
    /// </summary>
    public static class LoginAccountBLL
    {
        public static void RefreshMods(List<LoginAccountInfo> list)
        {
            foreach (LoginAccountInfo mod in list)
            {
                mod.RoleName = RoleCache.GetRoleName(mod.iRoleId);
                // A missing member leaves MemberName null instead of throwing.
                mod.MemberName = mod.member == null ? null : mod.member.strName;
                // Each key is built by formatting the raw stored code into a language-key pattern
                // and is then translated, so a code with no translation key gets whatever Local
                // returns for an unknown key.
                mod.UserTypeName = Local.GetString(string.Format(LanguageKey.UserType, mod.strUserType));
                mod.SexName = Local.GetString(string.Format(LanguageKey.Sex, mod.strSex));
                mod.StateName = Local.GetString(string.Format(LanguageKey.DisOrEnable, mod.strState));
                // The card type is shown as stored, without localization.
                mod.CardTypeName = mod.strCardType;
            }
        }
    }

    /// <summary>
    /// 交易账号列表
    /// </summary>
    public static class TradeAccountBLL
    {
        /// <summary>
        /// The list is locked on itself, so the clear and refill happen as one step for any code
        /// that locks the same list. A null argument makes AddRange throw after Clear, which leaves
        /// the list empty.
        /// </summary>
        private static List<TradeAccountLoginInfo> _List = new List<TradeAccountLoginInfo>();

        public static void RefreshMods(List<TradeAccountLoginInfo> list)
        {
            lock (_List)
            {
                _List.Clear();
                _List.AddRange(list);
            }
        }
    }
}
