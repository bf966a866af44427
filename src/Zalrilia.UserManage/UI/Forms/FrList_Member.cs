/*
 * Member list form: it requests the member list from the server, shows it in a read-only grid and
 * keeps that list in step with adds, edits and deletes saved in its member detail form. Search
 * disables the form and sends a protobuf request tagged with this form's serial number.
 * OnApiCommResponsed accepts only the matching serial and function code, stores the members in
 * _list and schedules BindMember or an error through DoInvoke. _Invoke then rebinds the grid or
 * shows the error, and in both cases re-enables the form. The row accessors expose _list and the
 * grid selection to the detail form.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Zalrilia.Windows.Forms.CSForm;
using Zalrilia.Windows.Forms.CSForm.Menu;
using Zalrilia.Windows.Forms.CSForm.Args;
using Zalrilia.UserManage.ApiComm;
using Zalrilia.UserManage.ApiData;
using Zalrilia.UserManage.BLL;
using Zalrilia.UserManage.DataConvert;
using Zalrilia.UserManage.Mod.AccountServiceHostProtocol;
using Zalrilia.UserManage.Toys;
using Zalrilia.UserManage.UI.GridViews;

namespace Zalrilia.UserManage.UI.Forms
{
    public partial class FrList_Member : FrList
    {
        //控件自定义销毁
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        public FrList_Member()
            : base(new Forms.FrDetail_Member())  //调入详细界面
        {
            InitializeComponent();


            // In design mode the constructor returns before rights, button texts and event hookups
            // are set.
            if (Zalrilia.Windows.Forms.CSForm.DesignMode.IsDesignMode)
                return;
            // The rights module is built from menu entry 15 with select, add, update and delete
            // all granted, and the toolbar is told to enable Search, Detail and Refresh.
            RightMod = new MenuRightMod(MenuFactory.DefaultMenuFactory.FindModByID(15));  //权限模块要  下面的Toolbar按键管理
            RightMod.Select = true;
            RightMod.Add = true;
            RightMod.Update = true;
            RightMod.Delete = true;
            EditToolButtonsEnabledString(ToolButtonType.Search, true);  //通知工具条 查询按钮
            EditToolButtonsEnabledString(ToolButtonType.Detail, true);  //通知工具条 详细按钮 
            EditToolButtonsEnabledString(ToolButtonType.Refresh, true);  //通知工具条 刷新按钮

            button_Search1.SetText("查询");
            button_Reset1.SetText("重置");

            gridView_Member1.CellDoubleClick += new DataGridViewCellEventHandler(gridView_Member1_CellDoubleClick);

            // The initial Refresh goes through FrList to the detail form. It does not search, so
            // the grid stays empty until Search runs.
            ToolButtonClick(null, new ToolButtonClickArgs(ToolButtonType.Refresh));
        }

        private void gridView_Member1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Header cells give row index -1 and are ignored; a double-click on a data row opens
            // the detail view of the selected row.
            if (e.RowIndex < 0)
                return;
            ToolButtonClick(this, new ToolButtonClickArgs(ToolButtonType.Detail));
        }

        /// <summary>
        /// 统一处理工具按钮事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public override void ToolButtonClick(object sender, ToolButtonClickArgs e)
        {
            if (e == null)
                return;
            switch (e.ToolButtonType)
            {
                case ToolButtonType.Search://查询
                    // The form stays disabled until a response or an error reaches _Invoke, which
                    // re-enables it. The serial number lets the response be matched to this form.
                    Enabled = false;
                    ApiDataEventArgs eventargs = new ApiDataEventArgs(_SerialNumber);
                    // These three type values must match the CombinServerTypes(144, 14, 1) check
                    // in OnApiCommResponsed.
                    eventargs.ServerType = 144;
                    eventargs.MainType = 14;
                    eventargs.MinType = 1;
                    MemberOperatorReq memoperator = new MemberOperatorReq();
                    // The operator message is created once and reused, and the login name is
                    // copied from the current operator on every search.
                    if (_OperatorMsg == null)
                    {
                        _OperatorMsg = new OperatorMsg();
                    }
                    _OperatorMsg.strLoginName = LoginBLL.CurOperatorMsg.strLoginName;
                    memoperator.operatormsg = _OperatorMsg;

                    eventargs.Content = GoogleConvert.ToProtoBuf(memoperator);
                    ApiComm.ApiComm.DefaultApiComm.Request(eventargs);
                    return;

                case ToolButtonType.Refresh:		// 刷新
                    // Refresh is left to FrList, which forwards it to the detail form.
                    base.ToolButtonClick(sender, e);
                    return;
            }
            base.ToolButtonClick(sender, e);
        }

        protected override void OnApiCommResponsed(ApiDataEventArgs apidata)
        {
            if (apidata == null)
                return;
            // Responses carrying another serial number are dropped here and never reach the base.
            if (apidata.SerialNumber != _SerialNumber)
                return;

            if (apidata.FunCode == UserManage.Toys.Math.CombinServerTypes(144, 14, 1))
            {
                MemberOperatorRsp rsp = UserManage.DataConvert.GoogleConvert.LoadProtoBuf<MemberOperatorRsp>(apidata.Content as byte[]);
                if (rsp != null)
                {
                    // An error code of 0 means success. Any other code goes to the Error case with
                    // errorMsg formatted as text, and a failed parse goes to Error2.
                    if (rsp.errorMsg.ErrorCode == 0)
                    {
                        _list = rsp.members;
                        DoInvoke(this, new InvokeArgs("BindMember"));
                    }
                    else
                    {
                        DoInvoke(this, new InvokeArgs("Error", string.Format("{0}", rsp.errorMsg)));
                    }
                }
                else
                {
                    DoInvoke(this, new InvokeArgs("Error2", "返回数据解析失败"));
                }
                return;
            }
            else
                base.OnApiCommResponsed(apidata);
        }

        protected override void _Invoke(object sender, InvokeArgs e)
        {
            if (e == null)
                return;
            switch (e.Type)
            {
                case "BindMember":
                    Enabled = true;
                    // The whole list is rebound each time, so adds, updates, deletes and searches
                    // all refresh the grid through this one case.
                    gridView_Member1.ReSetDataSource(_list);
                    return;

                case "Error":
                    FrMessageBox.ShowError(this, e.Text);
                    Enabled = true;
                    return;
                case "Error2":
                    FrMessageBox.ShowError(this, e.Text);
                    Enabled = true;
                    return;
            }
            base._Invoke(sender, e);
        }

        #region 以下方法是提供给_frDetail使用的------从list界面 把相关视图的数据提取过来

        protected override int GetRowCount()
        {
            // The count comes from _list, so it matches the indexes GetRowData accepts.
            return _list == null ? 0 : _list.Count;
        }
        public override object GetRowData(int i)
        {
            // Out-of-range indexes return null, such as -1 from ListPrevious at the top or Count
            // from ListNext at the bottom.
            if (_list != null && i >= 0 && i < _list.Count)
            {
                return _list[i];
            }
            return null;
        }

        public override object GetRowDataNew()
        {
            Member memberNew = new Member();
            return memberNew;
        }

        protected override int GetRowFocusedIndex()
        {
            // MultiSelect is off and whole rows are selected, so the first selected cell gives the
            // focused row; -1 when nothing is selected.
            return this.gridView_Member1.SelectedCells.Count > 0 ? this.gridView_Member1.SelectedCells[0].RowIndex : -1;
        }

        public override void SetRowFocusedIndex(int i)
        {
            // Indexes outside the grid are ignored, so moving past either end leaves the selection
            // unchanged.
            if (this.gridView_Member1.RowCount > i && i >= 0)
            {
                this.gridView_Member1.Rows[i].Selected = true;
            }
        }

        #endregion

        /// <summary>
        /// 详细界面的保存利用
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void _frDetail_Event_Saved(object sender, SavedArgs e)
        {
            if (e == null)
                return;

            switch (e.EditStatus)
            {
                case EditStatus.ADD:
                    Member memberAdd = e.Content as Member;
                    if (memberAdd != null)
                    {
                        // The saved member's id, type, code, description and name are copied into
                        // a new object, so the list holds its own instance rather than the detail
                        // form's.
                        Member memberT = new Member();
                        memberT.iId = memberAdd.iId;
                        memberT.iType = memberAdd.iType;
                        memberT.strCode = memberAdd.strCode;
                        memberT.strDesc = memberAdd.strDesc;
                        memberT.strName = memberAdd.strName;
                        // _list is created here when no search has filled it yet.
                        if (_list == null)
                        {
                            _list = new System.Collections.Generic.List<Member>();
                        }
                        _list.Add(memberT);
                        DoInvoke(this, new InvokeArgs("BindMember"));
                    }
                    break;
                case EditStatus.UPD:
                    Member memberUpd = e.Content as Member;
                    if (memberUpd != null && _list != null)
                    {
                        // Only the first member with the same iId is updated; its id is kept as it
                        // is.
                        foreach (Member memberT in _list)
                        {
                            if (memberT.iId == memberUpd.iId)
                            {
                                memberT.iType = memberUpd.iType;
                                memberT.strCode = memberUpd.strCode;
                                memberT.strDesc = memberUpd.strDesc;
                                memberT.strName = memberUpd.strName;
                                DoInvoke(this, new InvokeArgs("BindMember"));
                                break;
                            }
                        }
                    }
                    break;
                case EditStatus.DEL:
                    Member memberDel = e.Content as Member;
                    if (memberDel != null && _list != null)
                    {
                        foreach (Member memberT in _list)
                        {
                            if (memberT.iId == memberDel.iId)
                            {
                                // The break right after Remove is needed: continuing the foreach
                                // over a modified List would throw InvalidOperationException.
                                _list.Remove(memberT);
                                DoInvoke(this, new InvokeArgs("BindMember"));
                                break;
                            }
                        }
                    }
                    break;
                default:
                    // Other edit states go to the empty base hook.
                    base._frDetail_Event_Saved(sender, e);
                    break;
            }
        }

        private void button_Search1_Click(object sender, EventArgs e)
        {
            // The query panel's search button takes the same path as the toolbar Search.
            ToolButtonClick(this, new ToolButtonClickArgs(ToolButtonType.Search));
        }

        private void button_Reset1_Click(object sender, EventArgs e)
        {

        }
    }
}
