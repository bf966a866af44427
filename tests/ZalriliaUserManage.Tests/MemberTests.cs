/*
 * Exercises the member list and detail screens. Two members are added, one has its description
 * edited and the other is deleted. A final search checks the result against a count taken at the
 * start. It uses Query, Click and SaveWithOK from LoginAccountTests.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using Xunit;
using Zalrilia.UserManage.Mod.AccountServiceHostProtocol;
using Zalrilia.UserManage.UI.Comboxs;
using Zalrilia.UserManage.UI.Forms;
using Zalrilia.Windows.Forms.CSForm;
using static ZalriliaUserManage.Tests.LoginAccountTests;

namespace ZalriliaUserManage.Tests
{
    public class MemberTests
    {
        static List<Member> Search(FrList_Member list)
        {
            return Query<Member>(list, ToolButtonType.Search, "gridView_Member1");
        }

        [Fact]
        public void MembersAreAddedEditedDeletedAndSearched()
        {
            StandIn.LoginAsAdmin();
            Ui.Run(() =>
            {
                var list = new FrList_Member();
                list.Show();
                using (var dialogs = new Dialogs())
                {
                    // Counting first makes the checks hold whatever members the server already
                    // had.
                    int before = Search(list).Count;
                    foreach (var m in new[] { new { Code = "M01", Name = "一号会员", Type = 1 }, new { Code = "M02", Name = "二号会员", Type = 2 } })
                    {
                        dialogs.Next<FrDetail_Member>(d =>
                        {
                            Ui.Field<TextBox>(d, "tx_Code").Text = m.Code;
                            Ui.Field<TextBox>(d, "tx_Name").Text = m.Name;
                            // The member type is chosen by value; the second member's type 2 is
                            // read back after the search below.
                            Ui.Field<Combox_MemberType>(d, "combox_MemberType1").SelectedValue = m.Type;
                            Click(d, ToolButtonType.SaveAndClose);
                        });
                        Click(list, ToolButtonType.Add);
                    }
                    var members = Search(list);
                    Assert.Equal(before + 2, members.Count);
                    Assert.Equal(2, members.Find(x => x.strCode == "M02").iType);

                    // The index in the searched list is used as the grid row, which relies on the
                    // grid showing _list in the same order.
                    Ui.SelectRow(Ui.Field<DataGridView>(list, "gridView_Member1"), members.FindIndex(x => x.strCode == "M01"));
                    dialogs.Next<FrDetail_Member>(d =>
                    {
                        Ui.Field<TextBox>(d, "tx_Desc").Text = "改过";
                        Click(d, ToolButtonType.SaveAndClose);
                    });
                    Click(list, ToolButtonType.Edit);

                    Ui.SelectRow(Ui.Field<DataGridView>(list, "gridView_Member1"), members.FindIndex(x => x.strCode == "M02"));
                    // Delete opens the detail, and SaveWithOK confirms it.
                    dialogs.Next<FrDetail_Member>(d => SaveWithOK(d));
                    Click(list, ToolButtonType.Delete);

                    // Both selections used indexes from the search made before the edit. This
                    // search finds one member gone and the edited description kept.
                    members = Search(list);
                    Assert.Equal(before + 1, members.Count);
                    Assert.Equal("改过", members.Find(x => x.strCode == "M01").strDesc);
                    Assert.DoesNotContain(members, x => x.strCode == "M02");
                }
                list.Dispose();
            });
        }
    }
}
