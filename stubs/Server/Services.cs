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

        readonly Dictionary<int, Func<string, byte[], object>> _Handlers = new Dictionary<int, Func<string, byte[], object>>();
        readonly Table<LoginAccountInfo> _LoginAccounts = new Table<LoginAccountInfo>(r => r.id, (r, id) => r.id = id);
        readonly Table<Role> _Roles = new Table<Role>(r => r.id, (r, id) => r.id = id);

        public Services(string dataFolder)
        {
            foreach (string[] f in ReadSeed(Path.Combine(dataFolder, "login_accounts.txt")))
            {
                _LoginAccounts.Insert(new LoginAccountInfo { strLoginName = f[0], strPassword = f[1], strPersonName = f[2] });
            }

            On(Account, (byte)MainType.Role, Query, (user, data) =>
            {
                RoleQueryDel q = data.LoadProtoBuf<RoleQueryDel>();
                RoleQueryResponse r = new RoleQueryResponse { iResponse = 1, errorMsg = Ok("") };
                r.role.AddRange(_Roles.Find(x => q.id == 0 || x.id == q.id));
                return r;
            });
            On(Account, (byte)MainType.Role, Insert, (user, data) =>
                Saved<RoleInsertUpdateDelResponse>(r => r.response, _Roles.Insert(data.LoadProtoBuf<RoleInsertAndUpdateReq>().role[0])));
            On(Account, (byte)MainType.Role, Update, (user, data) =>
                Saved<RoleInsertUpdateDelResponse>(r => r.response, _Roles.Update(data.LoadProtoBuf<RoleInsertAndUpdateReq>().role[0])));
            On(Account, (byte)MainType.Role, Delete, (user, data) =>
                Saved<RoleInsertUpdateDelResponse>(r => r.response, _Roles.Delete(data.LoadProtoBuf<RoleQueryDel>().id)));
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

        static ErrorMsg Ok(string msg)
        {
            return new ErrorMsg { ErrorCode = 0, Msg = msg };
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
                errorMsg = ok ? Ok(result is int ? result.ToString() : "0") : new ErrorMsg { ErrorCode = 1, Msg = "记录不存在" }
            });
            return reply;
        }

        static IEnumerable<string[]> ReadSeed(string file)
        {
            foreach (string line in File.ReadAllLines(file, Encoding.UTF8))
            {
                if (line.Trim().Length > 0 && !line.StartsWith("#"))
                    yield return line.Split(',');
            }
        }
    }
}
