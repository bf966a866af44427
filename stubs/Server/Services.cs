// Stand-in server: the services' records and the answer to each request (see Program.cs).
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using Zalrilia.UserManage.DataConvert;
using Zalrilia.UserManage.Mod.AccountServiceHostProtocol;

namespace Zalrilia.UserManage.StandIn
{
    public partial class Services
    {
        const byte Account = (byte)ServerType.AccountServiceHost;
        const byte Query = (byte)MinType.Query, Delete = (byte)MinType.Delete, Update = (byte)MinType.Update, Insert = (byte)MinType.Insert;

        readonly string _DataFolder;
        readonly Dictionary<int, Func<string, byte[], object>> _Handlers = new Dictionary<int, Func<string, byte[], object>>();
        readonly Table<LoginAccountInfo> _LoginAccounts = new Table<LoginAccountInfo>(r => r.id, (r, id) => r.id = id);
        readonly Table<TradeAccountLoginInfo> _TradeAccounts = new Table<TradeAccountLoginInfo>(r => r.id, (r, id) => r.id = id);
        readonly Table<Role> _Roles = new Table<Role>(r => r.id, (r, id) => r.id = id);
        readonly Table<TradeInterface> _TradeInterfaces = new Table<TradeInterface>(r => r.id, (r, id) => r.id = id);
        readonly Table<Supplier> _Suppliers = new Table<Supplier>(r => r.id, (r, id) => r.id = id);
        readonly Table<CommonServerInfo> _CommonServers = new Table<CommonServerInfo>(r => r.id, (r, id) => r.id = id);
        readonly Table<RoleTradeAuthorize> _RoleTradeAuthorizes = new Table<RoleTradeAuthorize>(r => r.id, (r, id) => r.id = id);
        readonly Table<Member> _Members = new Table<Member>(r => r.iId, (r, id) => r.iId = id);

        public Services(string dataFolder)
        {
            _DataFolder = dataFolder;
            foreach (LoginAccountInfo account in Seed<LoginAccountInfo>("login_accounts.txt", null))
            {
                _LoginAccounts.Insert(account);
            }

            On(Account, (byte)MainType.LoginAccount, Query, (user, data) =>
            {
                LoginAccountInfoQueryDel q = data.LoadProtoBuf<LoginAccountInfoQueryDel>();
                LoginAccountInfoQueryResponse r = new LoginAccountInfoQueryResponse { iResponse = 1, errorMsg = Ok("") };
                r.loginAccountInfo.AddRange(_LoginAccounts.Find(x => (q.id == 0 || x.id == q.id)
                    && Contains(x.strLoginName, q.strLoginName) && (q.iRoleId <= 0 || x.iRoleId == q.iRoleId)));
                return r;
            });
            Crud<LoginAccountInfoInsertUpdateDelResponse, LoginAccountInfo>((byte)MainType.LoginAccount, _LoginAccounts, r => r.response,
                data => data.LoadProtoBuf<LoginAccountInfoInsertAndUpdateReq>().loginAccount[0], data => data.LoadProtoBuf<LoginAccountInfoQueryDel>().id);
            On(Account, (byte)MainType.Operator, Query, (user, data) =>
            {
                LoginAccountInfoQueryResponse r = new LoginAccountInfoQueryResponse { iResponse = 1, errorMsg = Ok("") };
                r.loginAccountInfo.AddRange(_LoginAccounts.Find(x => true));
                return r;
            });
            On(Account, (byte)MainType.Password, Update, (user, data) =>
            {
                LoginPassword p = data.LoadProtoBuf<LoginPassword>();
                LoginAccountInfo account = _LoginAccounts.Get(p.iUserId);
                bool ok = account != null && account.strPassword == p.strOldPassword;
                if (ok)
                    account.strPassword = p.strNewPassword;
                return new Response { iResponse = ok ? 1 : 0, errorMsg = ok ? Ok("") : new ErrorMsg { ErrorCode = (int)EError.EEE_InvalidPassword, Msg = "原密码错误" } };
            });

            On(Account, (byte)EnumAccountServiceHostProtocol.TradeAccountLoginInfoQuery, (byte)EnumAccountServiceHostProtocol.MinZeor, (user, data) =>
            {
                TradeAccountLoginInfoQueryDel q = data.LoadProtoBuf<TradeAccountLoginInfoQueryDel>();
                TradeAccountLoginInfoQueryResponse r = new TradeAccountLoginInfoQueryResponse { iResponse = 1, errorMsg = Ok("") };
                List<TradeAccountLoginInfo> found = _TradeAccounts.Find(x => (q.id == 0 || x.id == q.id) && (q.iLoginId == 0 || x.iLoginId == q.iLoginId)
                    && Contains(x.strLoginName, q.strLoginName) && Contains(x.strTradeAccountName, q.strTradeAccountName));
                found.Sort((a, b) => string.Compare(a.strLoginName, b.strLoginName, StringComparison.Ordinal));
                r.tradeAccountLoginInfo.AddRange(found);
                return r;
            });
            Crud<TradeAccountLoginInfoInsertUpdateDelResponse, TradeAccountLoginInfo>((byte)MainType.TradeAccount, _TradeAccounts, r => r.response,
                data => Stamped(data.LoadProtoBuf<TradeAccountLoginInfoInsertAndUpdateReq>().tradeAccountLoginInfo[0]), data => data.LoadProtoBuf<TradeAccountLoginInfoQueryDel>().id);

            On(Account, (byte)MainType.Role, Query, (user, data) =>
            {
                RoleQueryDel q = data.LoadProtoBuf<RoleQueryDel>();
                RoleQueryResponse r = new RoleQueryResponse { iResponse = 1, errorMsg = Ok("") };
                r.role.AddRange(_Roles.Find(x => q.id == 0 || x.id == q.id));
                return r;
            });
            Crud<RoleInsertUpdateDelResponse, Role>((byte)MainType.Role, _Roles, r => r.response,
                data => data.LoadProtoBuf<RoleInsertAndUpdateReq>().role[0], data => data.LoadProtoBuf<RoleQueryDel>().id);

            On(Account, (byte)MainType.TradeInterface, Query, (user, data) =>
            {
                TradeInterfaceQueryDel q = data.LoadProtoBuf<TradeInterfaceQueryDel>();
                TradeInterfaceQueryResponse r = new TradeInterfaceQueryResponse { iResponse = 1, errorMsg = Ok("") };
                r.tradeInterface.AddRange(_TradeInterfaces.Find(x => q.id == 0 || x.id == q.id));
                return r;
            });
            Crud<TradeInterfaceInsertUpdateDelResponse, TradeInterface>((byte)MainType.TradeInterface, _TradeInterfaces, r => r.response,
                data => data.LoadProtoBuf<TradeInterfaceInsertAndUpdateReq>().tradeInterface[0], data => data.LoadProtoBuf<TradeInterfaceQueryDel>().id);

            On(Account, (byte)MainType.Supplier, Query, (user, data) =>
            {
                SupplierQueryDel q = data.LoadProtoBuf<SupplierQueryDel>();
                SupplierQueryResponse r = new SupplierQueryResponse { iResponse = 1, errorMsg = Ok("") };
                r.supplier.AddRange(_Suppliers.Find(x => q.id == 0 || x.id == q.id));
                return r;
            });
            Crud<SupplierInsertUpdateDelResponse, Supplier>((byte)MainType.Supplier, _Suppliers, r => r.response,
                data => data.LoadProtoBuf<SupplierInsertAndUpdateReq>().supplier[0], data => data.LoadProtoBuf<SupplierQueryDel>().id);

            On(Account, (byte)MainType.CommonServerInfo, Query, (user, data) =>
            {
                CommonServerInfoQueryDel q = data.LoadProtoBuf<CommonServerInfoQueryDel>();
                CommonServerInfoQueryResponse r = new CommonServerInfoQueryResponse { iResponse = 1, errorMsg = Ok("") };
                r.commonSeverInfo.AddRange(_CommonServers.Find(x => q.id == 0 || x.id == q.id));
                return r;
            });
            Crud<CommonServerInfoInsertUpdateDelResponse, CommonServerInfo>((byte)MainType.CommonServerInfo, _CommonServers, r => r.response,
                data => data.LoadProtoBuf<CommonServerInfoInsertAndUpdateReq>().commonSeverInfo[0], data => data.LoadProtoBuf<CommonServerInfoQueryDel>().id);

            On(Account, (byte)MainType.RoleTradeAuthorize, Query, (user, data) =>
            {
                RoleTradeAuthorizeQueryDel q = data.LoadProtoBuf<RoleTradeAuthorizeQueryDel>();
                RoleTradeAuthorizeQueryResponse r = new RoleTradeAuthorizeQueryResponse { iResponse = 1, errorMsg = Ok("") };
                r.roleTradeAuthorize.AddRange(_RoleTradeAuthorizes.Find(x => (q.id == 0 || x.id == q.id)
                    && (q.iRoleId <= 0 || x.iRoleId == q.iRoleId) && (q.iTradeInterfaceId <= 0 || x.iTradeInterfaceId == q.iTradeInterfaceId)));
                return r;
            });
            Crud<RoleTradeAuthorizeInsertUpdateDelResponse, RoleTradeAuthorize>((byte)MainType.RoleTradeAuthorize, _RoleTradeAuthorizes, r => r.response,
                data => data.LoadProtoBuf<RoleTradeAuthorizeInsertAndUpdateReq>().roleTradeAuthorize[0], data => data.LoadProtoBuf<RoleTradeAuthorizeQueryDel>().id);

            On(Account, (byte)MainType.Member, Query, (user, data) =>
            {
                MemberOperatorRsp r = new MemberOperatorRsp { errorMsg = Ok("") };
                r.members.AddRange(_Members.Find(x => true));
                return r;
            });
            On(Account, (byte)MainType.Member, Insert, (user, data) => MemberSaved(data, m => _Members.Insert(m) > 0));
            On(Account, (byte)MainType.Member, Update, (user, data) => MemberSaved(data, _Members.Update));
            On(Account, (byte)MainType.Member, Delete, (user, data) => MemberSaved(data, m => _Members.Delete(m.iId)));

            OrderSignalSystem();
            RiskHedgingReport();
        }

        /// <summary>
        /// 0 for a good login, -1 for an unknown login name, -2 for a wrong password.
        /// </summary>
        public int CheckLogin(string loginName, string password)
        {
            List<LoginAccountInfo> found = _LoginAccounts.Find(a => string.Equals(a.strLoginName, loginName, StringComparison.OrdinalIgnoreCase));
            if (found.Count == 0)
                return -1;
            return found[0].strPassword == password ? 0 : -2;
        }

        /// <summary>
        /// The reply to a request, or null for one that no service here handles.
        /// </summary>
        public byte[] Handle(string user, byte serverType, byte mainType, byte minType, byte[] data)
        {
            Func<string, byte[], object> handler;
            if (!_Handlers.TryGetValue(Toys.Math.CombinServerTypes(serverType, mainType, minType), out handler))
                return null;
            object reply = handler(user, data);
            using (MemoryStream ms = new MemoryStream())
            {
                ProtoBuf.Serializer.NonGeneric.Serialize(ms, reply);
                return ms.ToArray();
            }
        }

        void On(byte serverType, byte mainType, byte minType, Func<string, byte[], object> handler)
        {
            _Handlers[Toys.Math.CombinServerTypes(serverType, mainType, minType)] = handler;
        }

        /// <summary>
        /// Insert, update and delete of one entity of the account service host.
        /// </summary>
        void Crud<TReply, T>(byte mainType, Table<T> table, Func<TReply, List<Response>> list, Func<byte[], T> row, Func<byte[], int> id)
            where TReply : new() where T : class
        {
            On(Account, mainType, Insert, (user, data) => Saved(list, table.Insert(row(data))));
            On(Account, mainType, Update, (user, data) => Saved(list, table.Update(row(data))));
            On(Account, mainType, Delete, (user, data) => Saved(list, table.Delete(id(data))));
        }

        static ErrorMsg Ok(string msg)
        {
            return new ErrorMsg { ErrorCode = 0, Msg = msg };
        }

        static bool Contains(string value, string part)
        {
            return string.IsNullOrEmpty(part) || (value ?? "").IndexOf(part, StringComparison.OrdinalIgnoreCase) >= 0;
        }

        /// <summary>
        /// An insert, update or delete reply: success carries the new id (or 0) in the message.
        /// </summary>
        static T Saved<T>(Func<T, List<Response>> list, object result) where T : new()
        {
            T reply = new T();
            bool ok = result is int || true.Equals(result);
            list(reply).Add(new Response
            {
                iResponse = ok ? 1 : 0,
                errorMsg = ok ? Ok(result is int ? result.ToString() : "0") : new ErrorMsg { ErrorCode = (int)EError.EEE_NO_DATA, Msg = "记录不存在" }
            });
            return reply;
        }

        MemberOperatorRsp MemberSaved(byte[] data, Func<Member, bool> save)
        {
            Member member = data.LoadProtoBuf<MemberOperatorReq>().members[0];
            MemberOperatorRsp r = new MemberOperatorRsp();
            bool ok = save(member);
            r.errorMsg = ok ? Ok("") : new ErrorMsg { ErrorCode = (int)EError.EEE_NO_DATA, Msg = "记录不存在" };
            r.members.Add(member);
            return r;
        }

        /// <summary>
        /// A trade account is linked to its login account and stamped with the time of the change.
        /// </summary>
        TradeAccountLoginInfo Stamped(TradeAccountLoginInfo row)
        {
            List<LoginAccountInfo> login = _LoginAccounts.Find(a => string.Equals(a.strLoginName, row.strLoginName, StringComparison.OrdinalIgnoreCase));
            row.iLoginId = login.Count > 0 ? login[0].id : 0;
            row.strLastModifyDate = DateTime.Now.ToString("yyyy-MM-dd");
            row.strLastModifyTime = DateTime.Now.ToString("HH:mm:ss");
            return row;
        }

        /// <summary>
        /// Records of a seed file in data/: a header line of property names, then one line a
        /// record. A column named in <paramref name="extra"/> is handed back instead of set.
        /// </summary>
        List<T> Seed<T>(string file, List<string> extra) where T : new()
        {
            List<T> rows = new List<T>();
            string[] header = null;
            foreach (string line in File.ReadAllLines(Path.Combine(_DataFolder, file), Encoding.UTF8))
            {
                if (line.Trim().Length == 0 || line.StartsWith("#"))
                    continue;
                string[] f = line.Split(',');
                if (header == null)
                {
                    header = f;
                    continue;
                }
                T row = new T();
                for (int i = 0; i < header.Length; i++)
                {
                    System.Reflection.PropertyInfo p = typeof(T).GetProperty(header[i]);
                    if (p != null)
                        p.SetValue(row, System.Convert.ChangeType(f[i], p.PropertyType, System.Globalization.CultureInfo.InvariantCulture), null);
                    else if (extra != null)
                        extra.Add(f[i]);
                }
                rows.Add(row);
            }
            return rows;
        }
    }
}
