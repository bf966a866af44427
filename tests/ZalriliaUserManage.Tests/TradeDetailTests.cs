/*
 * Opens the trade detail report from the main window's menu, searches a date range whose end a
 * check box sets to today, and checks the three trades it shows. It then exports twice. A
 * cancelled folder dialog must write no CSV file, while an accepted one writes the file into the
 * test's base directory. CSV files are first removed from both the base directory and the current
 * directory, so the final Single call sees only the file this export wrote. The file is read back
 * as GB2312 to check its header and rows.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Xunit;
using Zalrilia.UserManage.Mod.RiskHedgingReportProtocol;
using Zalrilia.UserManage.UI;
using Zalrilia.UserManage.UI.Forms;
using Zalrilia.Windows.Forms.CSForm;
using static ZalriliaUserManage.Tests.LoginAccountTests;

namespace ZalriliaUserManage.Tests
{
    public class TradeDetailTests
    {
        [Fact]
        public void ARangeUpToTodayShowsItsTradesAndOnlyAConfirmedExportWritesThemAsCsv()
        {
            StandIn.LoginAsAdmin();
            string folder = AppDomain.CurrentDomain.BaseDirectory;
            string[] folders = { folder, Directory.GetCurrentDirectory() };
            // Clears files left by earlier runs, because the later checks count every CSV in these
            // folders.
            foreach (string old in folders.SelectMany(f => Directory.GetFiles(f, "*.csv")))
                File.Delete(old);
            Ui.Run(() =>
            {
                // Opened from the main window's menu, as an MDI child that is not maximized.
                var main = new FrMain();
                main.Show();
                main.ShowForm(MenuFactory.DefaultMenuFactory.FindModByID(MenuID.TradeDetail));
                var report = main.MdiChildren.OfType<FrList_TradeDetail>().Single();
                Assert.Equal(FormWindowState.Normal, report.WindowState);
                // Any message box with more than one button gets No during the search and both
                // exports, and one-button boxes get OK.
                using (var dialogs = new Dialogs { Answer = DialogResult.No })
                {
                    Ui.Field<DateTimePicker>(report, "dateTimePicker_strBegin").Value = new DateTime(2026, 12, 1);
                    // Checking ckbox_today moves the end picker to today, which the next line
                    // asserts.
                    Ui.Field<CheckBox>(report, "ckbox_today").Checked = true;
                    Assert.Equal(DateTime.Today, Ui.Field<DateTimePicker>(report, "dateTimePicker_strEnd").Value.Date);
                    Click(report, ToolButtonType.Search);
                    var grid = Ui.Field<DataGridView>(report, "gridview_DetailInfo1");
                    // The wait needs the report enabled again and three grid rows before
                    // _detaillist is read.
                    Ui.WaitFor(() => report.Enabled && grid.Rows.Count == 3, "the three trades");
                    Assert.Equal(new[] { "Q0001", "Q0002", "Q0003" }, Ui.Field<List<DetailInfo>>(report, "_detaillist").Select(d => d.strQuoteSeqNo).ToArray());

                    // A cancelled folder dialog writes nothing.
                    dialogs.Next<Form>(d => { d.DialogResult = DialogResult.Cancel; d.Close(); });
                    // The queued step cancels the folder dialog that this export opens.
                    Click(report, ToolButtonType.Export);
                    Assert.Empty(folders.SelectMany(f => Directory.GetFiles(f, "*.csv")));

                    // The folder dialog keeps the folder it offers.
                    dialogs.Next<Form>(d => { d.DialogResult = DialogResult.OK; d.Close(); });
                    // This export's folder dialog is accepted as offered, which places the file in
                    // the base directory checked below.
                    Click(report, ToolButtonType.Export);
                }
                main.Dispose();
            });
            // Single fails if the export wrote nothing or wrote more than one file.
            string csv = Directory.GetFiles(folder, "*.csv").Single();
            // Reading as GB2312 lets the Chinese header and indicator name compare equal to the
            // literals.
            string[] lines = File.ReadAllLines(csv, Encoding.GetEncoding("GB2312"));
            Assert.StartsWith("行情序列号,指标.名称", lines[0]);
            // One header line plus the three trades.
            Assert.Equal(4, lines.Length);
            Assert.StartsWith("Q0001,铜指标,CU01", lines[1]);
            Assert.StartsWith("Q0002,", lines[2]);
        }
    }
}
