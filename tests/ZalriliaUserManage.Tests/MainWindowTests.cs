/*
 * Checks the main window. Menus must open their screens as MDI children with one tab each, and the
 * tab menu's close-others must leave one tab. A second login of the same account must bring a
 * kicked notice. A dropped server link must close the window with a notice and ask for the login
 * screen back. The link-drop test starts its own servers with StandIn.StartServer and logs in on
 * each port, so stopping one ends only that session.
 */
using System;
using System.Linq;
using System.Net.Sockets;
using System.Text;
using System.Windows.Forms;
using Xunit;
using Zalrilia.UserManage.BLL;
using Zalrilia.UserManage.UI;
using Zalrilia.UserManage.UI.Buttons;
using Zalrilia.UserManage.UI.Forms;
using Zalrilia.Windows.Forms.CSForm.Args;

namespace ZalriliaUserManage.Tests
{
    public class MainWindowTests
    {
        /// <summary>
        /// Logs in from another client, in the stand-in SDK's frame format.
        /// </summary>
        static TcpClient LoginElsewhere(string loginName, string password)
        {
            var client = new TcpClient("127.0.0.1", StandIn.Port);
            byte[] id = Encoding.UTF8.GetBytes(loginName), pwd = Encoding.UTF8.GetBytes(password);
            // For "admin" and "123456" the body is 6 + 5 + 1 + 6 = 18 bytes, and the frame is 22
            // bytes. The frame is a 4-byte length from BitConverter, in the machine's byte order,
            // followed by the body. Each string length is held in a single byte.
            var body = new byte[] { 1, 0, 0, 0, 0, (byte)id.Length }.Concat(id).Concat(new[] { (byte)pwd.Length }).Concat(pwd).ToArray();
            client.GetStream().Write(BitConverter.GetBytes(body.Length).Concat(body).ToArray(), 0, body.Length + 4);
            // The connection is returned open and stays open until the caller's using block has
            // seen the notice.
            return client;
        }

        [Fact]
        public void AllMenusOpenTheirScreensCloseOthersLeavesOneTabAndALoginElsewhereBringsTheKickedNotice()
        {
            StandIn.LoginAsAdmin();
            Ui.Run(() =>
            {
                var main = new FrMain();
                main.Show();
                var tabs = Ui.Field<TabControl>(main, "tabControl_Title");
                var menus = Ui.Field<MenuStrip>(main, "_MenuStrip");
                // Exactly four top-level menu items are visible to the admin.
                Assert.Equal(4, menus.Items.Cast<ToolStripItem>().Count(i => i.Visible));
                main.ShowForm(MenuFactory.DefaultMenuFactory.FindModByID(MenuID.Role));
                // Items 2 and 3 are clicked by position. The Contains checks below expect them to
                // open the indicator and trade-detail screens.
                menus.Items[2].PerformClick();
                menus.Items[3].PerformClick();
                // Opening Role a second time must reuse its tab: home plus three screens gives
                // four tabs, not five.
                main.ShowForm(MenuFactory.DefaultMenuFactory.FindModByID(MenuID.Role));
                Ui.WaitFor(() => tabs.TabCount == 4, "home and three screens");
                Assert.Contains(main.MdiChildren, f => f is FrList_IndexServer1);
                Assert.Contains(main.MdiChildren, f => f is FrList_TradeDetail);

                // The close-others handler is called directly with CloseOther, then must leave one
                // tab and one visible child.
                Ui.Call(main, "ContextMenuStrip_TitleTabPage_Event_ItemClick", null, new ButtonClickArgs { ButtonType = ButtonTypes.CloseOther });
                Assert.Equal(1, tabs.TabCount);
                Assert.Single(main.MdiChildren, f => f.Visible);

                using (var dialogs = new Dialogs())
                using (LoginElsewhere("admin", "123456"))
                {
                    // The notice comes without any action on this side, so it is waited for rather
                    // than read at once.
                    Ui.WaitFor(() => dialogs.Messages.Count > 0, "the kicked notice");
                    Assert.Contains("账号已在别处登录", dialogs.Messages[0]);
                }
                main.Dispose();
            });
        }

        [Fact]
        public void ADroppedLinkBringsItsNoticeAndTheLoginScreenBackInEachSession()
        {
            // Two sessions in a row, each with a fresh server, show that a drop is still noticed
            // after a previous session ended the same way.
            for (int session = 0; session < 2; session++)
            {
                var server = StandIn.StartServer();
                Assert.Equal(LoginProgressArgs.LoginProgesses.Sucess, StandIn.Login("admin", "123456", server.Port).LoginProgess);
                Ui.Run(() =>
                {
                    var main = new FrMain();
                    main.Show();
                    using (var dialogs = new Dialogs())
                    {
                        server.Stop();
                        // Stopping the server must hide the main window with no input and set
                        // IsReLoadFrLogin, so the login screen comes back.
                        Ui.WaitFor(() => !main.Visible, "the main window to close");
                        Assert.Contains(dialogs.Messages, m => m.Contains("与服务器的连接已断开"));
                        Assert.True(main.IsReLoadFrLogin);
                    }
                    main.Dispose();
                });
            }

            // A drop while a dialog is open ends the main window's own loop too.
            var third = StandIn.StartServer();
            Assert.Equal(LoginProgressArgs.LoginProgesses.Sucess, StandIn.Login("admin", "123456", third.Port).LoginProgess);
            Ui.Run(() =>
            {
                var main = new FrMain();
                using (var dialogs = new Dialogs())
                {
                    dialogs.Next<FrDetail_Role>(d => third.Stop());
                    // The Role screen and its Add dialog are opened from Shown through
                    // BeginInvoke, so they run inside Application.Run's loop, and the queued
                    // handler stops the server while FrDetail_Role is open. Application.Run
                    // returns only once main closes, so reaching the assertions shows the drop
                    // closed it.
                    main.Shown += (s, e) => main.BeginInvoke(new Action(() =>
                    {
                        main.ShowForm(MenuFactory.DefaultMenuFactory.FindModByID(MenuID.Role));
                        LoginAccountTests.Click(main.MdiChildren.OfType<FrList_Role>().Single(), Zalrilia.Windows.Forms.CSForm.ToolButtonType.Add);
                    }));
                    Application.Run(main);
                    Assert.Contains(dialogs.Messages, m => m.Contains("与服务器的连接已断开"));
                    Assert.True(main.IsReLoadFrLogin);
                }
            });
        }
    }
}
