/*
 * Drives the trade account list screen from start to finish. It adds three accounts through the
 * detail dialog, filters them by login name, edits the remark of one, deletes another, and checks
 * what a search returns after each step. The Dialogs helper handles each modal dialog the list
 * opens, so every dialog step is queued with Next before the button that opens the dialog is
 * clicked. Query, Click and SaveWithOK come from LoginAccountTests through the static using.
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
    public class TradeAccountTests
    {
        /// <summary>
        /// Empties the trade account filter so that only the login name narrows the search, then
        /// returns the rows the grid shows.
        /// </summary>
        static List<TradeAccountLoginInfo> Search(FrList_TradeAccount list, string loginName)
        {
            Ui.Field<TextBox>(list, "tx_LoginName").Text = loginName;
            Ui.Field<TextBox>(list, "tx_TradeAccount").Text = "";
            // The main tool bar's 查询.
            return Query<TradeAccountLoginInfo>(list, ToolButtonType.Search, "gridView_TradeAccount1");
        }

        [Fact]
        public void TradeAccountsAreAddedFilteredEditedAndDeleted()
        {
            StandIn.LoginAsAdmin();
            Ui.Run(() =>
            {
                var list = new FrList_TradeAccount();
                list.Show();
                using (var dialogs = new Dialogs())
                {
                    foreach (var a in new[] { new[] { "wangwu", "TA-001" }, new[] { "wangwu", "TA-002" }, new[] { "zhaoliu", "TA-003" } })
                    {
                        dialogs.Next<FrDetail_TradeAccount>(d =>
                        {
                            Ui.Field<TextBox>(d, "tx_LoginName").Text = a[0];
                            Ui.Field<TextBox>(d, "tx_TradeAccount").Text = a[1];
                            Click(d, ToolButtonType.SaveAndClose);
                        });
                        // The dialog that Add opens is picked up by the step queued just above,
                        // which fills it in and saves it.
                        Click(list, ToolButtonType.Add);
                    }
                    var found = Search(list, "wangwu");
                    // Only wangwu's two accounts match, and the grid lists them as TA-001 then
                    // TA-002.
                    Assert.Equal(new[] { "TA-001", "TA-002" }, found.ConvertAll(t => t.strTradeAccountName).ToArray());

                    // Row 1 of the wangwu search is TA-002, the account whose remark the edit
                    // changes.
                    Ui.SelectRow(Ui.Field<DataGridView>(list, "gridView_TradeAccount1"), 1);
                    dialogs.Next<FrDetail_TradeAccount>(d =>
                    {
                        Ui.Field<TextBox>(d, "tx_Remark").Text = "备用";
                        Click(d, ToolButtonType.SaveAndClose);
                    });
                    Click(list, ToolButtonType.Edit);
                    Assert.Equal("备用", Search(list, "wangwu").Find(t => t.strTradeAccountName == "TA-002").strRemark);

                    // This search leaves one row, TA-003, which row 0 then selects for deletion.
                    Search(list, "zhaoliu");
                    Ui.SelectRow(Ui.Field<DataGridView>(list, "gridView_TradeAccount1"), 0);
                    // Delete also opens the detail dialog, and SaveWithOK confirms it.
                    dialogs.Next<FrDetail_TradeAccount>(d => SaveWithOK(d));
                    Click(list, ToolButtonType.Delete);
                    Assert.Empty(Search(list, "zhaoliu"));
                    // An empty login name matches every account, so the two wangwu accounts are
                    // all that remain.
                    Assert.Equal(2, Search(list, "").Count);
                }
                list.Dispose();
            });
        }
    }
}
