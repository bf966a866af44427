/*
 * Tests the role list screen. One test shows that a disabled form comes back on its own after its
 * time-out. The other adds three roles, steps through them in the detail dialog, edits one,
 * deletes one and checks a fresh query. Both reach private members of the forms by name, and the
 * second relies on the list reloading _list after every save.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using Xunit;
using Zalrilia.UserManage.Mod.AccountServiceHostProtocol;
using Zalrilia.UserManage.UI.Forms;
using Zalrilia.Windows.Forms.CSForm;
using static ZalriliaUserManage.Tests.LoginAccountTests;

namespace ZalriliaUserManage.Tests
{
    public class RoleTests
    {
        [Fact]
        public void AScreenWaitingForAReplyThatNeverComesIsReleasedAtItsTimeOut()
        {
            Ui.Run(() =>
            {
                var list = new FrList_Role();
                // _TimeOut is declared on Fr, not on FrList_Role, so the field is looked up on
                // typeof(Fr); it is set to 300 before Show.
                typeof(Fr).GetField("_TimeOut", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).SetValue(list, 300);
                list.Show();
                // A request sets Enabled to false until its reply comes.
                list.Enabled = false;
                Ui.WaitFor(() => list.Enabled, "the time-out");
                // A form opened with Show is disposed by Close, which IsDisposed confirms.
                list.Close();
                Assert.True(list.IsDisposed);
            });
        }

        [Fact]
        public void RolesAreAddedSteppedThroughEditedAndDeletedThroughTheirScreens()
        {
            StandIn.LoginAsAdmin();
            Ui.Run(() =>
            {
                var list = new FrList_Role();
                list.Show();
                using (var dialogs = new Dialogs())
                {
                    Click(list, ToolButtonType.Query);
                    Ui.WaitFor(() => list.Enabled, "the role query");
                    // Counting after the first query makes the later counts hold whatever roles
                    // already existed.
                    int before = Ui.Field<List<Role>>(list, "_list").Count;

                    foreach (string name in new[] { "甲角色", "乙角色", "丙角色" })
                    {
                        dialogs.Next<FrDetail_Role>(d =>
                        {
                            Ui.Field<TextBox>(d, "tx_RoleName").Text = name;
                            Click(d, ToolButtonType.SaveAndClose);
                        });
                        Click(list, ToolButtonType.Add);
                    }
                    // The list is not queried again here, yet its _list already counts the three
                    // new roles, so each save reloads it.
                    var roles = Ui.Field<List<Role>>(list, "_list");
                    Assert.Equal(before + 3, roles.Count);

                    // 下一条 twice from the first row, then 上一条: each steps from the row shown,
                    // which is the only one selected.
                    var grid = Ui.Field<DataGridView>(list, "gridView_Role1");
                    // With row 0 shown, Next, Next and Previous show rows 1, 2 and 1; the three
                    // added roles guarantee at least three rows.
                    Ui.SelectRow(grid, 0);
                    var shown = new List<string>();
                    dialogs.Next<FrDetail_Role>(d =>
                    {
                        foreach (var step in new[] { ToolButtonType.Next, ToolButtonType.Next, ToolButtonType.Previous })
                        {
                            Click(d, step);
                            shown.Add(Ui.Field<TextBox>(d, "tx_RoleName").Text);
                        }
                        // Stepping moves the grid selection with the shown row instead of adding
                        // to it.
                        Assert.Single(grid.SelectedRows);
                        d.Close();
                    });
                    Click(list, ToolButtonType.Detail);
                    Assert.Equal(new[] { roles[1].strRoleName, roles[2].strRoleName, roles[1].strRoleName }, shown);

                    // Indexes come from roles as read after the adds and are used as grid rows, so
                    // the grid must show _list in its order.
                    Ui.SelectRow(Ui.Field<DataGridView>(list, "gridView_Role1"), roles.FindIndex(r => r.strRoleName == "甲角色"));
                    dialogs.Next<FrDetail_Role>(d =>
                    {
                        Ui.Field<TextBox>(d, "tx_Remark").Text = "改过";
                        Click(d, ToolButtonType.SaveAndClose);
                    });
                    Click(list, ToolButtonType.Edit);

                    Ui.SelectRow(Ui.Field<DataGridView>(list, "gridView_Role1"), roles.FindIndex(r => r.strRoleName == "乙角色"));
                    dialogs.Next<FrDetail_Role>(d => SaveWithOK(d));
                    Click(list, ToolButtonType.Delete);

                    // A new query shows exactly what the screens left.
                    Click(list, ToolButtonType.Query);
                    Ui.WaitFor(() => list.Enabled, "the role query");
                    roles = Ui.Field<List<Role>>(list, "_list");
                    Assert.Contains(roles, r => r.strRoleName == "甲角色" && r.strRemark == "改过");
                    Assert.DoesNotContain(roles, r => r.strRoleName == "乙角色");
                    Assert.Equal(before + 2, roles.Count);
                }
                list.Dispose();
            });
        }
    }
}
