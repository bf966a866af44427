/*
 * Edits one role-to-trade-interface authorization record. SetView copies an incoming
 * RoleTradeAuthorize into the private _tempMod and shows its role, interface and date range in the
 * controls, and GetData writes the controls back into that same object. Saving runs Validate, then
 * GetData, disables the form and sends a protobuf request through the shared ApiComm, with a minor
 * type chosen from the edit status. OnApiCommResponsed picks out the reply by serial number and
 * function code and reports success or failure through DoInvoke. Because every step uses the one
 * _tempMod instance, the object sent to the server is the same one reported as saved.
 */
using Zalrilia.UserManage.ApiComm;
using Zalrilia.UserManage.ApiData;
using Zalrilia.UserManage.BLL;
using Zalrilia.UserManage.DataConvert;
using Zalrilia.UserManage.Mod;
using Zalrilia.UserManage.Mod.AccountServiceHostProtocol;
using Zalrilia.UserManage.Toys;
using System;
using System.Windows.Forms;
using Zalrilia.UserManage.UI;
using Zalrilia.Windows.Forms.CSForm;
using Zalrilia.Windows.Forms.CSForm.Args;

namespace Zalrilia.UserManage.UI.Forms
{
    public partial class FrDetail_RoleTradeAuthorize : FrDetail
    {
        #region 私有成员
        /// <summary>
        /// Working copy shared by SetView, GetData, the save and delete requests and the response
        /// handler. SetView and GetData create it on demand.
        /// </summary>
        RoleTradeAuthorize _tempMod;
        #endregion

        public FrDetail_RoleTradeAuthorize()
        {
            InitializeComponent();

            // Stops before the menu-right lookup and the data refresh, so the designer can build
            // the form without the menu factory or any data sources.
            if (Windows.Forms.CSForm.DesignMode.IsDesignMode) return;

            // The right module is looked up by the RoleTradeAutorizeMgr id. The next four lines
            // then switch on select, add, update and delete whatever the factory returned.
            RightMod = new Windows.Forms.CSForm.Menu.MenuRightMod(MenuFactory.DefaultMenuFactory.FindModByID((int)Enum_UserRight.RoleTradeAutorizeMgr));

            RightMod.Select = true;
            RightMod.Add = true;
            RightMod.Update = true;
            RightMod.Delete = true;

            EditToolButtonsVisibleString(Windows.Forms.CSForm.ToolButtonType.刷新, true);
            EditToolButtonsEnabledString(Windows.Forms.CSForm.ToolButtonType.刷新, true);
            // Runs the refresh branch directly so both combo boxes are filled when the form is
            // built, before SetView can select values in them.
            ToolButtonClick(null, new Windows.Forms.CSForm.Args.ToolButtonClickArgs(Windows.Forms.CSForm.ToolButtonType.刷新));
        }

        #region 重写方法...

        public override EditStatus EditStatus
        {
            get
            {
                return base.EditStatus;
            }
            set
            {
                base.EditStatus = value;

                // Interface and dates can be edited when adding or modifying, but the role only
                // when adding, so an existing record keeps its role. In 删除 and 查看 all four
                // controls are locked.
                var enable = value == EditStatus.添加 || value == EditStatus.修改;

                this.combox_TradeInterface1.Enabled = enable;
                this.combox_Role1.Enabled = value == EditStatus.添加;

                this.dateTimePicker1.Enabled = enable;
                this.dateTimePicker2.Enabled = enable;
            }
        }


        protected override void SetView(object data)
        {
            // If data is null or not a RoleTradeAuthorize, _tempMod is left as it is, so the
            // controls show the previous record or a freshly created default one.
            if (_tempMod == null) _tempMod = new RoleTradeAuthorize();

            var mod = data as RoleTradeAuthorize;

            if (mod != null)
            {
                // Fields are copied into the existing working copy rather than keeping the
                // caller's object, so later writes from GetData do not change the object that was
                // passed in.
                this._tempMod.id = mod.id;
                this._tempMod.iRoleId = mod.iRoleId;
                this._tempMod.iTradeInterfaceId = mod.iTradeInterfaceId;
                this._tempMod.RoleName = mod.RoleName;
                this._tempMod.strEndTime = mod.strEndTime;
                this._tempMod.strStartTime = mod.strStartTime;
                this._tempMod.SupplierName = mod.SupplierName;
                this._tempMod.TradeInterfaceName = mod.TradeInterfaceName;
            }


            // Selection is by value, which depends on the lists already loaded by the refresh. The
            // date pickers take the stored yyyy-MM-dd strings as text.
            this.combox_Role1.SelectedValue = _tempMod.iRoleId;
            this.combox_TradeInterface1.SelectedValue = _tempMod.iTradeInterfaceId;
            this.dateTimePicker1.Text = _tempMod.strStartTime;
            this.dateTimePicker2.Text = _tempMod.strEndTime;
        }

        public override object GetData()
        {
            if (_tempMod == null) _tempMod = new RoleTradeAuthorize();
            _tempMod.iRoleId = combox_Role1.SelectedRoleID;
            // The role name is the selected item's ToString, or empty when nothing is selected.
            _tempMod.RoleName = combox_Role1.SelectedItem == null ? "" : combox_Role1.SelectedItem.ToString();

            _tempMod.iTradeInterfaceId = combox_TradeInterface1.SelectedTradeInterfaceID;
            // The interface and supplier names do not come from the combo box. They are looked up
            // by id through TradeInterfaceBLL.
            _tempMod.TradeInterfaceName = TradeInterfaceBLL.GetTradeInterfaceName(_tempMod.iTradeInterfaceId);
            _tempMod.SupplierName = TradeInterfaceBLL.GetTradeInterfaceSupplierName(_tempMod.iTradeInterfaceId);

            // Stored in the same yyyy-MM-dd form as the pickers' CustomFormat, which keeps the
            // text comparisons in Validate in step with the saved values.
            _tempMod.strStartTime = this.dateTimePicker1.Value.ToString("yyyy-MM-dd");
            _tempMod.strEndTime = this.dateTimePicker2.Value.ToString("yyyy-MM-dd");

            return _tempMod;
        }


        public override bool Validate()
        {
            if (InputValidate.IsNull(this, this.combox_Role1, lb_RoleName.Text))
                return false;

            if (InputValidate.IsNull(this, this.combox_TradeInterface1, this.lb_Interface.Text))
                return false;

            // Compares the dates as yyyy-MM-dd text. Every field has a fixed width and is
            // zero-padded, so text order matches date order: month 03 sorts before month 12 at the
            // first differing digit.
            if (string.Compare(dateTimePicker1.Text, dateTimePicker2.Text) > 0)
            {
                FrMessageBox.ShowTip(this, "开始日期不能大于结束日期");
                return false;
            }
            // Rejects an end date before today. An end date equal to today passes because Compare
            // returns 0. The start date is allowed to be in the past.
            if (string.Compare(DateTime.Now.ToString("yyyy-MM-dd"), dateTimePicker2.Text) > 0)
            {
                FrMessageBox.ShowTip(this, "结束日期不能小于今天");
                return false;
            }
            return base.Validate();
        }

        public override void ToolButtonClick(object sender, ToolButtonClickArgs e)
        {
            if (e == null) return;
            switch (e.ToolButtonType)
            {
                case ToolButtonType.OK:
                case ToolButtonType.退出:
                case ToolButtonType.保存退出:
                    // Each button saves. The only difference is whether the form closes after a
                    // successful save.
                    AllowClosedWhenSaved = (e.ToolButtonType == ToolButtonType.保存退出);
                    // The request is built only after Validate passes. Its return value is
                    // ignored, and the data travels through _tempMod, which GetData fills.
                    switch (EditStatus)
                    {
                        case EditStatus.添加:
                        case EditStatus.修改:
                            if (!Validate()) return;
                            GetData();
                            // The form is disabled before sending, so nothing can be edited or
                            // resubmitted while the request is pending.
                            Enabled = false;

                            // _SerialNumber tags the request so OnApiCommResponsed can ignore
                            // replies meant for other forms.
                            var apiData = new ApiDataEventArgs(_SerialNumber);
                            apiData.ServerType = (byte)MarketServiceType.账号服务;
                            apiData.MainType = (byte)AccountServiceMainType.角色交易授权管理;
                            // Adding sends 批量新增 and modifying sends 批量修改. Either way, the list in
                            // the request holds only this one record.
                            apiData.MinType = (byte)(EditStatus == EditStatus.添加 ? AccountServiceMinType.批量新增 : AccountServiceMinType.批量修改);

                            var mod = new RoleTradeAuthorizeInsertAndUpdateReq();
                            mod.roleTradeAuthorize.Add(_tempMod);
                            mod.operatormsg = LoginBLL.CurOperatorMsg;
                            apiData.Content = GoogleConvert.ToProtoBuf(mod);
                            ApiComm.ApiComm.DefaultApiComm.Request(apiData);

                            break;
                        case EditStatus.删除:
                            Enabled = false;

                            var apiData1 = new ApiDataEventArgs(_SerialNumber);
                            apiData1.ServerType = (byte)MarketServiceType.账号服务;
                            apiData1.MainType = (byte)AccountServiceMainType.角色交易授权管理;
                            apiData1.MinType = (byte)AccountServiceMinType.删除;

                            // A delete skips validation and sends only the record id and the
                            // operator message.
                            var mod2 = new RoleTradeAuthorizeQueryDel();
                            mod2.id = _tempMod.id;
                            mod2.operatormsg = LoginBLL.CurOperatorMsg;
                            apiData1.Content = GoogleConvert.ToProtoBuf(mod2);
                            ApiComm.ApiComm.DefaultApiComm.Request(apiData1);
                            break;
                        // In view mode the save buttons do nothing.
                        case EditStatus.查看:
                            break;
                    }
                    break;
                case ToolButtonType.刷新:
                    if (!Windows.Forms.CSForm.DesignMode.IsDesignMode)
                    {
                        // Reloads both combo lists. It is skipped in design mode, like the
                        // constructor's call.
                        combox_Role1.SetDefaultDataSource(true);
                        combox_TradeInterface1.SetDefaultDataSource(true);
                    }
                    break;
                default:
                    // Buttons this form does not handle go to the base form.
                    base.ToolButtonClick(sender, e);
                    break;
            }
        }

        protected override void OnApiCommResponsed(ApiDataEventArgs apidata)
        {
            if (apidata == null) return;

            // Replies with another serial number stop here and are not passed to the base handler.
            if (apidata.SerialNumber != _SerialNumber) return;

            // Only the three function codes this form sends are handled here. Any other reply with
            // this serial number goes to the base handler.
            if ((int)apidata.FunCode == Toys.Math.CombinServerTypes((byte)(MarketServiceType.账号服务), (byte)(AccountServiceMainType.角色交易授权管理), (byte)(AccountServiceMinType.批量新增))
                || (int)apidata.FunCode == Toys.Math.CombinServerTypes((byte)(MarketServiceType.账号服务), (byte)(AccountServiceMainType.角色交易授权管理), (byte)(AccountServiceMinType.批量修改))
                || (int)apidata.FunCode == Toys.Math.CombinServerTypes((byte)(MarketServiceType.账号服务), (byte)(AccountServiceMainType.角色交易授权管理), (byte)(AccountServiceMinType.删除)))
            {
                var mod = GoogleConvert.LoadProtoBuf<RoleTradeAuthorizeInsertUpdateDelResponse>(apidata.Content as byte[]);
                // An iResponse of 1 counts as success. Any other value is shown as an error.
                if (mod.iResponse == 1)
                {
                    // After an add, the new record id comes back in errorMsg and is converted to
                    // an int, so the saved object carries its id. The check uses MinType, not
                    // FunCode.
                    if (apidata.MinType == (byte)AccountServiceMinType.批量新增)
                        _tempMod.id = Toys.Convert.ToInt(mod.errorMsg);

                    // The saved notice carries the current EditStatus and the _tempMod instance
                    // itself.
                    DoInvoke(this, new InvokeArgs("FrDetail_SavedOK", null, new Zalrilia.Windows.Forms.CSForm.Args.SavedArgs(EditStatus, null, _tempMod)));

                }
                else
                {
                    // The failure message includes the server's errorMsg text.
                    DoInvoke(this, new InvokeArgs("Error2", string.Format("失败了。[{0}]", mod.errorMsg), null));
                }
            }
            else
                base.OnApiCommResponsed(apidata);
        }

        /// <summary>
        /// No Invoke types are handled here. Every one goes to the base form.
        /// </summary>
        protected override void _Invoke(object sender, InvokeArgs e)
        {
            if (e == null) return;

            switch (e.Type)
            {
                default:
                    base._Invoke(sender, e);
                    break;
            }
        }
        #endregion
    }
}
