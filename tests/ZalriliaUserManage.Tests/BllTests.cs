/*
 * Tests of the business layer without a server: language lookup with its fallback, the login
 * config file, the supplier cache with the names derived from it, and the reply wrapper of an
 * insert. The config test overwrites the real login config file, so it saves the file's text first
 * and puts it back, or deletes the file, in its finally block.
 */
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using Xunit;
using Zalrilia.UserManage.BLL;
using Zalrilia.UserManage.Cache;
using Zalrilia.UserManage.DataConvert;
using Zalrilia.UserManage.Mod.AccountServiceHostProtocol;
using Zalrilia.UserManage.Mod.BaseMod;
using Zalrilia.UserManage.Toys;

namespace ZalriliaUserManage.Tests
{
    public class BllTests
    {
        [Fact]
        public void LocalFallsBackToTheShippedLanguageAndMarksMissingKeys()
        {
            // The test machine's culture has no language file: the shipped zh-CN one is used.
            StandIn.UseLanguage();
            Assert.Equal("zh-CN", MIFrame.Resources.Local.Active.Name);
            // Keys found in the active language file give their text.
            Assert.Equal("添加", Local.GetString("Button_1"));
            Assert.Equal("必须大于", Local.GetString(new[] { "Str_Must", "Str_Bigger" }));
            // A key missing from the file gives the "[NotFound]" marker rather than null or an
            // exception.
            Assert.Equal("[NotFound]", Local.GetString("No_Such_Key"));
        }

        [Fact]
        public void LoginConfigIsWrittenAndReadBackAndUsersCanBeCleared()
        {
            // saved stays null when there was no config file, and the finally block then deletes
            // the file this test wrote.
            string saved = File.Exists(FilePath.LoginConfigFile) ? File.ReadAllText(FilePath.LoginConfigFile) : null;
            try
            {
                var mod = new LoginConfigMod { Servers = new List<LoginConfigMod.Server>() };
                mod.Servers.Add(new LoginConfigMod.Server { ID = 3, Name = "本机", IPs = new List<LoginConfigMod.IP> { new LoginConfigMod.IP { Address = "127.0.0.1", Port = 9500, NetType = 1 } } });
                LoginConfigBLL.WriteMod(mod);
                LoginConfigBLL.AddUser("admin");
                // The same user is added twice, but only one "admin" is read back, so AddUser does
                // not store a duplicate name.
                LoginConfigBLL.AddUser("admin");
                // Marks server 3 as the checked server. The config read back reports 3, the ID
                // given to the only server written above.
                LoginConfigBLL.SetCheckedServer(3);

                var back = LoginConfigBLL.ReadMod();
                Assert.Equal(new[] { "admin" }, back.Users);
                Assert.Equal(3, back.CheckedServer);
                Assert.Equal(9500, back.Servers[0].IPs[0].Port);

                // ClearUsers removes only the user list. The server entries written above are
                // still read back afterwards.
                LoginConfigBLL.ClearUsers();
                back = LoginConfigBLL.ReadMod();
                Assert.Empty(back.Users);
                Assert.Equal("127.0.0.1", back.Servers[0].IPs[0].Address);
            }
            finally
            {
                if (saved != null) File.WriteAllText(FilePath.LoginConfigFile, saved); else File.Delete(FilePath.LoginConfigFile);
            }
        }

        [Fact]
        public void SupplierCacheHandsOutCopiesAndNamesUnknownIdsWithADash()
        {
            SupplierBLL.UpdateCache(new List<Supplier> { new Supplier { id = 1, strSupplierName = "甲" }, new Supplier { id = 2, strSupplierName = "乙" } });
            var copy = SupplierCache.GetSupplierList();
            // Clearing the returned list leaves two suppliers in the cache, so GetSupplierList
            // hands out a copy, not the cached list itself.
            copy.Clear();
            Assert.Equal(2, SupplierCache.GetSupplierList().Count);
            // No supplier has id 9, so the name comes back as the "--" placeholder.
            Assert.Equal("--", SupplierBLL.GetSupplierName(9));

            var interfaces = new List<TradeInterface> { new TradeInterface { id = 5, strName = "接口", iSupplierId = 2 } };
            // RefreshMods sets each interface's SupplierName from the cache by iSupplierId. Here
            // id 2 resolves to "乙".
            TradeInterfaceBLL.RefreshMods(interfaces);
            Assert.Equal("乙", interfaces[0].SupplierName);
            Assert.Equal("乙", TradeInterfaceBLL.GetTradeInterfaceSupplierName(5));

            SupplierBLL.UpdateCache(new List<Supplier>());
            // After an update with an empty list, the cache gives null, not an empty list, so
            // callers must check for null.
            Assert.Null(SupplierCache.GetSupplierList());
        }

        [Fact]
        public void AnInsertReplyCarriesTheNewIdInItsMessage()
        {
            var reply = new SupplierInsertUpdateDelResponse();
            reply.response.Add(new Response { iResponse = 1, errorMsg = new ErrorMsg { ErrorCode = 0, Msg = "12" } });
            // Round-trips the reply through protobuf, so the values below are read after
            // serialization and deserialization.
            var back = GoogleConvert.ToProtoBuf(reply).LoadProtoBuf<SupplierInsertUpdateDelResponse>();
            Assert.Equal(1, back.iResponse);
            // The reply's iResponse and errorMsg are read from the Response it holds, and the
            // message text "12" parses back as the id.
            Assert.Equal(12, int.Parse(back.errorMsg));
            // A reply with no Response in it reports -1.
            Assert.Equal(-1, new SupplierInsertUpdateDelResponse().iResponse);
        }
    }
}
