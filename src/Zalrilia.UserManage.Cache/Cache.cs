/*
 * Three static in-memory caches hold supplier, role and trade-interface records along with
 * id-to-name maps built from them. Each cache is filled only through its UpdateCache, which throws
 * away the previous contents and rebuilds the list and dictionaries from the passed records while
 * holding that class's lock; every getter takes the same lock. Until UpdateCache has run, name
 * lookups return "--" and list getters return null. Name lookups also return "--" for unknown ids,
 * and list getters hand out a fresh list rather than the cached one.
 */
using System.Collections.Generic;
using Zalrilia.UserManage.Mod.AccountServiceHostProtocol;


namespace Zalrilia.UserManage.Cache
{
    /// <summary>
    /// 解决查表操作，因为循环读数据库效能较低
    /// </summary>
    public static class SupplierCache
    {
        private static Dictionary<int, string> _SupplierNameDic=null;//存Supplier表中ID，Name
        private static List<Zalrilia.UserManage.Mod.AccountServiceHostProtocol.Supplier> _SupplierList=null;//存Supplier中全部记录
       
        /// <summary>
        /// Guards every field of this class, so a reader never sees the list and the dictionary in
        /// the middle of a rebuild.
        /// </summary>
        private static object _locker = new object();
        /// <summary>
        /// Rebuilds the list and the name map together in input order. A duplicate id makes
        /// Dictionary.Add throw partway through, leaving only the records before it cached. A null
        /// argument throws at the foreach after both fields are already empty collections. An empty
        /// list leaves empty collections, so GetSupplierList then returns null.
        /// </summary>
        public static void UpdateCache(List<Zalrilia.UserManage.Mod.AccountServiceHostProtocol.Supplier> ls)
        {
           
             
              lock (_locker)
              {
                  if (_SupplierList != null)
                  {
                      // The old collections are never given to callers, because the getters copy
                      // them, so clearing them here affects nothing outside this class.
                      _SupplierList.Clear();
                      _SupplierList = null;
                  }

                  if (_SupplierNameDic != null)
                  {
                      _SupplierNameDic.Clear();
                      _SupplierNameDic = null;
                  }

                      _SupplierNameDic = new Dictionary<int, string>();
                      _SupplierList = new List<Zalrilia.UserManage.Mod.AccountServiceHostProtocol.Supplier>();
                      foreach (Zalrilia.UserManage.Mod.AccountServiceHostProtocol.Supplier account in ls)
                      {
                          _SupplierList.Add(account);
                          _SupplierNameDic.Add(account.id, account.strSupplierName);
                      }                  
              }
            
        }

        /// <summary>
        /// Example: after UpdateCache with a supplier whose id is 5 and name "A",
        /// GetSupplierName(5) returns "A" and GetSupplierName(6) returns "--". A record stored with
        /// a null name returns null, not "--".
        /// </summary>
        public static string GetSupplierName(int id)
        {
            lock (_locker)
            {
                    if (_SupplierNameDic != null)
                    {
                        if (_SupplierNameDic.ContainsKey(id))
                        {
                            return _SupplierNameDic[id];
                        }                       
                    }

            }

            // Reached when the cache was never filled or the id is missing.
            return "--";
        }

        /// <summary>
        /// Returns a new list, so callers may add or remove items without changing the cache.
        /// Callers must test for null, since an empty cache gives null rather than an empty list.
        /// </summary>
        public static List<Zalrilia.UserManage.Mod.AccountServiceHostProtocol.Supplier> GetSupplierList()
        {
            lock (_locker)
            {
                if (_SupplierList!=null&&_SupplierList.Count>0)
                {
                    List<Zalrilia.UserManage.Mod.AccountServiceHostProtocol.Supplier> templist = new List<Zalrilia.UserManage.Mod.AccountServiceHostProtocol.Supplier>();
                    templist.AddRange(_SupplierList.ToArray());//复本，不直接返回
                    return templist;
                }
            }
            return null;

        }

    }

    /// <summary>
    /// Same pattern as SupplierCache, keyed by role id and storing strRoleName. It has its own
    /// lock, so refreshing roles does not block supplier lookups.
    /// </summary>
    public static class RoleCache
    {
        private static Dictionary<int, string> _RoleNameDic = null;//存Role表中ID，Name
        private static List<Zalrilia.UserManage.Mod.AccountServiceHostProtocol.Role> _RoleList = null;//存Role中全部记录

        private static object _locker = new object();
        /// <summary>
        /// Same rules as the supplier rebuild: a duplicate role id throws and leaves a partial
        /// cache, and an empty input makes GetRoleList return null.
        /// </summary>
        public static void UpdateCache(List<Zalrilia.UserManage.Mod.AccountServiceHostProtocol.Role> ls)
        {


            lock (_locker)
            {
                if (_RoleList != null)
                {
                    _RoleList.Clear();
                    _RoleList = null;
                }

                if (_RoleNameDic != null)
                {
                    _RoleNameDic.Clear();
                    _RoleNameDic = null;
                }

                _RoleNameDic = new Dictionary<int, string>();
                _RoleList = new List<Zalrilia.UserManage.Mod.AccountServiceHostProtocol.Role>();
                foreach (Zalrilia.UserManage.Mod.AccountServiceHostProtocol.Role account in ls)
                {
                    _RoleList.Add(account);
                    _RoleNameDic.Add(account.id, account.strRoleName);
                }
            }

        }

        /// <summary>
        /// Returns "--" both before the first UpdateCache and for ids not in the last list passed.
        /// </summary>
        public static string GetRoleName(int id)
        {
            lock (_locker)
            {
                if (_RoleNameDic != null)
                {
                    if (_RoleNameDic.ContainsKey(id))
                    {
                        return _RoleNameDic[id];
                    }
                }
               
            }

            return "--";
        }

        public static List<Zalrilia.UserManage.Mod.AccountServiceHostProtocol.Role> GetRoleList()
        {
            lock (_locker)
            {
                if (_RoleList != null && _RoleList.Count > 0)
                {
                    List<Zalrilia.UserManage.Mod.AccountServiceHostProtocol.Role> templist = new List<Zalrilia.UserManage.Mod.AccountServiceHostProtocol.Role>();
                    templist.AddRange(_RoleList.ToArray());//复本，不直接返回
                    return templist;
                }
            }
            return null;

        }

    }

    /// <summary>
    /// Keeps two maps keyed by the same trade-interface id, one to its own name and one to its
    /// supplier's name, beside the full record list.
    /// </summary>
    public static class TradeInterfaceCache
    {
        private static Dictionary<int, string> _TradeInterfaceNameDic = null;//存TradeInterface表中ID，Name
         
        private static Dictionary<int, string> _TradeInterfaceSupplierNameDic = null;//存TradeInterface表中ID，所属Supplier的Name
        private static List<Zalrilia.UserManage.Mod.AccountServiceHostProtocol.TradeInterface> _TradeInterfaceList = null;//存TradeInterface中全部记录

        private static object _locker = new object();
        /// <summary>
        /// All three collections are rebuilt in one pass under the lock, so both maps always hold
        /// the same set of ids.
        /// </summary>
        public static void UpdateCache(List<Zalrilia.UserManage.Mod.AccountServiceHostProtocol.TradeInterface> ls)
        {


            lock (_locker)
            {
                if (_TradeInterfaceList != null)
                {
                    _TradeInterfaceList.Clear();
                    _TradeInterfaceList = null;
                }

                if (_TradeInterfaceNameDic != null)
                {
                    _TradeInterfaceNameDic.Clear();
                    _TradeInterfaceNameDic = null;
                }

                if (_TradeInterfaceSupplierNameDic != null)
                {
                    _TradeInterfaceSupplierNameDic.Clear();
                    _TradeInterfaceSupplierNameDic = null;
                }

                _TradeInterfaceNameDic = new Dictionary<int, string>();
                  _TradeInterfaceSupplierNameDic = new Dictionary<int, string>();
                _TradeInterfaceList = new List<Zalrilia.UserManage.Mod.AccountServiceHostProtocol.TradeInterface>();
                foreach (Zalrilia.UserManage.Mod.AccountServiceHostProtocol.TradeInterface account in ls)
                {
                    _TradeInterfaceList.Add(account);
                    _TradeInterfaceNameDic.Add(account.id, account.strName);
                    // The supplier name comes from the trade-interface record itself, not from
                    // SupplierCache, so it reflects the names as they were when this cache was
                    // last refreshed.
                    _TradeInterfaceSupplierNameDic.Add(account.id, account.SupplierName);
                }
            }
           
        }

        public static string GetTradeInterfaceName(int id)
        {
            lock (_locker)
            {
                if (_TradeInterfaceNameDic != null)
                {
                    if (_TradeInterfaceNameDic.ContainsKey(id))
                    {
                        return _TradeInterfaceNameDic[id];
                    }
                }
            }

            return "--";
        }
        /// <summary>
        /// Falls back to "--" on a miss, the same as the other lookups.
        /// </summary>
        public static string GetTradeInterfaceSupplierName(int id)
        {
            lock (_locker)
            {
                if (_TradeInterfaceSupplierNameDic != null)
                {
                    if (_TradeInterfaceSupplierNameDic.ContainsKey(id))
                    {
                        return _TradeInterfaceSupplierNameDic[id];
                    }
                }
            }

            return "--";
        }       
        /// <summary>
        /// Like the other list getters, this returns a separate list, or null when nothing is
        /// cached.
        /// </summary>
        public static List<Zalrilia.UserManage.Mod.AccountServiceHostProtocol.TradeInterface> GetTradeInterfaceList()
        {
            lock (_locker)
            {
                if (_TradeInterfaceList != null && _TradeInterfaceList.Count > 0)
                {
                    List<Zalrilia.UserManage.Mod.AccountServiceHostProtocol.TradeInterface> templist = new List<Zalrilia.UserManage.Mod.AccountServiceHostProtocol.TradeInterface>();
                    templist.AddRange(_TradeInterfaceList.ToArray());//复本，不直接返回
                    return templist;
                }
            }
            return null;

        }
    }

}
