/*
 * Creates two roles and two trade interfaces through StandIn.Send. It then uses the role trade
 * authorization screens to authorize one role for one interface over a date range, find it by
 * role, extend its end date and delete it. A random tag keeps the new names apart from those of
 * other tests. Its Find helper clears the interface filter and goes through Query, so the grid has
 * caught up with _list.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Xunit;
using Zalrilia.UserManage.BLL;
using Zalrilia.UserManage.DataConvert;
using Zalrilia.UserManage.Mod.AccountServiceHostProtocol;
using Zalrilia.UserManage.UI.Comboxs;
using Zalrilia.UserManage.UI.Forms;
using Zalrilia.Windows.Forms.CSForm;
using static ZalriliaUserManage.Tests.LoginAccountTests;

namespace ZalriliaUserManage.Tests
{
    public class RoleTradeAuthorizeTests
    {
        /// <summary>
        /// Same shape as AddRole but with a trade interface request. The new interface's id comes
        /// back as text in errorMsg and is parsed, throwing if it is not a number.
        /// </summary>
        static int AddTradeInterface(string name)
        {
            var req = new TradeInterfaceInsertAndUpdateReq { operatormsg = LoginBLL.CurOperatorMsg };
            req.tradeInterface.Add(new TradeInterface { strName = name, strIp = "127.0.0.1", iPort = 7000 });
            var saved = GoogleConvert.LoadProtoBuf<TradeInterfaceInsertUpdateDelResponse>((byte[])StandIn.Send(144, 4, 4, GoogleConvert.ToProtoBuf(req)).Content);
            return int.Parse(saved.errorMsg);
        }

        static List<RoleTradeAuthorize> Find(FrList_RoleTradeAuthorize list, int role)
        {
            Ui.Field<Combox_Role>(list, "combox_Role1").SelectedRoleID = role;
            // Interface id 0 is what the test sets to search by role alone.
            Ui.Field<Combox_TradeInterface>(list, "combox_TradeInterface1").SelectedTradeInterfaceID = 0;
            // The form is enabled before the rows are bound.
            return Query<RoleTradeAuthorize>(list, ToolButtonType.Find, "gridView_RoleRight1");
        }

        [Fact]
        public void ARoleIsAuthorisedFoundModifiedAndDeleted()
        {
            StandIn.LoginAsAdmin();
            string tag = Guid.NewGuid().ToString("N").Substring(0, 4);
            int role1 = AddRole("授权甲" + tag), role2 = AddRole("授权乙" + tag);
            int if1 = AddTradeInterface("接口甲" + tag), if2 = AddTradeInterface("接口乙" + tag);
            Ui.Run(() =>
            {
                var list = new FrList_RoleTradeAuthorize();
                list.Show();
                using (var dialogs = new Dialogs())
                {
                    // Both list drop-downs need more than two items before anything is chosen in
                    // them.
                    Ui.WaitFor(() => Ui.Field<Combox_Role>(list, "combox_Role1").Items.Count > 2
                        && Ui.Field<Combox_TradeInterface>(list, "combox_TradeInterface1").Items.Count > 2, "the drop-downs");
                    dialogs.Next<FrDetail_RoleTradeAuthorize>(d =>
                    {
                        // The dialog fills its own interface drop-down, so that one is checked
                        // separately before role1 and if2 are set.
                        Ui.WaitFor(() => Ui.Field<Combox_TradeInterface>(d, "combox_TradeInterface1").Items.Count > 2, "the interfaces");
                        Ui.Field<Combox_Role>(d, "combox_Role1").SelectedRoleID = role1;
                        Ui.Field<Combox_TradeInterface>(d, "combox_TradeInterface1").SelectedTradeInterfaceID = if2;
                        Ui.Field<DateTimePicker>(d, "dateTimePicker1").Value = new DateTime(2026, 1, 1);
                        Ui.Field<DateTimePicker>(d, "dateTimePicker2").Value = new DateTime(2026, 12, 31);
                        // On this screen the save-and-close button is the ToolButtonType named
                        // 保存退出; other screens use SaveAndClose, SaveAndExit or SaveClose.
                        Click(d, ToolButtonType.保存退出);
                    });
                    Click(list, ToolButtonType.Add);

                    var found = Find(list, role1);
                    Assert.Single(found);
                    Assert.Equal("接口乙" + tag, found[0].TradeInterfaceName);
                    Assert.Contains("授权甲" + tag, found[0].RoleName);
                    // role2 has no authorization, so its search comes back empty.
                    Assert.Empty(Find(list, role2));

                    found = Find(list, role1);
                    Ui.SelectRow(Ui.Field<DataGridView>(list, "gridView_RoleRight1"), 0);
                    dialogs.Next<FrDetail_RoleTradeAuthorize>(d =>
                    {
                        Click(d, ToolButtonType.Edit);
                        Ui.Field<DateTimePicker>(d, "dateTimePicker2").Value = new DateTime(2027, 6, 30);
                        Click(d, ToolButtonType.保存退出);
                    });
                    // Open shows the detail of the selected row; the step presses Edit before
                    // changing the end date.
                    Click(list, ToolButtonType.Open);
                    // The end time comes back as a date-only string in year-month-day form.
                    Assert.Equal("2027-06-30", Find(list, role1)[0].strEndTime);

                    Ui.SelectRow(Ui.Field<DataGridView>(list, "gridView_RoleRight1"), 0);
                    dialogs.Next<FrDetail_RoleTradeAuthorize>(d =>
                    {
                        Click(d, ToolButtonType.Delete);
                        SaveWithOK(d);
                    });
                    Click(list, ToolButtonType.Open);
                    Assert.Empty(Find(list, role1));
                }
                list.Dispose();
            });
        }
    }
}
