using System;
using System.Data;
using System.Net;
using Xunit;
using DCOM_SMSModule;

namespace ZalriliaUserManage.Tests
{
    public class LibraryTests
    {
        [Fact]
        public void GraphTimeSplitKeepsToItsMaxCountAndReportsTheTimesItHolds()
        {
            Ui.Run(() =>
            {
                var split = new GraphTimeSplit.GraphTimeSplit { FirstDay = new DateTime(2026, 12, 14), MaxCount = 2 };
                Assert.NotNull(split.AddAtLast());
                Assert.NotNull(split.AddAtLast());
                Assert.Null(split.AddAtLast());
                Assert.False(split.DeleteAt(5));

                DataTable dt;
                split.GetData(out dt);
                Assert.Equal(2, dt.Rows.Count);
                Assert.Equal("2026-12-14 00:00:00", dt.Rows[0]["StartTime"]);
                Assert.Equal(dt.Rows[0]["EndTime"], dt.Rows[1]["StartTime"]);
                Assert.True(string.CompareOrdinal((string)dt.Rows[1]["EndTime"], (string)dt.Rows[1]["StartTime"]) > 0);

                Assert.True(split.DeleteAt(0));
                Assert.NotNull(split.AddAtFirst());
                split.GetData(out dt);
                Assert.Equal(2, dt.Rows.Count);
                split.Dispose();
            });
        }

        [Fact]
        public void AnSmsReachesTheGatewayIntactAndAnUnreachableGatewayGivesFalse()
        {
            var gateway = new SmsGateway.Gateway();
            gateway.Start(0);
            IWebProxy saved = WebRequest.DefaultWebProxy;
            try
            {
                WebRequest.DefaultWebProxy = new WebProxy("http://127.0.0.1:" + gateway.Port);
                Assert.True(DCOM_SMS.Instance().SSend("demo", "pw", "13912345678", "会议改到三点 & 带上资料"));
                var message = Assert.Single(gateway.Messages);
                Assert.Equal("13912345678", message.Destination);
                Assert.Equal("会议改到三点 & 带上资料", message.Text);

                var closed = new System.Net.Sockets.TcpListener(IPAddress.Loopback, 0);
                closed.Start();
                int port = ((IPEndPoint)closed.LocalEndpoint).Port;
                closed.Stop();
                WebRequest.DefaultWebProxy = new WebProxy("http://127.0.0.1:" + port);
                Assert.False(DCOM_SMS.Instance().SSend("demo", "pw", "13912345678", "不会到达"));
            }
            finally
            {
                WebRequest.DefaultWebProxy = saved;
            }
        }
    }
}
