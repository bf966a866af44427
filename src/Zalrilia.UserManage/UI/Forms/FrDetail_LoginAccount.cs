/*
 * Edits one login account in a detail form. SetView copies a LoginAccountInfo into the private
 * _tempMod and shows it, GetData writes the controls back into that same object, and the
 * EditStatus setter decides which fields are editable. For OK, Save and SaveAndClose,
 * ToolButtonClick validates and serialises an insert, update or delete request with protobuf. It
 * sends the request through DefaultApiComm tagged with the form's serial number.
 * OnApiCommResponsed matches the reply and reports success through a FrDetail_SavedOK invoke, or
 * failure through an Error2 invoke.
 */
using System;
using System.Windows.Forms;
using Zalrilia.Windows.Forms.CSForm;
using Zalrilia.Windows.Forms.CSForm.Args;
using Zalrilia.UserManage.ApiData;
using Zalrilia.UserManage.BLL;
using Zalrilia.UserManage.Comboxs;
using Zalrilia.UserManage.DataConvert;
using Zalrilia.UserManage.Mod.AccountServiceHostProtocol;
using Zalrilia.UserManage.UI.Comboxs;
using Zalrilia.UserManage.UI.RadioLists;

namespace Zalrilia.UserManage.UI.Forms
{
    /// <summary>
    /// 登录账号详细：新增、修改、查看、删除一个登录账号（144/1）
    /// </summary>
    public class FrDetail_LoginAccount : FrDetail
    {
        /// <summary>
        /// Working copy of the account: SetView copies fields into it, GetData writes edits into
        /// it, and it is what gets sent and handed back on success.
        /// </summary>
        private LoginAccountInfo _tempMod;
        private Label lb_LoginName;
        private TextBox tx_LoginName;
        private Label lb_Password;
        private TextBox tx_Password;
        private Label lb_Role;
        private Combox_Role combox_Role1;
        private Label lb_UserType;
        private Combox_UserType combox_UserType1;
        private Label lb_Member;
        private Combox_Member combox_Member1;
        private Label lb_Company;
        private Combox_Companys combox_Companys1;
        private Label lb_PersonName;
        private TextBox tx_PersonName;
        private Label lb_Sex;
        private Combox_Sexes combox_Sexes1;
        private Label lb_CardType;
        private TextBox tx_CardType;
        private Label lb_CardNumber;
        private TextBox tx_CardNumber;
        private Label lb_State;
        private RadioList_TraderStatus radioList_State;
        private Label lb_PersonLimit;
        private RadioList50_YesOrNo radioList_PersonLimit;
        private Label lb_EffectiveDate;
        private DateTimePicker dateTimePicker_Effective;

        public FrDetail_LoginAccount()
        {
            InitializeComponent();

            if (Zalrilia.Windows.Forms.CSForm.DesignMode.IsDesignMode)
            {
                return;
            }

            // The form grants itself select, add, update and delete rights on the login account
            // menu entry.
            this.RightMod = new Zalrilia.Windows.Forms.CSForm.Menu.MenuRightMod(
                MenuFactory.DefaultMenuFactory.FindModByID(MenuID.LoginAccount));
            this.RightMod.Select = true;
            this.RightMod.Add = true;
            this.RightMod.Update = true;
            this.RightMod.Delete = true;
            tx_Password.PasswordChar = '*';
            dateTimePicker_Effective.Format = DateTimePickerFormat.Custom;
            dateTimePicker_Effective.CustomFormat = "yyyy-MM-dd";
            // Only the member list gets an empty top item; GetData treats a member id of 0 as no
            // member.
            combox_UserType1.SetDefaultDataSource(false);
            combox_Sexes1.SetDefaultDataSource(false);
            combox_Role1.SetDefaultDataSource(false);
            combox_Member1.SetDefaultDataSource(true);
        }

        /// <summary>
        /// Lays out a two-column grid inside pl_Content, with labels at x 20 and 270 and inputs at
        /// x 90 and 340. Rows are 28 pixels apart starting at y 20, and tab order runs left to
        /// right, then down.
        /// </summary>
        private void InitializeComponent()
        {
            this.lb_LoginName = new Label();
            this.tx_LoginName = new TextBox();
            this.lb_Password = new Label();
            this.tx_Password = new TextBox();
            this.lb_Role = new Label();
            this.combox_Role1 = new Combox_Role();
            this.lb_UserType = new Label();
            this.combox_UserType1 = new Combox_UserType();
            this.lb_Member = new Label();
            this.combox_Member1 = new Combox_Member();
            this.lb_Company = new Label();
            this.combox_Companys1 = new Combox_Companys();
            this.lb_PersonName = new Label();
            this.tx_PersonName = new TextBox();
            this.lb_Sex = new Label();
            this.combox_Sexes1 = new Combox_Sexes();
            this.lb_CardType = new Label();
            this.tx_CardType = new TextBox();
            this.lb_CardNumber = new Label();
            this.tx_CardNumber = new TextBox();
            this.lb_State = new Label();
            this.radioList_State = new RadioList_TraderStatus();
            this.lb_PersonLimit = new Label();
            this.radioList_PersonLimit = new RadioList50_YesOrNo();
            this.lb_EffectiveDate = new Label();
            this.dateTimePicker_Effective = new DateTimePicker();
            this.pl_Content.SuspendLayout();
            this.SuspendLayout();
            this.lb_LoginName.AutoSize = true;
            this.lb_LoginName.Location = new System.Drawing.Point(20, 23);
            this.lb_LoginName.Text = "登录账号";
            this.tx_LoginName.Location = new System.Drawing.Point(90, 20);
            this.tx_LoginName.Size = new System.Drawing.Size(150, 21);
            this.tx_LoginName.TabIndex = 0;
            this.lb_Password.AutoSize = true;
            this.lb_Password.Location = new System.Drawing.Point(270, 23);
            this.lb_Password.Text = "登录密码";
            this.tx_Password.Location = new System.Drawing.Point(340, 20);
            this.tx_Password.Size = new System.Drawing.Size(150, 21);
            this.tx_Password.TabIndex = 1;
            this.lb_Role.AutoSize = true;
            this.lb_Role.Location = new System.Drawing.Point(20, 51);
            this.lb_Role.Text = "角色";
            this.combox_Role1.Location = new System.Drawing.Point(90, 48);
            this.combox_Role1.Size = new System.Drawing.Size(150, 21);
            this.combox_Role1.TabIndex = 2;
            this.lb_UserType.AutoSize = true;
            this.lb_UserType.Location = new System.Drawing.Point(270, 51);
            this.lb_UserType.Text = "用户类型";
            this.combox_UserType1.Location = new System.Drawing.Point(340, 48);
            this.combox_UserType1.Size = new System.Drawing.Size(150, 21);
            this.combox_UserType1.TabIndex = 3;
            this.lb_Member.AutoSize = true;
            this.lb_Member.Location = new System.Drawing.Point(20, 79);
            this.lb_Member.Text = "会员";
            this.combox_Member1.Location = new System.Drawing.Point(90, 76);
            this.combox_Member1.Size = new System.Drawing.Size(150, 21);
            this.combox_Member1.TabIndex = 4;
            this.lb_Company.AutoSize = true;
            this.lb_Company.Location = new System.Drawing.Point(270, 79);
            this.lb_Company.Text = "公司";
            this.combox_Companys1.Location = new System.Drawing.Point(340, 76);
            this.combox_Companys1.Size = new System.Drawing.Size(150, 21);
            this.combox_Companys1.TabIndex = 5;
            this.lb_PersonName.AutoSize = true;
            this.lb_PersonName.Location = new System.Drawing.Point(20, 107);
            this.lb_PersonName.Text = "姓名";
            this.tx_PersonName.Location = new System.Drawing.Point(90, 104);
            this.tx_PersonName.Size = new System.Drawing.Size(150, 21);
            this.tx_PersonName.TabIndex = 6;
            this.lb_Sex.AutoSize = true;
            this.lb_Sex.Location = new System.Drawing.Point(270, 107);
            this.lb_Sex.Text = "性别";
            this.combox_Sexes1.Location = new System.Drawing.Point(340, 104);
            this.combox_Sexes1.Size = new System.Drawing.Size(150, 21);
            this.combox_Sexes1.TabIndex = 7;
            this.lb_CardType.AutoSize = true;
            this.lb_CardType.Location = new System.Drawing.Point(20, 135);
            this.lb_CardType.Text = "证件类型";
            this.tx_CardType.Location = new System.Drawing.Point(90, 132);
            this.tx_CardType.Size = new System.Drawing.Size(150, 21);
            this.tx_CardType.TabIndex = 8;
            this.lb_CardNumber.AutoSize = true;
            this.lb_CardNumber.Location = new System.Drawing.Point(270, 135);
            this.lb_CardNumber.Text = "证件号码";
            this.tx_CardNumber.Location = new System.Drawing.Point(340, 132);
            this.tx_CardNumber.Size = new System.Drawing.Size(150, 21);
            this.tx_CardNumber.TabIndex = 9;
            this.lb_State.AutoSize = true;
            this.lb_State.Location = new System.Drawing.Point(20, 163);
            this.lb_State.Text = "状态";
            this.radioList_State.Location = new System.Drawing.Point(90, 160);
            this.radioList_State.Size = new System.Drawing.Size(175, 24);
            this.radioList_State.TabIndex = 10;
            this.lb_PersonLimit.AutoSize = true;
            this.lb_PersonLimit.Location = new System.Drawing.Point(270, 163);
            this.lb_PersonLimit.Text = "登录方式";
            this.radioList_PersonLimit.Location = new System.Drawing.Point(340, 160);
            this.radioList_PersonLimit.Size = new System.Drawing.Size(175, 24);
            this.radioList_PersonLimit.TabIndex = 11;
            this.lb_EffectiveDate.AutoSize = true;
            this.lb_EffectiveDate.Location = new System.Drawing.Point(20, 191);
            this.lb_EffectiveDate.Text = "有效期";
            this.dateTimePicker_Effective.Location = new System.Drawing.Point(90, 188);
            this.dateTimePicker_Effective.Size = new System.Drawing.Size(150, 21);
            this.dateTimePicker_Effective.TabIndex = 12;
            this.pl_Content.Controls.AddRange(new Control[] { lb_LoginName, tx_LoginName, lb_Password, tx_Password, lb_Role, combox_Role1, lb_UserType, combox_UserType1, lb_Member, combox_Member1, lb_Company, combox_Companys1, lb_PersonName, tx_PersonName, lb_Sex, combox_Sexes1, lb_CardType, tx_CardType, lb_CardNumber, tx_CardNumber, lb_State, radioList_State, lb_PersonLimit, radioList_PersonLimit, lb_EffectiveDate, dateTimePicker_Effective });
            this.pl_Content.Size = new System.Drawing.Size(510, 220);
            this.ClientSize = new System.Drawing.Size(510, 255);
            this.Name = "FrDetail_LoginAccount";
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
                // Login name and password are editable only when adding, and the other fields when
                // adding or updating; any other status locks all of them. For Update, tx_LoginName
                // is read-only while tx_PersonName is editable.
                bool edit = value == EditStatus.Add || value == EditStatus.Update;
                tx_LoginName.ReadOnly = value != EditStatus.Add;
                tx_Password.ReadOnly = value != EditStatus.Add;
                tx_PersonName.ReadOnly = tx_CardType.ReadOnly = tx_CardNumber.ReadOnly = !edit;
                combox_Role1.Enabled = combox_UserType1.Enabled = combox_Member1.Enabled = combox_Companys1.Enabled = combox_Sexes1.Enabled = edit;
                radioList_State.Enabled = radioList_PersonLimit.Enabled = dateTimePicker_Effective.Enabled = edit;
            }
        }

        protected override void SetView(object data)
        {
            LoginAccountInfo mod = data as LoginAccountInfo;
            // A new copy is made when an account is passed in or none exists yet; when called with
            // null after that, the current copy is shown again unchanged.
            if (_tempMod == null || mod != null)
            {
                _tempMod = new LoginAccountInfo();
            }
            if (mod != null)
            {
                _tempMod.id = mod.id;
                _tempMod.strLoginName = mod.strLoginName;
                _tempMod.strPassword = mod.strPassword;
                _tempMod.iRoleId = mod.iRoleId;
                _tempMod.strUserType = mod.strUserType;
                _tempMod.member = mod.member;
                _tempMod.iCompanyId = mod.iCompanyId;
                _tempMod.strPersonName = mod.strPersonName;
                _tempMod.strSex = mod.strSex;
                _tempMod.strCardType = mod.strCardType;
                _tempMod.strCardNumber = mod.strCardNumber;
                _tempMod.strState = mod.strState;
                _tempMod.iPersonLimit = mod.iPersonLimit;
                _tempMod.strEffectiveDate = mod.strEffectiveDate;
            }
            tx_LoginName.Text = _tempMod.strLoginName;
            tx_Password.Text = _tempMod.strPassword;
            combox_Role1.SelectedRoleID = _tempMod.iRoleId;
            // User type and sex are stored as strings and converted to ints to select the combo
            // item.
            combox_UserType1.SelectedValue = Toys.Convert.ToInt(_tempMod.strUserType);
            combox_Member1.SelectedMemberID = _tempMod.member == null ? 0 : _tempMod.member.iId;
            combox_Companys1.SetValue((uint)_tempMod.iCompanyId);
            tx_PersonName.Text = _tempMod.strPersonName;
            combox_Sexes1.SelectedValue = Toys.Convert.ToInt(_tempMod.strSex);
            tx_CardType.Text = _tempMod.strCardType;
            tx_CardNumber.Text = _tempMod.strCardNumber;
            // A state of "2" selects item 2; anything else, null included, selects item 1.
            radioList_State.SetCheckedListItem(_tempMod.strState == "2" ? 2 : 1);
            radioList_PersonLimit.IsYes = _tempMod.iPersonLimit == 1;
            DateTime effective;
            // An empty or unparseable date shows one year from today.
            dateTimePicker_Effective.Value = DateTime.TryParse(_tempMod.strEffectiveDate, out effective) ? effective : DateTime.Today.AddYears(1);
        }

        public override object GetData()
        {
            if (_tempMod == null)
            {
                _tempMod = new LoginAccountInfo();
            }
            _tempMod.strLoginName = tx_LoginName.Text.Trim();
            // The password is kept exactly as typed, while the other text fields are trimmed.
            _tempMod.strPassword = tx_Password.Text;
            _tempMod.iRoleId = combox_Role1.SelectedRoleID;
            _tempMod.strUserType = combox_UserType1.SelectedUserType.ToString();
            int memberId = combox_Member1.SelectedMemberID;
            // A non-zero member id becomes a new Member carrying the id and the displayed name.
            _tempMod.member = memberId == 0 ? null : new Member { iId = memberId, strName = combox_Member1.Text };
            _tempMod.iCompanyId = combox_Companys1.SelectedCompany;
            _tempMod.strPersonName = tx_PersonName.Text.Trim();
            _tempMod.strSex = combox_Sexes1.SelectedSex.ToString();
            _tempMod.strCardType = tx_CardType.Text.Trim();
            _tempMod.strCardNumber = tx_CardNumber.Text.Trim();
            _tempMod.strState = radioList_State.CheckedTraderStatus.ToString();
            _tempMod.iPersonLimit = radioList_PersonLimit.IsYes ? 1 : 0;
            _tempMod.strEffectiveDate = dateTimePicker_Effective.Value.ToString("yyyy-MM-dd");
            // The id is not touched here, so it keeps whatever SetView or a successful insert set.
            return _tempMod;
        }

        public override bool Validate()
        {
            // Checks run in this order and stop at the first empty field, whose label text is
            // passed to InputValidate.
            if (InputValidate.IsNull(this, tx_LoginName, lb_LoginName.Text)
                || InputValidate.IsNull(this, tx_Password, lb_Password.Text)
                || InputValidate.IsNull(this, combox_Role1, lb_Role.Text))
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
                    // Only SaveAndClose lets the form close after a successful save.
                    this.AllowClosedWhenSaved = (e.ToolButtonType == ToolButtonType.SaveAndClose);
                    ApiDataEventArgs data = new ApiDataEventArgs(_SerialNumber);
                    data.ServerType = (byte)ServerType.AccountServiceHost;
                    data.MainType = (byte)MainType.LoginAccount;
                    // In any status other than Add, Update and Delete, no request is sent.
                    switch (this.EditStatus)
                    {
                        case EditStatus.Add:
                        case EditStatus.Update:
                            if (!Validate())
                            {
                                // This break leaves only the inner switch; nothing is sent and the
                                // form stays enabled.
                                break;
                            }
                            // _tempMod must be filled from the controls before it is serialised
                            // below.
                            GetData();
                            // The form stays disabled while the request is pending.
                            this.Enabled = false;
                            data.MinType = (byte)(EditStatus == EditStatus.Add ? MinType.Insert : MinType.Update);
                            LoginAccountInfoInsertAndUpdateReq req = new LoginAccountInfoInsertAndUpdateReq();
                            // The request carries a list holding just this one account.
                            req.loginAccount.Add(_tempMod);
                            req.operatormsg = LoginBLL.CurOperatorMsg;
                            data.Content = GoogleConvert.ToProtoBuf(req);
                            ApiComm.ApiComm.DefaultApiComm.Request(data);
                            break;
                        case EditStatus.Delete:
                            this.Enabled = false;
                            data.MinType = (byte)MinType.Delete;
                            // Delete sends only the id and the operator information.
                            data.Content = GoogleConvert.ToProtoBuf(new LoginAccountInfoQueryDel { id = _tempMod.id, operatormsg = LoginBLL.CurOperatorMsg });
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
            // Handles only insert, update and delete replies for login accounts; other codes go to
            // the base form.
            if (apidata.FunCode == Toys.Math.CombinServerTypes((byte)ServerType.AccountServiceHost, (byte)MainType.LoginAccount, (byte)MinType.Insert)
                || apidata.FunCode == Toys.Math.CombinServerTypes((byte)ServerType.AccountServiceHost, (byte)MainType.LoginAccount, (byte)MinType.Update)
                || apidata.FunCode == Toys.Math.CombinServerTypes((byte)ServerType.AccountServiceHost, (byte)MainType.LoginAccount, (byte)MinType.Delete))
            {
                LoginAccountInfoInsertUpdateDelResponse res = GoogleConvert.LoadProtoBuf<LoginAccountInfoInsertUpdateDelResponse>(apidata.Content as byte[]);
                // An iResponse of 1 means success; any other value shows the server's errorMsg.
                if (res.iResponse == 1)
                {
                    if (apidata.MinType == (byte)MinType.Insert)
                    {
                        // On insert, the new id comes back in errorMsg and is stored, so later
                        // updates and deletes target the saved record.
                        _tempMod.id = Toys.Convert.ToInt(res.errorMsg);
                    }
                    // SavedArgs carries the current EditStatus and _tempMod.
                    DoInvoke(this, new InvokeArgs("FrDetail_SavedOK", null, new SavedArgs(EditStatus, null, _tempMod)));
                }
                else
                {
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
