using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using Zalrilia.UserManage.Mod.OrderSignalSystem;
using Zalrilia.UserManage.UI.Forms;
using Zalrilia.Windows.Forms.CSForm;
using static ZalriliaUserManage.Tests.LoginAccountTests;

namespace ZalriliaUserManage.Tests
{
    public class IndexServerTests
    {
        static void Fill(FrDialog_EditIndicator d, string code, string name, int instruments)
        {
            var insts = Ui.Field<CheckedListBox>(d, "checkList_instruments");
            Ui.WaitFor(() => insts.Items.Count >= instruments, "the instruments");
            Ui.Field<TextBox>(d, "tx_Code").Text = code;
            Ui.Field<TextBox>(d, "tx_Name").Text = name;
            Ui.Field<ComboBox>(d, "comboBox_IndicatorType").SelectedIndex = 0;
            for (int i = 0; i < instruments; i++)
                insts.SetItemChecked(i, true);
            Ui.Call(d, "button_OK1_Click", null, System.EventArgs.Empty);
        }

        [Fact]
        public void IndicatorsAreCreatedListedEditedAndADuplicateCodeIsRefused()
        {
            StandIn.LoginAsAdmin();
            Ui.Run(() =>
            {
                var screen = new FrList_IndexServer1();
                screen.Show();
                using (var dialogs = new Dialogs())
                {
                    var tree = Ui.Field<TreeView>(screen, "treeView_Indicator");
                    Ui.WaitFor(() => screen.Enabled && tree.Nodes.Count > 0, "the publishers");
                    dialogs.Next<FrDialog_EditIndicator>(d => Fill(d, "CU01", "铜指标", 2));
                    Click(screen, ToolButtonType.Add);
                    dialogs.Next<FrDialog_EditIndicator>(d => Fill(d, "AL01", "铝指标", 1));
                    Click(screen, ToolButtonType.Add);
                    Ui.WaitFor(() => screen.Enabled && Ui.Field<List<indicator_info>>(screen, "_list").Count >= 2, "the indicators");

                    var indicators = Ui.Field<List<indicator_info>>(screen, "_list");
                    Assert.Equal(2, indicators.Find(i => i.code == "CU01").insts.Count);
                    Assert.Contains(tree.Nodes.Cast<TreeNode>().SelectMany(n => n.Nodes.Cast<TreeNode>()), n => n.Text == "AL01 铝指标");
                    Assert.NotEmpty(Ui.Field<DataGridView>(screen, "gridView_IndexServer1").Rows);

                    // A code that is already listed is refused by the dialog.
                    int messages = dialogs.Messages.Count;
                    dialogs.Next<FrDialog_EditIndicator>(d =>
                    {
                        Fill(d, "cu01", "重复", 1);
                        d.Close();
                    });
                    Click(screen, ToolButtonType.Add);
                    Assert.Contains("已经存在", dialogs.Messages[messages]);

                    // Edit the aluminium indicator.
                    tree.SelectedNode = tree.Nodes.Cast<TreeNode>().SelectMany(n => n.Nodes.Cast<TreeNode>()).First(n => n.Text.StartsWith("AL01"));
                    dialogs.Next<FrDialog_EditIndicator>(d =>
                    {
                        Ui.Field<TextBox>(d, "tx_Name").Text = "沪铝指标";
                        Ui.Call(d, "button_OK1_Click", null, System.EventArgs.Empty);
                    });
                    Click(screen, ToolButtonType.Edit);
                    Ui.WaitFor(() => screen.Enabled && Ui.Field<List<indicator_info>>(screen, "_list").Exists(i => i.name == "沪铝指标"), "the edited indicator");
                    Assert.Equal(2, Ui.Field<List<indicator_info>>(screen, "_list").Count);
                }
                screen.Dispose();
            });
        }
    }
}
