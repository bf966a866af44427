using System.Threading;
using Xunit;
using Zalrilia.UserManage.ApiData;
using Zalrilia.UserManage.BLL;
using Zalrilia.UserManage.DataConvert;
using Zalrilia.UserManage.Mod.AccountServiceHostProtocol;

namespace ZalriliaUserManage.Tests
{
    public class ApiCommTests
    {
        [Fact]
        public void TheSeededAccountLogsInAndAWrongPasswordFailsWithItsCode()
        {
            Assert.Equal(LoginProgressArgs.LoginProgesses.LoginFail, StandIn.Login("admin", "wrong").LoginProgess);
            Assert.Equal(-2, StandIn.Login("admin", "wrong").returnCode);
            Assert.Equal(-1, StandIn.Login("nobody", "123456").returnCode);
            Assert.Equal(LoginProgressArgs.LoginProgesses.Sucess, StandIn.Login("admin", "123456").LoginProgess);
            // A successful login leaves the operator's details in LoginBLL.CurOperatorMsg, which
            // later requests carry as their operatormsg.
            Assert.Equal("admin", LoginBLL.CurOperatorMsg.strLoginName);
        }

        [Fact]
        public void ARoleInsertedThroughApiCommComesBackInAQuery()
        {
            StandIn.LoginAsAdmin();
            var req = new RoleInsertAndUpdateReq { operatormsg = LoginBLL.CurOperatorMsg };
            req.role.Add(new Role { strRoleName = "交易员", iIsValid = 1 });
            var saved = GoogleConvert.LoadProtoBuf<RoleInsertUpdateDelResponse>((byte[])StandIn.Send(144, 3, 4, GoogleConvert.ToProtoBuf(req)).Content);
            int id = int.Parse(saved.errorMsg);

            // The role query handler returns every role when the id is 0, so the new role should
            // be in this list.
            var query = GoogleConvert.LoadProtoBuf<RoleQueryResponse>((byte[])StandIn.Send(144, 3, 1, GoogleConvert.ToProtoBuf(new RoleQueryDel())).Content);
            Assert.Equal(1, query.iResponse);
            // Matching the id as well as the name keeps a role of the same name, inserted earlier
            // on the shared server, from passing the check.
            Assert.Contains(query.role, r => r.id == id && r.strRoleName == "交易员");
        }
    }
}
