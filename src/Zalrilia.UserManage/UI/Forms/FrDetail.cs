/*
 * Base detail form for showing and editing one record. The toolstrip's buttons reach
 * ToolButtonClick, which moves EditStatus between View, Add, Update and Delete and calls the
 * SetView hook that subclasses use to fill their controls. SetData stores the record in _mod and
 * shows it, and GetData hands it back unless a subclass overrides it. A subclass finishes a save
 * by calling SavedOK; its FrDetail_SavedOK message reaches _Invoke, which raises Event_Saved,
 * returns to View, and then closes or refreshes. OnClosing asks for confirmation while an edit
 * status is active.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using Zalrilia.Windows.Forms.CSForm;
using Zalrilia.Windows.Forms.CSForm.Args;


namespace Zalrilia.UserManage.UI.Forms
{
    public partial class FrDetail : Fr
    {
        protected bool _AutoCountData = true;
        /// <summary>
        /// When true, OnLoad issues a Refresh button click once the base load has run.
        /// </summary>
        private bool _AutoRefreshOnLoad = true;
        /// <summary>
        /// Read in _Invoke after a successful save: if the form is not set to close on save, a true
        /// value triggers a Refresh.
        /// </summary>
        private bool _AutoRefreshWhenSaved = true;

        public FrDetail():base(new UI.ToolStrips.ToolStrip_Detail())
        {
            InitializeComponent();

            // Removing and re-adding the strip moves it to the end of the Controls collection.
            // WinForms docks controls from the end of the collection first, so a docked strip
            // claims its edge before the Fill-docked pl_Content takes the remaining space.
            this.Controls.Remove(_UcToolStrip);
            this.Controls.Add(_UcToolStrip);

            _TimeOut = 30000;
        }




        public override EditStatus EditStatus {
            get {
                return base.EditStatus;
            }
            set {
                base.EditStatus = value;

                // The strip mirrors the status so its buttons can follow it. The null and
                // IsDisposed check covers a strip that is absent or already torn down when the
                // status changes.
                if (_UcToolStrip != null && !_UcToolStrip.IsDisposed) {
                    _UcToolStrip.EditStatus = value;
                }
            }
        }



        public bool AutoRefreshOnLoad {
            get {
                return _AutoRefreshOnLoad;
            }
            set {
                _AutoRefreshOnLoad = value;
            }
        }
        public bool AutoRefreshWhenSaved {
            get {
                return _AutoRefreshWhenSaved;
            }
            set {
                _AutoRefreshWhenSaved = value;
            }
        }
        /// <summary>
        /// 一切都在后台准备就绪后，再刷新界面
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            // Refresh has no case in this class's ToolButtonClick, so it falls through to the base
            // handler unless a subclass intercepts it.
            if (AutoRefreshOnLoad) {
                ToolButtonClick(null, new ToolButtonClickArgs(ToolButtonType.Refresh, null, null));
            }
        }


        /// <summary>
        /// Empty hook. Subclasses copy data into their controls. It is called with null on Add,
        /// with _mod on CancelEdit, and with the record passed to SetData.
        /// </summary>
        protected virtual void SetView(object data)
        {
           
        }
        


        /// <summary>
        /// 重写此方法，以返回此窗体当前
        /// 已经录入的数据。
        /// 未写入的情况下，应该返回null
        /// 外层调用者可以利用此函数保存和释放数据
        /// </summary>
        public virtual object GetData()
        {
            // By default this returns the last record given to SetData, not anything read back
            // from the controls.
            return _mod;
        }




        public override void ToolButtonClick(object sender, ToolButtonClickArgs e)
        {
            if (e == null) {
                return;
            }

            switch (e.ToolButtonType) {
                case ToolButtonType.Add:
                    // The status is set before SetView(null) so the subclass's status setter has
                    // already switched its fields to editable when they are redrawn.
                    this.EditStatus = EditStatus.Add;
                    SetView(null);
                    break;
                case ToolButtonType.Edit:
                    // Edit and Delete only change the status; the actual request is sent by a
                    // subclass when OK or Save is pressed.
                    this.EditStatus = EditStatus.Update;
                    break;
                case ToolButtonType.Delete:
                    this.EditStatus = EditStatus.Delete;
                    break;
                case ToolButtonType.CancelEdit:
                    // Only a Yes answer discards the changes. The form then returns to View and
                    // redisplays the stored _mod; any other answer keeps editing.
                    if (DialogResult.Yes == FrMessageBox.AskSureToGiveUpSave(this)) {

                        EditStatus = EditStatus.View;
                        SetView(_mod);
                    }                    
                    break;
                case ToolButtonType.Previous:
                    // Navigation is left to whoever subscribes; with no handler the button does
                    // nothing.
                    if (Event_Previous != null) {
                        Event_Previous(sender, e);
                    }
                    break;
                case ToolButtonType.Next:
                    if (Event_Next != null) {
                        Event_Next(sender, e);
                    }
                    break;
                case ToolButtonType.Exit:
                    // Close goes through OnClosing, so an unsaved Add, Update or Delete still asks
                    // for confirmation.
                    this.Close();
                    break;
                default:
                    base.ToolButtonClick(sender, e);
                    break;
            }
        }

        protected override void _Invoke(object sender, InvokeArgs e)
        {
            if (e == null) {
                return;
            }
            switch(e.Type)
            {
                // The order matters. The status returns to View before Close, so OnClosing does
                // not prompt again. Enabled is restored because the subclass disabled the form
                // while the request was pending.
                case "FrDetail_SavedOK":
                    if (Event_Saved != null) {
                        // If Content is not a SavedArgs, the as cast passes null to subscribers.
                        Event_Saved(sender, e.Content as SavedArgs);
                    }
                    EditStatus = EditStatus.View;

                    this.Enabled = true;

                    
                    FrMessageBox.ShowSuccess(this);

                    // AllowClosedWhenSaved takes precedence, so a form that closes on save never
                    // refreshes.
                    if (AllowClosedWhenSaved) {
                        Close();
                    } else if (AutoRefreshWhenSaved) {
                        this.ToolButtonClick(sender,new ToolButtonClickArgs(ToolButtonType.Refresh));
                    }
                    break;
                default:
                    base._Invoke(sender, e);
                    break;                
            }  
        }

        protected override void OnClosing(System.ComponentModel.CancelEventArgs e)
        {
            // The base handler runs first; if it already cancelled the close, no question is
            // asked.
            base.OnClosing(e);

            if (e.Cancel) {
                return;
            }

            //根据用户的操作，来确定这个窗口是否可以被关闭
            switch (this.EditStatus) {
                case EditStatus.Add:
                case EditStatus.Delete:
                case EditStatus.Update:
                    // Only an explicit No keeps the window open. Yes, or any other result, lets it
                    // close and drop the edit. In View, it closes without asking.
                    e.Cancel = (DialogResult.No == FrMessageBox.AskSureToGiveUpSave(this));
                    break;
                default:                    
                    break;
            }
        }


        /// <summary>
        /// 此方法用于界面显示数据。
        /// </summary>
        /// <param name="index">当前记录的序号</param>
        public void SetData(object data, int index, int count)
        {
            // The row position and count go to the strip only, for example index 3 of 10 for
            // Previous/Next display; the record itself is not inspected.
            if (_UcToolStrip != null) {
                _UcToolStrip.RowIndex = index;
                _UcToolStrip.RowCount = count;
            }
            _mod = data;
            // The flag is false only while this SetView call runs, so a subclass's SetView can
            // tell it was reached through SetData.
            _AutoCountData = false;
            SetView(data);
            _AutoCountData = true;

        }
        [Description("上一条被点击时触发")]
        public event EventHandler Event_Previous;
        [Description("下一条被点击时触发")]
        public event EventHandler Event_Next;

        [Description("确定成功后，触发此事件")]
        public event EventHandler<SavedArgs> Event_Saved;


        #region 专属成员

        /// <summary>
        /// The record last passed to SetData, shared by GetData and by CancelEdit, which redisplays
        /// it.
        /// </summary>
        protected object _mod;
        /// <summary>
        /// The message type string must match the FrDetail_SavedOK case in _Invoke, which unpacks e
        /// as the SavedArgs.
        /// </summary>
        protected void SavedOK(object sender, SavedArgs e)
        {
            //其他地方，需要通过界面把这个信号
            //发送出来，给调用者
            DoInvoke(sender, new InvokeArgs("FrDetail_SavedOK", null, e));
        }

        #endregion
    }
}
