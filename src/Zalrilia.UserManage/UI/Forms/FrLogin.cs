/*
 * Shows a login dialog that checks the user name, password, server and verification code, packs
 * them into a LoginMod request and passes it to LoginBLL.Login. Outcomes come back as events from
 * ApiComm.DefaultApiComm and LoginBLL, which the constructor subscribes to. Each handler wraps an
 * outcome in an InvokeArgs with a type string and hands it to DoInvoke, and _Invoke then acts on
 * that type. The click handler, the event handlers and _Invoke share hasRetError and _IsLoginOK,
 * and IsLoginOK turns true only on the Sucess progress step. Saved settings are read in OnLoad and
 * written back when a successful login closes the form.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using System.Text;
using Zalrilia.UserManage.Mod.BaseMod;
using Zalrilia.Windows.Forms.CSForm.Args;
using Zalrilia.UserManage.UI.Buttons;
using Zalrilia.UserManage.ApiComm;
using Zalrilia.UserManage.ApiData;
using Zalrilia.UserManage.Toys;
using Zalrilia.UserManage.BLL;
using Zalrilia.UserManage.UI;
using System.Configuration;
using System.Management;

namespace Zalrilia.UserManage.UI.Forms
{
    /// <summary>
    /// 登录窗体
    /// </summary>
    class FrLogin : Fr
    {
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.Panel pl_line;
        private System.Windows.Forms.TextBox tx_Pwd;
        private Zalrilia.UserManage.UI.Comboxs.Combox_LoginUser combox_LoginUser1;
        private Zalrilia.UserManage.UI.Comboxs.Combox_Servers combox_Servers1;
        private System.Windows.Forms.Label lb_LoginId;
        private System.Windows.Forms.Label lb_Pwd;
        private System.Windows.Forms.Label lb_Server;
        private System.Windows.Forms.Label lb_Description;
        private System.Windows.Forms.CheckBox ck_SaveUser;
        private System.Windows.Forms.LinkLabel lk_EditServers;
        private System.Windows.Forms.ProgressBar progressBar1;
        private Zalrilia.UserManage.UI.Buttons.Button_Cancel bt_Cancel;
        private Zalrilia.UserManage.UI.UserControls.UC_VerifyCode uC_VerifyCode1;
        private System.Windows.Forms.LinkLabel lb_ClearLoginID;
        private Zalrilia.UserManage.UI.Buttons.Button_OK bt_OK;

        /// <summary>
        /// 是否登录成功,通过API接口Login返回的值
        /// </summary>
        private bool _IsLoginOK;
        /// <summary>
        /// Set only by the LoginFail branch of _Invoke and cleared by bt_OK_Click; NoLogin and
        /// Error results leave it unchanged.
        /// </summary>
        private bool hasRetError = false;

       /// <summary>
        /// 是否登录成功,通过API接口Login返回的值
       /// </summary>
        public bool IsLoginOK
        {
            get { return _IsLoginOK; }
        }

        /// <summary>
        /// Subscribes to the shared API error event and the LoginBLL progress event, whose handlers
        /// forward every outcome through DoInvoke. A failure during setup is only logged, so the
        /// form is still constructed.
        /// </summary>
        public FrLogin()
        {
            try
            {
                InitializeComponent();
                _IsLoginOK = false;
                this.ShowInTaskbar = true;
                ApiComm.ApiComm.DefaultApiComm.ErrorMsgEventHandler += new ApiMsgEventHandler(DefaultApiComm_Event_ErrorMsg);
                LoginBLL.LoginProgressChangedEventHandler += new EventHandler<LoginProgressArgs>(LoginBLL_LoginProgressChangedEventHandler);

            }
            catch (Exception exp)
            {
                Log.WriteSystemErrorLog("FrLogin", this.Name, "FrLogin", exp.ToString());
            }
        }

        /// <summary>
        /// Disposes the component container only on an explicit dispose; base.Dispose then disposes
        /// the controls added to Controls in InitializeComponent.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. Tab order runs user (0), password (1), verification code (2), server
        /// (3), OK (4), Cancel (5); AcceptButton and CancelButton tie Enter and Esc to the two
        /// buttons. Label texts here are placeholders that InitLanguage replaces, and the hidden
        /// marquee bar at y 175 overlaps the grey pl_line strip at y 173.
        /// </summary>
        private void InitializeComponent()
        {
            this.pl_line = new System.Windows.Forms.Panel();
            this.tx_Pwd = new System.Windows.Forms.TextBox();
            this.combox_LoginUser1 = new Zalrilia.UserManage.UI.Comboxs.Combox_LoginUser();
            this.combox_Servers1 = new Zalrilia.UserManage.UI.Comboxs.Combox_Servers();
            this.lb_LoginId = new System.Windows.Forms.Label();
            this.lb_Pwd = new System.Windows.Forms.Label();
            this.lb_Server = new System.Windows.Forms.Label();
            this.lb_Description = new System.Windows.Forms.Label();
            this.ck_SaveUser = new System.Windows.Forms.CheckBox();
            this.lk_EditServers = new System.Windows.Forms.LinkLabel();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.bt_Cancel = new Zalrilia.UserManage.UI.Buttons.Button_Cancel();
            this.uC_VerifyCode1 = new Zalrilia.UserManage.UI.UserControls.UC_VerifyCode();
            this.lb_ClearLoginID = new System.Windows.Forms.LinkLabel();
            this.bt_OK = new Zalrilia.UserManage.UI.Buttons.Button_OK();
            this.SuspendLayout();
            // 
            // pl_line
            // 
            this.pl_line.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.pl_line.Location = new System.Drawing.Point(-4, 173);
            this.pl_line.Name = "pl_line";
            this.pl_line.Size = new System.Drawing.Size(330, 10);
            this.pl_line.TabIndex = 1;
            // 
            // tx_Pwd
            // 
            this.tx_Pwd.Location = new System.Drawing.Point(75, 63);
            this.tx_Pwd.Name = "tx_Pwd";
            this.tx_Pwd.PasswordChar = '*';
            this.tx_Pwd.Size = new System.Drawing.Size(137, 21);
            this.tx_Pwd.TabIndex = 1;
            this.tx_Pwd.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tx_Pwd_KeyPress);
            // 
            // combox_LoginUser1
            // 
            this.combox_LoginUser1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.combox_LoginUser1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.combox_LoginUser1.DisplayMember = "Text";
            this.combox_LoginUser1.Location = new System.Drawing.Point(75, 30);
            this.combox_LoginUser1.Name = "combox_LoginUser1";
            this.combox_LoginUser1.Size = new System.Drawing.Size(137, 20);
            this.combox_LoginUser1.TabIndex = 0;
            this.combox_LoginUser1.Text = "test";
            this.combox_LoginUser1.ValueMember = "Value";
            this.combox_LoginUser1.KeyUp += new System.Windows.Forms.KeyEventHandler(this.combox_LoginUser1_KeyUp);
            // 
            // combox_Servers1
            // 
            this.combox_Servers1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.combox_Servers1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.combox_Servers1.DisplayMember = "Text";
            this.combox_Servers1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.combox_Servers1.Location = new System.Drawing.Point(75, 129);
            this.combox_Servers1.Name = "combox_Servers1";
            this.combox_Servers1.Size = new System.Drawing.Size(137, 20);
            this.combox_Servers1.TabIndex = 3;
            this.combox_Servers1.ValueMember = "Value";
            // 
            // lb_LoginId
            // 
            this.lb_LoginId.AutoSize = true;
            this.lb_LoginId.BackColor = System.Drawing.Color.Transparent;
            this.lb_LoginId.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb_LoginId.Location = new System.Drawing.Point(15, 32);
            this.lb_LoginId.Name = "lb_LoginId";
            this.lb_LoginId.Size = new System.Drawing.Size(65, 12);
            this.lb_LoginId.TabIndex = 8;
            this.lb_LoginId.Text = "lb_LoginId";
            this.lb_LoginId.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lb_Pwd
            // 
            this.lb_Pwd.AutoSize = true;
            this.lb_Pwd.BackColor = System.Drawing.Color.Transparent;
            this.lb_Pwd.Location = new System.Drawing.Point(15, 65);
            this.lb_Pwd.Name = "lb_Pwd";
            this.lb_Pwd.Size = new System.Drawing.Size(41, 12);
            this.lb_Pwd.TabIndex = 9;
            this.lb_Pwd.Text = "lb_Pwd";
            this.lb_Pwd.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lb_Server
            // 
            this.lb_Server.AutoSize = true;
            this.lb_Server.BackColor = System.Drawing.Color.Transparent;
            this.lb_Server.Location = new System.Drawing.Point(15, 131);
            this.lb_Server.Name = "lb_Server";
            this.lb_Server.Size = new System.Drawing.Size(59, 12);
            this.lb_Server.TabIndex = 11;
            this.lb_Server.Text = "lb_Server";
            this.lb_Server.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lb_Description
            // 
            this.lb_Description.AutoSize = true;
            this.lb_Description.BackColor = System.Drawing.Color.Transparent;
            this.lb_Description.ForeColor = System.Drawing.Color.Red;
            this.lb_Description.Location = new System.Drawing.Point(6, 159);
            this.lb_Description.Name = "lb_Description";
            this.lb_Description.Size = new System.Drawing.Size(89, 12);
            this.lb_Description.TabIndex = 13;
            this.lb_Description.Text = "lb_Description";
            // 
            // ck_SaveUser
            // 
            this.ck_SaveUser.BackColor = System.Drawing.Color.Transparent;
            this.ck_SaveUser.Location = new System.Drawing.Point(233, 30);
            this.ck_SaveUser.Name = "ck_SaveUser";
            this.ck_SaveUser.Size = new System.Drawing.Size(89, 19);
            this.ck_SaveUser.TabIndex = 6;
            this.ck_SaveUser.Text = "ck_SaveUser";
            this.ck_SaveUser.UseVisualStyleBackColor = false;
            // 
            // lk_EditServers
            // 
            this.lk_EditServers.AutoSize = true;
            this.lk_EditServers.BackColor = System.Drawing.Color.Transparent;
            this.lk_EditServers.Location = new System.Drawing.Point(231, 132);
            this.lk_EditServers.Name = "lk_EditServers";
            this.lk_EditServers.Size = new System.Drawing.Size(89, 12);
            this.lk_EditServers.TabIndex = 9;
            this.lk_EditServers.TabStop = true;
            this.lk_EditServers.Text = "lk_EditServers";
            this.lk_EditServers.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lk_EditServers_LinkClicked);
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(-1, 175);
            this.progressBar1.Minimum = 20;
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(327, 10);
            this.progressBar1.Style = System.Windows.Forms.ProgressBarStyle.Marquee;
            this.progressBar1.TabIndex = 14;
            this.progressBar1.Value = 20;
            this.progressBar1.Visible = false;
            // 
            // bt_Cancel
            // 
            this.bt_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.bt_Cancel.Image = null;
            this.bt_Cancel.Location = new System.Drawing.Point(180, 191);
            this.bt_Cancel.Name = "bt_Cancel";
            this.bt_Cancel.Size = new System.Drawing.Size(75, 23);
            this.bt_Cancel.TabIndex = 5;
            this.bt_Cancel.UseVisualStyleBackColor = true;
            this.bt_Cancel.Click += new System.EventHandler(this.bt_Cancel_Click);
            // 
            // uC_VerifyCode1
            // 
            this.uC_VerifyCode1.BackColor = System.Drawing.Color.Transparent;
            this.uC_VerifyCode1.Location = new System.Drawing.Point(15, 94);
            this.uC_VerifyCode1.Name = "uC_VerifyCode1";
            this.uC_VerifyCode1.Size = new System.Drawing.Size(301, 23);
            this.uC_VerifyCode1.TabIndex = 2;
            this.uC_VerifyCode1.EnterKeyPressed += new System.EventHandler(this.uC_VerifyCode1_EnterKeyPressed);
            // 
            // lb_ClearLoginID
            // 
            this.lb_ClearLoginID.AutoSize = true;
            this.lb_ClearLoginID.BackColor = System.Drawing.Color.Transparent;
            this.lb_ClearLoginID.Location = new System.Drawing.Point(231, 66);
            this.lb_ClearLoginID.Name = "lb_ClearLoginID";
            this.lb_ClearLoginID.Size = new System.Drawing.Size(95, 12);
            this.lb_ClearLoginID.TabIndex = 8;
            this.lb_ClearLoginID.TabStop = true;
            this.lb_ClearLoginID.Text = "lb_ClearLoginID";
            this.lb_ClearLoginID.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lb_ClearLoginID_LinkClicked);
            // 
            // bt_OK
            // 
            this.bt_OK.Image = null;
            this.bt_OK.Location = new System.Drawing.Point(70, 191);
            this.bt_OK.Name = "bt_OK";
            this.bt_OK.Size = new System.Drawing.Size(75, 23);
            this.bt_OK.TabIndex = 4;
            this.bt_OK.UseVisualStyleBackColor = true;
            this.bt_OK.Click += new System.EventHandler(this.bt_OK_Click);
            // 
            // FrLogin
            // 
            this.AcceptButton = this.bt_OK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.bt_Cancel;
            this.ClientSize = new System.Drawing.Size(325, 228);
            this.Controls.Add(this.lb_ClearLoginID);
            this.Controls.Add(this.uC_VerifyCode1);
            this.Controls.Add(this.bt_Cancel);
            this.Controls.Add(this.bt_OK);
            this.Controls.Add(this.progressBar1);
            this.Controls.Add(this.lk_EditServers);
            this.Controls.Add(this.ck_SaveUser);
            this.Controls.Add(this.lb_Description);
            this.Controls.Add(this.lb_Server);
            this.Controls.Add(this.lb_Pwd);
            this.Controls.Add(this.lb_LoginId);
            this.Controls.Add(this.combox_Servers1);
            this.Controls.Add(this.combox_LoginUser1);
            this.Controls.Add(this.tx_Pwd);
            this.Controls.Add(this.pl_line);
            this.Name = "FrLogin";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// Matches DialogInvoke's signature so Invoke can marshal the call back into the same
        /// method.
        /// </summary>
        private delegate void DialogDelegate(string content);

        /// <summary>
        /// Re-enters itself on the UI thread when called from another thread, because the message
        /// box needs the form as owner.
        /// </summary>
        private void DialogInvoke(string content)
        {
            if (this.InvokeRequired)
            {
                DialogDelegate dl = new DialogDelegate(DialogInvoke);
                // Control.Invoke waits until DialogInvoke has finished on the UI thread, so the
                // calling thread blocks while the tip is shown.
                this.Invoke(dl, new object[] { content });
            }
            else
            {
                FrMessageBox.ShowTip(this, content);
            }

        }

        /// <summary>
        /// 通讯出现异常或其他错误
        /// </summary>
        /// <param name="apidata"></param>
        private void DefaultApiComm_Event_ErrorMsg(ApiData.ApiDataEventArgs apidata)
        {
            if (apidata == null)
            {
                return;
            }


            try
            {
                // Routes by function code: 100 becomes NetMsg, 5 becomes LoginOK (status text
                // only), 1002 becomes LoginFail with the return-code text, AutoLoginFail becomes
                // NoLogin, and anything else becomes LoginFail with the function-code text. Every
                // LoginFail raised here carries null Content, so the update check in _Invoke never
                // fires for these.
                switch (apidata.FunCode)
                {
                    // Each API error is routed through DoInvoke so the UI is updated by _Invoke
                    // rather than on the calling thread.
                    case 100:
                        DoInvoke(this, new InvokeArgs("NetMsg", ApiFuncCode.GetText(apidata.FunCode), null));
                        break;
                    case 5:
                        DoInvoke(this, new InvokeArgs("LoginOK", ApiFuncCode.GetText(apidata.FunCode), null));
                        break;
                    // ReturnCode 1 is treated as success and produces no message.
                    case 1002:
                        if (apidata.ReturnCode != 1)
                        {
                            DoInvoke(this, new InvokeArgs("LoginFail", ApiReturnCode.GetText(apidata.ReturnCode), null));
                        }
                        break;
                    default:
                        // -88 cannot be a case label here without changing the fallthrough; it
                        // maps to NoLogin, whose Content is null, so the shown code becomes 0.
                        if (apidata.FunCode == (int)EN_Api_Data_FunCode.AutoLoginFail)
                        {
                            DoInvoke(this, new InvokeArgs("NoLogin", "登录失败", null));
                        }
                        else
                        {
                            DoInvoke(this, new InvokeArgs("LoginFail", ApiFuncCode.GetText(apidata.FunCode), null));
                        }
                        break;
                }//switch (apidata.FunCode)
            }
            catch (Exception exp)
            {
                Log.WriteSystemErrorLog("FrLogin", this.Name, "DefaultApiComm_Event_ErrorMsg", exp.ToString());
            }
        }

        protected override void OnLoad(EventArgs e)
        {
            try
            {
                // base.OnLoad raises the Load event, so its handlers see the designer values
                // before the saved config is applied.
                base.OnLoad(e);

                // Restores the saved checkbox, selected user and server; a null config leaves the
                // designer defaults.
                LoginConfigMod loginconfig = LoginConfigBLL.ReadMod();
                if (loginconfig != null)
                {
                    ck_SaveUser.Checked = loginconfig.IsSave;
                    string user = loginconfig.CheckedUser;
                    if (!string.IsNullOrEmpty(user))
                    {
                        // Selecting by value, so a saved user not in the list leaves the selection
                        // unchanged.
                        combox_LoginUser1.SelectedValue = user;
                    }
                    // The saved server is applied whenever a config exists, even when
                    // CheckedServer is 0.
                    int id = loginconfig.CheckedServer;
                    combox_Servers1.SelectServerByID(id);
                }

            }
            catch (Exception exp)
            {
                Log.WriteSystemErrorLog(Text, "OnLoad", "OnLoad", exp.ToString());
            }
        }

        protected override void OnFirstShown(EventArgs e)
        {
            try
            {
                // Adds only error logging around the base call.
                base.OnFirstShown(e);
            }
            catch (Exception exp)
            {
                Log.WriteSystemErrorLog("FrLogin", this.Name, "OnFirstShown", exp.ToString());
            }
        }

        /// <summary>
        /// Replaces the designer placeholder texts with fixed Chinese captions (login, cancel, user
        /// name, password, server and so on) and empties the status line; the verification-code
        /// control then sets its own texts.
        /// </summary>
        public override void InitLanguage()
        {
            try
            {
                base.InitLanguage();
                this.BackgroundImageLayout = ImageLayout.Stretch;

                bt_OK.SetText("登录");
                bt_Cancel.SetText("取消");

                lb_Description.Text = "";
                lb_LoginId.Text = "用户名";
                lb_Pwd.Text = "密  码";
                lb_Server.Text = "服务器";
                lk_EditServers.Text = "通讯设置";
                lb_ClearLoginID.Text = "清除用户名";
                ck_SaveUser.Text = "记住用户名";

                uC_VerifyCode1.InitLanguage();
            }
            catch (Exception exp)
            {
                Log.WriteSystemErrorLog("FrLogin", this.Name, "InitLanguage", exp.ToString());
            }

        }

        /// <summary>
        /// Acts on the type string set by the handlers above. NoLogin and Error are handled locally
        /// and then also passed to the base Fr handler, as are unknown types.
        /// </summary>
        protected override void _Invoke(object sender, InvokeArgs e)
        {
            try
            {
                if (e == null)
                {
                    return;
                }
                switch (e.Type)
                {
                    case "LoginOK":
                        // Once a failure has been shown, later progress messages of the same
                        // attempt must not overwrite the error text.
                        if (!hasRetError)
                        {
                            lb_Description.Text = e.Text;
                        }
                        break;
                    case "BreakLoginOut":
                        // The text comes from a localized resource; the process exits and the form
                        // closes without returning a result.
                        FrMessageBox.ShowWarning(this, string.Format("{0}", Local.GetString("Str_ThreeErrorTimes")));
                        Application.Exit();
                        this.Close();
                        break;
                    case "LoginFail":
                        // The verification code is changed and the failure flagged before the
                        // inputs are re-enabled, so the next attempt starts with a fresh code.
                        uC_VerifyCode1.ChangeVerifyCode();
                        hasRetError = true;
                        lb_Description.Text = e.Text;
                        SetEnabled(true);
                        // The return code arrives boxed in Content; -4001 starts the update with
                        // this window's handle and then kills the process that owns this window.
                        if ((e.Content != null) && (System.Convert.ToInt32(e.Content) == -4001))
                        {
                            // Matching on MainWindowHandle finds this application's own process
                            // among all running ones.
                            Process[] procs = Process.GetProcesses();
                            foreach (Process p in procs)
                            {
                                if (p.MainWindowHandle == this.Handle)
                                {
                                    AutoUpdate.DoUpdate(this.Handle);
                                    p.Kill();
                                }
                            }
                        }
                        break;
                    case "Close":
                        // Reached only after a Sucess progress event, so only names that logged in
                        // successfully are remembered.
                        if (ck_SaveUser.Checked)
                        {
                            //保存用户，只保存成功的用户名
                            LoginConfigBLL.AddUser(combox_LoginUser1.Text.Trim());
                        }
                        //保存勾选项
                        LoginConfigBLL.SetCheckedServer(combox_Servers1.SelectedServer.ID);
                        // IsSave is stored even when unchecked, so an unticked box is restored as
                        // unticked by the next OnLoad.
                        LoginConfigBLL.SetIsSave(ck_SaveUser.Checked);

                        this.Close();
                        break;
                    case "NetMsg":
                        lb_Description.Text = e.Text;
                        break;
                    case "NoLogin":
                    case "Error":
                        {
                            base._Invoke(sender, e);
                            SetEnabled(true);
                            uC_VerifyCode1.ChangeVerifyCode();
                            // Content carries the return code for these types; its text drives
                            // both the message and the bracketed code, e.g. "text [-5]".
                            int c = Toys.Convert.ToInt((object)e.Content);

                            lb_Description.Text = string.Format("{0} [{1}]", ApiReturnCode.GetText(c), e.Content);
                        }
                        break;
                    default:
                        base._Invoke(sender, e);
                        break;
                }
            }
            catch (Exception exp)
            {
                Log.WriteSystemErrorLog("FrLogin", this.Name, "_Invoke", exp.ToString());
            }
        }

        /// <summary>
        /// Checks run in display order and stop at the first empty field, so only one message is
        /// shown at a time.
        /// </summary>
        public override bool Validate()
        {
            try
            {
                //验证用户名
                if (InputValidate.IsNull(this, combox_LoginUser1, lb_LoginId.Text))
                {
                    return false;
                }

                //验证密码
                if (InputValidate.IsNull(this, tx_Pwd, Local.GetString("登录密码")))
                {
                    return false;
                }
                //验证服务器
                if (InputValidate.IsNull(this, combox_Servers1, lb_Server.Text))
                {
                    return false;
                }

                //验证验证码
                if (!uC_VerifyCode1.Validate())
                {
                    return false;
                }

                return true;
            }
            catch (Exception exp)
            {
                Log.WriteSystemErrorLog("FrLogin", this.Name, "Validate", exp.ToString());
                // Any exception blocks the login instead of letting unchecked input through.
                return false;
            }
        }

        /// <summary>
        /// Forwards the signal to _Invoke as BreakLoginOut, which warns and exits; the sender
        /// travels in Content and is not read there.
        /// </summary>
        private void LoginBLL50_BreakLoginOut(object sender)
        {
            try
            {
                DoInvoke(this, new InvokeArgs("BreakLoginOut", null, sender));
            }
            catch (Exception exp)
            {
                Log.WriteSystemErrorLog("FrLogin", this.Name, "LoginBLL50_BreakLoginOut", exp.ToString());
            }
        }

        /// <summary>
        /// Shows the localized tip text; DialogInvoke does the switch to the UI thread.
        /// </summary>
        private void LoginBLL50_TipEventHandler(object sender)
        {
            try
            {
                DialogInvoke(Local.GetString("Str_ToolTip"));
            }
            catch (Exception exp)
            {
                Log.WriteSystemErrorLog("FrLogin", this.Name, "LoginBLL50_TipEventHandler", exp.ToString());
            }
        }

        /// <summary>
        /// 按钮确认
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void bt_OK_Click(object sender, EventArgs e)
        {
            try
            {
                if (!Validate())
                {
                    return;
                }

                // Controls are disabled and the marquee bar shown until a LoginFail, NoLogin or
                // Error result, or an exception below, calls SetEnabled(true); a successful login
                // closes the form instead.
                SetEnabled(false);
                _IsLoginOK = false;
                // Cleared before each attempt so progress text from a new attempt can replace an
                // earlier error message.
                hasRetError = false;
                lb_Description.Text = string.Format("{0}......",Local.GetString("尝试连接服务器......"));
                // Fields are filled in full before the request is handed to LoginBLL.Login; the
                // fixed numeric values are passed through unchanged.
                LoginMod loginMod = new LoginMod();
                
                loginMod.ChVersion         = 0x00;
                loginMod.LClientType       = 0;
                // _TimeOut is inherited from the Fr base form.
                loginMod.LTimeOut          = this._TimeOut;
                loginMod.PServersTypeList   = new byte[1];
                loginMod.PServersTypeList[0] = 0x90;
                // The count is taken from the array length, here 1, so count and list stay
                // consistent if entries are added.
                loginMod.ServersTypeListNumber = loginMod.PServersTypeList.Length;

                // Only the first address of the selected server is used for IP, port and net type;
                // a server with an empty IPs list throws here and the catch logs it and
                // re-enables the form.
                loginMod.StrClientIP = System.Text.Encoding.Default.GetBytes(combox_Servers1.SelectedServer.IPs[0].Address);//ip
                // The login id is trimmed but the password is sent exactly as typed; both are
                // converted with the system default encoding.
                loginMod.StrLoginID        = System.Text.Encoding.Default.GetBytes(combox_LoginUser1.Text.Trim());
                loginMod.StrMachineCode    = new byte[1];
                loginMod.StrMachineCode[0] = 0x00;
                loginMod.StrPWD = System.Text.Encoding.Default.GetBytes(tx_Pwd.Text);
                loginMod.UlPacketID        = 0;
                loginMod.UPort = combox_Servers1.SelectedServer.IPs[0].Port;//port

                UInt16 org = 0x0002;
                // TryParse sets org to 0 when the setting is missing or not a valid UInt16, so the
                // 0x0002 initializer never reaches the request; only a parsable setting gives a
                // non-zero organization id.
                UInt16.TryParse(ConfigurationManager.AppSettings["comm_ognaziationid"], out org);
                loginMod.UsOrganizationID  = org;

                UInt16 product = 0x0004;//客户端
                // Same as the organization id: a missing or unparsable "comm_product" setting
                // leaves product at 0, not 0x0004.
                UInt16.TryParse(ConfigurationManager.AppSettings["comm_product"], out product);
                loginMod.UsProduct = product;
                
                loginMod.UNetType = (UInt16)combox_Servers1.SelectedServer.IPs[0].NetType;

                // The outcome is reported through the progress and error events handled in this
                // form, not through a return value, so the form stays disabled until one of them
                // arrives.
                LoginBLL.Login(loginMod);
            }
            catch (Exception exp)
            {
                Log.WriteSystemErrorLog(this.Text, "登录", "bt_OK_Click", exp.ToString());
                SetEnabled(true);
            }
        }

        private void lk_EditServers_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                FrDialog_ServerEditer fr_Server = new FrDialog_ServerEditer();
                // The editor is shown modally with this form as owner, so the login form cannot be
                // used until it closes.
                fr_Server.ShowDialog(this);
                // The server list is reloaded only when the dialog reports a confirmed edit.
                if (fr_Server.IsOK)
                {
                    combox_Servers1.SetDefaultDataSource(false);
                }
                // A form shown with ShowDialog is not disposed when it closes, so it is disposed
                // here after IsOK has been read.
                fr_Server.Dispose();
            }
            catch (Exception exp)
            {
                Log.WriteSystemErrorLog("FrLogin", this.Name, "lk_EditServers_LinkClicked", exp.ToString());
            }
        }

        /// <summary>
        /// Toggles the inputs, their labels and the OK button together. Cancel, the clear-user link
        /// and the status label are not in the list, so they stay usable while a login is pending.
        /// </summary>
        private void SetEnabled(bool enable)
        {
            try
            {
                combox_LoginUser1.Enabled = lb_LoginId.Enabled = lb_Pwd.Enabled = combox_Servers1.Enabled = lb_Server.Enabled
                = tx_Pwd.Enabled = ck_SaveUser.Enabled = lk_EditServers.Enabled = bt_OK.Enabled = uC_VerifyCode1.Enabled = enable;
                // The bar sits over pl_line and is shown only while the inputs are disabled.
                this.progressBar1.Visible = !enable;
            }
            catch (Exception exp)
            {
                Log.WriteSystemErrorLog("FrLogin", this.Name, "SetEnabled", exp.ToString());
            }
        }

        private void bt_Cancel_Click(object sender, EventArgs e)
        {
            try
            {
                _IsLoginOK = false;
                // Exit is requested before Close; IsLoginOK stays false so the caller can tell a
                // cancel from a login.
                Application.Exit();
                this.Close();
            }
            catch (Exception exp)
            {
                Log.WriteSystemErrorLog("FrLogin", this.Name, "bt_Cancel_Click", exp.ToString());
            }
        }

        /// <summary>
        /// 获取网卡MAC地址
        /// </summary>
        /// <returns></returns>
        public static string GetMacAddress()
        {
            try
            {
                ManagementClass mc = new ManagementClass("Win32_NetworkAdapterConfiguration");
                ManagementObjectCollection moc = mc.GetInstances();
                foreach (ManagementObject mo in moc)
                {
                    // Boolean values convert to the text "True", so this matches adapters with IP
                    // enabled.
                    if (mo["IPEnabled"].ToString() == "True")
                        return mo["MacAddress"].ToString();
                }
                return string.Empty;
            }
            catch (Exception exp)
            {
                Log.WriteSystemErrorLog("FrLogin", "GetMacAddress", "GetMacAddress", exp.ToString());
                return string.Empty;
            }
        }

        private void LoginBLL_LoginProgressChangedEventHandler(object sender, LoginProgressArgs e)
        {
            try 
            {
                if (e == null)
                {
                    return;
                }
                switch (e.LoginProgess)
                {
                    case LoginProgressArgs.LoginProgesses.LoginFail:
                        // In the shown code only this path puts the return code into Content,
                        // which is what lets the update check in the LoginFail branch of _Invoke
                        // run.
                        DoInvoke(this, new InvokeArgs("LoginFail", e.Text, e.returnCode));
                        break;
                    case LoginProgressArgs.LoginProgesses.LoginOK:
                        DoInvoke(this, new InvokeArgs("LoginOK", e.Text, null));
                        break;
                    // Only this progress step sets IsLoginOK true; it then closes the form, which
                    // also saves the user settings.
                    case LoginProgressArgs.LoginProgesses.Sucess:
                        // The flag is set before DoInvoke, so it is already true when the Close
                        // branch saves settings and closes the form.
                        _IsLoginOK = true;
                        DoInvoke(this, new InvokeArgs("Close", null, null));
                        break;
                    // SendOK and LoginOK both only update the status text.
                    case LoginProgressArgs.LoginProgesses.SendOK:
                        // SendOK reuses the LoginOK type, so hasRetError suppresses it in the same
                        // way after a failure.
                        DoInvoke(this, new InvokeArgs("LoginOK", e.Text, null));
                        break;
                    default:
                        break;
                }
            }
            catch(Exception exp)
            {
                Log.WriteSystemErrorLog("FrLogin",this.Name,"LoginBLL_LoginProgressChangedEventHandler",exp.ToString());
            }
        }

        /// <summary>
        /// Drag state for the panel handlers below: set on mouse down, cleared on mouse up.
        /// </summary>
        private bool _IsMouseDown = false;
        /// <summary>
        /// Cursor position in the panel's own coordinates where the drag began; each move is
        /// measured against it.
        /// </summary>
        private Point _OldPoint;


        private void panel1_MouseDown(object sender, MouseEventArgs e)
        {
            _IsMouseDown = true;
            _OldPoint = new Point(e.X,e.Y);
        }

        private void panel1_MouseUp(object sender, MouseEventArgs e)
        {
            _IsMouseDown = false;
        }

        private void panel1_MouseMove(object sender, MouseEventArgs e)
        {
            if (_IsMouseDown)
            {
                // Moves the form by the cursor offset from where the drag started, e.g. pressed at
                // (10,5), now at (30,8) moves it by (20,3).
                this.Location = new Point(Location.X+e.X-_OldPoint.X,Location.Y+e.Y-_OldPoint.Y);
            }
        }

        private void combox_LoginUser1_KeyUp(object sender, KeyEventArgs e)
        {
            // Enter in the user box moves to the password and selects any existing text, so typing
            // replaces it.
            if (e.KeyData == Keys.Return)
            {
                this.tx_Pwd.Focus();
                this.tx_Pwd.SelectAll();
            
            }
        }

        private void tx_Pwd_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter in the password moves focus to the verification code; Enter there performs the
            // login.
            if (e.KeyChar == char.Parse("\r"))
            {
                this.uC_VerifyCode1.Focus();
            }
        }

        private void uC_VerifyCode1_EnterKeyPressed(object sender, EventArgs e)
        {
            // PerformClick runs bt_OK_Click, validation included, just as a mouse click would.
            this.bt_OK.PerformClick();
        }

        private void lb_ClearLoginID_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Nothing is cleared unless the user answers Yes.
            if (DialogResult.Yes == FrMessageBox.AskYesOrNo(this, "您确定要清除已记住的用户名？"))
            {
                this.combox_LoginUser1.SelectedIndex = -1;
                // Both the index and text are cleared so no stale name remains before the list is
                // emptied.
                this.combox_LoginUser1.Text = null;

                this.combox_LoginUser1.SetDataSource(null,false);
                // The list and saved names are cleared only after the user confirms.
                LoginConfigBLL.ClearUsers();
            }
        }



    }
}
