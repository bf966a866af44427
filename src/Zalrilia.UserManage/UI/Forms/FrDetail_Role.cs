/*
 * Shows one role for adding, updating or deleting, and saves it through the account service host.
 * SetView loads a Role into the cached _tempMod and displays it, mapping iIsValid to one of two
 * radio items. GetData maps the controls back onto that same object. On a save button, Add and
 * Update validate and send the whole role in a RoleInsertAndUpdateReq. Delete sends only the id in
 * a RoleQueryDel. OnApiCommResponsed matches replies by serial number and function code, reads a
 * new id after an insert, and reports the result through DoInvoke.
 */
using System.Windows.Forms;
using Zalrilia.Windows.Forms.CSForm;
using Zalrilia.Windows.Forms.CSForm.Args;
using Zalrilia.UserManage.ApiData;
using Zalrilia.UserManage.BLL;
using Zalrilia.UserManage.DataConvert;
using Zalrilia.UserManage.Mod.AccountServiceHostProtocol;
using Zalrilia.UserManage.UI.RadioLists;

namespace Zalrilia.UserManage.UI.Forms
{
    /// <summary>
    /// 角色详细：新增、修改、删除一个角色（144/3）
    /// </summary>
    public class FrDetail_Role : FrDetail
    {
        /// <summary>
        /// The single Role object shared by SetView, GetData, the requests and the reply handler. A
        /// delete relies on the id that SetView stored here.
        /// </summary>
        private Role _tempMod;
        private Label lb_RoleName;
        private TextBox tx_RoleName;
        private Label lb_IsValid;
        private RadioList_TraderStatus radioList_IsValid;
        private Label lb_Remark;
        private TextBox tx_Remark;

        public FrDetail_Role()
        {
            InitializeComponent();

            if (Zalrilia.Windows.Forms.CSForm.DesignMode.IsDesignMode)
            {
                return;
            }

            // Rights come from the Role menu entry, and the four flags below are then set to true.
            this.RightMod = new Zalrilia.Windows.Forms.CSForm.Menu.MenuRightMod(
                MenuFactory.DefaultMenuFactory.FindModByID(MenuID.Role));
            this.RightMod.Select = true;
            this.RightMod.Add = true;
            this.RightMod.Update = true;
            this.RightMod.Delete = true;
        }

        private void InitializeComponent()
        {
            this.lb_RoleName = new Label();
            this.tx_RoleName = new TextBox();
            this.lb_IsValid = new Label();
            this.radioList_IsValid = new RadioList_TraderStatus();
            this.lb_Remark = new Label();
            this.tx_Remark = new TextBox();
            this.pl_Content.SuspendLayout();
            this.SuspendLayout();
            this.lb_RoleName.AutoSize = true;
            this.lb_RoleName.Location = new System.Drawing.Point(77, 42);
            this.lb_RoleName.Text = "角色名称";
            this.tx_RoleName.Location = new System.Drawing.Point(157, 39);
            this.tx_RoleName.Size = new System.Drawing.Size(200, 21);
            this.tx_RoleName.TabIndex = 0;
            this.lb_IsValid.AutoSize = true;
            this.lb_IsValid.Location = new System.Drawing.Point(77, 69);
            this.lb_IsValid.Text = "状态";
            this.radioList_IsValid.Location = new System.Drawing.Point(157, 64);
            this.radioList_IsValid.Size = new System.Drawing.Size(200, 24);
            this.radioList_IsValid.TabIndex = 1;
            this.lb_Remark.AutoSize = true;
            this.lb_Remark.Location = new System.Drawing.Point(77, 96);
            this.lb_Remark.Text = "备注";
            this.tx_Remark.Location = new System.Drawing.Point(157, 93);
            this.tx_Remark.Size = new System.Drawing.Size(200, 21);
            this.tx_Remark.TabIndex = 2;
            this.pl_Content.Controls.AddRange(new Control[] { lb_RoleName, tx_RoleName, lb_IsValid, radioList_IsValid, lb_Remark, tx_Remark });
            this.pl_Content.Size = new System.Drawing.Size(510, 173);
            this.ClientSize = new System.Drawing.Size(510, 208);
            this.Name = "FrDetail_Role";
            this.pl_Content.ResumeLayout(false);
            this.pl_Content.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        public override EditStatus EditStatus
        {
            get { return base.EditStatus; }
            set
            {
                base.EditStatus = value;
                bool edit = value == EditStatus.Add || value == EditStatus.Update;
                // A role has no code field, so name, remark and status all lock and unlock
                // together: editable in Add and Update, read-only otherwise.
                tx_RoleName.ReadOnly = tx_Remark.ReadOnly = !edit;
                radioList_IsValid.Enabled = edit;
            }
        }

        protected override void SetView(object data)
        {
            if (_tempMod == null)
            {
                // A role created here starts with iIsValid = 1, so a new role shows as valid
                // unless data overrides it.
                _tempMod = new Role { iIsValid = 1 };
            }
            Role mod = data as Role;
            if (mod != null)
            {
                _tempMod.id = mod.id;
                _tempMod.strRoleName = mod.strRoleName;
                _tempMod.iIsValid = mod.iIsValid;
                _tempMod.strRemark = mod.strRemark;
            }
            tx_RoleName.Text = _tempMod.strRoleName;
            // The value 1 checks radio item 1, and any other value checks item 2. For example,
            // iIsValid 0 shows item 2.
            radioList_IsValid.SetCheckedListItem(_tempMod.iIsValid == 1 ? 1 : 2);
            tx_Remark.Text = _tempMod.strRemark;
        }

        public override object GetData()
        {
            if (_tempMod == null)
            {
                // A role created here has no iIsValid default, but the next lines overwrite every
                // field they map.
                _tempMod = new Role();
            }
            _tempMod.strRoleName = tx_RoleName.Text.Trim();
            // This is the reverse mapping: item 1 gives 1 and anything else gives 0. So a stored
            // value of 5 shows as item 2 and is saved back as 0.
            _tempMod.iIsValid = radioList_IsValid.CheckedTraderStatus == 1 ? 1 : 0;
            _tempMod.strRemark = tx_Remark.Text.Trim();
            return _tempMod;
        }

        public override bool Validate()
        {
            // The role name is the only required field.
            if (InputValidate.IsNull(this, tx_RoleName, lb_RoleName.Text))
            {
                return false;
            }
            return base.Validate();
        }

        public override void ToolButtonClick(object sender, ToolButtonClickArgs e)
        {
            if (e == null)
            {
                return;
            }
            switch (e.ToolButtonType)
            {
                case ToolButtonType.OK:
                case ToolButtonType.Save:
                case ToolButtonType.SaveAndClose:
                    this.AllowClosedWhenSaved = (e.ToolButtonType == ToolButtonType.SaveAndClose);
                    // The request is built before the status check. If validation fails, or the
                    // status is not Add, Update or Delete, it is dropped unsent.
                    ApiDataEventArgs data = new ApiDataEventArgs(_SerialNumber);
                    data.ServerType = (byte)ServerType.AccountServiceHost;
                    data.MainType = (byte)MainType.Role;
                    switch (this.EditStatus)
                    {
                        case EditStatus.Add:
                        case EditStatus.Update:
                            if (!Validate())
                            {
                                // This break leaves only the inner switch. Nothing is sent, the
                                // form stays enabled, and the user can correct the input.
                                break;
                            }
                            GetData();
                            this.Enabled = false;
                            data.MinType = (byte)(EditStatus == EditStatus.Add ? MinType.Insert : MinType.Update);
                            RoleInsertAndUpdateReq req = new RoleInsertAndUpdateReq();
                            req.role.Add(_tempMod);
                            req.operatormsg = LoginBLL.CurOperatorMsg;
                            data.Content = GoogleConvert.ToProtoBuf(req);
                            ApiComm.ApiComm.DefaultApiComm.Request(data);
                            break;
                        // Delete neither validates nor calls GetData. It sends only _tempMod.id
                        // and the operator, so the name and remark on screen are ignored.
                        case EditStatus.Delete:
                            this.Enabled = false;
                            data.MinType = (byte)MinType.Delete;
                            data.Content = GoogleConvert.ToProtoBuf(new RoleQueryDel { id = _tempMod.id, operatormsg = LoginBLL.CurOperatorMsg });
                            ApiComm.ApiComm.DefaultApiComm.Request(data);
                            break;
                    }
                    break;
                default:
                    base.ToolButtonClick(sender, e);
                    break;
            }
        }

        protected override void OnApiCommResponsed(ApiDataEventArgs apidata)
        {
            if (apidata == null || apidata.SerialNumber != _SerialNumber)
            {
                return;
            }
            if (apidata.FunCode == Toys.Math.CombinServerTypes((byte)ServerType.AccountServiceHost, (byte)MainType.Role, (byte)MinType.Insert)
                || apidata.FunCode == Toys.Math.CombinServerTypes((byte)ServerType.AccountServiceHost, (byte)MainType.Role, (byte)MinType.Update)
                || apidata.FunCode == Toys.Math.CombinServerTypes((byte)ServerType.AccountServiceHost, (byte)MainType.Role, (byte)MinType.Delete))
            {
                RoleInsertUpdateDelResponse res = GoogleConvert.LoadProtoBuf<RoleInsertUpdateDelResponse>(apidata.Content as byte[]);
                // The role reply signals success with iResponse == 1, not with an error code.
                if (res.iResponse == 1)
                {
                    if (apidata.MinType == (byte)MinType.Insert)
                    {
                        // After an insert, the new id is read from the errorMsg text, converted by
                        // Toys.Convert.ToInt.
                        _tempMod.id = Toys.Convert.ToInt(res.errorMsg);
                    }
                    DoInvoke(this, new InvokeArgs("FrDetail_SavedOK", null, new SavedArgs(EditStatus, null, _tempMod)));
                }
                else
                {
                    // On failure, errorMsg holds the reason and is shown inside the brackets.
                    DoInvoke(this, new InvokeArgs("Error2", string.Format("失败了。[{0}]", res.errorMsg)));
                }
            }
            else
            {
                base.OnApiCommResponsed(apidata);
            }
        }
    }
}
