/*
 * Lists trade-account login records. Search and Refresh send a protobuf query, built from the
 * login-name and trade-account text boxes, to the account service host. The request is tagged with
 * _SerialNumber. OnApiCommResponsed accepts only the reply with the same serial number and
 * function code, caches its list in _list and rebinds the grid through DoInvoke("Bind"). Saves
 * from the detail form come back through _frDetail_Event_Saved, which patches _list in place and
 * rebinds without querying again. The base FrList reads rows through GetRowCount, GetRowData and
 * the focused-index overrides.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Zalrilia.Windows.Forms.CSForm;
using Zalrilia.Windows.Forms.CSForm.Args;
using Zalrilia.UserManage.Mod;
using Zalrilia.UserManage.BLL;
using Zalrilia.UserManage.Toys;
using Zalrilia.UserManage.ApiData;
using Zalrilia.UserManage.ApiComm;
using Zalrilia.UserManage.DataConvert;
using Zalrilia.UserManage.Mod.AccountServiceHostProtocol;
using Zalrilia.Windows.Forms.CSForm.Menu;
using Zalrilia.UserManage.UI.GridViews;

namespace Zalrilia.UserManage.UI.Forms
{
    public partial class FrList_TradeAccount : FrList
    {
        /// <summary>
        /// The base receives a new FrDetail_TradeAccount, which serves as the detail form for adds
        /// and edits.
        /// </summary>
        public FrList_TradeAccount()
            : base(new FrDetail_TradeAccount())
        {
            InitializeComponent();

            // In design mode the constructor stops here, so the designer builds the layout without
            // the menu lookup or handler wiring below.
            if (Zalrilia.Windows.Forms.CSForm.DesignMode.IsDesignMode)
                return;

            // 设置右键菜单
            RightMod = new MenuRightMod(MenuFactory.DefaultMenuFactory.FindModByID(6));
            // Grants select, add, update and delete on the right-click menu model looked up by ID.
            RightMod.Select = true;
            RightMod.Add = true;
            RightMod.Update = true;
            RightMod.Delete = true;

            EditToolButtonsEnabledString(ToolButtonType.Refresh, true);
            EditToolButtonsEnabledString(ToolButtonType.Update, true);
            // The double-click handler is wired here, not in the designer file, so it is attached
            // only outside design mode.
            gridView_TradeAccount1.CellDoubleClick += new DataGridViewCellEventHandler(gridView_TradeAccount1_CellDoubleClick);
        }

        #region Events

        /// <summary>
        /// Rows from the last successful query, later changed in place by saves. It is null until a
        /// query succeeds or the first add arrives, and it is both the grid's data source and the
        /// row source for the base class.
        /// </summary>
        private List<TradeAccountLoginInfo> _list;

        void gridView_TradeAccount1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A RowIndex of -1 is the column header row, so a double-click there does nothing. Any
            // other row opens the same Update path as the toolbar.
            if (e.RowIndex < 0)
                return;
            ToolButtonClick(this, new ToolButtonClickArgs(ToolButtonType.Update));
        }

        public override void ToolButtonClick(object sender, ToolButtonClickArgs e)
        {
            if (e == null)
                return;
            switch (e.ToolButtonType)
            {
                // Search and Refresh share one query. The filter is read from the text boxes at
                // click time, so Refresh uses whatever text is in them now.
                case ToolButtonType.Search:
                case ToolButtonType.Refresh:
                    var apiData = new ApiDataEventArgs(_SerialNumber)
                    {
                        ServerType = (byte)ApiServerType.AccountServiceHost,
                        MainType = (byte)EnumAccountServiceHostProtocol.TradeAccountLoginInfoQuery,
                        MinType = (byte)EnumAccountServiceHostProtocol.MinZeor,
                    };
                    var tradeAccountInfo = new TradeAccountLoginInfoQueryDel();
                    tradeAccountInfo.id = 0;
                    tradeAccountInfo.iLoginId = 0;
                    // Both filters are trimmed, so a box holding only spaces sends an empty
                    // string.
                    tradeAccountInfo.strLoginName = tx_LoginName.Text.Trim();
                    tradeAccountInfo.strTradeAccountName = tx_TradeAccount.Text.Trim();
                    tradeAccountInfo.operatormsg = LoginBLL.CurOperatorMsg;
                    apiData.Content = GoogleConvert.ToProtoBuf(tradeAccountInfo);
                    // The form is disabled before the request is sent.
                    Enabled = false;
                    // The request carries _SerialNumber, which is how OnApiCommResponsed
                    // recognises its own reply.
                    ApiComm.ApiComm.DefaultApiComm.Request(apiData);
                    break;
                default:
                    base.ToolButtonClick(sender, e);
                    break;
            }
        }

        protected override void OnApiCommResponsed(ApiDataEventArgs apidata)
        {
            if (apidata == null)
                return;
            // A reply with another serial number is dropped here and is not passed on to the base
            // class.
            if (apidata.SerialNumber != _SerialNumber)
            {
                return;
            }
            // The function code is rebuilt from the same three bytes the request used. Any other
            // code falls through to the base handler.
            if (apidata.FunCode == Toys.Math.CombinServerTypes((byte)ApiServerType.AccountServiceHost, (byte)EnumAccountServiceHostProtocol.TradeAccountLoginInfoQuery, (byte)EnumAccountServiceHostProtocol.MinZeor))
            {
                // If Content is not a byte array, the as cast yields null and that null is what
                // LoadProtoBuf receives.
                var response = GoogleConvert.LoadProtoBuf<TradeAccountLoginInfoQueryResponse>(apidata.Content as byte[]);
                if (response != null)
                {
                    // On success the whole list is replaced, handed to TradeAccountBLL.RefreshMods
                    // and then bound. On failure the error text and code are shown as, for
                    // example, "msg[3]".
                    if (response.iResponse == (int)EnumResponse.Succeed)
                    {
                        _list = response.tradeAccountLoginInfo;
                        TradeAccountBLL.RefreshMods(_list);
                        DoInvoke(this, new InvokeArgs("Bind"));
                    }
                    else
                    {

                        DoInvoke(this, new InvokeArgs("Error2", null, string.Format("{0}[{1}]", response.errorMsg, response.iResponse)));
                    }
                }
                // "OK" is dispatched after success, after failure and after a null response, so
                // the base handling of "OK" runs on every matching reply.
                DoInvoke(this, new InvokeArgs("OK"));
                return;
            }
            base.OnApiCommResponsed(apidata);
        }

        /// <summary>
        /// Only "Bind" is handled here; "Error2", "OK" and any other type go to the base class.
        /// </summary>
        protected override void _Invoke(object sender, InvokeArgs e)
        {
            if (e == null)
                return;
            switch (e.Type)
            {
                case "Bind":
                    gridView_TradeAccount1.SetDataSource(_list);
                    break;
                default:
                    base._Invoke(sender, e);
                    break;
            }
        }

        /// <summary>
        /// The cached list is updated locally from the saved record, so the grid reflects the
        /// change without another server query.
        /// </summary>
        protected override void _frDetail_Event_Saved(object sender, SavedArgs e)
        {
            if (e == null)
                return;
            switch (e.EditStatus)
            {
                case EditStatus.Add:
                    var newInfo = e.Content as TradeAccountLoginInfo;
                    if (newInfo != null)
                    {
                        // The fields are copied into a new object, so the list never holds the
                        // detail form's own Content instance.
                        var info = new TradeAccountLoginInfo();
                        info.id = newInfo.id;
                        info.iLoginId = newInfo.iLoginId;
                        info.strLastModifyDate = newInfo.strLastModifyDate;
                        info.strLastModifyTime = newInfo.strLastModifyTime;
                        info.strLoginEndDate = newInfo.strLoginEndDate;
                        info.strLoginEndTime = newInfo.strLoginEndTime;
                        info.strLoginName = newInfo.strLoginName;
                        info.strLoginStartDate = newInfo.strLoginStartDate;
                        info.strLoginStartTime = newInfo.strLoginStartTime;
                        info.strRemark = newInfo.strRemark;
                        info.strTradeAccountName = newInfo.strTradeAccountName;
                        // An add can arrive before any query has succeeded, so the list is created
                        // on demand.
                        if (_list == null)
                        {
                            _list = new List<TradeAccountLoginInfo>();
                        }
                        _list.Add(info);
                        DoInvoke(this, new InvokeArgs("Bind"));
                    }
                    break;
                case EditStatus.Edit:
                    var editInfo = e.Content as TradeAccountLoginInfo;
                    if (editInfo != null && _list != null)
                    {
                        foreach (var il in _list)
                        {
                            var i = il;
                            // Records are matched by id. Fields are copied into the existing
                            // object and the loop stops at the first match.
                            if (i.id == editInfo.id)
                            {
                                i.id = editInfo.id;
                                i.iLoginId = editInfo.iLoginId;
                                i.strLastModifyDate = editInfo.strLastModifyDate;
                                i.strLastModifyTime = editInfo.strLastModifyTime;
                                i.strLoginEndDate = editInfo.strLoginEndDate;
                                i.strLoginEndTime = editInfo.strLoginEndTime;
                                i.strLoginName = editInfo.strLoginName;
                                i.strLoginStartDate = editInfo.strLoginStartDate;
                                i.strLoginStartTime = editInfo.strLoginStartTime;
                                i.strRemark = editInfo.strRemark;
                                i.strTradeAccountName = editInfo.strTradeAccountName;
                                DoInvoke(this, new InvokeArgs("Bind"));
                                break;
                            }
                        }
                    }
                    break;
                case EditStatus.Delete:
                    var delInfo = e.Content as TradeAccountLoginInfo;
                    if (delInfo != null && _list != null)
                    {
                        foreach (var il in _list)
                        {
                            var i = il;
                            if (i.id == delInfo.id)
                            {
                                // Removing from the list inside foreach is followed at once by
                                // break. Continuing the enumeration after Remove would throw
                                // InvalidOperationException.
                                _list.Remove(i);
                                DoInvoke(this, new InvokeArgs("Bind"));
                                break;
                            }
                        }
                    }
                    break;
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
            // An index that is negative or past the end returns null instead of throwing.
            if (_list != null && i >= 0 && i < _list.Count)
                return _list[i];
            return null;
        }
        /// <summary>
        /// This is the template for a new record: id 0, start and end dates both set to today as
        /// yyyy-MM-dd, and times spanning the whole day from 00:00:00 to 23:59:59.
        /// </summary>
        public override object GetRowDataNew()
        {
            var info = new TradeAccountLoginInfo();
            info.id = 0;
            info.strLoginEndDate = info.strLoginStartDate = DateTime.Now.ToString("yyyy-MM-dd");
            info.strLoginStartTime = "00:00:00";
            info.strLoginEndTime = "23:59:59";
            return info;
        }

        protected override int GetRowFocusedIndex()
        {
            // With FullRowSelect, the first selected cell gives the focused row. It returns -1
            // when nothing is selected.
            return gridView_TradeAccount1.SelectedCells.Count > 0 ? gridView_TradeAccount1.SelectedCells[0].RowIndex : -1;
        }
        public override void SetRowFocusedIndex(int i)
        {
            // An index outside 0 to RowCount-1 is ignored.
            if (gridView_TradeAccount1.RowCount > i && i >= 0)
                gridView_TradeAccount1.Rows[i].Selected = true;
        }

        #endregion

        /// <summary>
        /// The Search button raises the Refresh type, which takes the same query branch as Search.
        /// </summary>
        private void button_Search1_Click(object sender, EventArgs e)
        {
            ToolButtonClick(this, new ToolButtonClickArgs(ToolButtonType.Refresh));
        }

        private void button_Reset1_Click(object sender, EventArgs e)
        {
            // Reset only clears the filters. The grid keeps its rows until the next query.
            tx_LoginName.Text = null;
            tx_TradeAccount.Text = null;
        }
    }
}
