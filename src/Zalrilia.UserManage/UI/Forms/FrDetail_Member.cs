/*
 * Shows one member for adding, updating or deleting, and saves it through the account service
 * host. SetView copies an incoming Member into the cached _tempMod and fills the controls from it.
 * On a save button, GetData writes the trimmed control values back into that same object, which is
 * wrapped in a protobuf MemberOperatorReq and sent under this form's serial number.
 * OnApiCommResponsed accepts only the matching reply, copies a new id back into _tempMod after an
 * insert, and reports success or failure through DoInvoke. The EditStatus setter decides which
 * controls can be edited.
 */
using System.Windows.Forms;
using Zalrilia.Windows.Forms.CSForm;
using Zalrilia.Windows.Forms.CSForm.Args;
using Zalrilia.UserManage.ApiData;
using Zalrilia.UserManage.BLL;
using Zalrilia.UserManage.DataConvert;
using Zalrilia.UserManage.Mod.AccountServiceHostProtocol;
using Zalrilia.UserManage.UI.Comboxs;

namespace Zalrilia.UserManage.UI.Forms
{
    /// <summary>
    /// 会员详细：新增、修改、删除一个会员（144/14）
    /// </summary>
    public class FrDetail_Member : FrDetail
    {
        /// <summary>
        /// The one Member object shared by SetView, GetData, the request and the response handler.
        /// Whichever of SetView or GetData runs first creates it, and it is reused after that, so
        /// the iId loaded by SetView is still there when the request is built.
        /// </summary>
        private Member _tempMod;
        private Label lb_Code;
        private TextBox tx_Code;
        private Label lb_Name;
        private TextBox tx_Name;
        private Label lb_Type;
        private Combox_MemberType combox_MemberType1;
        private Label lb_Desc;
        private TextBox tx_Desc;

        public FrDetail_Member()
        {
            InitializeComponent();

            // In the designer, the menu lookup and the type list are skipped, so only the layout
            // is built.
            if (Zalrilia.Windows.Forms.CSForm.DesignMode.IsDesignMode)
            {
                return;
            }

            // Rights come from the Member menu entry, and the four flags below are then all set to
            // true.
            this.RightMod = new Zalrilia.Windows.Forms.CSForm.Menu.MenuRightMod(
                MenuFactory.DefaultMenuFactory.FindModByID(MenuID.Member));
            // The member-type choices are filled here, before any SetView tries to select
            // _tempMod.iType in the combo.
            combox_MemberType1.SetDefaultDataSource(false);
            this.RightMod.Select = true;
            this.RightMod.Add = true;
            this.RightMod.Update = true;
            this.RightMod.Delete = true;
        }

        private void InitializeComponent()
        {
            this.lb_Code = new Label();
            this.tx_Code = new TextBox();
            this.lb_Name = new Label();
            this.tx_Name = new TextBox();
            this.lb_Type = new Label();
            this.combox_MemberType1 = new Combox_MemberType();
            this.lb_Desc = new Label();
            this.tx_Desc = new TextBox();
            this.pl_Content.SuspendLayout();
            this.SuspendLayout();
            this.lb_Code.AutoSize = true;
            this.lb_Code.Location = new System.Drawing.Point(77, 42);
            this.lb_Code.Text = "会员代码";
            this.tx_Code.Location = new System.Drawing.Point(157, 39);
            this.tx_Code.Size = new System.Drawing.Size(200, 21);
            this.tx_Code.TabIndex = 0;
            this.lb_Name.AutoSize = true;
            this.lb_Name.Location = new System.Drawing.Point(77, 69);
            this.lb_Name.Text = "会员名称";
            this.tx_Name.Location = new System.Drawing.Point(157, 66);
            this.tx_Name.Size = new System.Drawing.Size(200, 21);
            this.tx_Name.TabIndex = 1;
            this.lb_Type.AutoSize = true;
            this.lb_Type.Location = new System.Drawing.Point(77, 96);
            this.lb_Type.Text = "会员类型";
            this.combox_MemberType1.DropDownStyle = ComboBoxStyle.DropDownList;
            this.combox_MemberType1.Location = new System.Drawing.Point(157, 93);
            this.combox_MemberType1.Size = new System.Drawing.Size(200, 20);
            this.combox_MemberType1.TabIndex = 2;
            this.lb_Desc.AutoSize = true;
            this.lb_Desc.Location = new System.Drawing.Point(77, 123);
            this.lb_Desc.Text = "描述";
            this.tx_Desc.Location = new System.Drawing.Point(157, 120);
            this.tx_Desc.Size = new System.Drawing.Size(200, 21);
            this.tx_Desc.TabIndex = 3;
            this.pl_Content.Controls.AddRange(new Control[] { lb_Code, tx_Code, lb_Name, tx_Name, lb_Type, combox_MemberType1, lb_Desc, tx_Desc });
            this.pl_Content.Size = new System.Drawing.Size(510, 173);
            this.ClientSize = new System.Drawing.Size(510, 208);
            this.Name = "FrDetail_Member";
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
                // Only Add and Update allow editing; Delete and any other state make name,
                // description and type read-only.
                bool edit = value == EditStatus.Add || value == EditStatus.Update;
                tx_Name.ReadOnly = tx_Desc.ReadOnly = !edit;
                combox_MemberType1.Enabled = edit;
                // The code can be typed only while adding, so an existing member keeps its code in
                // Update.
                tx_Code.ReadOnly = value != EditStatus.Add;
            }
        }

        protected override void SetView(object data)
        {
            if (_tempMod == null)
            {
                _tempMod = new Member();
            }
            Member mod = data as Member;
            // When data is not a Member (for example null for a new record), _tempMod keeps its
            // earlier values, and those are what gets displayed.
            if (mod != null)
            {
                _tempMod.iId = mod.iId;
                _tempMod.strCode = mod.strCode;
                _tempMod.strName = mod.strName;
                _tempMod.iType = mod.iType;
                _tempMod.strDesc = mod.strDesc;
            }
            tx_Code.Text = _tempMod.strCode;
            tx_Name.Text = _tempMod.strName;
            combox_MemberType1.SelectedValue = _tempMod.iType;
            tx_Desc.Text = _tempMod.strDesc;
        }

        public override object GetData()
        {
            if (_tempMod == null)
            {
                _tempMod = new Member();
            }
            // The cached object is changed in place and returned. iId is not touched here; it
            // comes from SetView or from the insert reply.
            _tempMod.strCode = tx_Code.Text.Trim();
            _tempMod.strName = tx_Name.Text.Trim();
            _tempMod.iType = combox_MemberType1.SelectedMemberType;
            _tempMod.strDesc = tx_Desc.Text.Trim();
            return _tempMod;
        }

        public override bool Validate()
        {
            // The code is checked before the name, and because of ||, the name is not checked when
            // the code already fails.
            if (InputValidate.IsNull(this, tx_Code, lb_Code.Text) || InputValidate.IsNull(this, tx_Name, lb_Name.Text))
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
                    // This is set before validation, so only SaveAndClose allows the form to close
                    // once the save succeeds.
                    this.AllowClosedWhenSaved = (e.ToolButtonType == ToolButtonType.SaveAndClose);
                    // Only Add and Update are validated; Delete goes straight to the request.
                    if ((EditStatus == EditStatus.Add || EditStatus == EditStatus.Update) && !Validate())
                    {
                        break;
                    }
                    // In any other state, nothing is sent.
                    if (EditStatus == EditStatus.Add || EditStatus == EditStatus.Update || EditStatus == EditStatus.Delete)
                    {
                        GetData();
                        this.Enabled = false;
                        ApiDataEventArgs data = new ApiDataEventArgs(_SerialNumber);
                        data.ServerType = (byte)ServerType.AccountServiceHost;
                        data.MainType = (byte)MainType.Member;
                        // Add maps to Insert and Update to Update; the only status left in this
                        // branch is Delete, which maps to Delete.
                        data.MinType = (byte)(EditStatus == EditStatus.Add ? MinType.Insert : EditStatus == EditStatus.Update ? MinType.Update : MinType.Delete);
                        MemberOperatorReq req = new MemberOperatorReq();
                        req.members.Add(_tempMod);
                        req.operatormsg = LoginBLL.CurOperatorMsg;
                        data.Content = GoogleConvert.ToProtoBuf(req);
                        ApiComm.ApiComm.DefaultApiComm.Request(data);
                    }
                    break;
                default:
                    base.ToolButtonClick(sender, e);
                    break;
            }
        }

        protected override void OnApiCommResponsed(ApiDataEventArgs apidata)
        {
            // A reply carrying another serial number belongs to a different form and is ignored.
            if (apidata == null || apidata.SerialNumber != _SerialNumber)
            {
                return;
            }
            if (apidata.FunCode == Toys.Math.CombinServerTypes((byte)ServerType.AccountServiceHost, (byte)MainType.Member, (byte)MinType.Insert)
                || apidata.FunCode == Toys.Math.CombinServerTypes((byte)ServerType.AccountServiceHost, (byte)MainType.Member, (byte)MinType.Update)
                || apidata.FunCode == Toys.Math.CombinServerTypes((byte)ServerType.AccountServiceHost, (byte)MainType.Member, (byte)MinType.Delete))
            {
                MemberOperatorRsp res = GoogleConvert.LoadProtoBuf<MemberOperatorRsp>(apidata.Content as byte[]);
                // Success requires errorMsg to be present with ErrorCode 0; a missing errorMsg
                // counts as a failure.
                if (res.errorMsg != null && res.errorMsg.ErrorCode == 0)
                {
                    // After an insert, the first returned member's iId is stored, so a later
                    // update or delete from this form targets the new record.
                    if (apidata.MinType == (byte)MinType.Insert && res.members.Count > 0)
                    {
                        _tempMod.iId = res.members[0].iId;
                    }
                    DoInvoke(this, new InvokeArgs("FrDetail_SavedOK", null, new SavedArgs(EditStatus, null, _tempMod)));
                }
                else
                {
                    // A null errorMsg formats as empty brackets: "失败了。[]".
                    DoInvoke(this, new InvokeArgs("Error2", string.Format("失败了。[{0}]", res.errorMsg == null ? null : res.errorMsg.Msg)));
                }
            }
            else
            {
                base.OnApiCommResponsed(apidata);
            }
        }
    }
}
