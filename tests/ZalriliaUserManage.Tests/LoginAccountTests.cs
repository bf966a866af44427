/*
 * Drives the login account list and its detail dialog through add, search, edit and delete, then
 * logs in with an account it created. Its static helpers are shared with the other screen tests
 * through using static. Buttons are pressed by calling ToolButtonClick directly, and each dialog's
 * work is queued on Dialogs before the list button that opens it is pressed. Results are read from
 * each form's _list field and its named grid, so the tests depend on those names.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using Xunit;
using Zalrilia.UserManage.BLL;
using Zalrilia.UserManage.DataConvert;
using Zalrilia.UserManage.Mod.AccountServiceHostProtocol;
using Zalrilia.UserManage.UI.Comboxs;
using Zalrilia.UserManage.UI.Forms;
using Zalrilia.Windows.Forms.CSForm;
using Zalrilia.Windows.Forms.CSForm.Args;

namespace ZalriliaUserManage.Tests
{
    public class LoginAccountTests
    {
        /// <summary>
        /// Passes the form itself as sender and a ToolButtonClickArgs for the button type.
        /// </summary>
        internal static void Click(Fr form, ToolButtonType type)
        {
            form.ToolButtonClick(form, new ToolButtonClickArgs(type));
        }

        /// <summary>
        /// Presses a list's query button and waits until its grid shows the list it received.
        /// </summary>
        internal static List<T> Query<T>(Fr list, ToolButtonType type, string grid)
        {
            // The condition also needs the grid's row count to equal the _list count, because a
            // form can be enabled again before its rows are bound.
            Click(list, type);
            Ui.WaitFor(() => list.Enabled && Ui.Field<List<T>>(list, "_list") != null
                && Ui.Field<DataGridView>(list, grid).Rows.Count == Ui.Field<List<T>>(list, "_list").Count, "the query of " + grid);
            return Ui.Field<List<T>>(list, "_list");
        }

        /// <summary>
        /// Saves with 确定, which keeps the dialog open, then closes it.
        /// </summary>
        internal static void SaveWithOK(FrDetail d)
        {
            // Close comes only after EditStatus is back at View, so the save has finished before
            // the dialog goes away.
            Click(d, ToolButtonType.OK);
            Ui.WaitFor(() => d.EditStatus == EditStatus.View, "the save with 确定");
            d.Close();
        }

        /// <summary>
        /// Adds a role through ApiComm and returns its id.
        /// </summary>
        internal static int AddRole(string name)
        {
            // Needs a logged-in operator for CurOperatorMsg. The reply carries the new role's id
            // as text in errorMsg, so int.Parse throws if the server answers with anything else.
            var req = new RoleInsertAndUpdateReq { operatormsg = LoginBLL.CurOperatorMsg };
            req.role.Add(new Role { strRoleName = name, iIsValid = 1 });
            var saved = GoogleConvert.LoadProtoBuf<RoleInsertUpdateDelResponse>((byte[])StandIn.Send(144, 3, 4, GoogleConvert.ToProtoBuf(req)).Content);
            return int.Parse(saved.errorMsg);
        }

        static List<LoginAccountInfo> Search(FrList_LoginAccount list, string name, int roleId)
        {
            // Callers pass an empty name, or role id 0, for the field they do not filter on.
            // Unlike Query, this returns _list as soon as the form is enabled, without checking
            // the grid.
            Ui.Field<TextBox>(list, "tx_LoginID").Text = name;
            Ui.Field<Combox_Role>(list, "combox_Role1").SelectedRoleID = roleId;
            Click(list, ToolButtonType.Search);
            Ui.WaitFor(() => list.Enabled, "the account search");
            return Ui.Field<List<LoginAccountInfo>>(list, "_list");
        }

        [Fact]
        public void LoginAccountsAreAddedFoundEditedAndDeletedAndANewOneLogsIn()
        {
            StandIn.LoginAsAdmin();
            // A random four-character suffix keeps these role names apart from roles that other
            // tests add to the same server, which lasts for the whole run.
            int sales = AddRole("销售" + System.Guid.NewGuid().ToString("N").Substring(0, 4));
            int audit = AddRole("稽核" + System.Guid.NewGuid().ToString("N").Substring(0, 4));
            Ui.Run(() =>
            {
                var list = new FrList_LoginAccount();
                list.Show();
                using (var dialogs = new Dialogs())
                {
                    foreach (var account in new[] { new { Name = "zhangsan", Role = sales }, new { Name = "lisi", Role = audit } })
                    {
                        dialogs.Next<FrDetail_LoginAccount>(d =>
                        {
                            // A role id is set only once the combo holds more than two items, so
                            // the role list has arrived from the server.
                            Ui.WaitFor(() => Ui.Field<Combox_Role>(d, "combox_Role1").Items.Count > 2, "the roles");
                            Ui.Field<TextBox>(d, "tx_LoginName").Text = account.Name;
                            Ui.Field<TextBox>(d, "tx_Password").Text = "pw-" + account.Name;
                            Ui.Field<Combox_Role>(d, "combox_Role1").SelectedRoleID = account.Role;
                            Click(d, ToolButtonType.SaveAndClose);
                        });
                        // The step queued above works the dialog that Add opens.
                        Click(list, ToolButtonType.Add);
                        Ui.WaitFor(() => list.Enabled, "the search after saving");
                    }

                    var found = Search(list, "zhangsan", 0);
                    Assert.Equal(new[] { "zhangsan" }, found.ConvertAll(a => a.strLoginName));
                    found = Search(list, "", audit);
                    Assert.Equal(new[] { "lisi" }, found.ConvertAll(a => a.strLoginName));
                    Assert.Contains("稽核", found[0].RoleName);

                    // Edit zhangsan: open the row, switch the detail to edit, save.
                    found = Search(list, "zhangsan", 0);
                    // Row 0 is the only match for the name search just before it.
                    Ui.SelectRow(Ui.Field<DataGridView>(list, "gridView_LoginAccount1"), 0);
                    dialogs.Next<FrDetail_LoginAccount>(d =>
                    {
                        Click(d, ToolButtonType.Edit);
                        Ui.Field<TextBox>(d, "tx_PersonName").Text = "张三";
                        Click(d, ToolButtonType.SaveAndClose);
                    });
                    Click(list, ToolButtonType.Detail);
                    Ui.WaitFor(() => list.Enabled, "the search after saving");
                    Assert.Equal("张三", Search(list, "zhangsan", 0)[0].strPersonName);

                    // Delete lisi.
                    Search(list, "lisi", 0);
                    Ui.SelectRow(Ui.Field<DataGridView>(list, "gridView_LoginAccount1"), 0);
                    dialogs.Next<FrDetail_LoginAccount>(d =>
                    {
                        Click(d, ToolButtonType.Delete);
                        SaveWithOK(d);
                    });
                    Click(list, ToolButtonType.Detail);
                    // Right after the confirmed delete, the list's _list is already empty, and a
                    // fresh search agrees.
                    Assert.Empty(Ui.Field<List<LoginAccountInfo>>(list, "_list"));
                    Assert.Empty(Search(list, "lisi", 0));
                }
                list.Dispose();
            });
            // Runs outside the UI block and logs in with the name and password set in the first
            // add dialog.
            Assert.Equal(LoginProgressArgs.LoginProgesses.Sucess, StandIn.Login("zhangsan", "pw-zhangsan").LoginProgess);
        }
    }
}
