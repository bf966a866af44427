/*
 * Shows one trading-interface entry (name, supplier, protocol, IP, port, type, remark), lets the
 * operator edit it, and sends insert, update or delete requests for it to the account service.
 * SetView copies an incoming entry into the private _tempMod, and GetData writes the fields back
 * into that same object. The save buttons serialize it to a protobuf request tagged with the
 * form's serial number. The reply arrives later in OnApiCommResponsed, which matches the serial
 * number and function code and then reports success or failure through DoInvoke. The EditStatus
 * setter decides which fields can be edited, and the constructor loads the supplier list by
 * running its own Refresh handler.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Zalrilia.UserManage.Mod.AccountServiceHostProtocol;

using Zalrilia.UserManage.BLL;
using Zalrilia.UserManage.DataConvert;
using CSForm = Zalrilia.Windows.Forms.CSForm;
using Convert = Zalrilia.UserManage.Toys.Convert;
using Math = Zalrilia.UserManage.Toys.Math;
using ApiDataEventArgs = Zalrilia.UserManage.ApiData.ApiDataEventArgs;

namespace Zalrilia.UserManage.UI.Forms
{
    /// <summary>
    /// Detail form for one trading-counter server entry: loads it into the fields, collects it back
    /// and sends insert, update or delete requests, then reports the result through DoInvoke.
    /// </summary>
    public class FrDetail_TradeInterface : FrDetail
    {
        private Label lb_Supplier;
        private Label lb_Name;
        private Label lb_Protocol;
        private TextBox tx_Protocol;
        private Zalrilia.UserManage.UI.Comboxs.Combox_Supplier combox_Supplier1;
        private Label lb_Remark;
        private TextBox tx_Remark;
        private Label lb_Type;
        private Label lb_Port;
        private Label lb_IP;
        private TextBox tx_Port;
        private TextBox tx_IP;
        private TextBox tx_Name;
        private Zalrilia.UserManage.UI.Comboxs.Combox_TradeInterfaceType combox_TradeInterfaceType1;
        /// <summary>
        /// Working copy shared by SetView, GetData, the request builders and the response handler.
        /// Whichever of SetView or GetData runs first creates it, and its id is what update and
        /// delete send.
        /// </summary>
        private Zalrilia.UserManage.Mod.AccountServiceHostProtocol.TradeInterface _tempMod;

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// When disposing is true the component container is released before the base form disposes
        /// itself and its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 窗体设计器生成的代码

        /// <summary>
        /// Creates the controls and adds them to pl_Content, a panel the base FrDetail provides.
        /// Its layout is suspended during the adds so it lays out once at the end. Labels sit at x
        /// 6 or 224 and inputs at x 86 or 304, in rows 27 pixels apart (y 3, 30, 57, 84). The
        /// supplier combo is a DropDownList, so only listed suppliers can be picked, while the type
        /// combo keeps the default style.
        /// </summary>
        private void InitializeComponent()
        {
            this.tx_Name = new System.Windows.Forms.TextBox();
            this.lb_Name = new System.Windows.Forms.Label();
            this.lb_Supplier = new System.Windows.Forms.Label();
            this.lb_Protocol = new System.Windows.Forms.Label();
            this.tx_Protocol = new System.Windows.Forms.TextBox();
            this.lb_Type = new System.Windows.Forms.Label();
            this.lb_Port = new System.Windows.Forms.Label();
            this.lb_IP = new System.Windows.Forms.Label();
            this.tx_Port = new System.Windows.Forms.TextBox();
            this.tx_IP = new System.Windows.Forms.TextBox();
            this.lb_Remark = new System.Windows.Forms.Label();
            this.tx_Remark = new System.Windows.Forms.TextBox();
            this.combox_Supplier1 = new Zalrilia.UserManage.UI.Comboxs.Combox_Supplier();
            this.combox_TradeInterfaceType1 = new Zalrilia.UserManage.UI.Comboxs.Combox_TradeInterfaceType();
            this.pl_Content.SuspendLayout();
            this.SuspendLayout();
            // 
            // pl_Content
            // 
            this.pl_Content.Controls.Add(this.combox_TradeInterfaceType1);
            this.pl_Content.Controls.Add(this.combox_Supplier1);
            this.pl_Content.Controls.Add(this.lb_Remark);
            this.pl_Content.Controls.Add(this.tx_Remark);
            this.pl_Content.Controls.Add(this.lb_Type);
            this.pl_Content.Controls.Add(this.lb_Port);
            this.pl_Content.Controls.Add(this.lb_IP);
            this.pl_Content.Controls.Add(this.tx_Port);
            this.pl_Content.Controls.Add(this.tx_IP);
            this.pl_Content.Controls.Add(this.lb_Protocol);
            this.pl_Content.Controls.Add(this.tx_Protocol);
            this.pl_Content.Controls.Add(this.lb_Supplier);
            this.pl_Content.Controls.Add(this.lb_Name);
            this.pl_Content.Controls.Add(this.tx_Name);
            this.pl_Content.Size = new System.Drawing.Size(510, 173);
            // 
            // tx_Name
            // 
            this.tx_Name.Location = new System.Drawing.Point(86, 3);
            this.tx_Name.Name = "tx_Name";
            this.tx_Name.Size = new System.Drawing.Size(120, 21);
            this.tx_Name.TabIndex = 0;
            // 
            // lb_Name
            // 
            this.lb_Name.AutoSize = true;
            this.lb_Name.Location = new System.Drawing.Point(6, 6);
            this.lb_Name.Name = "lb_Name";
            this.lb_Name.Size = new System.Drawing.Size(41, 12);
            this.lb_Name.TabIndex = 2;
            this.lb_Name.Text = "服务器";
            // 
            // lb_Supplier
            // 
            this.lb_Supplier.AutoSize = true;
            this.lb_Supplier.Location = new System.Drawing.Point(6, 33);
            this.lb_Supplier.Name = "lb_Supplier";
            this.lb_Supplier.Size = new System.Drawing.Size(41, 12);
            this.lb_Supplier.TabIndex = 3;
            this.lb_Supplier.Text = "供货商";
            // 
            // lb_Protocol
            // 
            this.lb_Protocol.AutoSize = true;
            this.lb_Protocol.Location = new System.Drawing.Point(6, 60);
            this.lb_Protocol.Name = "lb_Protocol";
            this.lb_Protocol.Size = new System.Drawing.Size(53, 12);
            this.lb_Protocol.TabIndex = 5;
            this.lb_Protocol.Text = "交易柜台";
            // 
            // tx_Protocol
            // 
            this.tx_Protocol.Location = new System.Drawing.Point(86, 57);
            this.tx_Protocol.Name = "tx_Protocol";
            this.tx_Protocol.Size = new System.Drawing.Size(120, 21);
            this.tx_Protocol.TabIndex = 4;
            // 
            // lb_Type
            // 
            this.lb_Type.AutoSize = true;
            this.lb_Type.Location = new System.Drawing.Point(224, 60);
            this.lb_Type.Name = "lb_Type";
            this.lb_Type.Size = new System.Drawing.Size(29, 12);
            this.lb_Type.TabIndex = 11;
            this.lb_Type.Text = "类型";
            // 
            // lb_Port
            // 
            this.lb_Port.AutoSize = true;
            this.lb_Port.Location = new System.Drawing.Point(224, 33);
            this.lb_Port.Name = "lb_Port";
            this.lb_Port.Size = new System.Drawing.Size(29, 12);
            this.lb_Port.TabIndex = 9;
            this.lb_Port.Text = "端口";
            // 
            // lb_IP
            // 
            this.lb_IP.AutoSize = true;
            this.lb_IP.Location = new System.Drawing.Point(224, 6);
            this.lb_IP.Name = "lb_IP";
            this.lb_IP.Size = new System.Drawing.Size(17, 12);
            this.lb_IP.TabIndex = 8;
            this.lb_IP.Text = "IP";
            // 
            // tx_Port
            // 
            this.tx_Port.Location = new System.Drawing.Point(304, 30);
            this.tx_Port.Name = "tx_Port";
            this.tx_Port.Size = new System.Drawing.Size(50, 21);
            this.tx_Port.TabIndex = 3;
            // 
            // tx_IP
            // 
            this.tx_IP.Location = new System.Drawing.Point(304, 3);
            this.tx_IP.Name = "tx_IP";
            this.tx_IP.Size = new System.Drawing.Size(120, 21);
            this.tx_IP.TabIndex = 1;
            // 
            // lb_Remark
            // 
            this.lb_Remark.AutoSize = true;
            this.lb_Remark.Location = new System.Drawing.Point(6, 87);
            this.lb_Remark.Name = "lb_Remark";
            this.lb_Remark.Size = new System.Drawing.Size(29, 12);
            this.lb_Remark.TabIndex = 13;
            this.lb_Remark.Text = "备注";
            // 
            // tx_Remark
            // 
            this.tx_Remark.Location = new System.Drawing.Point(86, 84);
            this.tx_Remark.Name = "tx_Remark";
            this.tx_Remark.Size = new System.Drawing.Size(338, 21);
            this.tx_Remark.TabIndex = 6;
            // 
            // combox_Supplier1
            // 
            this.combox_Supplier1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.combox_Supplier1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.combox_Supplier1.DisplayMember = "Text";
            this.combox_Supplier1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.combox_Supplier1.FormattingEnabled = true;
            this.combox_Supplier1.Location = new System.Drawing.Point(86, 30);
            this.combox_Supplier1.Name = "combox_Supplier1";
            this.combox_Supplier1.SelectedSupplierID = 0;
            this.combox_Supplier1.Size = new System.Drawing.Size(121, 20);
            this.combox_Supplier1.TabIndex = 2;
            this.combox_Supplier1.ValueMember = "Value";
            // 
            // combox_TradeInterfaceType1
            // 
            this.combox_TradeInterfaceType1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.combox_TradeInterfaceType1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.combox_TradeInterfaceType1.DisplayMember = "Text";
            this.combox_TradeInterfaceType1.FormattingEnabled = true;
            this.combox_TradeInterfaceType1.Location = new System.Drawing.Point(304, 58);
            this.combox_TradeInterfaceType1.Name = "combox_TradeInterfaceType1";
            this.combox_TradeInterfaceType1.Size = new System.Drawing.Size(120, 20);
            this.combox_TradeInterfaceType1.TabIndex = 14;
            this.combox_TradeInterfaceType1.ValueMember = "Value";
            // 
            // FrDetail_TradeInterface
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(510, 208);
            this.Name = "FrDetail_TradeInterface";
            this.pl_Content.ResumeLayout(false);
            this.pl_Content.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        public override Zalrilia.Windows.Forms.CSForm.EditStatus EditStatus
        {
            get
            {
                return base.EditStatus;
            }
            set
            {
                base.EditStatus = value;
                // Fields are editable only while adding or updating; every other status leaves
                // them locked.
                bool readonly1 = (value == Zalrilia.Windows.Forms.CSForm.EditStatus.Add || value == Zalrilia.Windows.Forms.CSForm.EditStatus.Update);
                // readonly1 is true when editing is allowed, so the combos take it directly as
                // Enabled and the text boxes take its negation as ReadOnly.
                combox_Supplier1.Enabled = readonly1;
                tx_Protocol.ReadOnly = !readonly1;
                tx_IP.ReadOnly = !readonly1;
                tx_Port.ReadOnly = !readonly1;
                tx_Remark.ReadOnly = !readonly1;
                combox_TradeInterfaceType1.Enabled = readonly1;
                // The server name can be typed only on Add, so an existing entry keeps its name
                // when updated.
                tx_Name.ReadOnly = (value != Zalrilia.Windows.Forms.CSForm.EditStatus.Add);
            }
        }


        public FrDetail_TradeInterface()
        {
            InitializeComponent();
            // In the designer the form stops after building its controls, so no menu lookup,
            // rights setup or data load runs there.
            if (Zalrilia.Windows.Forms.CSForm.DesignMode.IsDesignMode)
                return;

            // Rights come from menu entry 12, then all four actions are switched on regardless of
            // what that entry holds.
            this.RightMod = new Zalrilia.Windows.Forms.CSForm.Menu.MenuRightMod(MenuFactory.DefaultMenuFactory.FindModByID(12));
            RightMod.Select = true;
            RightMod.Add = true;
            RightMod.Update = true;
            RightMod.Delete = true;

            //直接加载数据
            EditToolButtonsEnabledString(Zalrilia.Windows.Forms.CSForm.ToolButtonType.Refresh, true);
            EditToolButtonsVisibleString(Zalrilia.Windows.Forms.CSForm.ToolButtonType.Refresh, true);
            // Running the Refresh handler here loads the supplier list before any entry is shown.
            ToolButtonClick(null, new Zalrilia.Windows.Forms.CSForm.Args.ToolButtonClickArgs(Zalrilia.Windows.Forms.CSForm.ToolButtonType.Refresh));
            // The type list is filled after the supplier list, so both combos have items before
            // SetView selects values in them.
            combox_TradeInterfaceType1.SetDefaultDataSource(false);
        }

        /// <summary>
        /// Copies the incoming entry into the form's own object, so edits don't touch the caller's
        /// object until saved; data of another type just redisplays the current values.
        /// </summary>
        protected override void SetView(object data)
        {
            // Lazy creation lets SetView run before any data arrives; the first call then shows
            // the values of a fresh empty entry.
            if (_tempMod == null)
                _tempMod = new Zalrilia.UserManage.Mod.AccountServiceHostProtocol.TradeInterface();

            // The is test is false for null, so SetView(null) also just redisplays whatever
            // _tempMod already holds.
            if (data is Zalrilia.UserManage.Mod.AccountServiceHostProtocol.TradeInterface)
            {
                Zalrilia.UserManage.Mod.AccountServiceHostProtocol.TradeInterface mod = data as Zalrilia.UserManage.Mod.AccountServiceHostProtocol.TradeInterface;
                // Copying the id is what makes a later update or delete target this entry.
                // SupplierName is not copied because GetData looks it up again from the supplier
                // id.
                _tempMod.id = mod.id;
                _tempMod.iPort = mod.iPort;
                _tempMod.iSupplierId = mod.iSupplierId;
                _tempMod.iType = mod.iType;
                _tempMod.strIp = mod.strIp;
                _tempMod.strName = mod.strName;
                _tempMod.strProtocol = mod.strProtocol;
                _tempMod.strRemark = mod.strRemark;

            }
            // Selection is by supplier id, so it only takes effect if the supplier list loaded by
            // the constructor's Refresh contains that id.
            combox_Supplier1.SelectedValue = _tempMod.iSupplierId;
            tx_Name.Text = _tempMod.strName;
            tx_Protocol.Text = _tempMod.strProtocol;
            tx_IP.Text = _tempMod.strIp;
            tx_Port.Text = _tempMod.iPort.ToString();
            tx_Remark.Text = _tempMod.strRemark;
            combox_TradeInterfaceType1.SelectedValue = Convert.ToInt(_tempMod.iType);
        }

        /// <summary>
        /// Reads every field back into the same object SetView filled, so the id set there is kept
        /// for update and delete.
        /// </summary>
        public override object GetData()
        {
            if (_tempMod == null)
                _tempMod = new Zalrilia.UserManage.Mod.AccountServiceHostProtocol.TradeInterface();
            // Text fields are trimmed, so a name of "  A1 " is stored as "A1".
            _tempMod.strName = tx_Name.Text.Trim();
            _tempMod.iSupplierId = combox_Supplier1.SelectedSupplierID;
            // The supplier name is looked up again from the selected id on every call, so it
            // always follows the combo rather than the loaded entry.
            _tempMod.SupplierName = SupplierBLL.GetSupplierName(_tempMod.iSupplierId);
            _tempMod.strProtocol = tx_Protocol.Text.Trim();
            // Port text goes through Toys.Convert.ToInt, not int.Parse.
            _tempMod.iPort = Convert.ToInt(tx_Port.Text.Trim());
            _tempMod.strIp = tx_IP.Text.Trim();
            // The type comes from the combo's typed SelectedTradeInterfaceType property, while
            // SetView sets it through SelectedValue as an int.
            _tempMod.iType = combox_TradeInterfaceType1.SelectedTradeInterfaceType;
            _tempMod.strRemark = tx_Remark.Text.Trim();
            return _tempMod;
        }

        /// <summary>
        /// Stops at the first failing check: an empty name returns false before the base checks
        /// run.
        /// </summary>
        public override bool Validate()
        {
            // Only the name is required here; other fields are left to the base checks.
            if (InputValidate.IsNull(this,tx_Name, lb_Name.Text))
                return false;
            return base.Validate();
        }

        /// <summary>
        /// Save-type buttons and Refresh are handled here and return; any other button falls
        /// through to the base handler. The constructor calls this with a null sender, which is
        /// fine because sender is only passed on to the base.
        /// </summary>
        public override void ToolButtonClick(object sender, Zalrilia.Windows.Forms.CSForm.Args.ToolButtonClickArgs e)
        {
            if (e == null)
                return;
            switch (e.ToolButtonType)
            {
                case CSForm.ToolButtonType.OK:
                case CSForm.ToolButtonType.Save:
                case CSForm.ToolButtonType.SaveClose:
                    // SaveClose differs from Save only in closing the form after a successful
                    // save.
                    AllowClosedWhenSaved = e.ToolButtonType == CSForm.ToolButtonType.SaveClose;
                    // In Work status, or any status not listed, the save buttons send nothing and
                    // the form stays enabled.
                    switch (EditStatus)
                    {
                        case CSForm.EditStatus.Add:
                        case CSForm.EditStatus.Update:
                            // Only add and update are validated and read back; delete goes
                            // straight to a request built from the stored id.
                            if (!Validate())
                                return;
                            // The return value is ignored because GetData writes into _tempMod,
                            // which is what gets sent.
                            GetData();
                            // The form stays disabled until the response comes back through
                            // OnApiCommResponsed.
                            Enabled = false;
                            // The serial number lets OnApiCommResponsed ignore replies meant for
                            // other forms.
                            ApiDataEventArgs apiDataArgs = new Zalrilia.UserManage.ApiData.ApiDataEventArgs(_SerialNumber);
                            apiDataArgs.ServerType = 144;
                            apiDataArgs.MainType = 4;
                            // Server type 144, main type 4; sub type 4 inserts, 3 updates and 2
                            // deletes, and the response check matches the same three codes.
                            apiDataArgs.MinType =(byte)(EditStatus==CSForm.EditStatus.Add? 4:3);   //TradeInterfaceInsertAndUpdateReq 新增/修改的类型号码是4/3。
                            TradeInterfaceInsertAndUpdateReq reqStruct = new Zalrilia.UserManage.Mod.AccountServiceHostProtocol.TradeInterfaceInsertAndUpdateReq();
                            // The request carries a list, but only this one entry is added, along
                            // with the logged-in operator's details.
                            reqStruct.tradeInterface.Add(_tempMod);
                            reqStruct.operatormsg = LoginBLL.CurOperatorMsg;
                            // The request is serialized to protobuf bytes as the message content
                            // and handed to the shared ApiComm; the reply comes back later through
                            // OnApiCommResponsed.
                            apiDataArgs.Content = GoogleConvert.ToProtoBuf<TradeInterfaceInsertAndUpdateReq>(reqStruct);
                            ApiComm.ApiComm.DefaultApiComm.Request(apiDataArgs);
                            break;
                        case CSForm.EditStatus.Delete:
                            Enabled = false;
                            apiDataArgs = new Zalrilia.UserManage.ApiData.ApiDataEventArgs(_SerialNumber);
                            apiDataArgs.ServerType = 144;
                            apiDataArgs.MainType = 4;
                            apiDataArgs.MinType = 2;
                            TradeInterfaceQueryDel delreq = new Zalrilia.UserManage.Mod.AccountServiceHostProtocol.TradeInterfaceQueryDel();
                            // Delete sends only the id loaded by SetView.
                            delreq.id = _tempMod.id;
                            delreq.operatormsg = LoginBLL.CurOperatorMsg;
                            apiDataArgs.Content = GoogleConvert.ToProtoBuf<TradeInterfaceQueryDel>(delreq);
                            ApiComm.ApiComm.DefaultApiComm.Request(apiDataArgs);
                            break;
                        case CSForm.EditStatus.Work:
                            break;
                    }
                    return;
                // Refresh only reloads suppliers and is not passed to the base class.
                case CSForm.ToolButtonType.Refresh:
                    // Reloads only the supplier combo; the type combo and the displayed entry are
                    // left as they are.
                    combox_Supplier1.SetDefaultDataSource(true);
                    return;
                
            }

            // Buttons other than the save types and Refresh, such as Select, are handled by
            // FrDetail.
            base.ToolButtonClick(sender, e);
        }
        protected override void OnApiCommResponsed(Zalrilia.UserManage.ApiData.ApiDataEventArgs apidata)
        {
            if (apidata == null)
                return;

            // Replies carrying another form's serial number are dropped here without reaching the
            // base handler.
            if (apidata.SerialNumber != _SerialNumber)
                return;

            // A response is handled here only if it is one of this form's three function codes;
            // anything else goes to the base class.
            if (apidata.FunCode == Math.CombinServerTypes((byte)144, (byte)4, (byte)4)
                || apidata.FunCode == Math.CombinServerTypes((byte)144, (byte)4, (byte)3)
                || apidata.FunCode == Math.CombinServerTypes((byte)144, (byte)4, (byte)2))
            {
                // All three operations share one response type, read from the raw byte content.
                TradeInterfaceInsertUpdateDelResponse resp = GoogleConvert.LoadProtoBuf<TradeInterfaceInsertUpdateDelResponse>(apidata.Content as byte[]);
                // An iResponse of 1 means success; any other value shows errorMsg in the failure
                // message.
                if (resp.iResponse == 1)
                {
                    // On insert the service returns the new auto-increment id in errorMsg, so it
                    // is stored in the entry before the saved event is raised.
                    if(apidata.MinType == 4)
                        _tempMod.id = Convert.ToInt(resp.errorMsg);//自动增长
                    // The saved event carries the current EditStatus and a reference to _tempMod
                    // itself, so the receiver gets the form's working object, including the new id
                    // after an insert. Update and delete keep the id loaded by SetView.
                    DoInvoke(this, new CSForm.Args.InvokeArgs("FrDetail_SavedOK", null, new CSForm.Args.SavedArgs(EditStatus, null, _tempMod)));
                }
                else
                {
                    // The failure text wraps errorMsg in brackets after a fixed prefix, so an
                    // errorMsg of "dup" ends the message with "[dup]". No data object is passed.
                    DoInvoke(this, new CSForm.Args.InvokeArgs("Error2", string.Format("失败了。[{0}]", resp.errorMsg), null));
                }
                return;
            }
            // A reply with this form's serial number but another function code is left to the base
            // class.
            base.OnApiCommResponsed(apidata);
        }

        /// <summary>
        /// Null invoke arguments are dropped here; everything else goes to the base _Invoke
        /// unchanged.
        /// </summary>
        protected override void _Invoke(object sender, CSForm.Args.InvokeArgs e)
        {
            if (e == null)
                return;

            base._Invoke(sender, e);
        }
    }
}
