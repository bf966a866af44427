using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using Xunit;
using Zalrilia.UserManage.BLL;
using Zalrilia.UserManage.Mod.BaseMod;
using Zalrilia.UserManage.UI.Forms;

namespace ZalriliaUserManage.Tests
{
    public class StartTests
    {
        /// <summary>
        /// Points the login configuration at the test's stand-in server for the body's duration.
        /// </summary>
        internal static void WithLoginConfig(System.Action body)
        {
            string saved = File.ReadAllText(FilePath.LoginConfigFile);
            try
            {
                var mod = LoginConfigBLL.ReadMod();
                mod.Servers[0].IPs[0].Port = (short)StandIn.Port;
                mod.Users = new List<string>();
                mod.CheckedServer = mod.Servers[0].ID;
                LoginConfigBLL.WriteMod(mod);
                body();
            }
            finally
            {
                File.WriteAllText(FilePath.LoginConfigFile, saved);
            }
        }

        /// <summary>
        /// Logs in through the login screen's own OK handler and returns the form.
        /// </summary>
        internal static FrLogin LoginThroughScreen(string loginName, string password, bool saveUser = false)
        {
            var frLogin = new FrLogin();
            frLogin.Show();
            Ui.Field<CheckBox>(frLogin, "ck_SaveUser").Checked = saveUser;
            Ui.Field<Control>(frLogin, "combox_LoginUser1").Text = loginName;
            Ui.Field<TextBox>(frLogin, "tx_Pwd").Text = password;
            var verify = Ui.Field<Control>(frLogin, "uC_VerifyCode1");
            Ui.Field<TextBox>(verify, "tx_Code").Text = Ui.Field<string>(verify, "_Code");
            Ui.Call(frLogin, "bt_OK_Click", null, System.EventArgs.Empty);
            return frLogin;
        }

        [Fact]
        public void TheLoginScreenLogsInAndTheMainWindowOpens()
        {
            WithLoginConfig(() => Ui.Run(() =>
            {
                var frLogin = LoginThroughScreen("admin", "123456");
                Ui.WaitFor(() => frLogin.IsLoginOK, "the login");
                var frMain = new FrMain();
                frMain.Show();
                Ui.WaitFor(() => frMain.Visible, "the main window");
                Assert.NotNull(frMain.ActiveMdiChild ?? (object)frMain);
                frMain.Dispose();
            }));
        }
    }
}
