/*
 * Opens the operator and company screens from the main window's menu, and opens the login limit
 * dialog by calling the product control's button handler directly. Meanwhile a handler on the
 * shared ApiComm listens for the reply whose code combines 144, 8 and 1, and decodes it as the
 * operator query response. After the UI thread finishes, the test waits up to five seconds for
 * that reply. It expects iResponse 1 and an admin login among the accounts. The handler is removed
 * in finally so that it stays off the shared ApiComm after this test.
 */
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Xunit;
using Zalrilia.UserManage.ApiData;
using Zalrilia.UserManage.DataConvert;
using Zalrilia.UserManage.Mod.AccountServiceHostProtocol;
using Zalrilia.UserManage.UI;
using Zalrilia.UserManage.UI.Forms;
using Zalrilia.UserManage.UserControls;

namespace ZalriliaUserManage.Tests
{
    public class UnreachedScreenTests
    {
        [Fact]
        public void OperatorAndCompanyScreensOpenFromTheMenuAndTheLoginLimitDialogFromItsControl()
        {
            StandIn.LoginAsAdmin();
            LoginAccountInfoQueryResponse operators = null;
            var answered = new ManualResetEvent(false);
            // The reply is stored and signalled through the event instead of asserted here, so the
            // checks run on the test thread after the wait.
            Zalrilia.UserManage.ApiComm.ApiMsgEventHandler onReply = a =>
            {
                if (a.FunCode == Zalrilia.UserManage.Toys.Math.CombinServerTypes(144, 8, 1))
                {
                    operators = GoogleConvert.LoadProtoBuf<LoginAccountInfoQueryResponse>((byte[])a.Content);
                    answered.Set();
                }
            };
            Zalrilia.UserManage.ApiComm.ApiComm.DefaultApiComm.ResponseEventHandler += onReply;
            try
            {
                Ui.Run(() =>
                {
                    var main = new FrMain();
                    main.Show();
                    main.ShowForm(MenuFactory.DefaultMenuFactory.FindModByID(MenuID.OperatorManage));
                    main.ShowForm(MenuFactory.DefaultMenuFactory.FindModByID(MenuID.CompanyAndProductManage));
                    // Pumps messages until both screens are MDI children of the main window.
                    Ui.WaitFor(() => main.MdiChildren.Any(f => f is Zalrilia.UserManage.Forms.FrList_OperatorManage)
                        && main.MdiChildren.Any(f => f is Zalrilia.UserManage.FrList_CompanyAndProduct), "the two screens");

                    using (var dialogs = new Dialogs())
                    {
                        bool shown = false;
                        // The step only records that a dialog of this type opened, then closes it.
                        dialogs.Next<Zalrilia.UserManage.Forms.FrDialog_LoginSet>(d => { shown = true; d.Close(); });
                        var product = new Uc_ProductInfo();
                        // Invokes the click handler by reflection with a null sender, on a control
                        // that is never placed on a form.
                        Ui.Call(product, "btn_Set_Click", null, System.EventArgs.Empty);
                        Assert.True(shown);
                    }
                    main.Dispose();
                });
                // Runs only after Ui.Run has returned, and the five-second limit keeps a missing
                // reply from hanging the test.
                Assert.True(answered.WaitOne(5000), "the operator query was not answered");
                // iResponse 1 is the value the test takes as success.
                Assert.Equal(1, operators.iResponse);
                Assert.Contains(operators.loginAccountInfo, a => a.strLoginName == "admin");
            }
            finally
            {
                Zalrilia.UserManage.ApiComm.ApiComm.DefaultApiComm.ResponseEventHandler -= onReply;
            }
        }
    }
}
