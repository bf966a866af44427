/*
 * Checks two library pieces: a GraphTimeSplit control capped at two periods, and an SMS example
 * program run as a child process against an SmsGateway that it reaches through http_proxy. The
 * GraphTimeSplit test uses the control's methods and, for key presses, the handler it names by
 * string. The SMS test reads only what the example prints and what the gateway recorded.
 */
using System;
using System.Data;
using System.Net;
using System.Windows.Forms;
using Xunit;

namespace ZalriliaUserManage.Tests
{
    public class LibraryTests
    {
        [Fact]
        public void GraphTimeSplitKeepsToItsMaxCountAndReportsTheTimesItHolds()
        {
            Ui.Run(() =>
            {
                // MaxCount 2 caps the periods. The third AddAtLast gets null, and DeleteAt(5),
                // past the two that exist, returns false and removes nothing.
                var split = new GraphTimeSplit.GraphTimeSplit { FirstDay = new DateTime(2026, 12, 14), MaxCount = 2 };
                Assert.NotNull(split.AddAtLast());
                Assert.NotNull(split.AddAtLast());
                Assert.Null(split.AddAtLast());
                Assert.False(split.DeleteAt(5));

                DataTable dt;
                split.GetData(out dt);
                Assert.Equal(2, dt.Rows.Count);
                // Times come back as fixed-width strings. The first start is FirstDay at midnight,
                // each period starts where the one before ends, and an ordinal comparison orders
                // them as times.
                Assert.Equal("2026-12-14 00:00:00", dt.Rows[0]["StartTime"]);
                Assert.Equal(dt.Rows[0]["EndTime"], dt.Rows[1]["StartTime"]);
                Assert.True(string.CompareOrdinal((string)dt.Rows[1]["EndTime"], (string)dt.Rows[1]["StartTime"]) > 0);

                // The first period was selected, so the one put before it takes the selection.
                Assert.True(split.DeleteAt(0));
                Assert.True(split.AddAtFirst().IsSelected);
                split.GetData(out dt);
                Assert.Equal(2, dt.Rows.Count);

                // A read-only control neither adds nor deletes from its keys, and a period added
                // to it is read-only too.
                split.ReadOnly = true;
                // ReadOnly does not stop DeleteAt itself: it returns true and leaves one period,
                // which the key presses below must not change.
                Assert.True(split.DeleteAt(1));
                foreach (Keys key in new[] { Keys.Space, Keys.Delete })
                {
                    Ui.Call(split, "sect_Event_KeyDown", null, new KeyEventArgs(Keys.Control | key));
                    split.GetData(out dt);
                    Assert.Equal(1, dt.Rows.Count);
                }
                Assert.True(split.AddAtLast().ReadOnly);
                split.Dispose();
            });
        }

        /// <summary>
        /// Runs the DCOM_SMS example in a process of its own, with http_proxy pointing at the port.
        /// </summary>
        static string RunSmsExample(int port, string phone, string text)
        {
            // The executable is looked for five directories above the test output, in the
            // example's Debug build, and run under mono with each argument in double quotes.
            string exe = System.IO.Path.GetFullPath(System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory,
                "../../../../../examples/SmsExample/bin/Debug/net48/SmsExample.exe"));
            var start = new System.Diagnostics.ProcessStartInfo("mono", string.Format("\"{0}\" \"{1}\" \"{2}\"", exe, phone, text))
            {
                UseShellExecute = false,
                RedirectStandardOutput = true,
                StandardOutputEncoding = System.Text.Encoding.UTF8,
            };
            start.EnvironmentVariables["http_proxy"] = "http://127.0.0.1:" + port;
            using (var process = System.Diagnostics.Process.Start(start))
            {
                // Output is read to its end before WaitForExit, because a child blocked on a full
                // stdout pipe would never exit; the wait is capped at 30 seconds.
                string output = process.StandardOutput.ReadToEnd();
                Assert.True(process.WaitForExit(30000));
                return output;
            }
        }

        [Fact]
        public void AnSmsReachesTheGatewayIntactAndARefusedOneOrAnUnreachableGatewayGivesFalse()
        {
            var gateway = new SmsGateway.Gateway();
            gateway.Start(0);
            Assert.Contains("sent: True", RunSmsExample(gateway.Port, "13912345678", "会议改到三点 & 带上资料"));
            // The gateway refuses a message with no number ("num=0...").
            Assert.Contains("sent: False", RunSmsExample(gateway.Port, "", "没有号码"));
            var message = Assert.Single(gateway.Messages);
            Assert.Equal("13912345678", message.Destination);
            Assert.Equal("会议改到三点 & 带上资料", message.Text);

            // A listener bound to port 0 and stopped at once gives a port with nothing listening,
            // so the example finds no gateway there.
            var closed = new System.Net.Sockets.TcpListener(IPAddress.Loopback, 0);
            closed.Start();
            int port = ((IPEndPoint)closed.LocalEndpoint).Port;
            closed.Stop();
            Assert.Contains("sent: False", RunSmsExample(port, "13912345678", "不会到达"));
        }
    }
}
