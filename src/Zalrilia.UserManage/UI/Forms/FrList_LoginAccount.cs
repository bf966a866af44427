/*
 * A list form for login accounts that queries them through ApiComm and shows them in
 * gridView_LoginAccount1. Search serializes the role and login-name filters into a protobuf
 * request tagged with the form's serial number. OnApiCommResponsed accepts only replies that carry
 * that serial number and function code, stores the returned accounts in _list and posts a "Bind"
 * invoke, which _Invoke handles by rebinding the grid. Saves reported by the detail form either
 * rerun the search or drop a deleted account from _list, and the row accessors read _list for the
 * base form.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Zalrilia.Windows.Forms.CSForm;
using Zalrilia.UserManage.Mod.AccountServiceHostProtocol;
using Zalrilia.UserManage.Toys;
using Zalrilia.UserManage.UI.GridViews;
using Zalrilia.UserManage.BLL;
using Zalrilia.UserManage.ApiComm;
using Zalrilia.UserManage.Mod;
using Zalrilia.UserManage.DataConvert;
using Zalrilia.UserManage.ApiData;
using Zalrilia.Windows.Forms.CSForm.Args;
using Zalrilia.Windows.Forms.CSForm.Menu;
using Zalrilia.Windows.Forms.CSForm.UserControl;
using Zalrilia.UserManage.UI.Buttons;
using Zalrilia.UserManage.UI.Comboxs;


namespace Zalrilia.UserManage.UI.Forms
{
    public partial class FrList_LoginAccount : FrList
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        public FrList_LoginAccount()
            : base(new FrDetail_LoginAccount())
        {
            InitializeComponent();

            if (Zalrilia.Windows.Forms.CSForm.DesignMode.IsDesignMode) { return; }
            #region Menu.WarehouseRights
            // Rights come from the menu entry with ID 2 and are then all switched on, so select,
            // add, update and delete are granted on this form.
            RightMod = new MenuRightMod(MenuFactory.DefaultMenuFactory.FindModByID(2));

            RightMod.Select = true;
            RightMod.Add = true;
            RightMod.Update = true;
            RightMod.Delete = true;
            
            #endregion
            this.EditToolButtonsEnabledString(ToolButtonType.Search, true);
            this.EditToolButtonsEnabledString(ToolButtonType.Add, true);
            this.EditToolButtonsEnabledString(ToolButtonType.Close, true);

            gridView_LoginAccount1.CellDoubleClick += new DataGridViewCellEventHandler(gridView_LoginAccount1_CellDoubleClick);
            
            combox_Role1.SetDefaultDataSource(true);

            // Ends the constructor by running the Close path, which reloads the role combo's
            // default data and then passes the click to the base form.
            this.ToolButtonClick(null, new ToolButtonClickArgs(ToolButtonType.Close));
            
        }
        void gridView_LoginAccount1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Header cells report row index -1, so double-clicks on them are ignored.
            if (e.RowIndex < 0)
            {
                return;
            }
            ToolButtonClick(this, new ToolButtonClickArgs(ToolButtonType.Detail));
        }

        #region 表单基本事件

        public override void ToolButtonClick(object sender, ToolButtonClickArgs e)
        {
            if (e == null) { return; }
            switch (e.ToolButtonType)
            {
                case ToolButtonType.Search://查询
                    // Server type 144 with main and minor type 1 must match the
                    // CombinServerTypes(144, 0x01, 0x01) check in OnApiCommResponsed; changing one
                    // side without the other leaves replies unmatched.
                    ApiDataEventArgs args = new ApiDataEventArgs(this._SerialNumber);
                    args.ServerType = 144;
                    args.MainType = 0x01;
                    args.MinType = 0x01;

                    LoginAccountInfoQueryDel lstQuery = new LoginAccountInfoQueryDel();
                    // The request uses id 0 with the selected role and the trimmed login name as
                    // filters, so an empty text box sends an empty name.
                    lstQuery.id = 0;
                    lstQuery.iRoleId = combox_Role1.SelectedRoleID;
                    lstQuery.strLoginName = this.tx_LoginID.Text.Trim();
                    lstQuery.operatormsg = LoginBLL.CurOperatorMsg;

                    args.Content = GoogleConvert.ToProtoBuf<LoginAccountInfoQueryDel>(lstQuery);
                    // The form is disabled while the request is out. The response handler posts
                    // "OK" for every reply with this function code, including failed or unreadable
                    // ones.
                    this.Enabled = false;

                    ApiComm.ApiComm.DefaultApiComm.Request(args);
                    break;
                case ToolButtonType.Close:
                    combox_Role1.SetDefaultDataSource(true);

                    base.ToolButtonClick(sender, e);
                    break;
                default:
                    base.ToolButtonClick(sender, e);
                    break;
            }
        }



        protected override void OnApiCommResponsed(ApiDataEventArgs apidata)
        {
            if (apidata == null) { return; }
            // Replies tagged with another serial number return here without reaching the base
            // handler.
            if (apidata.SerialNumber != this._SerialNumber) { return; }

            if (apidata.FunCode == Toys.Math.CombinServerTypes(144, 0x01, 0x01))
            {
                LoginAccountInfoQueryResponse lstQuery = GoogleConvert.LoadProtoBuf<LoginAccountInfoQueryResponse>(apidata.Content as byte[]);
                if (lstQuery != null)
                {
                    // An iResponse of 1 means success. Any other value posts "Error2" with the
                    // message and code joined, so errorMsg "timeout" with iResponse 3 becomes
                    // "timeout[3]". If LoadProtoBuf gives null, neither Bind nor Error2 is posted.
                    if (lstQuery.iResponse == 1)
                    {
                        // The old list is dropped, not emptied, as the grid stays bound to it
                        // until the bind below runs on the UI thread.
                        this._list = lstQuery.loginAccountInfo;
                        
                        //账户服务回调登录账号网络实体数据转化为工作账号
                        LoginAccountBLL.RefreshMods(this._list);
                        this.DoInvoke(this, new InvokeArgs("Bind"));
                    }
                    else
                    {
                        this.DoInvoke(this, new InvokeArgs("Error2", string.Format("{0}[{1}]", lstQuery.errorMsg, lstQuery.iResponse)));
                    }
                }
                this.DoInvoke(this, new InvokeArgs("OK"));
            }
            else
            {
                base.OnApiCommResponsed(apidata);
            }
        }
        

        protected override void _Invoke(object sender, InvokeArgs e)
        {
            if (e == null)
            {
                return;
            }
            switch (e.Type)
            {
                case "Bind":
                    // The grid is unbound before ReSetDataSource receives the current _list, which
                    // is still null if no search has succeeded.
                    gridView_LoginAccount1.DataSource = null;
                    gridView_LoginAccount1.ReSetDataSource(this._list);
                    break;
                default:
                    base._Invoke(sender, e);
                    break;
            }
        }
        /// <summary>
        /// 从详细页面回调事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void _frDetail_Event_Saved(object sender, SavedArgs e)
        {
            if (e == null) { return; }

            switch (e.EditStatus)
            {
                // Adds and edits reload the whole list from the service instead of patching _list,
                // and they return without calling the base handler.
                case EditStatus.Add:
                    ToolButtonClick(sender, new ToolButtonClickArgs(ToolButtonType.Search));
                    return;
                case EditStatus.Modify:
                    ToolButtonClick(sender, new ToolButtonClickArgs(ToolButtonType.Search));
                    return;
                case EditStatus.Delete:
                    LoginAccountInfo logAccount = e.Content as LoginAccountInfo;
                    if (logAccount != null && this._list != null)
                    {
                        foreach (LoginAccountInfo lf in this._list)
                        {
                            // Only the first account with a matching id is removed. The break
                            // right after Remove also ends the foreach before it advances;
                            // otherwise List<T> would throw an InvalidOperationException because
                            // the list changed during enumeration.
                            if (lf.id == logAccount.id)
                            {
                                this._list.Remove(lf);
                                this.DoInvoke(this, new InvokeArgs("Bind"));
                                break;
                            }
                        }
                    }
                    return;
                default:
                    break;
            }
            base._frDetail_Event_Saved(sender, e);
        }

        protected override int GetRowCount()
        {
            return (this._list == null ? 0 : this._list.Count);
        }

        public override object GetRowData(int i)
        {
            // Out-of-range or negative indexes, and a null list, return null instead of throwing.
            if (this._list != null && i >= 0 && i < this._list.Count)
            {
                return this._list[i];
            }
            return null;
        }

        public override object GetRowDataNew()
        {
            // A new account starts with id 0, strUserType "1" and an effective date one year after
            // today, formatted as year-month-day.
            return new LoginAccountInfo() { id = 0, strUserType = "1", strEffectiveDate = DateTime.Now.AddYears(1).ToString("yyyy-MM-dd") };
        }

        protected override int GetRowFocusedIndex()
        {
            // Returns the row of the first entry in SelectedCells, or -1 when nothing is selected.
            return (this.gridView_LoginAccount1.SelectedCells.Count > 0 ? this.gridView_LoginAccount1.SelectedCells[0].RowIndex : -1);
        }

        public override void SetRowFocusedIndex(int i)
        {
            // Only marks the row as selected; other selected rows and the current cell are left as
            // they are.
            if (this.gridView_LoginAccount1.RowCount > i && i >= 0)
            {
                this.gridView_LoginAccount1.Rows[i].Selected = true;
            }
        }

        //成员表
        private List<LoginAccountInfo> _list;

        #endregion
        /// <summary>
        /// 刷新查询
        /// </summary>
        /// <param name="sender">发送者</param>
        /// <param name="e">事件方法</param>
        private void button_Search1_Click(object sender, EventArgs e)
        {
            ToolButtonClick(this, new ToolButtonClickArgs(ToolButtonType.Search));
        }
        /// <summary>
        /// 重置查询条件
        /// </summary>
        /// <param name="sender">系统</param>
        /// <param name="e">事件处理</param>
        private void button_Reset1_Click(object sender, EventArgs e)
        {
            // Resets the filters to the first role, or to no selection when the combo is empty,
            // and clears the login name. It does not rerun the search.
            if (this.combox_Role1.Items.Count > 0)
            {
                this.combox_Role1.SelectedIndex = 0;
            }
            else
            {
                this.combox_Role1.SelectedIndex = -1;
            }
            this.tx_LoginID.Text = null;
        }
    }
}
