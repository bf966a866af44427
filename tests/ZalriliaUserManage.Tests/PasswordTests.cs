/*
 * Creates an account directly through StandIn.Send, then drives the change-password dialog with
 * four bad submissions and one good one. Real logins then check that only the new password works.
 * Each submission must add one more message to Dialogs, which fixes the index of each message
 * checked.
 */
using System.Windows.Forms;
using Xunit;
using Zalrilia.UserManage.BLL;
using Zalrilia.UserManage.DataConvert;
using Zalrilia.UserManage.Mod.AccountServiceHostProtocol;
using Zalrilia.UserManage.UI.Forms;

namespace ZalriliaUserManage.Tests
{
    public class PasswordTests
    {
        /// <summary>
        /// The OK handler is called directly with a null sender. The condition after it needs the
        /// message count to grow, so even a successful change must show a message.
        /// </summary>
        static void Submit(FrDialog_UpdatePassword dialog, Dialogs dialogs, string name, string old, string new1, string new2)
        {
            int before = dialogs.Messages.Count;
            Ui.Field<TextBox>(dialog, "tx_LoginName").Text = name;
            Ui.Field<TextBox>(dialog, "tx_OldPwd").Text = old;
            Ui.Field<TextBox>(dialog, "tx_NewPwd1").Text = new1;
            Ui.Field<TextBox>(dialog, "tx_NewPwd2").Text = new2;
            Ui.Call(dialog, "button_OK1_Click", null, System.EventArgs.Empty);
            Ui.WaitFor(() => dialogs.Messages.Count > before, "the dialog's answer");
        }

        [Fact]
        public void APasswordIsChangedAndTheDialogsOwnChecksRefuseBadInput()
        {
            StandIn.LoginAsAdmin();
            var req = new LoginAccountInfoInsertAndUpdateReq { operatormsg = LoginBLL.CurOperatorMsg };
            req.loginAccount.Add(new LoginAccountInfo { strLoginName = "pwduser", strPassword = "oldpw1", iRoleId = 1 });
            StandIn.Send(144, 1, 4, GoogleConvert.ToProtoBuf(req));
            Ui.Run(() =>
            {
                var dialog = new FrDialog_UpdatePassword();
                dialog.Show();
                using (var dialogs = new Dialogs())
                {
                    // Mismatched new passwords and an empty login name are refused as messages 0
                    // and 1; only messages 2 and 3 have their text checked.
                    Submit(dialog, dialogs, "pwduser", "oldpw1", "newpw1", "other");
                    Submit(dialog, dialogs, "", "oldpw1", "newpw1", "newpw1");
                    Submit(dialog, dialogs, "nobody", "oldpw1", "newpw1", "newpw1");
                    Assert.Contains("此登录账号不存在", dialogs.Messages[2]);
                    Submit(dialog, dialogs, "pwduser", "wrong", "newpw1", "newpw1");
                    Assert.Contains("原密码错误", dialogs.Messages[3]);
                    // The login name in a different case is accepted, so the account lookup
                    // ignores case.
                    Submit(dialog, dialogs, "PWDUSER", "oldpw1", "newpw1", "newpw1");
                    Ui.WaitFor(() => !dialog.Visible, "the dialog to close");
                }
                dialog.Dispose();
            });
            Assert.Equal(-2, StandIn.Login("pwduser", "oldpw1").returnCode);
            Assert.Equal(LoginProgressArgs.LoginProgesses.Sucess, StandIn.Login("pwduser", "newpw1").LoginProgess);
        }
    }
}
