/*
 * Lists role-to-trade-interface authorization records and keeps them in step with the detail form.
 * A Find sends a query filtered by the role and trade-interface combo boxes to the API and
 * disables the form. The matching response, identified by serial number and function code, fills
 * `_list` and binds it to the grid through the "Bind" invoke type. Records saved in the detail
 * form are merged into `_list` in memory by id, and the grid is rebound without querying the
 * server again.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Zalrilia.UserManage.ApiData;
using Zalrilia.UserManage.ApiComm;
using Zalrilia.UserManage.Mod.AccountServiceHostProtocol;
using Zalrilia.UserManage.DataConvert;
using Zalrilia.Windows.Forms.CSForm;
using Zalrilia.Windows.Forms.CSForm.Args;
using Zalrilia.UserManage.Toys;
using Zalrilia.UserManage.BLL;

namespace Zalrilia.UserManage.UI.Forms
{
    public partial class FrList_RoleTradeAuthorize : FrList
    {
        /// <summary>
        /// Shared state for the form. It is filled by a successful query response, changed by the
        /// saved-event handler and read by the grid binding, `GetRowCount` and `GetRowData`. It
        /// stays null until the first successful query or the first added record.
        /// </summary>
        private List<RoleTradeAuthorize> _list = null;

        /// <summary>
        /// The detail form instance is handed to the base list form, which uses it for opening and
        /// adding rows.
        /// </summary>
        public FrList_RoleTradeAuthorize()
            :base(new FrDetail_RoleTradeAuthorize())
        {        
            InitializeComponent();

            // Returning here means the designer only builds the controls and never reaches the
            // menu factory, the API or the combo data sources.
            if (Zalrilia.Windows.Forms.CSForm.DesignMode.IsDesignMode)
                return;

            // 权限判断
            RightMod = new Zalrilia.Windows.Forms.CSForm.Menu.MenuRightMod(MenuFactory.DefaultMenuFactory.FindModByID(0x05));
            RightMod.Select = true;
            RightMod.Add = true;
            RightMod.Update = true;
            RightMod.Delete = true;

            // Only these three toolbar buttons are enabled explicitly here.
            EditToolButtonsEnabledString(ToolButtonType.Find, true);
            EditToolButtonsEnabledString(ToolButtonType.Open, true);
            EditToolButtonsEnabledString(ToolButtonType.Refresh, true);

            gridView_RoleRight1.CellDoubleClick += new DataGridViewCellEventHandler(gridView_RoleRight1_CellDoubleClick);
            // Runs the Refresh branch once at construction so both combo boxes hold items before
            // the user can search.
            ToolButtonClick(null, new ToolButtonClickArgs(ToolButtonType.Refresh));
        }

        private void gridView_RoleRight1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A double-click on the column header reports `RowIndex` -1 and must not open a
            // record.
            if (e.RowIndex < 0)
                return;
            this.ToolButtonClick(this, new ToolButtonClickArgs(ToolButtonType.Open));
        }

        public override void ToolButtonClick(object sender, ToolButtonClickArgs e)
        {
            if (e == null)
                return;

            switch (e.ToolButtonType)
            {
                case ToolButtonType.Find:               // 查

                    // The form's `_SerialNumber` travels with the request so `OnApiCommResponsed`
                    // can discard replies meant for other forms.
                    ApiDataEventArgs args = new ApiDataEventArgs(_SerialNumber);
                    // This server, main and min type triple is rebuilt with `CombinServerTypes` in
                    // `OnApiCommResponsed` to recognise the reply, so changing one place requires
                    // changing the other.
                    args.ServerType = (byte) ServerType._144;
                    args.MainType = (byte) SendServer_144_2ServiceTypeMainTypeDefine._7;
                    args.MinType = (byte)SendServer_144_2_7ServiceTypeMinTypeDefine._1_RoleTradeAuthorizeQueryReq;

                    RoleTradeAuthorizeQueryDel del = new RoleTradeAuthorizeQueryDel();
                    del.id = 0;
                    // When nothing is selected, the designer's initial `SelectedRoleID` and
                    // `SelectedTradeInterfaceID` of -1 are sent as they stand.
                    del.iRoleId = combox_Role1.SelectedRoleID;
                    del.iTradeInterfaceId = combox_TradeInterface1.SelectedTradeInterfaceID;
                    del.operatormsg = LoginBLL.CurOperatorMsg;

                    args.Content = GoogleConvert.ToProtoBuf<RoleTradeAuthorizeQueryDel>(del);
                    // The form is disabled before the request goes out, so a second query cannot
                    // be started while this one is pending.
                    this.Enabled = false;
                    ApiComm.ApiComm.DefaultApiComm.Request(args);
                    break;

                case ToolButtonType.Refresh:            // 刷新

                    if (!Zalrilia.Windows.Forms.CSForm.DesignMode.IsDesignMode)
                    {
                        // Both combo boxes reload their items first; the base class then handles
                        // the rest of Refresh.
                        combox_Role1.SetDefaultDataSource(true);
                        combox_TradeInterface1.SetDefaultDataSource(true);
                    }

                    base.ToolButtonClick(sender, e);
                    break;
                default:    // 没有的，就拿default
                    base.ToolButtonClick(sender, e);
                    break;
            }
        }

        /// <summary>
        /// Api请求响应
        /// </summary>
        /// <param name="apidata"></param>
        protected override void OnApiCommResponsed(ApiDataEventArgs apidata)
        {
            // A null reply, or one carrying another form's serial number, returns without reaching
            // the base handler.
            if (apidata == null)
                return;

            if (apidata.SerialNumber != _SerialNumber)
                return;

            if (apidata.FunCode == Toys.Math.CombinServerTypes((byte) ServerType._144, (byte)SendServer_144_2ServiceTypeMainTypeDefine._7, (byte)SendServer_144_2_7ServiceTypeMinTypeDefine._1_RoleTradeAuthorizeQueryReq))
            {
                // "OK" is sent before the content is parsed, so waiting ends even when the reply
                // cannot be read or reports an error.
                this.DoInvoke(this, new InvokeArgs("OK"));  // 结束等待

                RoleTradeAuthorizeQueryResponse response = GoogleConvert.LoadProtoBuf<RoleTradeAuthorizeQueryResponse>(apidata.Content as byte[]);
                // A null parse result leaves `_list` and the grid unchanged.
                if (response != null)
                {
                    // An `iResponse` of 1 is success. Any other value is reported as "Error2" with
                    // the message and code, so a message "x" with code 3 shows as "x[3]".
                    if (response.iResponse == 1)
                    {
                        _list = response.roleTradeAuthorize;
                        RoleTradeAuthorizeBLL.RefreshMods(_list);

                        // Binding goes through `DoInvoke`, which reaches the "Bind" case of
                        // `_Invoke` below.
                        this.DoInvoke(this, new InvokeArgs("Bind"));
                    }
                    else
                    {
                        this.DoInvoke(this, new InvokeArgs("Error2", null, string.Format("{0}[{1}]", response.errorMsg, response.iResponse)));
                    }
                }
            }
            else
            {
                // Replies with other function codes are left to the base list form.
                base.OnApiCommResponsed(apidata);
            }
        }

        protected override void _Invoke(object sender, InvokeArgs e)
        {
            if (e == null)
                return;

            switch (e.Type)
            {
                case "Bind":
                    // The grid is given the current `_list`. Later in-place changes to that list
                    // appear only after another "Bind".
                    gridView_RoleRight1.SetDataSource(_list);
                    break;
                default:
                    base._Invoke(sender, e);
                    break;
            }
        }

        // 数据保存了
        protected override void _frDetail_Event_Saved(object sender, SavedArgs e)
        {
            if (e == null)
                return;

            switch (e.EditStatus)
            {
                case EditStatus.Add:
                    {
                        // The list stores its own copy rather than the object from the detail
                        // form. A field added to `RoleTradeAuthorize` must be copied here and in
                        // the Edit branch.
                        RoleTradeAuthorize mod = e.Content as RoleTradeAuthorize;
                        if (mod != null)
                        {
                            RoleTradeAuthorize modNew = new RoleTradeAuthorize();
                            modNew.id = mod.id;
                            modNew.iRoleId = mod.iRoleId;
                            modNew.iTradeInterfaceId = mod.iTradeInterfaceId;
                            modNew.RoleName = mod.RoleName;
                            modNew.strEndTime = mod.strEndTime;
                            modNew.strStartTime = mod.strStartTime;
                            modNew.SupplierName = mod.SupplierName;
                            modNew.TradeInterfaceName = mod.TradeInterfaceName;
                            // Covers a record added before any query has succeeded.
                            if (_list == null)
                                _list = new List<RoleTradeAuthorize>();
                            _list.Add(modNew);

                            this.DoInvoke(this, new InvokeArgs("Bind"));
                        }
                    }
                    break;
                case EditStatus.Edit:
                    {
                        RoleTradeAuthorize mod = e.Content as RoleTradeAuthorize;
                        if (mod != null && _list != null)
                        {
                            // Records are matched by id, and only the first match is updated. When
                            // no id matches, nothing changes and the grid is not rebound.
                            foreach (RoleTradeAuthorize item in _list)
                            {
                                RoleTradeAuthorize modUpdate = item as RoleTradeAuthorize;
                                if (modUpdate.id == mod.id)
                                {
                                    modUpdate.id = mod.id;
                                    modUpdate.iRoleId = mod.iRoleId;
                                    modUpdate.iTradeInterfaceId = mod.iTradeInterfaceId;
                                    modUpdate.RoleName = mod.RoleName;
                                    modUpdate.strEndTime = mod.strEndTime;
                                    modUpdate.strStartTime = mod.strStartTime;
                                    modUpdate.SupplierName = mod.SupplierName;
                                    modUpdate.TradeInterfaceName = mod.TradeInterfaceName;
                                    this.DoInvoke(this, new InvokeArgs("Bind"));
                                    break;
                                }
                            }
                        }
                    }
                    break;
                case EditStatus.Delete:
                    {
                        RoleTradeAuthorize mod = e.Content as RoleTradeAuthorize;
                        if (mod != null && _list != null)
                        {
                            foreach (RoleTradeAuthorize item in _list)
                            {
                                RoleTradeAuthorize modUpdate = item as RoleTradeAuthorize;
                                if (modUpdate.id == mod.id)
                                {
                                    // Removing inside the `foreach` works only because of the
                                    // immediate break. Continuing the enumeration after `Remove`
                                    // would throw an `InvalidOperationException`.
                                    _list.Remove(modUpdate);
                                    this.DoInvoke(this, new InvokeArgs("Bind"));
                                    break;
                                }
                            }
                        }
                    }
                    break;
                // Other edit statuses fall through to the base handler.
                default:
                    base._frDetail_Event_Saved(sender, e);
                    break;
            }
        }

        protected override int GetRowCount()
        {
            // A null list counts as zero rows.
            return _list == null ? 0 : _list.Count;
        }

        public override object GetRowData(int i)
        {
            // A negative or too-large index returns null instead of throwing.
            if (_list != null && i >= 0 && i < _list.Count)
                return _list[i];

            return null;
        }

        public override object GetRowDataNew()
        {
            RoleTradeAuthorize item = new RoleTradeAuthorize();
            item.id = 0;
            // A new record gets id 0, which the Edit and Delete branches match by, and both dates
            // set to today as year-month-day joined by dashes.
            item.strStartTime = item.strEndTime = DateTime.Now.ToString("yyyy-MM-dd");
            return item;
        }

        protected override int GetRowFocusedIndex()
        {
            // Because `SelectionMode` is `FullRowSelect` with `MultiSelect` off, the first
            // selected cell gives the single selected row, or -1 when nothing is selected.
            return gridView_RoleRight1.SelectedCells.Count > 0 ? gridView_RoleRight1.SelectedCells[0].RowIndex : -1;
        }

        public override void SetRowFocusedIndex(int i)
        {
            // An index outside the grid's current rows is ignored.
            if (gridView_RoleRight1.RowCount > i && i >= 0)
            {
                gridView_RoleRight1.Rows[i].Selected = true;
            }
        }

        #region ----- Private Fun -----

        private void button_Search1_Click(object sender, EventArgs e)
        {
            // The search button runs the same path as the Find toolbar button.
            this.ToolButtonClick(this, new ToolButtonClickArgs(ToolButtonType.Find));
        }

        private void button_Reset1_Click(object sender, EventArgs e)
        {
            // Reset selects the first item of each combo box, or -1 when it is empty, and does not
            // start a new query.
            combox_Role1.SelectedIndex = combox_Role1.Items.Count > 0 ? 0 : -1;
            combox_TradeInterface1.SelectedIndex = combox_TradeInterface1.Items.Count > 0 ? 0 : -1;
        }
        #endregion
    }
}
