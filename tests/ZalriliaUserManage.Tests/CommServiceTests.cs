using System.Collections.Generic;
using System.Windows.Forms;
using Xunit;
using Zalrilia.UserManage.Mod.AccountServiceHostProtocol;
using Zalrilia.UserManage.UI.Forms;
using Zalrilia.Windows.Forms.CSForm;
using static ZalriliaUserManage.Tests.LoginAccountTests;

namespace ZalriliaUserManage.Tests
{
    public class CommServiceTests
    {
        static List<CommonServerInfo> Select(FrList_CommService list)
        {
            // Runs the list's Select button and reads the rows it loads into the
            // gridView_CommService1 grid.
            return Query<CommonServerInfo>(list, ToolButtonType.Select, "gridView_CommService1");
        }

        [Fact]
        public void CommonServersAreAddedUpdatedWithTheirFtpAccountKeptAndDeleted()
        {
            StandIn.LoginAsAdmin();
            Ui.Run(() =>
            {
                var list = new FrList_CommService();
                list.Show();
                using (var dialogs = new Dialogs())
                {
                    int before = Select(list).Count;
                    foreach (string name in new[] { "行情采集", "文件服务" })
                    {
                        // The handler is queued before the Add click, so it is ready when that
                        // click opens the detail dialog.
                        dialogs.Next<FrDetail_CommService>(d =>
                        {
                            Ui.Field<TextBox>(d, "tx_Name").Text = name;
                            Ui.Field<TextBox>(d, "tx_IP").Text = "127.0.0.1";
                            Ui.Field<TextBox>(d, "tx_Port").Text = "21";
                            Ui.Field<TextBox>(d, "tx_FTPUser").Text = "ftp-" + name;
                            Ui.Field<TextBox>(d, "tx_FTPPWD").Text = "secret";
                            Click(d, ToolButtonType.SaveAndClose);
                        });
                        Click(list, ToolButtonType.Add);
                    }
                    // Edited at once, from the list's own copies of the added servers.
                    var servers = Ui.Field<List<CommonServerInfo>>(list, "_list");
                    // The wait ensures both added rows are in the grid before row indexes are
                    // taken from servers.
                    Ui.WaitFor(() => Ui.Field<DataGridView>(list, "gridView_CommService1").Rows.Count == before + 2, "the added servers");

                    // The position of a server in the form's _list is used as its row index in the
                    // grid.
                    Ui.SelectRow(Ui.Field<DataGridView>(list, "gridView_CommService1"), servers.FindIndex(s => s.strServerName == "行情采集"));
                    dialogs.Next<FrDetail_CommService>(d =>
                    {
                        // Only the remark is changed. The FTP user and password entered at add
                        // time must survive this save, as the checks below require.
                        Ui.Field<TextBox>(d, "tx_Remark").Text = "主用";
                        Click(d, ToolButtonType.SaveAndClose);
                    });
                    Click(list, ToolButtonType.Edit);

                    Ui.SelectRow(Ui.Field<DataGridView>(list, "gridView_CommService1"), servers.FindIndex(s => s.strServerName == "文件服务"));
                    // Delete also opens the detail form, and the deletion goes ahead once that
                    // form is confirmed with SaveWithOK.
                    dialogs.Next<FrDetail_CommService>(d => SaveWithOK(d));
                    Click(list, ToolButtonType.Delete);

                    // The servers are queried again, so the checks below see the server's records
                    // rather than the form's earlier copies.
                    servers = Select(list);
                    CommonServerInfo edited = servers.Find(s => s.strServerName == "行情采集");
                    Assert.Equal("主用", edited.strRemark);
                    Assert.Equal("ftp-行情采集", edited.strFTPUser);
                    Assert.Equal("secret", edited.strPassword);
                    Assert.DoesNotContain(servers, s => s.strServerName == "文件服务");
                }
                list.Dispose();
            });
        }
    }
}
