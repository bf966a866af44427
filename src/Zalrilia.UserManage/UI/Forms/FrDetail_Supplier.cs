/*
 * Supplier detail form that shows a supplier's name, address and phone and sends add, update and
 * delete requests for it. SetView and GetData copy between the text boxes and one private Supplier
 * buffer, _tempMod, which also supplies the request body and receives a new id. Save-type buttons
 * serialize a protobuf request and send it through ApiComm, tagged with the form's _SerialNumber.
 * OnApiCommResponsed accepts only replies carrying that serial and the matching function codes,
 * then either hands a SavedArgs to FrDetail's save handling or raises an Error2 message.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Zalrilia.Windows.Forms.CSForm;
using Zalrilia.Windows.Forms.CSForm.Args;
using Zalrilia.UserManage.ApiComm;
using Zalrilia.UserManage.Toys;
using Zalrilia.UserManage.ApiData;
using Zalrilia.UserManage.Mod;
using Zalrilia.UserManage.BLL;
using Zalrilia.UserManage.DataConvert;
using Zalrilia.UserManage.Mod.AccountServiceHostProtocol;

namespace Zalrilia.UserManage.UI.Forms
{
    public partial class FrDetail_Supplier : FrDetail
    {
        /// <summary>
        /// Created lazily by SetView or GetData and kept for the form's life. Its id survives later
        /// SetView(null) calls and is what update and delete requests send.
        /// </summary>
        private Zalrilia.UserManage.Mod.AccountServiceHostProtocol.Supplier _tempMod;
        public FrDetail_Supplier()
        {
            InitializeComponent();

            if (Zalrilia.Windows.Forms.CSForm.DesignMode.IsDesignMode) {
                return;
            }


            // The rights entry is looked up from the default menu factory by ID 11, and then all
            // four rights are switched on.
            this.RightMod = new Zalrilia.Windows.Forms.CSForm.Menu.MenuRightMod(
                MenuFactory.DefaultMenuFactory.FindModByID(11));

            this.RightMod.Select = true;
            this.RightMod.Add = true;
            this.RightMod.Update = true;
            this.RightMod.Delete = true;
        }
        #region 方法重写
        public override EditStatus EditStatus {
            get {
                return base.EditStatus;
            }
            set {
                base.EditStatus = value;

                // Address and phone are editable in Add and Update, but the name only in Add. For
                // example, in Update the name box is read-only, so an existing supplier keeps its
                // name.
                bool d = (value == EditStatus.Add || value == EditStatus.Update);

                tx_Address.ReadOnly = !d;
                tx_Tel.ReadOnly = !d;

                tx_SupplierName.ReadOnly = !(value == EditStatus.Add);
            }
        }
        protected override void SetView(object data)
        {
            //将数据转换为要显示的内容
            //并且在窗口上显示
            if (_tempMod == null) {
                _tempMod = new Zalrilia.UserManage.Mod.AccountServiceHostProtocol.Supplier();
            }

            Zalrilia.UserManage.Mod.AccountServiceHostProtocol.Supplier mod = data as Zalrilia.UserManage.Mod.AccountServiceHostProtocol.Supplier;
            // Fields are copied into _tempMod rather than keeping a reference, so later GetData
            // edits do not alter the caller's object. A null or non-Supplier argument leaves
            // _tempMod as it was, and the boxes redisplay its current values.
            if (mod != null) {
                _tempMod.id = mod.id;
                _tempMod.strAddr = mod.strAddr;
                _tempMod.strSupplierName = mod.strSupplierName;
                _tempMod.strTel = mod.strTel;
            }

            tx_Address.Text = _tempMod.strAddr;
            tx_SupplierName.Text = _tempMod.strSupplierName;
            tx_Tel.Text = _tempMod.strTel;
        }
        public override object GetData()
        {
            //将界面上显示的数据转换为数据
            if (_tempMod == null) {
                _tempMod = new Zalrilia.UserManage.Mod.AccountServiceHostProtocol.Supplier();
            }

            // Only the three text fields are refreshed from the controls, after trimming. The id
            // stays whatever SetView or the last add response put there.
            _tempMod.strSupplierName = tx_SupplierName.Text.Trim();
            _tempMod.strAddr = tx_Address.Text.Trim();
            _tempMod.strTel = tx_Tel.Text.Trim();


            return _tempMod;
        }

        public override bool Validate()
        {
            // The name is the one required field. When it is empty, this returns false before base
            // validation runs, and the label text is passed along to InputValidate.
            if (InputValidate.IsNull(this, tx_SupplierName, lb_SupplierName.Text)) {
                return false;
            }
            return base.Validate();
        }


        public override void ToolButtonClick(object sender, ToolButtonClickArgs e)
        {
            if (e == null) {
                return;
            }
            switch (e.ToolButtonType) {
                case ToolButtonType.OK:
                case ToolButtonType.Save:
                case ToolButtonType.SaveAndExit:
                    // Only SaveAndExit sets this flag; FrDetail._Invoke reads it after success to
                    // choose between closing and refreshing.
                    this.AllowClosedWhenSaved = (e.ToolButtonType == ToolButtonType.SaveAndExit);

                    // In View, or any status other than these three, a save button does nothing.
                    switch (this.EditStatus) {
                        case EditStatus.Add:
                        case EditStatus.Update:
                            // A failed validation breaks out before the form is disabled, so the
                            // user can correct the input.
                            if (!Validate()) {
                                break;
                            }

                            // Called for its side effect of loading the text boxes into _tempMod;
                            // the return value is not needed.
                            GetData();

                            // The form stays disabled until the FrDetail_SavedOK handling
                            // re-enables it.
                            this.Enabled = false;

                            //解析出数据来了，
                            //就可以给外部发送外部消息了
                            ApiDataEventArgs data;
                            //发送api命令请求
                            data = new ApiDataEventArgs(_SerialNumber);
                            data.ServerType = 144;

                            //根据你的功能进行调整
                            data.MainType = 5;

                            // MinType 4 marks an add and 3 an update; OnApiCommResponsed checks
                            // the same values when the reply arrives.
                            data.MinType = EditStatus.Equals(EditStatus.Add) ? (byte)4 : (byte)3;

                            //发送出去的日志数据
                            SupplierInsertAndUpdateReq sendobj = new SupplierInsertAndUpdateReq();
                            sendobj.supplier.Add(_tempMod);
                            sendobj.operatormsg = LoginBLL.CurOperatorMsg;//登录服务器传到接入服务器

                            data.Content = GoogleConvert.ToProtoBuf(sendobj);
                            ApiComm.ApiComm.DefaultApiComm.Request(data);
                            break;
                        case EditStatus.Delete:
                            // Delete skips validation and GetData and sends only the buffered id
                            // with MinType 2.
                            this.Enabled = false;

                            //解析出数据来了，
                            //就可以给外部发送外部消息了
                            //发送api命令请求
                            data = new ApiDataEventArgs(_SerialNumber);
                            data.ServerType = 144;
                            //根据你的功能进行调整
                            data.MainType = 5;//supplier
                            data.MinType = 2;
                            //发送出去的日志数据
                            SupplierQueryDel req = new SupplierQueryDel();
                            req.id = _tempMod.id;
                            req.operatormsg = LoginBLL.CurOperatorMsg;//登录服务器传到接入服务器

                            data.Content = GoogleConvert.ToProtoBuf(req);
                            ApiComm.ApiComm.DefaultApiComm.Request(data);
                            break;
                    }

                    break;
                default:
                    base.ToolButtonClick(sender, e);
                    break;
            }
        }
        /// <summary>
        /// 处理ApiResponsed的消息
        /// </summary>

        protected override void OnApiCommResponsed(ApiDataEventArgs apidata)
        {
            if (apidata == null) {
                return;
            }

            // Replies for other forms share the channel; only the serial this form stamped on its
            // request is handled here.
            if (apidata.SerialNumber != _SerialNumber) {
                return;
            }
            // The three accepted codes are built from the same 144 and 5 bytes used in the
            // requests, combined with MinType 4, 3 or 2.
            if (apidata.FunCode == Toys.Math.CombinServerTypes((byte)144, (byte)5, (byte)4)
                || apidata.FunCode == Toys.Math.CombinServerTypes((byte)144, (byte)5, (byte)3)
                || apidata.FunCode == Toys.Math.CombinServerTypes((byte)144, (byte)5, (byte)2)
                ) {
                //把byte[]再转换为要接收的消息对象
                SupplierInsertUpdateDelResponse res = GoogleConvert.LoadProtoBuf<SupplierInsertUpdateDelResponse>(apidata.Content as byte[]);
                // An iResponse of 1 means success. For an add, the reply's errorMsg field carries
                // the new id, which is converted to an int and stored so the buffered record can
                // be updated or deleted later.
                if (res.iResponse == 1) {
                    if (apidata.MinType == 4) {
                        _tempMod.id = Toys.Convert.ToInt(res.errorMsg);
                    }

                    // The SavedArgs carries the current EditStatus and the buffered supplier to
                    // Event_Saved subscribers.
                    DoInvoke(this, new InvokeArgs("FrDetail_SavedOK", null
                            , new Zalrilia.Windows.Forms.CSForm.Args.SavedArgs(EditStatus, null, _tempMod)));
                } else {
                    // Any other iResponse is reported as an Error2 message with the server's text,
                    // which the base _Invoke handles.
                    DoInvoke(this, new InvokeArgs("Error2", string.Format("失败了。[{0}]", res.errorMsg), null));
                }
            } else {
                //处理基类的消息
                base.OnApiCommResponsed(apidata);
            }
        }
        #endregion



        #region 异步调用


        /// <summary>
        /// This form has no message types of its own, so FrDetail_SavedOK and every other type pass
        /// to the base handlers.
        /// </summary>
        protected override void _Invoke(object sender, InvokeArgs e)
        {
            if (e == null) {
                return;
            }
            //在做相应的响应处理
            switch (e.Type) {

                default:
                    base._Invoke(sender, e);
                    break;
            }
        }
        #endregion

    }
}
