using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Xunit;
using Zalrilia.UserManage.Mod.RiskHedgingReportProtocol;
using Zalrilia.UserManage.UI.Forms;
using Zalrilia.Windows.Forms.CSForm;
using static ZalriliaUserManage.Tests.LoginAccountTests;

namespace ZalriliaUserManage.Tests
{
    public class TradeDetailTests
    {
        [Fact]
        public void ARangeShowsItsTradesAndTheExportWritesThemAsCsv()
        {
            StandIn.LoginAsAdmin();
            string folder = AppDomain.CurrentDomain.BaseDirectory;
            foreach (string old in Directory.GetFiles(folder, "*.csv"))
                File.Delete(old);
            Ui.Run(() =>
            {
                var report = new FrList_TradeDetail();
                report.Show();
                using (var dialogs = new Dialogs { Answer = DialogResult.No })
                {
                    Ui.Field<DateTimePicker>(report, "dateTimePicker_strBegin").Value = new DateTime(2026, 12, 1);
                    Ui.Field<DateTimePicker>(report, "dateTimePicker_strEnd").Value = new DateTime(2026, 12, 5);
                    Click(report, ToolButtonType.Search);
                    var grid = Ui.Field<DataGridView>(report, "gridview_DetailInfo1");
                    Ui.WaitFor(() => report.Enabled && grid.Rows.Count == 2, "the two trades");
                    Assert.Equal(new[] { "Q0001", "Q0002" }, Ui.Field<List<DetailInfo>>(report, "_detaillist").Select(d => d.strQuoteSeqNo).ToArray());

                    // The folder dialog keeps the folder it offers.
                    dialogs.Next<Form>(d => { d.DialogResult = DialogResult.OK; d.Close(); });
                    Click(report, ToolButtonType.Export);
                }
                report.Dispose();
            });
            string csv = Directory.GetFiles(folder, "*.csv").Single();
            string[] lines = File.ReadAllLines(csv, Encoding.GetEncoding("GB2312"));
            Assert.StartsWith("行情序列号,指标.名称", lines[0]);
            Assert.Equal(3, lines.Length);
            Assert.StartsWith("Q0001,铜指标,CU01", lines[1]);
            Assert.StartsWith("Q0002,", lines[2]);
        }
    }
}
