/*
 * Opens as an operator list form and, once loading is done, asks the account server for the
 * operator list. The request is sent through the shared ApiComm instance without a serial number,
 * and this class handles no response.
 */
using System;
using System.Data;
using System.Text;
using Zalrilia.UserManage.UI.Forms;
using Zalrilia.UserManage.ApiComm;
using Zalrilia.UserManage.ApiData;
using Zalrilia.Windows.Forms.CSForm.Args;
using Zalrilia.UserManage.Toys;
using Zalrilia.UserManage.Mod;
using Zalrilia.Windows.Forms.CSForm.Menu;
using Zalrilia.Windows.Forms.CSForm.UserControl;
using Zalrilia.UserManage.BLL;
using Zalrilia.Windows.Forms.CSForm;
using Zalrilia.UserManage.Mod.AccountProtocol;

namespace Zalrilia.UserManage.Forms
{
    public partial class FrList_OperatorManage : UI.Forms.FrList
    {
        public FrList_OperatorManage()
        {
            InitializeComponent();
        }


        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            // The request goes out after base.OnLoad, so the base form's own load steps have run
            // first.
            ApiDataEventArgs apiData = new ApiDataEventArgs();
            apiData.ServerType = (byte)SystemServerName.Account;

            apiData.MainType = (byte)AccountServerMainType.Account;
            apiData.MinType = (byte)AccountServerMinType.OperatorQuery;

            // The payload is just the four bytes of the integer 123 from BitConverter, not a
            // protobuf message like the role query.
            apiData.Content = BitConverter.GetBytes(123);
            ApiComm.ApiComm.DefaultApiComm.Request(apiData);
        }
    }
}
