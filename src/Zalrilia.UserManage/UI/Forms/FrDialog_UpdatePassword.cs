/*
 * Dialog that changes a login account's password in two server round trips. Clicking OK validates
 * the inputs, saves the trimmed login name and passwords in fields, and sends an account query
 * tagged with a new serial number. OnApiCommResponsed accepts only replies that carry that serial
 * number. A query reply is searched for the typed login name, and on a match a password-change
 * request with the account's id is sent under the same serial number. The change reply is routed
 * through DoInvoke to _Invoke, which shows a success message and closes the dialog, or reports an
 * error.
 */
using System;
using System.Windows.Forms;
using Zalrilia.Windows.Forms.CSForm;
using Zalrilia.Windows.Forms.CSForm.Args;
using Zalrilia.Windows.Forms.CSForm.UserControl;
using Zalrilia.UserManage.BLL;
using Zalrilia.UserManage.Toys;

namespace Zalrilia.UserManage.UI.Forms
{
    /// <summary>
    /// 登录密码修改窗口
    /// </summary>
    public class FrDialog_UpdatePassword : FrDialog
    {
        #region Controls定义
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.TextBox tx_NewPwd2;
        private System.Windows.Forms.Label lb_NewPwd2;
        private System.Windows.Forms.TextBox tx_NewPwd1;
        private System.Windows.Forms.Label lb_NewPwd1;
        private System.Windows.Forms.TextBox tx_OldPwd;
        private System.Windows.Forms.Label lb_OldPwd;
        private System.Windows.Forms.TextBox tx_LoginName;
        private System.Windows.Forms.Label lb_LoginName;
        #endregion

        /// <summary>
        /// 待修改的登录账号
        /// </summary>
        private string _tempLoginName;
        /// <summary>
        /// 旧密码
        /// </summary>
        private string _tempOldPwd;
        /// <summary>
        /// 新密码
        /// </summary>
        private string _tempNewPwd;

        #region 构造函数
        /// <summary>
        /// 构造函数
        /// </summary>
        public FrDialog_UpdatePassword()
        {
            InitializeComponent();

            if (Zalrilia.Windows.Forms.CSForm.DesignMode.IsDesignMode)
            {

            }
            else
            {
                // Outside the designer, RightMod is built from the menu module that the default
                // menu factory returns for id 7.
                this.RightMod = new Zalrilia.Windows.Forms.CSForm.Menu.MenuRightMod(MenuFactory.DefaultMenuFactory.FindModByID(7));

            }
        }
        #endregion

        /// <summary>
        /// 在从容器中释放窗体使用的资源之前调用。使用设计器创建的窗体会替代此方法以清理该窗体的组件。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Form中Controls布局
        /// <summary>
        /// The tab order runs login name, old password, new password, then confirmation (TabIndex 0
        /// to 3). All three password boxes mask their input with '*'.
        /// </summary>
        private void InitializeComponent()
        {
            this.lb_LoginName = new System.Windows.Forms.Label();
            this.tx_LoginName = new System.Windows.Forms.TextBox();
            this.tx_OldPwd = new System.Windows.Forms.TextBox();
            this.lb_OldPwd = new System.Windows.Forms.Label();
            this.tx_NewPwd2 = new System.Windows.Forms.TextBox();
            this.lb_NewPwd2 = new System.Windows.Forms.Label();
            this.tx_NewPwd1 = new System.Windows.Forms.TextBox();
            this.lb_NewPwd1 = new System.Windows.Forms.Label();
            this.pl_Content.SuspendLayout();
            this.SuspendLayout();
            // 
            // pl_Bottom
            // 
            this.pl_Bottom.Location = new System.Drawing.Point(0, 157);
            this.pl_Bottom.Size = new System.Drawing.Size(358, 27);
            // 
            // pl_Content
            // 
            this.pl_Content.Controls.Add(this.tx_NewPwd2);
            this.pl_Content.Controls.Add(this.lb_NewPwd2);
            this.pl_Content.Controls.Add(this.tx_NewPwd1);
            this.pl_Content.Controls.Add(this.lb_NewPwd1);
            this.pl_Content.Controls.Add(this.tx_OldPwd);
            this.pl_Content.Controls.Add(this.lb_OldPwd);
            this.pl_Content.Controls.Add(this.tx_LoginName);
            this.pl_Content.Controls.Add(this.lb_LoginName);
            this.pl_Content.Size = new System.Drawing.Size(358, 157);
            // 
            // lb_LoginName
            // 
            this.lb_LoginName.AutoSize = true;
            this.lb_LoginName.Location = new System.Drawing.Point(50, 25);
            this.lb_LoginName.Name = "lb_LoginName";
            this.lb_LoginName.Size = new System.Drawing.Size(53, 12);
            this.lb_LoginName.TabIndex = 0;
            this.lb_LoginName.Text = "登录账号";
            // 
            // tx_LoginName
            // 
            this.tx_LoginName.Location = new System.Drawing.Point(130, 22);
            this.tx_LoginName.Name = "tx_LoginName";
            this.tx_LoginName.Size = new System.Drawing.Size(150, 21);
            this.tx_LoginName.TabIndex = 0;
            // 
            // tx_OldPwd
            // 
            this.tx_OldPwd.Location = new System.Drawing.Point(130, 49);
            this.tx_OldPwd.Name = "tx_OldPwd";
            this.tx_OldPwd.PasswordChar = '*';
            this.tx_OldPwd.Size = new System.Drawing.Size(150, 21);
            this.tx_OldPwd.TabIndex = 1;
            // 
            // lb_OldPwd
            // 
            this.lb_OldPwd.AutoSize = true;
            this.lb_OldPwd.Location = new System.Drawing.Point(50, 52);
            this.lb_OldPwd.Name = "lb_OldPwd";
            this.lb_OldPwd.Size = new System.Drawing.Size(41, 12);
            this.lb_OldPwd.TabIndex = 2;
            this.lb_OldPwd.Text = "旧密码";
            // 
            // tx_NewPwd2
            // 
            this.tx_NewPwd2.Location = new System.Drawing.Point(130, 103);
            this.tx_NewPwd2.Name = "tx_NewPwd2";
            this.tx_NewPwd2.PasswordChar = '*';
            this.tx_NewPwd2.Size = new System.Drawing.Size(150, 21);
            this.tx_NewPwd2.TabIndex = 3;
            // 
            // lb_NewPwd2
            // 
            this.lb_NewPwd2.AutoSize = true;
            this.lb_NewPwd2.Location = new System.Drawing.Point(50, 106);
            this.lb_NewPwd2.Name = "lb_NewPwd2";
            this.lb_NewPwd2.Size = new System.Drawing.Size(65, 12);
            this.lb_NewPwd2.TabIndex = 6;
            this.lb_NewPwd2.Text = "确认新密码";
            // 
            // tx_NewPwd1
            // 
            this.tx_NewPwd1.Location = new System.Drawing.Point(130, 76);
            this.tx_NewPwd1.Name = "tx_NewPwd1";
            this.tx_NewPwd1.PasswordChar = '*';
            this.tx_NewPwd1.Size = new System.Drawing.Size(150, 21);
            this.tx_NewPwd1.TabIndex = 2;
            // 
            // lb_NewPwd1
            // 
            this.lb_NewPwd1.AutoSize = true;
            this.lb_NewPwd1.Location = new System.Drawing.Point(50, 79);
            this.lb_NewPwd1.Name = "lb_NewPwd1";
            this.lb_NewPwd1.Size = new System.Drawing.Size(41, 12);
            this.lb_NewPwd1.TabIndex = 4;
            this.lb_NewPwd1.Text = "新密码";
            // 
            // FrDialog_UpdatePassword
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(358, 184);
            this.Name = "FrDialog_UpdatePassword";
            this.pl_Content.ResumeLayout(false);
            this.pl_Content.PerformLayout();
            this.ResumeLayout(false);
        }
        #endregion
        /// <summary>
        /// 取消，点击ToolbuttonType.Cancel1/“取消”时执行
        /// </summary>
        protected override void button_Cancel1_Click(object sender, EventArgs e)
        {
            base.button_Cancel1_Click(sender, e);
        }
        /// <summary>
        /// 确定，点击ToolbuttonType.OK1/“确定”时执行
        /// </summary>
        protected override void button_OK1_Click(object sender, EventArgs e)
        {
            // Validation runs before any field or serial number changes, so a failed check leaves
            // the dialog as it was.
            if (!this.Validate())
            {
                return;
            }
            // A new serial number is made on every click, so replies to earlier clicks are
            // discarded by the serial check in OnApiCommResponsed.
            _SerialNumber = SerialNumber.CreateNewSerialNumber();
            // Disables the whole form, inputs and buttons alike, once the query is about to be
            // sent.
            this.Enabled = false;
            ApiData.ApiDataEventArgs apiData = new ApiData.ApiDataEventArgs(_SerialNumber);
            // These three codes must match the CombinServerTypes(144, 1, 1) check in
            // OnApiCommResponsed, or the reply will not be recognized as this query's.
            apiData.ServerType = 144;
            apiData.MainType = 1;
            apiData.MinType = 1;
            Zalrilia.UserManage.Mod.AccountServiceHostProtocol.LoginAccountInfoQueryDel model = new Zalrilia.UserManage.Mod.AccountServiceHostProtocol.LoginAccountInfoQueryDel();
            // Only the login name is filled in for the query; id and role id are sent as 0.
            model.id = 0;
            model.iRoleId = 0;
            // A single assignment chain sets both the request field and _tempLoginName to the
            // trimmed text, so "  bob " is stored and sent as "bob".
            model.strLoginName = _tempLoginName = this.tx_LoginName.Text.Trim(); ;
            _tempOldPwd = this.tx_OldPwd.Text.Trim();
            // Only the first new-password box is kept. The confirmation box is read only by
            // Validate.
            _tempNewPwd = this.tx_NewPwd1.Text.Trim();

            model.operatormsg = LoginBLL.CurOperatorMsg;
            apiData.Content = Zalrilia.UserManage.DataConvert.GoogleConvert.ToProtoBuf<Zalrilia.UserManage.Mod.AccountServiceHostProtocol.LoginAccountInfoQueryDel>(model);
            // The reply does not come back from this call; it arrives later through
            // OnApiCommResponsed.
            ApiComm.ApiComm.DefaultApiComm.Request(apiData);

        }

        protected override void button_Reset1_Click(object sender, EventArgs e)
        {
            base.button_Reset1_Click(sender, e);

            // The base reset runs first, then all four text boxes are emptied.
            this.tx_LoginName.Text = null;
            this.tx_NewPwd1.Text = null;
            this.tx_NewPwd2.Text = null;
            this.tx_OldPwd.Text = null;

        }

        #region ApiCommResponse
        /// <summary>
        /// api后台访问的响应
        /// </summary>
        protected override void OnApiCommResponsed(ApiData.ApiDataEventArgs apidata)
        {
            if (apidata == null)
            {
                return;
            }
            // Replies carrying any other serial number belong to another request and are ignored.
            if (apidata.SerialNumber != _SerialNumber)
            {
                return;
            }
            // FunCode is compared against the same three codes used to build each request, which
            // identifies which of the two steps the reply answers.
            if (apidata.FunCode == Zalrilia.UserManage.Toys.Math.CombinServerTypes(144, 1, 1))
            {
                Zalrilia.UserManage.Mod.AccountServiceHostProtocol.LoginAccountInfoQueryResponse loginAccountInfoQueryResponse = DataConvert.GoogleConvert.LoadProtoBuf<Zalrilia.UserManage.Mod.AccountServiceHostProtocol.LoginAccountInfoQueryResponse>(apidata.Content as byte[]);
                if (loginAccountInfoQueryResponse != null)
                {
                    // Only iResponse 1 counts as success. Any other value is reported as the
                    // server's errorMsg followed by the code in brackets, such as "msg[3]".
                    if (loginAccountInfoQueryResponse.iResponse == 1)
                    {
                        bool isExist = false;
                        if (loginAccountInfoQueryResponse.loginAccountInfo != null && loginAccountInfoQueryResponse.loginAccountInfo.Count > 0)
                        {
                            foreach (Zalrilia.UserManage.Mod.AccountServiceHostProtocol.LoginAccountInfo item in loginAccountInfoQueryResponse.loginAccountInfo)
                            {
                                // The match ignores case under the current culture, so a typed
                                // "Admin" finds "admin". The break means only the first match is
                                // used.
                                if (item != null && string.Equals(_tempLoginName, item.strLoginName, StringComparison.CurrentCultureIgnoreCase))
                                {
                                    // The same serial number is reused so the change reply also
                                    // passes the serial check.
                                    ApiData.ApiDataEventArgs apiData = new ApiData.ApiDataEventArgs(_SerialNumber);
                                    apiData.ServerType = 144;
                                    apiData.MainType = 11;
                                    apiData.MinType = 3;

                                    Zalrilia.UserManage.Mod.AccountServiceHostProtocol.LoginPassword model = new Zalrilia.UserManage.Mod.AccountServiceHostProtocol.LoginPassword();
                                    // The account id comes from the matched query result, not from
                                    // any input field.
                                    model.iUserId = item.id;
                                    model.strOldPassword = _tempOldPwd;
                                    model.strNewPassword = _tempNewPwd;

                                    model.operatormsg = LoginBLL.CurOperatorMsg;
                                    apiData.Content = Zalrilia.UserManage.DataConvert.GoogleConvert.ToProtoBuf<Zalrilia.UserManage.Mod.AccountServiceHostProtocol.LoginPassword>(model);
                                    ApiComm.ApiComm.DefaultApiComm.Request(apiData);
                                    isExist = true;
                                    break;
                                }
                            }
                        }
                        // Reached when the list is null, empty, or has no matching name.
                        if (!isExist)
                        {
                            DoInvoke(this, new InvokeArgs("Error2", string.Format("此登录账号不存在！[{0}]", _tempLoginName), null));
                        }
                    }
                    else
                    {
                        DoInvoke(this, new InvokeArgs("Error2", string.Format("{0}[{1}]", loginAccountInfoQueryResponse.errorMsg, loginAccountInfoQueryResponse.iResponse), null));
                    }
                }
            }
            else if (apidata.FunCode == Zalrilia.UserManage.Toys.Math.CombinServerTypes(144, 11, 3))
            {

                // "OK" is invoked before the reply is parsed and falls through to the base
                // _Invoke.
                DoInvoke(this, new InvokeArgs("OK", null, null));
                Zalrilia.UserManage.Mod.AccountServiceHostProtocol.Response response = DataConvert.GoogleConvert.LoadProtoBuf<Zalrilia.UserManage.Mod.AccountServiceHostProtocol.Response>(apidata.Content as byte[]);

                // A reply of iResponse 1 leads to SuccessAndClose; any other value is reported
                // with the server's errorMsg.
                if (response.iResponse == 1)
                {
                    DoInvoke(this, new InvokeArgs("SuccessAndClose", null, null));
                }
                else
                {
                    DoInvoke(this, new InvokeArgs("Error2", response.errorMsg.ToString(), null));
                }
            }
            else
            {
                // Replies with any other function code go to the base handler.
                base.OnApiCommResponsed(apidata);
            }
        }
        #endregion
        protected override void _Invoke(object sender, InvokeArgs e)
        {
            if (e == null)
            {
                return;
            }

            // Only "SuccessAndClose" is handled here: it shows the success message and then closes
            // the dialog. Every other type, including "Error2" and "OK", goes to the base.
            switch (e.Type)
            {
                case "SuccessAndClose":
                    FrMessageBox.ShowSuccess(this, "修改密码成功！");
                    Close();

                    break;
                default:
                    {
                        base._Invoke(sender, e);
                        break;
                    }
            }

        }
        public override bool Validate()
        {
            // The login name is checked first, and the first failure stops validation. The old
            // password is not checked here. The two new-password boxes are passed together to
            // PasswordIsAcceptable, with the label text used for its messages.
            if (InputValidate.IsNull(this, this.tx_LoginName, this.lb_LoginName.Text))
            {
                return false;
            }
            if (!InputValidate.PasswordIsAcceptable(this, this.tx_NewPwd1, tx_NewPwd2, this.lb_NewPwd1.Text))
            {
                return false;
            }
            return true;
        }
    }
}
