/*
 * Runs the application's start end to end and checks that it logs in and out. WithLoginConfig
 * edits the login configuration file and later writes back its saved text. The test calls
 * Program.Main by reflection inside Ui.Run. While Main runs, a 100 ms timer fills the login form
 * once it shows, then sends Quit to the main window.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;
using Zalrilia.UserManage.ApiData;
using Zalrilia.UserManage.BLL;
using Zalrilia.UserManage.Mod.BaseMod;
using Zalrilia.UserManage.UI.Forms;
using Zalrilia.Windows.Forms.CSForm;
using Zalrilia.Windows.Forms.CSForm.Args;

namespace ZalriliaUserManage.Tests
{
    public class StartTests
    {
        /// <summary>
        /// Points the login configuration at the test's stand-in server for the body's duration.
        /// </summary>
        internal static void WithLoginConfig(System.Action body)
        {
            // The raw text is read before any change, so the finally block writes the exact
            // original back even when ReadMod, WriteMod or the body throws.
            string saved = File.ReadAllText(FilePath.LoginConfigFile);
            try
            {
                var mod = LoginConfigBLL.ReadMod();
                // ReadMod must return at least one server with one address, or this indexing
                // throws before anything is written.
                mod.Servers[0].IPs[0].Port = StandIn.Port;
                mod.Users = new List<string>();
                // Marks as checked the same server whose port was just changed.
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
            Fill(frLogin, loginName, password, saveUser);
            return frLogin;
        }

        /// <summary>
        /// Reaches the form's fields by name through Ui.Field, so a renamed field throws
        /// MissingFieldException. The verify box's text is copied from its own _Code field, so the
        /// code check passes. Then the OK handler is called directly, with no click.
        /// </summary>
        static void Fill(FrLogin frLogin, string loginName, string password, bool saveUser = false)
        {
            Ui.Field<CheckBox>(frLogin, "ck_SaveUser").Checked = saveUser;
            Ui.Field<Control>(frLogin, "combox_LoginUser1").Text = loginName;
            Ui.Field<TextBox>(frLogin, "tx_Pwd").Text = password;
            var verify = Ui.Field<Control>(frLogin, "uC_VerifyCode1");
            Ui.Field<TextBox>(verify, "tx_Code").Text = Ui.Field<string>(verify, "_Code");
            Ui.Call(frLogin, "bt_OK_Click", null, System.EventArgs.Empty);
        }

        [Fact]
        public void TheStartLogsInOpensTheMainWindowAndQuittingLogsOut()
        {
            WithLoginConfig(() => Ui.Run(() =>
            {
                FrLogin frLogin = null;
                FrMain frMain = null;
                using (new Dialogs())
                using (var steps = new Timer { Interval = 100 })
                {
                    // Works the start's own windows: the login screen, then 退出 on the main
                    // window, answered Yes.
                    steps.Tick += (s, e) =>
                    {
                        // The assignment inside the condition keeps the first visible login form.
                        // Later ticks skip it once frLogin is set, so the form is filled only
                        // once.
                        if (frLogin == null && (frLogin = Application.OpenForms.OfType<FrLogin>().FirstOrDefault(f => f.Visible)) != null)
                            Fill(frLogin, "admin", "123456");
                        if (frMain == null && (frMain = Application.OpenForms.OfType<FrMain>().FirstOrDefault(f => f.Visible)) != null)
                            frMain.ToolButtonClick(frMain, new ToolButtonClickArgs(ToolButtonType.Quit));
                    };
                    steps.Start();
                    // Main is static, non-public and takes no parameters. The call blocks in its
                    // message loop, where the timer's ticks run, until the start returns.
                    typeof(FrMain).Assembly.GetType("Zalrilia.UserManage.UI.Program").GetMethod("Main", BindingFlags.Static | BindingFlags.NonPublic).Invoke(null, null);
                }
                Assert.True(frLogin.IsLoginOK);
                Assert.NotNull(frMain);
                // The start logged out of the SDK, whose link would otherwise keep the process.
                Assert.False(Zalrilia.UserManage.ApiComm.ApiComm.DefaultApiComm.Request(new ApiDataEventArgs(1) { ServerType = 144, Content = new byte[0] }));
            }));
        }
    }
}
