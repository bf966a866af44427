/*
 * Checks the login screen against the configuration that WithLoginConfig provides to each test. A
 * server added in the server editor must show up in the server combo and be written to the
 * configuration. A remembered login ID must survive into a new login form until it is cleared. A
 * server with no address must leave the screen usable. Each block builds and disposes its own
 * FrLogin, so a later block sees only what was stored, not what an earlier form held in memory.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using Zalrilia.UserManage.BLL;
using Zalrilia.UserManage.UI.Comboxs;
using Zalrilia.UserManage.UI.Forms;
using Zalrilia.UserManage.UI.UserControls;

namespace ZalriliaUserManage.Tests
{
    public class LoginScreenTests
    {
        /// <summary>
        /// Casts every item to ListItem, so a combo holding any other item type makes the cast
        /// throw rather than skip that item.
        /// </summary>
        static string[] ItemTexts(ComboBox combo)
        {
            return combo.Items.Cast<Zalrilia.Windows.Forms.CSForm.UserControl.ListItem>().Select(i => i.Text).ToArray();
        }

        [Fact]
        public void AServerAddedInTheEditorIsOfferedByTheLoginScreen()
        {
            StartTests.WithLoginConfig(() => Ui.Run(() =>
            {
                var login = new FrLogin();
                login.Show();
                using (var dialogs = new Dialogs())
                {
                    dialogs.Next<FrDialog_ServerEditer>(d =>
                    {
                        Ui.Call(d, "lk_AddServer_LinkClicked", null, null);
                        var servers = Ui.Field<List<Uc_ServerEditer>>(Ui.Field<Uc_ServersEditer>(d, "uc_ServersEditer1"), "_UcServerList");
                        // The server just added by the link is taken as the last entry of
                        // _UcServerList, and its first IP editor receives the address.
                        Uc_ServerEditer added = servers.Last();
                        Ui.Field<System.Windows.Forms.TextBox>(added, "tx_ServerName").Text = "备用服务器";
                        var ip = Ui.Field<List<Uc_IPEditer>>(Ui.Field<Uc_IPsEditer>(added, "uc_IPsEditer1"), "_IPUcList").First();
                        Ui.Field<System.Windows.Forms.TextBox>(ip, "tx_IP").Text = "127.0.0.2";
                        Ui.Field<System.Windows.Forms.TextBox>(ip, "tx_Port").Text = "40000";
                        Ui.Call(d, "button_OK1_Click", null, System.EventArgs.Empty);
                    });
                    Ui.Call(login, "lk_EditServers_LinkClicked", null, null);
                    // Order matters: the existing "本机" entry stays first and the new server
                    // follows it.
                    Assert.Equal(new[] { "本机", "备用服务器" }, ItemTexts(Ui.Field<Combox_Servers>(login, "combox_Servers1")));
                    // Read back through LoginConfigBLL, so the port must have been saved, not only
                    // shown.
                    Assert.Equal(40000, LoginConfigBLL.ReadMod().Servers[1].IPs[0].Port);
                }
                login.Dispose();
            }));
        }

        [Fact]
        public void ARememberedLoginIdIsOfferedNextTimeAndForgotten()
        {
            StartTests.WithLoginConfig(() =>
            {
                Ui.Run(() =>
                {
                    var login = new FrLogin();
                    login.Show();
                    Ui.Field<CheckBox>(login, "ck_SaveUser").Checked = true;
                    login.Dispose();
                    login = StartTests.LoginThroughScreen("admin", "123456", true);
                    Ui.WaitFor(() => login.IsLoginOK, "the login");
                });
                Ui.Run(() =>
                {
                    var login = new FrLogin();
                    login.Show();
                    var users = Ui.Field<Combox_LoginUser>(login, "combox_LoginUser1");
                    Assert.Equal(new[] { "admin" }, ItemTexts(users));
                    Assert.Equal("admin", users.Text);
                    using (new Dialogs())
                        Ui.Call(login, "lb_ClearLoginID_LinkClicked", null, null);
                    Assert.Empty(users.Items);
                    login.Dispose();
                });
                Ui.Run(() =>
                {
                    var login = new FrLogin();
                    // A fresh form still offers no ID, so the clearing was stored, not only
                    // applied to the open combo.
                    Assert.Empty(Ui.Field<Combox_LoginUser>(login, "combox_LoginUser1").Items);
                    login.Dispose();
                });
            });
        }

        [Fact]
        public void AServerWithoutAnAddressLeavesTheLoginScreenOpenForAnotherTry()
        {
            StartTests.WithLoginConfig(() => Ui.Run(() =>
            {
                var mod = LoginConfigBLL.ReadMod();
                // Removing every IP of the first server leaves the login with no address to
                // connect to.
                mod.Servers[0].IPs.Clear();
                LoginConfigBLL.WriteMod(mod);
                FrLogin login = StartTests.LoginThroughScreen("admin", "123456");
                // The failed login must not leave the screen busy: OK is enabled again and the
                // progress bar is hidden.
                Assert.True(Ui.Field<Control>(login, "bt_OK").Enabled);
                Assert.False(Ui.Field<ProgressBar>(login, "progressBar1").Visible);
                login.Dispose();
            }));
        }
    }
}
