/*
 * Shows a member combo box filled asynchronously from the server. SetDefaultDataSource sends a
 * protobuf request stamped with this instance's serial number. The reply arrives on the shared
 * ApiComm response event, which is filtered by serial number and function code so replies meant
 * for other controls are skipped. The decoded members go into _ItemList and are bound through
 * InvokeProxy under the "Bind" type. None of this wiring exists when the control is built in
 * design mode.
 */
using System;
using System.Collections.Generic;
using Zalrilia.Windows.Forms.CSForm;
using Zalrilia.Windows.Forms.CSForm.Args;
using Zalrilia.Windows.Forms.CSForm.UserControl;
using Zalrilia.UserManage.ApiData;
using Zalrilia.UserManage.BLL;
using Zalrilia.UserManage.DataConvert;
using Zalrilia.UserManage.Mod.AccountServiceHostProtocol;

namespace Zalrilia.UserManage.UI.Comboxs
{
    class Combox_Member : Windows.Forms.CSForm.UserControl.ComboBox
    {
        /// <summary>
        /// Set once per instance. It is written on every outgoing request and compared against each
        /// response to pick out this control's replies.
        /// </summary>
        private int _SerialNumber;

        public int SelectedMemberID
        {
            get
            {
                ListItem item = SelectedItem as ListItem;
                if (item != null && item.Value != null)
                {
                    return Toys.Convert.ToInt(item.Value);
                }
                // 0 means no usable selection.
                return 0;
            }
            set
            {
                SelectedValue = value;
            }
        }

        public Combox_Member()
        {
            if (Windows.Forms.CSForm.DesignMode.IsDesignMode)
            {
                return;
            }
            // Registers _Invoke as the callback that InvokeProxy.Do later dispatches for this
            // control.
            InvokeProxy.CreateInvokeProxy(this, new EventHandler<InvokeArgs>(_Invoke));
            _SerialNumber = SerialNumber.CreateNewSerialNumber();
            // The response event is shared, so this handler sees every API reply, not only its
            // own.
            ApiComm.ApiComm.DefaultApiComm.ResponseEventHandler += new ApiComm.ApiMsgEventHandler(DefaultApiComm_ResponseEventHandler);
        }

        public override void SetDefaultDataSource(bool isAddNullTopItem)
        {
            // The base call runs first. The member list is replaced later, when the reply arrives,
            // so the items are not ready when this method returns.
            base.SetDefaultDataSource(isAddNullTopItem);
            ApiDataEventArgs apidata = new ApiDataEventArgs(_SerialNumber);
            // These three codes identify the request. The response handler recognizes the reply by
            // combining the same 144, 14 and 1.
            apidata.ServerType = 144;
            apidata.MainType = 14;
            apidata.MinType = 1;

            MemberOperatorReq req = new MemberOperatorReq();
            req.operatormsg = LoginBLL.CurOperatorMsg;
            apidata.Content = GoogleConvert.ToProtoBuf(req);

            ApiComm.ApiComm.DefaultApiComm.Request(apidata);
        }

        private void _Invoke(object sender, InvokeArgs e)
        {
            if (e == null)
            {
                return;
            }
            switch (e.Type)
            {
                case "Bind":
                    // Captures the selected member ID before rebinding and reapplies it afterward,
                    // so a refresh does not drop the user's choice.
                    int memberId = SelectedMemberID;
                    base.SetDataSource(_IsAddNullTopItem);
                    SelectedMemberID = memberId;
                    break;
            }
        }

        private void DefaultApiComm_ResponseEventHandler(ApiDataEventArgs apidata)
        {
            if (apidata == null)
            {
                return;
            }
            if (apidata.SerialNumber != _SerialNumber)
            {
                return;
            }
            if (apidata.FunCode == Toys.Math.CombinServerTypes(144, 14, 1))
            {
                MemberOperatorRsp rsp = GoogleConvert.LoadProtoBuf<MemberOperatorRsp>(apidata.Content as byte[]);
                if (rsp != null)
                {
                    // Only a zero error code with a non-null member list replaces the items. Any
                    // other reply leaves the previous list in place.
                    if (rsp.errorMsg.ErrorCode == 0 && rsp.members != null)
                    {
                        // A new list is built from each member's iId and strName, then bound
                        // through the "Bind" invoke rather than here.
                        _ItemList = new List<ListItem>();
                        foreach (Member member in rsp.members)
                        {
                            _ItemList.Add(new ListItem(member.iId, member.strName));
                        }
                        InvokeProxy.Do(this, new InvokeArgs("Bind"));
                    }
                }
            }
        }
    }
}
