/*
 * Provides a base window that puts itself into a busy state while it waits for a server reply,
 * then releases that state on a reply, an error or a timeout. Setting the hiding Enabled to false
 * disables the child controls, adds a waiting suffix to the title, blocks closing and starts a
 * timer. The API response handler, the timer and ShowError can run off the UI thread, so they
 * route results through DoInvoke into _Invoke, and each case there sets Enabled back to true.
 * Error tips are raised only for replies whose serial number matches this form's, while every
 * reply reaches OnApiCommResponsed. Toolbar enabled and visible strings go to the attached toolbar
 * when it is live, or to the form's own fields otherwise.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;


using Zalrilia.Windows.Forms.CSForm;
using Zalrilia.Windows.Forms.CSForm.Form;
using Zalrilia.Windows.Forms.CSForm.Args;
using Zalrilia.Windows.Forms.CSForm.UserControl;
using Zalrilia.UserManage.Toys;
using Zalrilia.Windows.Forms.CSForm.Menu;
using Zalrilia.UserManage.BLL;


using Zalrilia.UserManage.ApiData;
using Zalrilia.UserManage.UI.ToolStrips;
using System.Threading;
using Zalrilia.UserManage.ApiComm;
using Zalrilia.UserManage.UI.Buttons;
using Zalrilia.UserManage.UI.TreeViews;
using System.Configuration;
using ToolStrip = Zalrilia.Windows.Forms.CSForm.UserControl.ToolStrip;

namespace Zalrilia.UserManage.UI.Forms
{
    /// <summary>
    /// Base window: tracks a busy state with a timeout, filters server replies by serial number,
    /// shows error tips and holds toolbar permission strings.
    /// </summary>
    public class Fr : Form,IFormControledByTools
    {
        /// <summary>
        /// Timeout in milliseconds used as the timer interval while the form is disabled.
        /// </summary>
        protected Int32 _TimeOut = 50000;//设置超时的时间

        /// <summary>
        /// Set only by the toolstrip constructor and null otherwise; every toolbar-related method
        /// checks it for null and disposal before use.
        /// </summary>
        protected ToolStrip _UcToolStrip;
        /// <summary>
        /// Created on the first Enabled assignment; its Elapsed event is handled in _timer_Elapsed,
        /// which marshals back through DoInvoke.
        /// </summary>
        System.Timers.Timer _timer;
        /// <summary>
        /// Holds the title without the waiting suffix, so the suffix can be removed when the form
        /// is re-enabled.
        /// </summary>
        private string _oldText;
        /// <summary>
        /// 流水号 序号发送请求时使用，接收响应时判断是否一致
        /// </summary>
        protected Int32 _SerialNumber;
        private MenuRightMod _RightMod;
        protected int _ReqCount;
        protected RefreshViewByTime _RefreshViewByTime;
        /// <summary>
        /// Backing state for the hiding Enabled property; the form's Control-level Enabled is never
        /// changed here.
        /// </summary>
        private bool _Enabled = true;
        /// <summary>
        /// When false, replies with a nonzero return code no longer trigger ShowError, so a
        /// subclass can report failures itself.
        /// </summary>
        protected Boolean _IsShowErrTip = true;

        /// <summary>
        /// Designer layout; the constructor sets StartPosition again and adds a fixed border and no
        /// maximize box.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // Fr
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(548, 273);
            this.Name = "Fr";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Fr";
            this.ResumeLayout(false);

        }

        /// <summary>
        /// Walks up the parent chain to the nearest Fr, including the control itself; null if none
        /// or the control is disposed.
        /// </summary>
        public static Fr GetParentFr(Control c)
        {
            Fr form = null;
            if (c != null && !c.IsDisposed)
            {
                form = c as Fr;
                if (form != null)
                {
                    return form;
                }
                else
                {
                    // Each ancestor is tested in turn until one is an Fr or the chain ends.
                    Control parent = c.Parent;
                    while (parent != null)
                    {
                        form = parent as Fr;
                        if (form != null)
                        {
                            return form;
                        }
                        else
                        {
                            parent = parent.Parent;
                        }
                    }
                }
            }

            // Reached only when no Fr was found or the control was null or disposed, so form is
            // null here.
            return form;
        }
        /// <summary>
        /// A missing form counts as closed.
        /// </summary>
        public static Boolean GetParentFrIsColsed(Control c)
        {
            Fr form = GetParentFr(c);
            // For example, a control on a form that has never been shown reports closed, because
            // _IsClosed starts as true.
            return form == null || form.IsDisposed || form.IsClosed;
        }

        /// <summary>
        /// Read-only access to the title without the waiting suffix.
        /// </summary>
        public string oldText
        {
            get { return _oldText; }
        }

        /// <summary>
        /// The raw title is kept in _oldText so the waiting suffix can be added and removed without
        /// piling up.
        /// </summary>
        public override string Text
        {
            get
            {
                return base.Text;
            }
            set
            {
                // In design mode the value is dropped and base.Text is left as it is.
                if (!Zalrilia.Windows.Forms.CSForm.DesignMode.IsDesignMode)
                {
                    _oldText = value;
                    // this.Enabled refers to the hiding property, so a title set while busy shows
                    // the suffix at once, and the suffix goes away when Enabled returns to true.
                    base.Text = this.Enabled ? value : value +
                        Local.GetString("(等待中……)");
                }
            }
        }

        /// <summary>
        /// Hides Control.Enabled: false marks the form busy, disables child controls, appends the
        /// waiting suffix and starts the timeout timer.
        /// </summary>
        public Boolean Enabled
        {
            get { return _Enabled; }
            set
            {
                _Enabled = value;
                // Only direct children are toggled; nested controls are covered through their
                // disabled parents.
                foreach (Control ctrl in this.Controls)
                {
                    ctrl.Enabled = this._Enabled;
                }

                // Lazy creation means the Elapsed handler is attached once, no matter how many
                // times Enabled changes.
                if (this._timer == null)
                {
                    this._timer = new System.Timers.Timer();
                    this._timer.Elapsed += new System.Timers.ElapsedEventHandler(_timer_Elapsed);
                }

                // Becoming enabled stops any pending timeout and puts back the plain title.
                if (value)
                {
                    this._timer.Stop();
                    base.Text = this._oldText;
                }
                else
                {
                    // With the default _TimeOut of 50000, a form left waiting is released about 50
                    // seconds later by the TimeOut case in _Invoke.
                    this._timer.Start();
                    // Interval is set after Start; the timer restarts with the new interval.
                    this._timer.Interval = this._TimeOut;
                    base.Text = this._oldText +
                        Local.GetString("(等待中……)");
                }
            }
        }
        /// <summary>
        /// Switches to the UI thread by calling itself through Invoke, then toggles only the child
        /// controls; it does not touch _Enabled, the title or the timer.
        /// </summary>
        private void Setenable(bool bl)
        {
            if (this.InvokeRequired)
            {
                enableDelegate enaDel = new enableDelegate(Setenable);
                this.Invoke(enaDel, new object[] { bl });
            }
            else
            {
                foreach (Control ctrl in this.Controls)
                {
                    ctrl.Enabled = bl;
                }
            }
        }
        private delegate void enableDelegate(bool bl);

        /// <summary>
        /// New forms start in view mode.
        /// </summary>
        private EditStatus _EditStatus = EditStatus.ShowView;
        /// <summary>
        /// 当前界面编辑状态
        /// </summary>
        public virtual EditStatus EditStatus
        {
            get { return _EditStatus; }
            set { _EditStatus = value; }
        }

        public MenuRightMod RightMod
        {
            get
            {
                return this._RightMod;
            }
            // The toolbar gets the same permission object, so the form and its toolbar stay in
            // sync.
            set
            {
                this._RightMod = value;
                
                if (this._UcToolStrip != null)
                {
                    this._UcToolStrip.RightMod = value;
                }
            }
        }

        /// <summary>
        /// Null when the form has no MDI parent or the parent is not an FrMain.
        /// </summary>
        internal FrMain MdiParentFrMain
        {
            get { return this.MdiParent as FrMain; }
        }

        #region Constructure
        /// <summary>
        /// Runs before any toolbar is attached, so the default permission strings below land in the
        /// form's own fields.
        /// </summary>
        public Fr()
        {
            this.InitializeComponent();

            this.SetToolButtonsEnabledString(ToolStrip_Main.DefaultToolEnableString);
            this.SetToolButtonsVisibleString(ToolStrip_Main.DefaultToolVisibleString);

            // Each form instance gets its own serial number, which
            // DefaultApiComm_ResponseEventHandler compares against replies.
            this._SerialNumber = SerialNumber.CreateNewSerialNumber();
            this.StartPosition = FormStartPosition.CenterParent;
            this.MaximizeBox = false;
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            // The designer gets only layout; language loading, event subscriptions, the invoke
            // proxy and API subscription are skipped.
            if (Zalrilia.Windows.Forms.CSForm.DesignMode.IsDesignMode)
            {
                return;
            }

            // The first form to be built loads the language folder and applies the thread culture;
            // failures are ignored so the form is still created.
            if (!Local.IsActived)
            {
                try
                {
                    Local.ScanPath(FilePath.LanguageFolder);
                    Local.ActiveCultrue = System.Threading.Thread.CurrentThread.CurrentCulture;
                }
                catch
                {
                }
            }
            // Each form subscribes, so a culture change re-runs InitLanguage on every live form.
            Local.Event_ActiveCultrueChanged += new EventHandler(Local_Event_ActiveCultrueChanged);
            // Registers _Invoke as this form's handler, which DoInvoke reaches through
            // InvokeProxy.Do.
            InvokeProxy.CreateInvokeProxy(this, this._Invoke);

            this.InitApiComm(ApiComm.ApiComm.DefaultApiComm);
        }

        /// <summary>
        /// Starts true and only becomes false once the form is shown.
        /// </summary>
        private Boolean _IsClosed = true;

        public bool IsClosed
        {
            get { return _IsClosed; }
        }

        /// <summary>
        /// Calls the parameterless constructor first; a null or disposed toolstrip leaves the form
        /// without a toolbar.
        /// </summary>
        public Fr(ToolStrip toolstrip)
            :
            this()
        {
            if (toolstrip != null && !toolstrip.IsDisposed)
            {
                this._UcToolStrip = toolstrip;
                this.Controls.Add(this._UcToolStrip);
                this._UcToolStrip.Dock = DockStyle.Top;

                // Toolbar clicks are routed to the overridable ToolButtonClick.
                this._UcToolStrip.Event_ToolButtonClick += this.ToolButtonClick;
            }
        }

        /// <summary>
        /// Overridable so a subclass can subscribe to a different API channel.
        /// </summary>
        protected virtual void InitApiComm(IApiComm apicomm)
        {
            if (apicomm != null)
            {
                // Removing before adding keeps a repeated call from subscribing twice.
                apicomm.ResponseEventHandler -= this.DefaultApiComm_ResponseEventHandler;
                apicomm.ResponseEventHandler += this.DefaultApiComm_ResponseEventHandler;
            }
        }
        #endregion Constructure


        #region OnLoad
        /// <summary>
        /// Texts are applied on load, after subclass construction, so overrides of InitLanguage see
        /// fully built controls.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            if (!Zalrilia.Windows.Forms.CSForm.DesignMode.IsDesignMode)
            {
                this.InitLanguage();
            }
        }
        #endregion OnLoad

        #region OnShown
        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            // OnFirstShown runs once per form instance, not on every show.
            if (_IsFirstShown)
            {
                this.OnFirstShown(e);
                _IsFirstShown = false;
            }

            this._IsClosed = false;
        }
        /// <summary>
        /// The flag is set before base.OnClosed, so handlers of the Closed event already see
        /// IsClosed as true.
        /// </summary>
        protected override void OnClosed(EventArgs e)
        {
            this._IsClosed = true;

            base.OnClosed(e);
        }
        /// <summary>
        /// Hook for subclass work that should run on the first show only.
        /// </summary>
        protected virtual void OnFirstShown(EventArgs e)
        {
        }
        protected Boolean _IsFirstShown = true;
        #endregion OnShown

        #region OnClosing
        /// <summary>
        /// this.Enabled is the hiding property, so the check reflects the busy state, not
        /// Control.Enabled.
        /// </summary>
        protected override void OnClosing(System.ComponentModel.CancelEventArgs e)
        {
            // A busy form cannot be closed until a reply or timeout re-enables it.
            if (!this.Enabled)
            {
                e.Cancel = true;
            }
            else
                base.OnClosing(e);
        }
        #endregion OnClosing

        #region InitLanguage
        /// <summary>
        /// 初始化文字显示，如“保存”，“修改”……
        /// </summary>
        public virtual void InitLanguage()
        {
            // The toolbar refreshes its own button texts before the title is rebuilt.
            if (this._UcToolStrip != null && !this._UcToolStrip.IsDisposed)
            {
                this._UcToolStrip.InitLanguage();
            }

            //标题
            this.Text = string.Format("{0} {1}",
                Local.GetString(ConfigurationManager.AppSettings["TitleKey"]), 
                System.Windows.Forms.Application.ProductVersion);

            if (this.RightMod != null)
            {
                // A permission entry's text overrides the default product title.
                this.Text = this.RightMod.Text;
            }
        }
        #endregion InitLanguage

        #region _Invoke
        #region _Invoke
        /// <summary>
        /// Dispatches on the string e.Type; an unknown type is ignored, and each known type
        /// releases the busy state.
        /// </summary>
        protected virtual void _Invoke(object sender, InvokeArgs e)
        {
            if (e == null)
            {
                return;
            }

            switch (e.Type)
            {
                // A timeout sets Enabled to true, which removes the waiting suffix and stops
                // the timer, releasing the form.
                case "TimeOut":
                    this.Enabled = true;
                    break;
                // For example, a code of 5 shows ApiReturnCode's text for 5 followed by "[5]".
                case "Error":
                    this.Enabled = true;

                    Int32 errNo = Zalrilia.UserManage.Toys.Convert.ToInt(e.Content);
                    // Error number 1 re-enables the form without showing a message.
                    if (errNo == 1)
                    {
                        break;
                    }
                    
                    FrMessageBox.ShowError(this,
                        string.Format("{0} [{1}]",ApiReturnCode.GetText(errNo), e.Content));

                    break;
                // Unlike Error, no return-code lookup is done; the text is shown as given.
                case "Error2":
                    this.Enabled = true;
                    // Some forms send the message as the content.
                    FrMessageBox.ShowError(this, e.Text ?? System.Convert.ToString(e.Content));
                    break;
                // Releases the form silently.
                case "OK":
                    this.Enabled = true;
                    break;
                case "Success":
                    {
                        // The success tip is shown only if the form was waiting, so a repeated
                        // success reply does not show it again.
                        if (!this.Enabled)
                        {
                            this.Enabled = true;
                            FrMessageBox.ShowSuccess(this, e.Text);
                        }
                    }
                    break;
                // Always re-enables the form and shows a modal dialog, even if the form was not
                // waiting.
                case "Success2":
                    this.Enabled = true;
                    FrDialog_Message.ShowDialog(this, e.Text);
                    break;
            }
        }
        #endregion _Invoke
        #endregion _Invoke

        #region Validate
        /// <summary>
        /// The base form accepts any input; subclasses override this to add checks.
        /// </summary>
        public virtual Boolean Validate()
        {
            return true;
        }
        #endregion Validate

        #region OnApiMsg
        /// <summary>
        /// Receives every reply on the subscribed channel, including those for other forms' serial
        /// numbers, so overrides must filter by SerialNumber themselves.
        /// </summary>
        protected virtual void OnApiCommResponsed(ApiDataEventArgs apidata)
        {
        }
        #endregion OnApiMsg


        #region DefaultApiComm_ResponseEventHandler
        /// <summary>
        /// Can run off the UI thread; any error display goes through ShowError and DoInvoke.
        /// </summary>
        private void DefaultApiComm_ResponseEventHandler(ApiDataEventArgs apidata)
        {
            if (apidata == null || this.IsDisposed)
            {
                return;
            }

            // Function code 4 replies and replies for other serial numbers never raise an error
            // tip, but are still passed to OnApiCommResponsed.
            if (apidata.FunCode != 4 && apidata.SerialNumber == this._SerialNumber)
            {
                // A return code of 0 means success; any other code goes to ShowError, whose Error
                // case also re-enables the form.
                if (apidata.ReturnCode != 0)
                {
                    if (this._IsShowErrTip)
                    {
                        ShowError(apidata.ReturnCode);
                    }
                }
            }

            // Runs after the error handling, even for replies that were filtered out above.
            this.OnApiCommResponsed(apidata);
        }
        #endregion DefaultApiComm_ResponseEventHandler


        #region Local_Event_ActiveCultrueChanged
        void Local_Event_ActiveCultrueChanged(object sender, EventArgs e)
        {
            this.InitLanguage();
        }
        #endregion Local_Event_ActiveCultrueChanged

        #region DoInvoke
        public void DoInvoke(object sender, InvokeArgs e)
        {
            // Marshalled through InvokeProxy so it can be called from the timer or API callback
            // threads.
            InvokeProxy.Do(this, e);
        }
        #endregion DoInvoke

        #region AllowClosedWhenSaved
        /// <summary>
        /// Plain flag stored for subclasses; this class does not read it.
        /// </summary>
        private Boolean _AllowClosedWhenSaved;
        public Boolean AllowClosedWhenSaved
        {
            get { return _AllowClosedWhenSaved; }
            set { _AllowClosedWhenSaved = value; }
        }
        #endregion AllowClosedWhenSaved
        #region ToolButtonsEnabled
        /// <summary>
        /// 修改toolbutton 的可用性
        /// </summary>
        /// <param name="toolType"></param>
        /// <param name="enabled"></param>
        public void EditToolButtonsEnabledString(ToolButtonType toolType, Boolean enabled)
        {
            if (this._UcToolStrip != null && !this._UcToolStrip.IsDisposed)
            {
                this._UcToolStrip.EditToolButtonsEnabledString(toolType, enabled);
            }
            else
            {
                // Without a live toolbar the permission strings are kept on the form itself.
                ToolStrip.EditToolButtonsEnabledString(ref this._ToolsButtonsEnabledString, toolType, enabled);
            }
        }

        /// <summary>
        /// An attached toolbar's string takes precedence, and the form's field is ignored while the
        /// toolbar is live.
        /// </summary>
        public string GetToolButtonsEnabledString()
        {
            if (this._UcToolStrip != null && !this._UcToolStrip.IsDisposed)
            {
                return this._UcToolStrip.GetToolButtonsEnabledString();
            }
            else
            {
                return this._ToolsButtonsEnabledString;
            }
        }

        /// <summary>
        /// 设置toolbutton 的可用性
        /// </summary>
        /// <param name="s"></param>
        public void SetToolButtonsEnabledString(String s)
        {
            if (this._UcToolStrip != null && !this._UcToolStrip.IsDisposed)
            {
                this._UcToolStrip.SetToolButtonsEnabledString(s);
            }
            else
            {
                this._ToolsButtonsEnabledString = s;
            }
        }
        #endregion ToolButtonsEnabled

        #region ToolButtonsVisible
        public void EditToolButtonsVisibleString(ToolButtonType toolType, Boolean visible)
        {
            if (this._UcToolStrip != null && !this._UcToolStrip.IsDisposed)
            {
                this._UcToolStrip.EditToolButtonsVisibleString(toolType, visible);
            }
            else
            {
                ToolStrip.EditToolButtonsVisibleString(ref this._ToolsButtonsVisibleString, toolType, visible);
            }
        }

        /// <summary>
        /// 设置toolbutton 的可见性
        /// </summary>
        /// <param name="s"></param>
        public void SetToolButtonsVisibleString(String s)
        {
            if (this._UcToolStrip != null && !this._UcToolStrip.IsDisposed)
            {
                this._UcToolStrip.SetToolButtonsVisibleString(s);
            }
            else
            {
                this._ToolsButtonsVisibleString = s;
            }
        }

        public string GetToolButtonsVisibleString()
        {
            if (this._UcToolStrip != null && !this._UcToolStrip.IsDisposed)
            {
                return this._UcToolStrip.GetToolButtonsVisibleString();
            }
            else
            {
                return this._ToolsButtonsVisibleString;
            }
        }

        /// <summary>
        /// Fallback storage used only when no live toolbar exists; filled with the defaults in the
        /// constructor.
        /// </summary>
        private String _ToolsButtonsEnabledString;
        private String _ToolsButtonsVisibleString;
        #endregion ToolButtonsVisible

        /// <summary>
        /// Wired to the toolbar's click event in the toolstrip constructor; the base version does
        /// nothing.
        /// </summary>
        public virtual void ToolButtonClick(object sender, ToolButtonClickArgs e)
        {
        }

        /// <summary>
        /// Queues an Error invoke carrying the code, so the message is shown on the UI thread and
        /// the form is released; code 1 only releases it.
        /// </summary>
        public void ShowError(Int32 errorCode)
        {
            this.DoInvoke(null, new InvokeArgs("Error", null, errorCode));
            return;
        }

        /// <summary>
        /// System.Timers.Timer raises Elapsed on a thread-pool thread, which is why the timeout
        /// goes through DoInvoke.
        /// </summary>
        private void _timer_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            // One-shot: the timer stops on its first tick.
            this._timer.Stop();
            this.DoInvoke(sender, new InvokeArgs("TimeOut", null, null));
        }
    }
}
