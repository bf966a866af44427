/*
 * Edits a single trade-account login record in a detail form and sends the create, update or
 * delete request to the account server. SetView copies an incoming record into the shared _tempMod
 * and fills the three text boxes, and GetData writes the box contents back into that same object.
 * ToolButtonClick validates, serialises _tempMod as a protobuf request tagged with _SerialNumber
 * and disables the form. OnApiCommResponsed then matches the reply by serial number and function
 * code and reports success or failure through DoInvoke. The EditStatus setter decides which boxes
 * can be typed in.
 */
using System;
using System.Windows.Forms;
using Zalrilia.Windows.Forms.CSForm;
using Zalrilia.Windows.Forms.CSForm.Args;
using Zalrilia.UserManage.Mod;
using Zalrilia.UserManage.ApiData;
using Zalrilia.UserManage.DataConvert;
using Zalrilia.UserManage.Toys;
using Zalrilia.UserManage.BLL;
using Zalrilia.UserManage.Mod.AccountServiceHostProtocol;
using Zalrilia.UserManage.ApiComm;
using Zalrilia.Windows.Forms.CSForm.Menu;

namespace Zalrilia.UserManage.UI.Forms
{
    /// <summary>
    /// 详细窗口子窗口
    /// </summary>
    public class FrDetail_TradeAccount : FrDetail
    {
        #region 基础属性
        /// <summary>
        /// Working copy shared by SetView, GetData, the request builders and the response handler;
        /// created on first use, so it stays null until one of SetView or GetData runs.
        /// </summary>
        private TradeAccountLoginInfo _tempMod;
        public override EditStatus EditStatus
        {
            get
            {
                return base.EditStatus;
            }
            set
            {
                base.EditStatus = value;
                
                // New and Edit make remark and trade account editable; View and Delete leave them
                // read-only.
                bool t_Enabled = (value == EditStatus.New || value == EditStatus.Edit);//是编辑或新增

                tx_Remark.ReadOnly = !t_Enabled;
                // The login name is editable only while creating, so an existing record keeps its
                // login name under Edit.
                tx_LoginName.ReadOnly = value != EditStatus.New;
                tx_TradeAccount.ReadOnly = !t_Enabled;
            }
        }
        #endregion


        #region 构造函数
        /// <summary>
        /// 详细窗口子窗口
        /// </summary>
        public FrDetail_TradeAccount()
        {
            InitializeComponent();

            // In the designer no rights are set; at run time every right is switched on for the
            // menu entry found by that ID.
            if (Zalrilia.Windows.Forms.CSForm.DesignMode.IsDesignMode)
            {
            }
            else
            {
                RightMod = new MenuRightMod(MenuFactory.DefaultMenuFactory.FindModByID(6));
                RightMod.Select = true;
                RightMod.Add = true;
                RightMod.Update = true;
                RightMod.Delete = true;
            }
        }
        #endregion

        #region 窗体方法（重写）
        /// <summary>
        /// 设置要显示的数据
        /// </summary>
        /// <param name="data"></param>
        protected override void SetView(object data)
        {
            // Created here as well as in GetData, so either method can run first.
            if (_tempMod == null)
            {
                _tempMod = new TradeAccountLoginInfo();
            }

            // Anything that is not a TradeAccountLoginInfo, including null, leaves _tempMod as it
            // was, and the boxes then redisplay those earlier values.
            TradeAccountLoginInfo t_Mod = data as TradeAccountLoginInfo;
            if (t_Mod != null)
            {
                // Fields are copied into the existing object rather than replacing it, so the
                // caller's record is not changed when the user edits.
                _tempMod.id = t_Mod.id;
                _tempMod.iLoginId = t_Mod.iLoginId;
                _tempMod.strLastModifyDate = t_Mod.strLastModifyDate;
                _tempMod.strLastModifyTime = t_Mod.strLastModifyTime;
                _tempMod.strLoginEndDate = t_Mod.strLoginEndDate;
                _tempMod.strLoginEndTime = t_Mod.strLoginEndTime;
                _tempMod.strLoginName = t_Mod.strLoginName;
                _tempMod.strLoginStartDate = t_Mod.strLoginStartDate;
                _tempMod.strLoginStartTime = t_Mod.strLoginStartTime;
                _tempMod.strRemark = t_Mod.strRemark;
                _tempMod.strTradeAccountName = t_Mod.strTradeAccountName;
            }
            
            tx_Remark.Text = _tempMod.strRemark;
            tx_LoginName.Text = _tempMod.strLoginName;
            tx_TradeAccount.Text = _tempMod.strTradeAccountName;
        }
        /// <summary>
        /// 获取数据
        /// </summary>
        /// <returns></returns>
        public override object GetData()
        {
            if (_tempMod == null)
            {
                _tempMod = new TradeAccountLoginInfo();
            }
            // The id and date/time fields are untouched here; only the three fields shown on
            // screen are taken from the UI.
            _tempMod.strRemark = tx_Remark.Text;
            _tempMod.strLoginName = tx_LoginName.Text;
            _tempMod.strTradeAccountName = tx_TradeAccount.Text;

            return _tempMod;
        }
        /// <summary>
        /// 检查数据
        /// </summary>
        /// <returns></returns>
        public override bool Validate()
        {
            // Only the login name is required; an empty box stops the save before the base checks
            // run.
            if (InputValidate.IsNull(this, tx_LoginName, lb_LoginName.Text))
                return false;

            return base.Validate();
        }
        /// <summary>
        /// Edit状态下，先验证数据合法性，然后将数据压包发送到API；
        /// Delete状态下，将数据压包发送到API
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public override void ToolButtonClick(object sender, ToolButtonClickArgs e)
        {
            if (e == null)
                return;
            
            switch (e.ToolButtonType)
            {
                case ToolButtonType.OK://确定
                case ToolButtonType.Save://保存
                case ToolButtonType.SaveAndClose://保存并关闭
                    // Only SaveAndClose lets the base form close once the save succeeds; OK and
                    // Save keep it open.
                    AllowClosedWhenSaved = (e.ToolButtonType == ToolButtonType.SaveAndClose);
                    switch (EditStatus)
                    {
                        case EditStatus.New:
                        case EditStatus.Edit:

                            if (!Validate())
                                return;

                            // Return value ignored: the call is made so that _tempMod holds the
                            // current box contents before it is serialised.
                            GetData();

                            // The form stays disabled while the request is in flight, which also
                            // blocks a second click from sending a duplicate.
                            Enabled = false;

                            ApiDataEventArgs t_args = new ApiDataEventArgs(_SerialNumber);
                            t_args.ServerType = (byte)ServerType.ACCOUNT_SERVER;
                            t_args.MainType = 0x02;
                            // The sub-type chosen here, 0x04 for New or 0x03 for Edit, is what
                            // OnApiCommResponsed later checks, together with 0x02 for delete, to
                            // recognise this form's replies.
                            t_args.MinType = (EditStatus == EditStatus.New ? (byte)0x04 : (byte)0x03);
                            TradeAccountLoginInfoInsertAndUpdateReq t_AddMod = new TradeAccountLoginInfoInsertAndUpdateReq();
                            // The request carries a list, but this form always sends exactly one
                            // record.
                            t_AddMod.tradeAccountLoginInfo.Add(_tempMod);
                            t_AddMod.operatormsg = LoginBLL.CurOperatorMsg;
                            t_args.Content = GoogleConvert.ToProtoBuf<TradeAccountLoginInfoInsertAndUpdateReq>(t_AddMod);
                            ApiComm.ApiComm.DefaultApiComm.Request(t_args);

                            break;
                        case EditStatus.Delete:
                            Enabled = false;

                            ApiDataEventArgs t_argsDel = new ApiDataEventArgs(_SerialNumber);
                            t_argsDel.ServerType = (byte)ServerType.ACCOUNT_SERVER;
                            t_argsDel.MainType = 0x02;
                            t_argsDel.MinType = 0x02;
                            TradeAccountLoginInfoQueryDel t_DelMod = new TradeAccountLoginInfoQueryDel();
                            // A delete sends only the id and the operator message, with no
                            // validation and no GetData call.
                            t_DelMod.id = _tempMod.id;
                            t_DelMod.operatormsg = LoginBLL.CurOperatorMsg;
                            t_argsDel.Content = GoogleConvert.ToProtoBuf<TradeAccountLoginInfoQueryDel>(t_DelMod);
                            ApiComm.ApiComm.DefaultApiComm.Request(t_argsDel);
                            break;
                        // View sends nothing and does not disable the form.
                        case EditStatus.View:
                            break;
                    }
                    break;
                default:
                    base.ToolButtonClick(sender, e);
                    break;
            }
        }
        /// <summary>
        /// 在界面收到API返回的数据
        /// </summary>
        /// <param name="apidata"></param>
        protected override void OnApiCommResponsed(ApiDataEventArgs apidata)
        {
            if (apidata == null)
                return;
            // Replies meant for other forms that share the same API channel are ignored.
            if (apidata.SerialNumber != _SerialNumber)
                return;

            // Accepts the three account-server replies matching the sub-types this form sends;
            // anything else goes to the base handler.
            if (apidata.FunCode == Toys.Math.CombinServerTypes((byte)ServerType.ACCOUNT_SERVER, 0x02, 0x04)
                || apidata.FunCode == Toys.Math.CombinServerTypes((byte)ServerType.ACCOUNT_SERVER, 0x02, 0x03)
                || apidata.FunCode == Toys.Math.CombinServerTypes((byte)ServerType.ACCOUNT_SERVER, 0x02, 0x02))
            {
                //判断是否操作成功
                TradeAccountLoginInfoInsertUpdateDelResponse t_Mod = GoogleConvert.LoadProtoBuf<TradeAccountLoginInfoInsertUpdateDelResponse>(apidata.Content as byte[]);
                // An iResponse of 1 means success; any other value is treated as failure, with
                // errorMsg shown to the user.
                if (t_Mod.iResponse == 1)
                {
                    // On a successful create, the reply's errorMsg field carries the new record's
                    // id, so it is converted and stored in _tempMod.
                    if (apidata.MinType == 0x04)//新增时等于最新的ID
                    {
                        _tempMod.id = Toys.Convert.ToInt(t_Mod.errorMsg);
                    }
                    // Passes the current EditStatus and the updated _tempMod to whoever handles
                    // FrDetail_SavedOK.
                    DoInvoke(this, new InvokeArgs("FrDetail_SavedOK", null, new SavedArgs(EditStatus, null, _tempMod)));
                }
                else
                {
                    DoInvoke(this, new InvokeArgs("Error2", string.Format("失败了。[{0}]", t_Mod.errorMsg), null));
                }
                
            }
            else
            {
                // Unmatched function codes are left to FrDetail.
                base.OnApiCommResponsed(apidata);
            }
        }

        /// <summary>
        /// 子窗体调用Invoke会执行此方法
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void _Invoke(object sender, InvokeArgs e)
        {
            // Ignores a null request before delegating to the base form.
            if (e == null)
                return;
            base._Invoke(sender, e);
        }
        #endregion

        #region 视图
        private System.ComponentModel.IContainer components = null;
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out the three labelled boxes inside the inherited pl_Content panel; the tab order
        /// goes login name, trade account, remark.
        /// </summary>
        private void InitializeComponent()
        {
            this.tx_LoginName = new System.Windows.Forms.TextBox();
            this.tx_Remark = new System.Windows.Forms.TextBox();
            this.lb_LoginName = new System.Windows.Forms.Label();
            this.lb_Remark = new System.Windows.Forms.Label();
            this.lb_TradeAccount = new System.Windows.Forms.Label();
            this.tx_TradeAccount = new System.Windows.Forms.TextBox();
            this.pl_Content.SuspendLayout();
            this.SuspendLayout();
            // 
            // pl_Content
            // 
            this.pl_Content.Controls.Add(this.lb_TradeAccount);
            this.pl_Content.Controls.Add(this.tx_TradeAccount);
            this.pl_Content.Controls.Add(this.lb_Remark);
            this.pl_Content.Controls.Add(this.lb_LoginName);
            this.pl_Content.Controls.Add(this.tx_Remark);
            this.pl_Content.Controls.Add(this.tx_LoginName);
            this.pl_Content.Size = new System.Drawing.Size(510, 173);
            // 
            // tx_LoginName
            // 
            this.tx_LoginName.Location = new System.Drawing.Point(86, 15);
            this.tx_LoginName.Name = "tx_LoginName";
            this.tx_LoginName.Size = new System.Drawing.Size(120, 21);
            this.tx_LoginName.TabIndex = 0;
            // 
            // tx_Remark
            // 
            this.tx_Remark.Location = new System.Drawing.Point(86, 69);
            this.tx_Remark.Name = "tx_Remark";
            this.tx_Remark.Size = new System.Drawing.Size(320, 21);
            this.tx_Remark.TabIndex = 2;
            // 
            // lb_LoginName
            // 
            this.lb_LoginName.AutoSize = true;
            this.lb_LoginName.Location = new System.Drawing.Point(6, 18);
            this.lb_LoginName.Name = "lb_LoginName";
            this.lb_LoginName.Size = new System.Drawing.Size(53, 12);
            this.lb_LoginName.TabIndex = 2;
            this.lb_LoginName.Text = "登录账号";
            // 
            // lb_Remark
            // 
            this.lb_Remark.AutoSize = true;
            this.lb_Remark.Location = new System.Drawing.Point(6, 72);
            this.lb_Remark.Name = "lb_Remark";
            this.lb_Remark.Size = new System.Drawing.Size(29, 12);
            this.lb_Remark.TabIndex = 3;
            this.lb_Remark.Text = "备注";
            // 
            // lb_TradeAccount
            // 
            this.lb_TradeAccount.AutoSize = true;
            this.lb_TradeAccount.Location = new System.Drawing.Point(6, 45);
            this.lb_TradeAccount.Name = "lb_TradeAccount";
            this.lb_TradeAccount.Size = new System.Drawing.Size(53, 12);
            this.lb_TradeAccount.TabIndex = 5;
            this.lb_TradeAccount.Text = "交易账号";
            // 
            // tx_TradeAccount
            // 
            this.tx_TradeAccount.Location = new System.Drawing.Point(86, 42);
            this.tx_TradeAccount.Name = "tx_TradeAccount";
            this.tx_TradeAccount.Size = new System.Drawing.Size(120, 21);
            this.tx_TradeAccount.TabIndex = 1;
            // 
            // FrDetail_TradeAccount
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(510, 208);
            this.Name = "FrDetail_TradeAccount";
            this.pl_Content.ResumeLayout(false);
            this.pl_Content.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        private System.Windows.Forms.TextBox tx_LoginName;
        private System.Windows.Forms.TextBox tx_Remark;
        private System.Windows.Forms.Label lb_Remark;
        private System.Windows.Forms.Label lb_LoginName;
        private System.Windows.Forms.Label lb_TradeAccount;
        private System.Windows.Forms.TextBox tx_TradeAccount;
        #endregion
    }
}
