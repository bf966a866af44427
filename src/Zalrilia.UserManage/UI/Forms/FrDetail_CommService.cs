/*
 * Detail form for viewing, adding, updating or deleting one common server record through the
 * account service API. SetView copies an incoming record into the private working copy and fills
 * the boxes, and GetData writes the trimmed box values back into that same copy. ToolButtonClick
 * validates, serializes the copy as a protobuf request and sends it tagged with this form's serial
 * number. OnApiCommResponsed accepts only replies carrying that serial number and an add, modify
 * or delete function code, then stores a new id on add and raises either a saved or an error
 * notification.
 */
using System;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using Zalrilia.Windows.Forms.CSForm;
using Zalrilia.Windows.Forms.CSForm.Args;

namespace Zalrilia.UserManage.UI.Forms
{
    public partial class FrDetail_CommService : FrDetail
    {
        /// <summary>
        /// Working copy shared by SetView, GetData, both request paths and the reply handler.
        /// SetView copies field by field into it, so GetData edits this object and not the instance
        /// the caller passed in; it is created lazily by whichever of SetView or GetData runs
        /// first.
        /// </summary>
        Zalrilia.UserManage.Mod.AccountServiceHostProtocol.CommonServerInfo _tempMod;

        /// <summary>
        /// Besides storing the status in the base, the setter locks or unlocks the input boxes to
        /// match it.
        /// </summary>
        public override EditStatus EditStatus
        {
            get
            {
                return base.EditStatus;
            }
            set
            {
                base.EditStatus = value;
                // Only New and Update count as editable; Delete and every other status make all
                // fields read-only.
                bool editable = value == EditStatus.New || value == EditStatus.Update;
                tx_Protocol.ReadOnly = !editable;
                tx_IP.ReadOnly = !editable;
                tx_Port.ReadOnly = !editable;
                tx_Remark.ReadOnly = !editable;
                numericUpDown_Type.ReadOnly = !editable;
                tx_FTPPWD.ReadOnly = tx_FTPUser.ReadOnly = !editable;
                // The name stays editable only while creating a record, so Update can change every
                // field except the name.
                tx_Name.ReadOnly = !(value == EditStatus.New);
            }
        }

        public FrDetail_CommService()
        {
            InitializeComponent();
            // Stops here in the designer so the menu lookup and rights setup run only at runtime.
            if (Zalrilia.Windows.Forms.CSForm.DesignMode.IsDesignMode) return;

            // All four rights are then set to true unconditionally, whatever the looked-up menu
            // entry holds.
            RightMod = new Zalrilia.Windows.Forms.CSForm.Menu.MenuRightMod(MenuFactory.DefaultMenuFactory.FindModByID(13));
            RightMod.Select = true;
            RightMod.Add = true;
            RightMod.Update = true;
            RightMod.Delete = true;
        }

        protected override void SetView(object data)
        {
            // With no earlier record, an empty one is made, so the boxes show default values such
            // as a port of "0".
            if (_tempMod == null)
                _tempMod = new Zalrilia.UserManage.Mod.AccountServiceHostProtocol.CommonServerInfo();
            // Data of any other type, including null, leaves the working copy unchanged and the
            // boxes are refilled from its current values.
            if (data is Zalrilia.UserManage.Mod.AccountServiceHostProtocol.CommonServerInfo)
            {
                _tempMod.id = ((Zalrilia.UserManage.Mod.AccountServiceHostProtocol.CommonServerInfo)data).id;
                _tempMod.iPort = ((Zalrilia.UserManage.Mod.AccountServiceHostProtocol.CommonServerInfo)data).iPort;
                _tempMod.iServerType = ((Zalrilia.UserManage.Mod.AccountServiceHostProtocol.CommonServerInfo)data).iServerType;
                _tempMod.strIp = ((Zalrilia.UserManage.Mod.AccountServiceHostProtocol.CommonServerInfo)data).strIp;
                _tempMod.strServerName = ((Zalrilia.UserManage.Mod.AccountServiceHostProtocol.CommonServerInfo)data).strServerName;
                _tempMod.strProtocol = ((Zalrilia.UserManage.Mod.AccountServiceHostProtocol.CommonServerInfo)data).strProtocol;
                _tempMod.strRemark = ((Zalrilia.UserManage.Mod.AccountServiceHostProtocol.CommonServerInfo)data).strRemark;
                _tempMod.strPassword = ((Zalrilia.UserManage.Mod.AccountServiceHostProtocol.CommonServerInfo)data).strPassword;
                _tempMod.strFTPUser = ((Zalrilia.UserManage.Mod.AccountServiceHostProtocol.CommonServerInfo)data).strFTPUser;
            }

            tx_Name.Text = _tempMod.strServerName;
            tx_Protocol.Text = _tempMod.strProtocol;
            tx_IP.Text = _tempMod.strIp;
            tx_Port.Text = _tempMod.iPort.ToString();
            tx_Remark.Text = _tempMod.strRemark;
            tx_FTPUser.Text = _tempMod.strFTPUser;
            tx_FTPPWD.Text = _tempMod.strPassword;
            // The type is written as text, so the control shows the number as it came from the
            // record.
            numericUpDown_Type.Text = _tempMod.iServerType.ToString();
        }

        public override object GetData()
        {
            if (_tempMod == null)
                _tempMod = new Zalrilia.UserManage.Mod.AccountServiceHostProtocol.CommonServerInfo();
            // Every field except id is overwritten from the boxes; id keeps the value from SetView
            // or from a successful add reply.
            _tempMod.strServerName = tx_Name.Text.Trim();
            _tempMod.strProtocol = tx_Protocol.Text.Trim();
            // Port and type text are parsed with Toys.Convert.ToInt after trimming.
            _tempMod.iPort = Toys.Convert.ToInt(tx_Port.Text.Trim());
            _tempMod.strIp = tx_IP.Text.Trim();
            _tempMod.iServerType = Toys.Convert.ToInt(numericUpDown_Type.Text.Trim());
            _tempMod.strRemark = tx_Remark.Text.Trim();
            _tempMod.strFTPUser = tx_FTPUser.Text.Trim();
            _tempMod.strPassword = tx_FTPPWD.Text.Trim();

            return _tempMod;
        }

        public override bool Validate()
        {
            // Stops when InputValidate.IsNull flags the name box, passing the label text, so the
            // base checks run only after that.
            if (InputValidate.IsNull(this, tx_Name, lb_Name.Text))
                return false;
            return base.Validate();
        }

        public override void ToolButtonClick(object sender, ToolButtonClickArgs e)
        {
            // A null argument is ignored, so no button handling happens.
            if (e == null)
                return;

            switch (e.ToolButtonType)
            {
                case ToolButtonType.OK:
                case ToolButtonType.Save:
                case ToolButtonType.SaveAndClose:
                    // Save and SaveAndClose set AllowClosedWhenSaved and OK clears it. The
                    // saved-OK notification then decides whether the form closes.
                    this.AllowClosedWhenSaved = (e.ToolButtonType != ToolButtonType.OK);

                    // Statuses other than New, Update and Delete send nothing; only the close flag
                    // above has been changed.
                    switch (this.EditStatus)
                    {

                        case EditStatus.Update:
                        case EditStatus.New:

                            if (Validate() == false)
                                return;

                            // Must run before serializing so the request carries the current box
                            // values rather than those last shown.
                            GetData();
                            // The form is disabled while the request is pending.
                            this.Enabled = false;

                            // The serial number is what OnApiCommResponsed compares to pick out
                            // replies to this form.
                            Zalrilia.UserManage.ApiData.ApiDataEventArgs ds = new Zalrilia.UserManage.ApiData.ApiDataEventArgs(_SerialNumber);
                            ds.ServerType = (byte)Zalrilia.UserManage.Mod.EnumerateType.ServerType.AccountService;
                            ds.MainType = (byte)Zalrilia.UserManage.Mod.EnumerateType.AccountServiceMessageTypeMain.ACCOUNTSERVICE_CONFIG;
                            // For example, a record opened as New sends ADD, and one opened for
                            // Update sends MODIFY.
                            ds.MinType = (byte)(this.EditStatus == EditStatus.New ? Zalrilia.UserManage.Mod.EnumerateType.AccountServiceMessageTypeMin_Config_Operation.ADD : Zalrilia.UserManage.Mod.EnumerateType.AccountServiceMessageTypeMin_Config_Operation.MODIFY);

                            Zalrilia.UserManage.Mod.AccountServiceHostProtocol.CommonServerInfoInsertAndUpdateReq req = new Zalrilia.UserManage.Mod.AccountServiceHostProtocol.CommonServerInfoInsertAndUpdateReq();
                            // The request holds a list of records; this form always sends exactly
                            // one.
                            req.commonSeverInfo.Add(_tempMod);
                            req.operatormsg = BLL.LoginBLL.CurOperatorMsg;
                            ds.Content = Zalrilia.UserManage.DataConvert.GoogleConvert.ToProtoBuf<Zalrilia.UserManage.Mod.AccountServiceHostProtocol.CommonServerInfoInsertAndUpdateReq>(req);

                            Zalrilia.UserManage.ApiComm.ApiComm.DefaultApiComm.Request(ds);
                            break;
                        // Delete skips Validate and GetData and sends only the id held in the
                        // working copy, with the operator message.
                        case EditStatus.Delete:
                            this.Enabled = false;

                            Zalrilia.UserManage.ApiData.ApiDataEventArgs ss = new Zalrilia.UserManage.ApiData.ApiDataEventArgs(_SerialNumber);
                            ss.ServerType = (byte)Zalrilia.UserManage.Mod.EnumerateType.ServerType.AccountService;
                            ss.MainType = (byte)Zalrilia.UserManage.Mod.EnumerateType.AccountServiceMessageTypeMain.ACCOUNTSERVICE_CONFIG;
                            ss.MinType = (byte)Zalrilia.UserManage.Mod.EnumerateType.AccountServiceMessageTypeMin_Config_Operation.DEL;

                            Zalrilia.UserManage.Mod.AccountServiceHostProtocol.CommonServerInfoQueryDel reqParameter = new Zalrilia.UserManage.Mod.AccountServiceHostProtocol.CommonServerInfoQueryDel();
                            reqParameter.id = _tempMod.id;
                            reqParameter.operatormsg = BLL.LoginBLL.CurOperatorMsg;
                            ss.Content = Zalrilia.UserManage.DataConvert.GoogleConvert.ToProtoBuf<Zalrilia.UserManage.Mod.AccountServiceHostProtocol.CommonServerInfoQueryDel>(reqParameter);

                            Zalrilia.UserManage.ApiComm.ApiComm.DefaultApiComm.Request(ss);
                            break;
                    }
                    break;
                // Buttons other than OK, Save and SaveAndClose go to the base form.
                default:
                    base.ToolButtonClick(sender, e);
                    break;
            }
        }

        protected override void OnApiCommResponsed(UserManage.ApiData.ApiDataEventArgs apidata)
        {
            if(apidata==null)
                return;

            // Replies for other forms or requests carry a different serial number and are dropped.
            if (apidata.SerialNumber != _SerialNumber)
                return;

            // FunCode is compared with the combined server type, main type and minor type bytes
            // for ADD, MODIFY and DEL; any other reply with this serial number goes to the base
            // handler.
            if(
                apidata.FunCode==Zalrilia.UserManage.Toys.Math.CombinServerTypes((byte)Zalrilia.UserManage.Mod.EnumerateType.ServerType.AccountService, (byte)Zalrilia.UserManage.Mod.EnumerateType.AccountServiceMessageTypeMain.ACCOUNTSERVICE_CONFIG, (byte)Zalrilia.UserManage.Mod.EnumerateType.AccountServiceMessageTypeMin_Config_Operation.ADD) ||
                apidata.FunCode==Zalrilia.UserManage.Toys.Math.CombinServerTypes((byte)Zalrilia.UserManage.Mod.EnumerateType.ServerType.AccountService, (byte)Zalrilia.UserManage.Mod.EnumerateType.AccountServiceMessageTypeMain.ACCOUNTSERVICE_CONFIG, (byte)Zalrilia.UserManage.Mod.EnumerateType.AccountServiceMessageTypeMin_Config_Operation.MODIFY) ||
                apidata.FunCode==Zalrilia.UserManage.Toys.Math.CombinServerTypes((byte)Zalrilia.UserManage.Mod.EnumerateType.ServerType.AccountService,(byte)Zalrilia.UserManage.Mod.EnumerateType.AccountServiceMessageTypeMain.ACCOUNTSERVICE_CONFIG,(byte)Zalrilia.UserManage.Mod.EnumerateType.AccountServiceMessageTypeMin_Config_Operation.DEL)
                )
            {
                Zalrilia.UserManage.Mod.AccountServiceHostProtocol.CommonServerInfoInsertUpdateDelResponse res = Zalrilia.UserManage.DataConvert.GoogleConvert.LoadProtoBuf<Zalrilia.UserManage.Mod.AccountServiceHostProtocol.CommonServerInfoInsertUpdateDelResponse>(apidata.Content as byte[]);
                // An iResponse of 1 means success; any other value shows the reply's errorMsg in
                // the error notification.
                if (res.iResponse == 1)
                {
                    // Storing the returned id means a later MODIFY or DEL sent from this form
                    // targets the record just created.
                    if (apidata.MinType == (byte)Zalrilia.UserManage.Mod.EnumerateType.AccountServiceMessageTypeMin_Config_Operation.ADD)
                    {
                        //插入成功，状态是新建，则保存id
                        _tempMod.id = Zalrilia.UserManage.Toys.Convert.ToInt(res.errorMsg);
                    }
                    // The notification carries the current EditStatus and the working copy, and
                    // AllowClosedWhenSaved, set when the button was clicked, governs whether the
                    // form then closes.
                    DoInvoke(this, new InvokeArgs("FrDetail_SavedOK", null, new SavedArgs(EditStatus, null, _tempMod)));
                }
                else
                {
                    DoInvoke(this, new InvokeArgs("Error2", string.Format("失败了。[{0}]", res.errorMsg), null));
                }
            }
            else
            {
                base.OnApiCommResponsed(apidata);
            }
        }

        protected override void _Invoke(object sender, InvokeArgs e)
        {
            // A null argument is dropped before the base invoke handler runs.
            if (e == null)
                return;
            base._Invoke(sender, e);
        }
    }
}
