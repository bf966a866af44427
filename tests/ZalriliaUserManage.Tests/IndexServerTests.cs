/*
 * Exercises the indicator screen opened from the order-system menu, through its add and edit
 * dialogs, as the admin logged in by LoginAsAdmin. Each dialog is handled by an action queued with
 * Dialogs.Next just before the toolbar click that opens it. Message boxes raised along the way are
 * read back from Dialogs.Messages. Results are checked on the screen's private _list, its tree and
 * its grid, after waiting for the screen to be enabled again and the list to reach the expected
 * count.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using Zalrilia.UserManage.Mod.OrderSignalSystem;
using Zalrilia.UserManage.UI;
using Zalrilia.UserManage.UI.Forms;
using Zalrilia.Windows.Forms.CSForm;
using static ZalriliaUserManage.Tests.LoginAccountTests;

namespace ZalriliaUserManage.Tests
{
    public class IndexServerTests
    {
        /// <summary>
        /// Fills in the dialog and presses OK once. It first waits until the instrument list holds
        /// at least as many items as will be checked, so SetItemChecked on indexes 0 to
        /// instruments-1 never runs past the loaded items. type is a combo index. interval is
        /// passed as text so that bad input can be tried.
        /// </summary>
        static void Fill(FrDialog_EditIndicator d, string code, string name, int instruments, int type = 0, string interval = "30")
        {
            var insts = Ui.Field<CheckedListBox>(d, "checkList_instruments");
            Ui.WaitFor(() => insts.Items.Count >= instruments, "the instruments");
            Ui.Field<TextBox>(d, "tx_Code").Text = code;
            Ui.Field<TextBox>(d, "tx_Name").Text = name;
            Ui.Field<ComboBox>(d, "comboBox_IndicatorType").SelectedIndex = type;
            Ui.Field<TextBox>(d, "tx_Interval").Text = interval;
            for (int i = 0; i < instruments; i++)
                insts.SetItemChecked(i, true);
            Ui.Call(d, "button_OK1_Click", null, System.EventArgs.Empty);
        }

        [Fact]
        public void IndicatorsAreCreatedListedEditedAndADuplicateCodeOrABadIntervalIsRefused()
        {
            StandIn.LoginAsAdmin();
            Ui.Run(() =>
            {
                // Opened from the main window's menu, as an MDI child.
                var main = new FrMain();
                main.Show();
                main.ShowForm(MenuFactory.DefaultMenuFactory.FindModByID(MenuID.OrderSystem));
                var screen = main.MdiChildren.OfType<FrList_IndexServer1>().Single();
                using (var dialogs = new Dialogs())
                {
                    var tree = Ui.Field<TreeView>(screen, "treeView_Indicator");
                    // Indicator nodes hang under the root nodes, so the roots must be loaded
                    // before anything is added.
                    Ui.WaitFor(() => screen.Enabled && tree.Nodes.Count > 0, "the publishers");
                    dialogs.Next<FrDialog_EditIndicator>(d => Fill(d, "CU01", "铜指标", 2));
                    Click(screen, ToolButtonType.Add);
                    dialogs.Next<FrDialog_EditIndicator>(d => Fill(d, "AL01", "铝指标", 1));
                    Click(screen, ToolButtonType.Add);
                    Ui.WaitFor(() => screen.Enabled && Ui.Field<List<indicator_info>>(screen, "_list").Count >= 2, "the indicators");

                    var indicators = Ui.Field<List<indicator_info>>(screen, "_list");
                    // CU01 was filled with two instruments and AL01 with one, so the counts follow
                    // from the Fill calls above.
                    Assert.Equal(2, indicators.Find(i => i.code == "CU01").insts.Count);
                    // Indicator nodes sit one level below the roots and show the code and the
                    // name, separated by a space.
                    Assert.Contains(tree.Nodes.Cast<TreeNode>().SelectMany(n => n.Nodes.Cast<TreeNode>()), n => n.Text == "AL01 铝指标");
                    Assert.NotEmpty(Ui.Field<DataGridView>(screen, "gridView_IndexServer1").Rows);

                    // A code that is already listed is refused by the dialog.
                    int messages = dialogs.Messages.Count;
                    dialogs.Next<FrDialog_EditIndicator>(d =>
                    {
                        // The lowercase "cu01" is still refused, so the duplicate check has to
                        // ignore case. The dialog stays open after a refusal, so the handler
                        // closes it.
                        Fill(d, "cu01", "重复", 1);
                        d.Close();
                    });
                    Click(screen, ToolButtonType.Add);
                    Assert.Contains("已经存在", dialogs.Messages[messages]);

                    // A timed indicator (type 3) takes only an interval of at least 1.
                    dialogs.Next<FrDialog_EditIndicator>(d =>
                    {
                        // Combo index 2 picks the timed type. "abc" and then "0" are each refused
                        // with the same message, which the count of 2 below checks. "15" is
                        // accepted last.
                        Fill(d, "NP01", "净持仓", 1, 2, "abc");
                        Ui.Field<TextBox>(d, "tx_Interval").Text = "0";
                        Ui.Call(d, "button_OK1_Click", null, System.EventArgs.Empty);
                        Ui.Field<TextBox>(d, "tx_Interval").Text = "15";
                        Ui.Call(d, "button_OK1_Click", null, System.EventArgs.Empty);
                    });
                    Click(screen, ToolButtonType.Add);
                    Ui.WaitFor(() => screen.Enabled && Ui.Field<List<indicator_info>>(screen, "_list").Count == 3, "the timed indicator");
                    Assert.Equal(2, dialogs.Messages.Count(m => m.Contains("统计周期只能输入数字")));
                    // The interval is stored as an unsigned number, hence 15u.
                    Assert.Equal(15u, Ui.Field<List<indicator_info>>(screen, "_list").Single(i => i.code == "NP01").interval);

                    // Edit it: the dialog shows its interval, and the edit keeps it.
                    tree.SelectedNode = tree.Nodes.Cast<TreeNode>().SelectMany(n => n.Nodes.Cast<TreeNode>()).First(n => n.Text.StartsWith("NP01"));
                    dialogs.Next<FrDialog_EditIndicator>(d =>
                    {
                        Assert.Equal("15", Ui.Field<TextBox>(d, "tx_Interval").Text);
                        Ui.Field<TextBox>(d, "tx_Name").Text = "净持仓指标";
                        Ui.Call(d, "button_OK1_Click", null, System.EventArgs.Empty);
                    });
                    Click(screen, ToolButtonType.Edit);
                    Ui.WaitFor(() => screen.Enabled && Ui.Field<List<indicator_info>>(screen, "_list").Exists(i => i.name == "净持仓指标"), "the edited indicator");
                    // Still three entries, so the edit replaced NP01 rather than adding one.
                    Assert.Equal(3, Ui.Field<List<indicator_info>>(screen, "_list").Count);
                    Assert.Equal(15u, Ui.Field<List<indicator_info>>(screen, "_list").Single(i => i.code == "NP01").interval);

                    // With the link gone, a create that cannot be sent is reported and releases the dialog.
                    messages = dialogs.Messages.Count;
                    bool released = false;
                    dialogs.Next<FrDialog_EditIndicator>(d =>
                    {
                        // Waiting for the dialog to be enabled lets the instruments load before
                        // LoginOut cuts the link. After that, the OK in Fill can't be sent.
                        Ui.WaitFor(() => d.Enabled, "the instruments");
                        Zalrilia.UserManage.ApiComm.ApiComm.DefaultApiComm.LoginOut();
                        Fill(d, "SN01", "未发送", 1);
                        // released records whether the failed send left the dialog enabled again.
                        // Enabled is then forced back to true before Close, whatever the check
                        // found.
                        released = d.Enabled;
                        d.Enabled = true;
                        d.Close();
                    });
                    Click(screen, ToolButtonType.Add);
                    Assert.True(released);
                    Assert.Contains("请求失败", dialogs.Messages[messages]);
                }
                main.Dispose();
            });
        }
    }
}
