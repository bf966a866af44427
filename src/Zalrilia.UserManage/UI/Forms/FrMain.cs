/*
 * Main MDI window that hosts every feature form as a borderless child, with one title tab per
 * child and a menu tree, menu strip, toolbar and status strip around it. Every way of opening an
 * entry ends in ShowForm: a tree click or Enter, a menu strip item, a link on the home page, or a
 * tab selection. ShowForm finds or creates the child whose Tag is a MenuRightMod with the same ID,
 * syncs the toolbar to it, and finds or creates the matching tab. Child forms, tabs and the
 * _TabPage history are matched only by MenuRightMod.ID. Closing goes through CloseForm or
 * ClosePage, which remove the tab and close the form. Server error messages from ApiComm become
 * InvokeArgs with a type string, and _Invoke shows a warning and ends the application without
 * asking for confirmation.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Zalrilia.Windows.Forms.CSForm;
using Zalrilia.Windows.Forms.CSForm.Menu;
using Zalrilia.Windows.Forms.CSForm.Args;
using Zalrilia.UserManage.UI.ToolStrips;
using Zalrilia.UserManage.UI.TreeViews;
using Zalrilia.UserManage.BLL;
using Zalrilia.UserManage.UI.StatusStrips;
using Zalrilia.UserManage.ApiComm;
using Zalrilia.UserManage.Toys;
using Zalrilia.UserManage.UI.ContextMenuStrips;
using Zalrilia.UserManage.UI.Buttons;
using Zalrilia.Windows.Forms.CSForm.UserControl;
using Zalrilia.UserManage.UI.UserControls;
using Zalrilia.Windows.Forms;
using System.Drawing;

namespace Zalrilia.UserManage.UI.Forms
{
    /// <summary>
    /// 主界面
    /// </summary>
    internal class FrMain : Fr
    {
        #region 事件
        /// <summary>
        /// Passed to MenuFactory.CreateMenuStrip so the strip's items can raise it;
        /// FrMain_Event_MenuItemClick then reads the clicked item's Tag.
        /// </summary>
        private event EventHandler Event_MenuItemClick;
        #endregion

        #region 私有变量

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Holds one tab per open child form, and each tab's Tag is the MenuRightMod of that form;
        /// selecting a tab shows its form through TabPage_SelectedIndexChanged.
        /// </summary>
        private TabControl tabControl_Title;

        /// <summary>
        /// Header strip above the children; every place that adds or removes a tab sets its
        /// visibility to "at least one tab exists".
        /// </summary>
        private Panel pl_PageTitle;

        private Panel pl_PicClose;

        /// <summary>
        /// Clicking it closes the active child form, and hovering changes its back colour.
        /// </summary>
        private PictureBox pictureBox_Close;

        private MenuStrip _MenuStrip;

        /// <summary>
        /// Leaf nodes carry a MenuRightMod in Tag; nodes with children are not opened.
        /// </summary>
        TreeView_Menu _TreeView;

        StatusStrip50 _StatusStrip;

        /// <summary>
        /// 是否重新加载登录界面
        /// </summary>
        internal bool IsReLoadFrLogin = false;

        /// <summary>
        /// 所有打开的窗口
        /// </summary>
        private List<MenuRightMod> _TabPage = new List<MenuRightMod>();

        /// <summary>
        /// 关闭窗口时提示
        /// </summary>
        private bool _ClosingTip = true;

        /// <summary>
        /// 被挤掉
        /// </summary>
        private bool _HasBeenKicked = false;

        /// <summary>
        /// Context menu of the tab header; its Paint handler enables only the Close item when
        /// exactly one tab is open.
        /// </summary>
        ContextMenuStrip_TitleTabPage _ContextMenuStrip_TitleTabPage;

        /// <summary>
        /// Assigned as the toolbar's context menu in the constructor.
        /// </summary>
        ContextMenuStrip_MainTool _ContextMenuStrip_MainTool;

        #endregion

        /// <summary>
        /// 构造函数
        /// </summary>
        public FrMain()
            : base(new ToolStrip_Main())
        {
            // All setup runs inside one try, so a failure is only logged and the window keeps
            // whatever controls were added before the failing step.
            try
            {
                InitializeComponent();//窗口控件初始化


                // In the designer only the layout from InitializeComponent is built; no menus,
                // server handlers or login data are touched.
                if (Zalrilia.Windows.Forms.CSForm.DesignMode.IsDesignMode) return;

                string right = "FFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFF";

                //菜单点击事件
                Event_MenuItemClick += new EventHandler(FrMain_Event_MenuItemClick);
                //设置当前登录工号菜单
                MenuFactory.DefaultMenuFactory.SetMenuRights(right);
                //设置当前登录工号菜单
                MenuFactory.DefaultMenuFactory.SetMenuRights(right);

                //树形菜单
                _TreeView = new TreeView_Menu();
                // The tree gets its nodes from the same menu factory that builds the menu strip,
                // after the rights were set.
                _TreeView.Nodes.AddRange(MenuFactory.DefaultMenuFactory.CreateTreeNodes().ToArray());
                _TreeView.InitContextMenuStrip(new ContextMenuStrip_MenuTree());
                _TreeView.Width = 160;
                // A mouse click and the Enter key both open the selected leaf node through
                // ShowForm.
                _TreeView.NodeMouseClick += new TreeNodeMouseClickEventHandler(_TreeView_NodeMouseClick);
                _TreeView.KeyPress += new KeyPressEventHandler(_TreeView_KeyPress);

                // The tree is wrapped in a width-changeable container, and the container, not the
                // tree, is added to the form.
                _uc_WidthChangeableContainer = new Uc_WidthChangeableContainer(_TreeView);

                this.Controls.Add(_uc_WidthChangeableContainer);

                // Removing and re-adding the toolbar moves it after the tree container in the
                // Controls collection, which changes the order in which they are laid out.
                this.Controls.Remove(_UcToolStrip);
                this.Controls.Add(_UcToolStrip);

                _ContextMenuStrip_MainTool = new ContextMenuStrip_MainTool();
                _UcToolStrip.ContextMenuStrip = _ContextMenuStrip_MainTool;

                //菜单
                _MenuStrip = MenuFactory.DefaultMenuFactory.CreateMenuStrip(Event_MenuItemClick);
                // The login ID in the status strip is decoded from bytes with the system default
                // encoding.
                this.Controls.Add(_MenuStrip);

                //底部状态栏
                _StatusStrip = new StatusStrip50();
                //设置当前登录工号
                _StatusStrip.LoginUser = string.Format("{0} {1}", System.Text.Encoding.Default.GetString(LoginBLL.loginMod.StrLoginID),string.Empty);

                //设置当前登录工号在线状态
                _StatusStrip.NetIsConnected = true;

                this.Controls.Add(_StatusStrip);

                // Status strip item clicks go to _StatusStrip_Event_ItemClick.
                _StatusStrip.Event_ItemClick += new EventHandler<ButtonClickArgs>(_StatusStrip_Event_ItemClick);

                _ContextMenuStrip_TitleTabPage = new ContextMenuStrip_TitleTabPage();

                _ContextMenuStrip_TitleTabPage.Event_ItemClick += new EventHandler<ButtonClickArgs>(ContextMenuStrip_TitleTabPage_Event_ItemClick);

                // Right-clicking the tab header opens this menu; tabControl_Title_MouseDown first
                // selects the tab under the pointer, so the menu acts on that tab.
                this.tabControl_Title.ContextMenuStrip = _ContextMenuStrip_TitleTabPage;

                // Item enablement is recomputed on every paint, so it follows the current tab
                // count each time the menu opens.
                _ContextMenuStrip_TitleTabPage.Paint += new PaintEventHandler(ContextMenuStrip_Paint);

                //关闭按钮
                pictureBox_Close.Image = PrineLinResource.img_Bt_Close;

                // Hover and leave only swap the back colour; the click closes the active child
                // form.
                pictureBox_Close.MouseMove += new MouseEventHandler(pictureBox_Close_MouseMove);
                pictureBox_Close.MouseLeave += new EventHandler(pictureBox_Close_MouseLeave);
                pictureBox_Close.Click += new EventHandler(pictureBox_Close_Click);

                // Right-click hit testing for the tab header context menu.
                tabControl_Title.MouseDown += new MouseEventHandler(tabControl_Title_MouseDown);

                // Two handlers are attached to the same error event. The first one handles
                // AutoLoginFail and login failures. The second one handles disconnects and logins
                // from another place.
                ApiComm.ApiComm.DefaultApiComm.ErrorMsgEventHandler += new ApiMsgEventHandler(DefaultApiComm_ErrorMsgEventHandler);
                ApiComm.ApiComm.DefaultApiComm.ErrorMsgEventHandler += new ApiMsgEventHandler(apicomm_ErrorMsgEventHandler);
        
            }
            catch (Exception ex)
            {
                // Logged only; the constructor does not rethrow.
                Zalrilia.UserManage.Toys.Log.WriteSystemErrorLog("FrMain", "主界面初始化异常", "FrMain", ex.ToString());
            }
        }

        #region 窗口控件

        /// <summary>
        /// Besides the designer container, the menu strip and tree are disposed explicitly and
        /// their fields set to null, each only if it is not already disposed.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }

            if (disposing)
            {
                if (_MenuStrip != null && !_MenuStrip.IsDisposed)
                {
                    _MenuStrip.Dispose();
                    _MenuStrip = null;
                }

                if (_TreeView != null && !_TreeView.IsDisposed)
                {
                    _TreeView.Dispose();
                    _TreeView = null;
                }
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. The tab header is a 20-pixel strip docked at the top, with a 23-pixel
        /// panel on its right for the 16x16 close picture. The header starts hidden, and the form
        /// is a maximized MDI container.
        /// </summary>
        private void InitializeComponent()
        {
            this.tabControl_Title = new System.Windows.Forms.TabControl();
            this.pl_PageTitle = new System.Windows.Forms.Panel();
            this.pl_PicClose = new System.Windows.Forms.Panel();
            this.pictureBox_Close = new System.Windows.Forms.PictureBox();
            this.pl_PageTitle.SuspendLayout();
            this.pl_PicClose.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_Close)).BeginInit();
            this.SuspendLayout();
            // 
            // tabControl_Title
            // 
            this.tabControl_Title.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl_Title.Location = new System.Drawing.Point(0, 0);
            this.tabControl_Title.Name = "tabControl_Title";
            this.tabControl_Title.SelectedIndex = 0;
            this.tabControl_Title.Size = new System.Drawing.Size(525, 20);
            this.tabControl_Title.TabIndex = 1;
            this.tabControl_Title.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.TabPage_MouseDoubleClick);
            this.tabControl_Title.SelectedIndexChanged += new System.EventHandler(this.TabPage_SelectedIndexChanged);
            // 
            // pl_PageTitle
            // 
            this.pl_PageTitle.Controls.Add(this.tabControl_Title);
            this.pl_PageTitle.Controls.Add(this.pl_PicClose);
            this.pl_PageTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.pl_PageTitle.Location = new System.Drawing.Point(0, 0);
            this.pl_PageTitle.Name = "pl_PageTitle";
            this.pl_PageTitle.Size = new System.Drawing.Size(548, 20);
            this.pl_PageTitle.TabIndex = 3;
            this.pl_PageTitle.Visible = false;
            // 
            // pl_PicClose
            // 
            this.pl_PicClose.Controls.Add(this.pictureBox_Close);
            this.pl_PicClose.Dock = System.Windows.Forms.DockStyle.Right;
            this.pl_PicClose.Location = new System.Drawing.Point(525, 0);
            this.pl_PicClose.Name = "pl_PicClose";
            this.pl_PicClose.Size = new System.Drawing.Size(23, 20);
            this.pl_PicClose.TabIndex = 4;
            // 
            // pictureBox_Close
            // 
            this.pictureBox_Close.Location = new System.Drawing.Point(3, 1);
            this.pictureBox_Close.Name = "pictureBox_Close";
            this.pictureBox_Close.Size = new System.Drawing.Size(16, 16);
            this.pictureBox_Close.TabIndex = 4;
            this.pictureBox_Close.TabStop = false;
            // 
            // FrMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(548, 273);
            this.Controls.Add(this.pl_PageTitle);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
            this.IsMdiContainer = true;
            this.MaximizeBox = true;
            this.Name = "FrMain";
            this.ShowInTaskbar = true;
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.pl_PageTitle.ResumeLayout(false);
            this.pl_PicClose.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_Close)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        /// <summary>
        /// AutoLoginFail is only written to the log. Any other function code, including Disconnect
        /// and Other, is also sent as a "LoginFail" request carrying the text from
        /// ApiFuncCode.GetText. _Invoke has no case for that type, so its default branch passes it
        /// to the base class.
        /// </summary>
        void DefaultApiComm_ErrorMsgEventHandler(ApiData.ApiDataEventArgs apidata)
        {
            if (apidata == null) return; 
            
            if (apidata.FunCode == (int)ApiData.EN_Api_Data_FunCode.AutoLoginFail)
            {
                Log.WriteLog("与服务器连接断开...");
            }
            else
            {
                DoInvoke(this, new InvokeArgs("LoginFail", ApiFuncCode.GetText(apidata.FunCode), null));
            }
        }

        /// <summary>
        /// The server has ended this session either by disconnecting or because the same user
        /// logged in elsewhere.
        /// </summary>
        void apicomm_ErrorMsgEventHandler(ApiData.ApiDataEventArgs apidata)
        {
            try
            {
                if (apidata == null) return; 
                
                switch (apidata.FunCode)
                {
                    case (int)ApiData.EN_Api_Data_FunCode.Disconnect:
                        // _HasBeenKicked is set on the first Disconnect or Other message and never
                        // cleared, so only the first of these messages raises a notice; any later
                        // ones are ignored.
                        if (!_HasBeenKicked)
                        {
                            _HasBeenKicked = true;
                            // The message content is passed on as the InvokeArgs content, which
                            // _Invoke shows for the other-login case.
                            DoInvoke(this, new InvokeArgs("ServiceDisConnected", null, apidata.Content));
                        }
                        break;
                    case (int)ApiData.EN_Api_Data_FunCode.Other:
                        if (!_HasBeenKicked)
                        {
                            _HasBeenKicked = true;
                            DoInvoke(this, new InvokeArgs("UserOtherLogin", null, apidata.Content));
                        }
                        break;
                    default:
                        break; 
                }
            }
            catch (Exception ex)
            {
                Zalrilia.UserManage.Toys.Log.WriteSystemErrorLog("FrMain", "返回错误处理异常", "apicomm_ErrorMsgEventHandler", ex.ToString());
            }
        }

        /// <summary>
        /// Once the window has been shown for the first time, a "LocalSetChanged" request is sent;
        /// LocalSetBLL_LocalSetChanged sends the same request.
        /// </summary>
        protected override void OnFirstShown(EventArgs e)
        {
            try
            {
                base.OnFirstShown(e);

                DoInvoke(null, new InvokeArgs("LocalSetChanged", null, null));
            }
            catch (Exception ex)
            {
                Zalrilia.UserManage.Toys.Log.WriteSystemErrorLog("FrMain", "第一次加载处理异常", "OnFirstShown", ex.ToString());
            }
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            // Opens the welcome page at load, so the home form and its tab exist before any user
            // action.
            ToolButtonClick(null, new ToolButtonClickArgs(ToolButtonType.Menu_WelcomePage));
        }

        /// <summary>
        /// Handles the shell-level buttons here: welcome page, close the active child, quit, and
        /// about. Any other button type goes to the active child when that child is an Fr, so each
        /// child handles its own toolbar actions.
        /// </summary>
        public override void ToolButtonClick(object sender, ToolButtonClickArgs e)
        {
            try
            {
                if (e == null) return;

                switch (e.ToolButtonType)
                {
                    case ToolButtonType.Menu_WelcomePage:

                        ShowForm(FrHome.HomeMod);

                        break;
                    case ToolButtonType.CloseForm:
                        if (this.ActiveMdiChild != null)
                        {
                            // CloseForm removes both the tab and the form of the active child.
                            this.CloseForm(this.ActiveMdiChild.Tag as MenuRightMod);

                            //关闭窗口时，默认激活最近一次窗口
                            foreach (TabPage tab in this.tabControl_Title.TabPages)
                            {
                                // Reselects the tab of the last entry in the history, which is the
                                // most recently left form. Example: Home is open, then A, then B.
                                // The history becomes [Home, A] because each switch records the
                                // form being left. Closing B then selects A's tab, and that
                                // selection shows A through TabPage_SelectedIndexChanged.
                                if ((tab.Tag as MenuRightMod).ID == _TabPage[_TabPage.Count - 1].ID)
                                {
                                    this.tabControl_Title.SelectedTab = tab;
                                }
                            }
                        }
                        else
                        {
                            GC.Collect();
                        }
                        break;
                    case ToolButtonType.Quit:


                        // Goes through OnFormClosing, so the exit confirmation is still asked
                        // here.
                        this.Close();

                        break;
                    case ToolButtonType.Help_About:

                        // The about tip is the localized main title followed by
                        // Application.ProductVersion.
                        FrMessageBox.ShowTip(this, string.Format("{0} {1}", Local.GetString("Str_MainFormTitle"), Application.ProductVersion));

                        break;
                    default:
                        // Children that are not Fr get no forwarded button clicks.
                        Fr tabForm = ActiveMdiChild as Fr;

                        if (tabForm != null)
                        {
                            tabForm.ToolButtonClick(sender, e);
                        }

                        break;
                }
            }
            catch (Exception ex)
            {
                Zalrilia.UserManage.Toys.Log.WriteSystemErrorLog("FrMain", "响应事件处理异常", "ToolButtonClick", ex.ToString());
            }
        }

        /// <summary>
        /// Under Mono an exit made while a dialog's loop runs ends only that loop, and the main
        /// window's loop then waits on with no window. So open dialogs are ended first and the
        /// exit runs from the main loop once none is left. False when no dialog is open.
        /// </summary>
        private bool ExitAfterDialogs()
        {
            // Modal forms are found by Form.Modal among all forms open in the application, not
            // only among this window's children.
            Form[] dialogs = Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToArray();
            if (dialogs.Length == 0) return false;
            foreach (Form dialog in dialogs)
            {
                // Setting DialogResult on a modal form ends its ShowDialog loop.
                dialog.DialogResult = DialogResult.Cancel;
            }
            // A Windows Forms timer ticks on the UI thread. It checks every 100 ms until no modal
            // form is left, then disposes itself and runs the exit and close.
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();
            timer.Interval = 100;
            timer.Tick += delegate
            {
                // A dialog may take more than one tick to close, and ticks keep coming until none
                // is left.
                if (Application.OpenForms.Cast<Form>().Any(f => f.Modal)) return;
                timer.Dispose();
                Application.Exit();
                this.Close();
            };
            timer.Start();
            return true;
        }

        /// <summary>
        /// Handles requests by their type string. Each exit case sets _ClosingTip to false before
        /// closing, so OnFormClosing does not ask for confirmation when the server has ended the
        /// session.
        /// </summary>
        protected override void _Invoke(object sender, InvokeArgs e)
        {
            try
            {
                if (e == null) return;
                switch (e.Type)
                {
                    case "NoLogin":
                        
                        // "NoLogin" calls Application.Exit without closing this window itself.
                        FrMessageBox.DisConnect(this, e.Text);

                        _ClosingTip = false;

                        Application.Exit();
                        break;
                    case "UserOtherLogin":
                        
                        FrMessageBox.ShowWarning(this, string.Format("{0} [{1}]", Local.GetString("FuncCode_103"), e.Content));

                        _ClosingTip = false;

                        // When dialogs were open, the exit and close happen later from the timer
                        // in ExitAfterDialogs, so this case stops here.
                        if (ExitAfterDialogs()) break;
                        Application.Exit();

                        this.Close();

                        break;
                    case "ServiceDisConnected":
                        
                        FrMessageBox.ShowWarning(this, string.Format("{0}", Local.GetString("FuncCode_104")));

                        _ClosingTip = false;

                        // Of all the cases, only a server disconnect leaves IsReLoadFrLogin true.
                        // A close the user confirms in OnFormClosing sets it back to false, but
                        // that confirmation is skipped here because _ClosingTip was just cleared.
                        IsReLoadFrLogin = true; 
                        
                        if (ExitAfterDialogs()) break;
                        Application.Exit();

                        this.Close();

                        break;
                    case "YouAreKicked":
                        
                        FrMessageBox.ShowWarning(this, Local.GetString("Str_YouAreKicked"));

                        _ClosingTip = false;

                        Application.Exit();

                        this.Close();

                        break;
                    case "LocalSetChanged":

                        // This request needs no action in this window; handling it here keeps it
                        // from reaching the base class.
                        break;
                    default:

                        // Types not named above, such as "LoginFail", are handled by the base Fr
                        // class.
                        base._Invoke(sender, e);

                        break;
                }

            }
            catch (Exception ex)
            {
                Zalrilia.UserManage.Toys.Log.WriteSystemErrorLog("FrMain", "编辑返回处理异常", "_Invoke", ex.ToString());
            }
        }

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            // The confirmation is asked only once: the flag is cleared, so a later closing does
            // not ask again. Answering No cancels the close and skips the base handler. The close
            // itself ends the main window's loop; under Mono, Application.Exit from inside it
            // would close the MDI children a second time and throw.
            if (_ClosingTip)
            {
                if (DialogResult.No == FrMessageBox.AskSureToExitProgram(this))
                {
                    e.Cancel = true;

                    return;
                }
                else
                {
                    // A close the user confirms never asks for the login window to be shown again.
                    IsReLoadFrLogin = false;

                    _ClosingTip = false;
                }

            }

            base.OnFormClosing(e);
        }

        protected override void OnClosed(EventArgs e)
        {
            base.OnClosed(e);

            // The user path is cleared only after the base close handling has finished.
            FilePath.ClearUserPath();
        }

        #region 函数

        private void FrMain_Event_MenuItemClick(object sender, EventArgs e)
        {
            try
            {
                // Menu strip items carry their MenuRightMod in Tag; items without a Tag, such as
                // group headers, open nothing.
                ToolStripItem t = sender as ToolStripItem;

                if (t != null && t.Tag != null)
                {
                    //根据菜单ID显示界面
                    ShowForm(t.Tag as MenuRightMod);
                }
            }
            catch (Exception ex)
            {
                Zalrilia.UserManage.Toys.Log.WriteSystemErrorLog("FrMain", "菜单点击事件异常", "FrMain_Event_MenuItemClick", ex.ToString());
            }
        }

        #region 树形菜单点击事件

        private void _TreeView_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            try
            {
                // Only leaf nodes with a MenuRightMod Tag open a form; clicking a branch node does
                // nothing here.
                if (e.Node != null && e.Node.Tag != null && e.Node.Nodes.Count == 0)
                {
                    //根据菜单ID显示界面
                    ShowForm(e.Node.Tag as MenuRightMod);
                }
            }
            catch (Exception ex)
            {
                Zalrilia.UserManage.Toys.Log.WriteSystemErrorLog("FrMain", "树形菜单点击事件异常", "_TreeView_NodeMouseClick", ex.ToString());
            }
        }

        private void _TreeView_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                // '\r' is the character produced by the Enter key; the same leaf-only rule as the
                // mouse click applies.
                if (e.KeyChar == '\r')
                {
                    if (_TreeView.SelectedNode != null && _TreeView.SelectedNode.Tag != null && _TreeView.SelectedNode.Nodes.Count == 0)
                    {
                        ShowForm(_TreeView.SelectedNode.Tag as MenuRightMod);
                    }
                }
            }
            catch (Exception ex)
            {
                Zalrilia.UserManage.Toys.Log.WriteSystemErrorLog("FrMain", "树形菜单 键盘回车异常", "_TreeView_KeyPress", ex.ToString());
            }
        }

        #endregion

        /// <summary>
        /// 子窗体title变化同时修改标签标题
        /// </summary>
        void MdiChild_TextChanged(object sender, EventArgs e)
        {
            try
            {
                Form f = sender as Form;

                if (f != null && !f.IsDisposed && f.Tag != null)
                {
                    MenuRightMod m = f.Tag as MenuRightMod;

                    if (m != null)
                    {
                        // The tab is found by the child's MenuRightMod ID, so it keeps showing the
                        // child's current title.
                        TabPage t = FindTabPage(m);

                        if (t != null)
                        {
                            t.Text = f.Text;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Zalrilia.UserManage.Toys.Log.WriteSystemErrorLog("FrMain", "子窗体title变化异常", "MdiChild_TextChanged", ex.ToString());
            }
        }

        /// <summary>
        /// 页签已有内容有激活
        /// </summary>
        void TabPage_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // ShowForm itself assigns SelectedTab, which raises this event again. That second
                // call ends early in ShowForm because the requested entry is already the active
                // child, so the two do not keep calling each other.
                if (this.tabControl_Title.SelectedTab != null)
                {
                    ShowForm(this.tabControl_Title.SelectedTab.Tag as MenuRightMod);
                }
            }
            catch (Exception ex)
            {
                Zalrilia.UserManage.Toys.Log.WriteSystemErrorLog("FrMain", "标签选择激活事件异常", "TabPage_SelectedIndexChanged", ex.ToString());
            }
        }

        void TabPage_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // Double-clicking the header closes the active child. The double-click has already
            // selected and shown the clicked tab.
            ToolButtonClick(sender, new ToolButtonClickArgs(ToolButtonType.CloseForm));
        }

        private void ContextMenuStrip_TitleTabPage_Event_ItemClick(object sender, ButtonClickArgs e)
        {
            try
            {
                if (e == null) return;

                switch (e.ButtonType)
                {
                    // Close acts on the active child. CloseOther keeps the selected tab, and
                    // CloseAll removes every tab.
                    case ButtonTypes.Close:

                        ToolButtonClick(sender, new ToolButtonClickArgs(ToolButtonType.CloseForm));

                        break;
                    case ButtonTypes.CloseOther:

                        CloseOtherForm(false);

                        break;
                    case ButtonTypes.CloseAll:

                        CloseOtherForm(true);

                        break;
                    default:
                        break;
                }
            }
            catch (Exception ex)
            {
                Zalrilia.UserManage.Toys.Log.WriteSystemErrorLog("FrMain", "标签右键异常", "ContextMenuStrip_TitleTabPage_Event_ItemClick", ex.ToString());
            }
        }

        private void _StatusStrip_Event_ItemClick(object sender, ButtonClickArgs e)
        {
            try
            {
                if (e == null) return;

                // Status strip buttons are matched by type, and each case takes no action.
                switch (e.ButtonType)
                {
                    case ButtonTypes.SettingLocal:

                        break;
                    case ButtonTypes.ShowLunch:

                        break;
                    case ButtonTypes.OpenNetWork4:

                        break;
                    default:
                        break;
                }
            }
            catch (Exception ex)
            {
                Zalrilia.UserManage.Toys.Log.WriteSystemErrorLog("FrMain", "右键项点击异常", "_StatusStrip_Event_ItemClick", ex.ToString());
            }
        }

        /// <summary>
        /// 显示某个菜单
        /// </summary>
        /// <param name="menurightmod"></param>
        public void ShowForm(MenuRightMod menurightmod)
        {
            try
            {
                // A null entry is ignored; this happens when a Tag is not a MenuRightMod.
                if (menurightmod == null) return;

                // Before switching, the entry of the currently active child is moved to the end of
                // the history. When the requested entry is already active, only that record is
                // made and the method stops.
                if (ActiveMdiChild != null)
                {
                    MenuRightMod m = ActiveMdiChild.Tag as MenuRightMod;

                    if (m != null && m.ID == menurightmod.ID)
                    {
                        //记录显示过的窗口
                        ReacodTabPageInfo(m);

                        return;
                    }
                    else
                    {
                        //记录显示过的窗口
                        ReacodTabPageInfo(m);
                    }
                }

                // The matching tree node is selected so the tree follows forms opened from tabs,
                // the menu strip or the home page.
                TreeNode node = FindTreeNode(menurightmod);
                if (node != null)
                {
                    _TreeView.SelectedNode = node;
                }

                // An existing child with the same ID is reused, so each entry has at most one open
                // form.
                Form frm = FindForm(menurightmod);

                if (frm == null)
                {
                    frm = CreateForm(menurightmod);
                }

                // CreateForm returns null for an entry shown as a modal dialog, for an entry with
                // no form, or after an error. In those cases no tab is created and the tree
                // selection is cleared.
                if (frm == null)
                {
                    _TreeView.SelectedNode = null;

                    return;
                }

                {
                    // The child fills the MDI client area without a border, so the tabs are the
                    // only way to switch between children.
                    frm.MdiParent = this;
                    frm.Dock = DockStyle.Fill;
                    frm.FormBorderStyle = FormBorderStyle.None;
                    frm.Show();
                    frm.Activate();

                    Fr tabForm = frm as Fr;

                    if (tabForm != null)
                    {
                        // The toolbar's enabled and visible states come from strings that the
                        // child Fr provides. A child that is not an Fr gets the default toolbar
                        // state.
                        _UcToolStrip.SetToolButtonsEnabledString(tabForm.GetToolButtonsEnabledString());
                        _UcToolStrip.SetToolButtonsVisibleString(tabForm.GetToolButtonsVisibleString());

                        if (tabForm.RightMod != null)
                        {
                            _UcToolStrip.RightMod = tabForm.RightMod;
                        }
                    }
                    else
                    {
                        _UcToolStrip.ResetToolButtonsVisibleAndEnabled();
                    }
                }


                //获取TabPage页签
                TabPage t = FindTabPage(menurightmod);

                //添加到窗口标签上
                if (t == null)
                {
                    //创建tabpage
                    t = CreateTabPage(menurightmod);

                    if (t != null)
                    {
                        tabControl_Title.TabPages.Add(t);
                    }
                }

                if (t != null)
                {
                    tabControl_Title.SelectedTab = t;

                    // Assigning SelectedTab may not change the index when this is the only tab, so
                    // the selection handler is called directly for that case.
                    if (tabControl_Title.TabPages.Count == 1)
                    {
                        TabPage_SelectedIndexChanged(t, null);
                    }
                }

                // The header is hidden once the last tab is gone.
                pl_PageTitle.Visible = (tabControl_Title.TabPages.Count > 0);
            }
            catch (Exception ex)
            {
                Zalrilia.UserManage.Toys.Log.WriteSystemErrorLog("FrMain", "显示某个菜单异常", "ShowForm", ex.ToString());
            }
        }

        /// <summary>
        /// Keeps each entry once, with the most recently left entry last. Example: [Home, A, B]
        /// with A recorded becomes [Home, B, A]. Matching uses the Equals of MenuRightMod, not the
        /// ID.
        /// </summary>
        private void ReacodTabPageInfo(MenuRightMod m)
        {
            try
            {
                if (_TabPage == null)
                {
                    _TabPage = new List<MenuRightMod>();
                }

                if (_TabPage.Contains(m))
                {
                    _TabPage.Remove(m);
                }

                _TabPage.Add(m);
            }
            catch (Exception ex)
            {
                Zalrilia.UserManage.Toys.Log.WriteSystemErrorLog(this.Name, this.Text, "ReacodTabPageInfo", ex.ToString());
            }
        }

        /// <summary>
        /// 关闭对应菜单窗口
        /// </summary>
        /// <param name="menuRightMod"></param>
        public void CloseForm(MenuRightMod menuRightMod)
        {
            // The tab is removed first, then the form is closed and its entry removed from the
            // history.
            try
            {
                //移除对应的页签
                TabPage t = FindTabPage(menuRightMod);

                if (t != null)
                {
                    tabControl_Title.TabPages.Remove(t);
                }

                pl_PageTitle.Visible = (tabControl_Title.TabPages.Count > 0);

                Form frm = FindForm(menuRightMod);

                if (frm != null)
                {
                    frm.Close();

                    if (_TabPage.Contains(menuRightMod))
                    {
                        _TabPage.Remove(menuRightMod);
                    }

                    // The home form comes from the shared FrHome.DefaultFrHome, which CreateForm
                    // hands out again, so it is closed but not disposed.
                    if (menuRightMod.ID != (int)MenuType.Home)
                    {
                        frm.Dispose();
                    }

                }

                // When no child is left, the toolbar goes back to its default buttons and a
                // garbage collection is forced.
                if (MdiChildren.Length == 0)
                {
                    //没有子窗口，重置按钮
                    _UcToolStrip.ResetToolButtonsVisibleAndEnabled();

                    GC.Collect();
                }
            }
            catch (Exception ex)
            {
                Zalrilia.UserManage.Toys.Log.WriteSystemErrorLog("FrMain", "关闭主界面异常", "CloseForm", ex.ToString());
            }
        }

        /// <summary>
        /// 关闭除了当前窗口外的其它窗口，或关闭全部窗口
        /// </summary>
        /// <param name="IsCloseAll"></param>
        public void CloseOtherForm(bool IsCloseAll)
        {
            try
            {
                if (tabControl_Title.TabCount > 0)
                {
                    // Walks from the last index down, so removing a tab never shifts the index of
                    // a tab not yet visited. With CloseAll false, the selected tab is compared on
                    // each step and kept.
                    for (int i = tabControl_Title.TabCount - 1; i >= 0; i--)
                    {
                        if (!IsCloseAll)
                        {
                            if (i != tabControl_Title.SelectedIndex)
                            {
                                ClosePage(i);
                            }
                        }
                        else
                        {
                            ClosePage(i);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Zalrilia.UserManage.Toys.Log.WriteSystemErrorLog("FrMain", "关闭其他界面异常", "CloseOtherForm", ex.ToString());
            }
        }

        /// <summary>
        /// Removes the tab at index i and then closes and disposes its form, found by the tab's
        /// MenuRightMod. The history in _TabPage is not changed.
        /// </summary>
        private void ClosePage(int i)
        {
            TabPage t = tabControl_Title.TabPages[i];
            MenuRightMod m = t.Tag as MenuRightMod;

            tabControl_Title.TabPages.RemoveAt(i);

            pl_PageTitle.Visible = (tabControl_Title.TabPages.Count > 0);

            if (m != null)
            {
                Form frm = FindForm(m);

                if (frm != null)
                {
                    frm.Close();
                    frm.Dispose();
                }
            }
        }

        /// <summary>
        /// 关闭所有窗口
        /// </summary>
        public void CloseAllForm()
        {
            // Same loop as CloseOtherForm(true): tabs are removed from the last index down, and
            // each matching form is closed and disposed.
            try
            {
                if (tabControl_Title.TabCount > 0)
                {
                    for (int i = tabControl_Title.TabCount - 1; i >= 0; i--)
                    {
                        TabPage t = tabControl_Title.TabPages[i];
                        MenuRightMod m = t.Tag as MenuRightMod;

                        tabControl_Title.TabPages.RemoveAt(i);

                        pl_PageTitle.Visible = (tabControl_Title.TabPages.Count > 0);

                        if (m != null)
                        {
                            Form frm = FindForm(m);

                            if (frm != null)
                            {
                                frm.Close();
                                frm.Dispose();
                            }
                        }

                    }
                }
            }
            catch (Exception ex)
            {
                Zalrilia.UserManage.Toys.Log.WriteSystemErrorLog("FrMain", "关闭所有界面异常", "CloseAllForm", ex.ToString());
            }
        }

        /// <summary>
        /// 根据菜单ID查找窗口
        /// </summary>
        /// <param name="menuRightMod"></param>
        /// <returns></returns>
        public Form FindForm(MenuRightMod menuRightMod)
        {
            // Linear scan of the MDI children that returns the first one whose Tag has the same
            // ID. It returns null for a null entry, for no match, or after a logged error.
            try
            {
                Form ff = null;

                if (menuRightMod != null)
                {
                    //查找已存在的同名窗口
                    foreach (Form ffm in this.MdiChildren)
                    {
                        if (ffm != null && ffm.Tag != null)
                        {
                            MenuRightMod m = ffm.Tag as MenuRightMod;

                            if (m != null)
                            {
                                if (m.ID == menuRightMod.ID)
                                {
                                    ff = ffm;

                                    break;
                                }
                            }

                        }
                    }
                }

                return ff;
            }
            catch (Exception ex)
            {
                Log.WriteSystemErrorLog(this.Text, "FindForm", "FindForm", ex.ToString());

                return null;
            }
        }

        /// <summary>
        /// 搜索tabPage
        /// </summary>
        /// <param name="menuRightMod"></param>
        /// <returns></returns>
        public TabPage FindTabPage(MenuRightMod menuRightMod)
        {
            // Same ID match as FindForm, but over the title tabs.
            try
            {
                TabPage t = null;

                if (menuRightMod != null)
                {
                    foreach (TabPage tab in tabControl_Title.TabPages)
                    {
                        if (tab != null && tab.Tag != null)
                        {
                            MenuRightMod m = tab.Tag as MenuRightMod;

                            if (m != null)
                            {
                                if (m.ID == menuRightMod.ID)
                                {
                                    t = tab;

                                    break;
                                }
                            }
                        }
                    }
                }

                return t;
            }
            catch (Exception ex)
            {
                Log.WriteSystemErrorLog(this.Text, "FindTabPage", "FindTabPage", ex.ToString());

                return null;
            }
        }

        /// <summary>
        /// 查找节点
        /// </summary>
        /// <param name="menuRightMod"></param>
        /// <returns></returns>
        public TreeNode FindTreeNode(MenuRightMod menuRightMod)
        {
            // Searches each root depth-first and returns the first match in root order, or null
            // when the tree is not built yet.
            try
            {
                TreeNode find = null;

                if (menuRightMod != null && _TreeView != null)
                {
                    foreach (TreeNode node in _TreeView.Nodes)
                    {
                        if (node != null)
                        {
                            TreeNode n = FindTreeNode(menuRightMod, node);

                            if (n != null)
                            {
                                find = n;

                                break;
                            }
                        }
                    }

                }

                return find;
            }
            catch (Exception ex)
            {
                Log.WriteSystemErrorLog(this.Text, "FindTreeNode", "FindTreeNode", ex.ToString());

                return null;
            }
        }

        /// <summary>
        /// Checks this node's own Tag ID first, then searches its children depth-first.
        /// </summary>
        public TreeNode FindTreeNode(MenuRightMod menuRightMod, TreeNode t)
        {
            try
            {
                TreeNode find = null;

                if (menuRightMod != null && t != null)
                {
                    if (t.Tag != null)
                    {
                        MenuRightMod mTag = t.Tag as MenuRightMod;
                        // As a side effect, a node text containing "&&" loses its first "&". For
                        // example, "R&&D" becomes "R&D". Only the ID takes part in the match.
                        if (t.Text.Trim().Contains("&&"))
                        {
                            t.Text = t.Text.Trim().Remove(t.Text.IndexOf("&", 0), 1);
                            mTag = t.Tag as MenuRightMod;
                        }
                        else
                        {
                            mTag = t.Tag as MenuRightMod;
                        }


                        if (mTag != null && mTag.ID == menuRightMod.ID)
                        {
                            find = t;
                        }
                    }
                    if (find == null && t.GetNodeCount(false) > 0)
                    {
                        foreach (TreeNode node in t.Nodes) 
                        {
                            // Each child is searched, and its text adjusted the same way; the
                            // result of the last search is the one checked.
                            TreeNode tf = FindTreeNode(menuRightMod, node);
                            if (node.Text.Trim().Contains("&&"))
                            {
                                node.Text = node.Text.Trim().Remove(node.Text.IndexOf("&", 0), 1);
                                tf = FindTreeNode(menuRightMod, node);
                            }
                            else
                            {
                                tf = FindTreeNode(menuRightMod, node);
                            }


                            if (tf != null)
                            {
                                find = tf;

                                break;
                            }
                        }
                    }
                }

                return find;
            }
            catch (Exception ex)
            {
                Log.WriteSystemErrorLog(this.Text, "FindTreeNode", "FindTreeNode", ex.ToString());

                return null;
            }
        }

        /// <summary>
        /// 创建菜单对应窗口
        /// </summary>
        /// <param name="menuRightMod"></param>
        public Form CreateForm(MenuRightMod menuRightMod)
        {
            try
            {
                Form f = null;

                if (menuRightMod != null)
                {
                    // Maps the menu ID to a form class. Most entries create a new list form each
                    // time, because ShowForm calls this only when no child with that ID exists.
                    switch (menuRightMod.ID)
                    {
                        case (int)MenuType.Home:

                            f = FrHome.DefaultFrHome as Fr;
                            // The home form is the shared instance, and its menu links lead back
                            // to ShowForm through DefaultFrHome_MenuClick.
                            FrHome.DefaultFrHome.MenuClick += new EventHandler<MenuClickEventArgs>(DefaultFrHome_MenuClick);

                            break;
                        case (int)MenuType.SysManage_LoginAccount:

                            f = new FrList_LoginAccount(); 

                            break;
                        case (int)MenuType.SysManage_OperatorManage:

                            f = new Zalrilia.UserManage.Forms.FrList_OperatorManage();

                            break; 
                        case (int)MenuType.SysManage_Role:

                            f = new FrList_Role();

                            break;
                        case (int)MenuType.SysManage_RoleTradeAuthorize:

                            f = new FrList_RoleTradeAuthorize(); 

                            break;
                        case (int)MenuType.SysManage_TradeAccount:

                            f = new FrList_TradeAccount(); 

                            break; 
                        case (int)MenuType.SysManage_UpdatePassword:

                            f = new FrDialog_UpdatePassword();

                            // The password dialog runs modally and is disposed here. Returning
                            // null makes ShowForm add no child and no tab.
                            f.ShowDialog(this);

                            f.Dispose();
                            f = null;

                            break; 
                        case (int)MenuType.BasicData_TradingCenter:

                            f = new FrList_Member();

                            break;
                        case (int)MenuType.BasicData_SupplierManage:

                            f = new FrList_Supplier();

                            break; 
                        case (int)MenuType.ReceiveLayout_CommService:

                            f = new FrList_CommService();

                            break;
                        case (int)MenuType.ReceiveLayout_TradeInterface:

                            f = new FrList_TradeInterface();

                            break;
                        case (int)MenuType.ReceiveLayout_Product:
                            f = new FrList_CompanyAndProduct();
                            break;
                        case (int)MenuType.ReceiveLayout_IndexServer1:

                            f = new FrList_IndexServer1();

                            break;
                        case (int)MenuType.DataStatistics_CustomerTrade:

                            f = new FrList_TradeDetail();

                            break; 
                        default:

                            // An ID with no form only shows a tip with the ID and menu text, and
                            // returns null.
                            FrMessageBox.ShowTip(this, string.Format("{0}......[{1}] - {2}", Local.GetString("Str_IsBuilding"), menuRightMod.ID, menuRightMod.Text));

                            break;
                    }

                }

                if (f != null)
                {
                    // The Tag is the key by which FindForm and FindTabPage find this child again.
                    // The TextChanged handler keeps its tab title in step with the child's title.
                    f.Tag = menuRightMod;
                    f.TextChanged += new EventHandler(MdiChild_TextChanged);
                }

                return f;
            }
            catch (Exception ex)
            {
                Log.WriteSystemErrorLog("FrMain", "创建界面异常", "CreateForm", ex.ToString());
                return null;
            }
        }

        void DefaultFrHome_MenuClick(object sender, MenuClickEventArgs e)
        {
            try
            {
                // A link on the home page opens its entry the same way a menu click does.
                if (e != null && e.RightMod != null)
                {
                    ShowForm(e.RightMod);
                }
            }
            catch (Exception ex)
            {
                Log.WriteSystemErrorLog("FrMain", "主界面模块菜单点击异常", "DefaultFrHome_MenuLinkLableClicK", ex.ToString());
            }
        }

        /// <summary>
        /// 创建子窗口标签
        /// </summary>
        /// <param name="menuRightMod"></param>
        /// <returns></returns>
        public TabPage CreateTabPage(MenuRightMod menuRightMod)
        {
            try
            {
                TabPage t = null;

                if (menuRightMod != null)
                {
                    t = new TabPage();
                    // The tab name is built from the ID, for example "TabPage_12" for ID 12;
                    // lookups use the Tag, not the name.
                    t.Name = string.Format("TabPage_{0}", menuRightMod.ID);
                    t.Text = menuRightMod.Text;
                    t.Tag = menuRightMod;
                }

                return t;
            }
            catch (Exception ex)
            {
                Log.WriteSystemErrorLog(this.Text, "CreateTabPage", "CreateTabPage", ex.ToString());
                return null;
            }
        }

        #endregion

        #region 关闭按钮

        /// <summary>
        /// Created in the constructor around the menu tree.
        /// </summary>
        UserControls.Uc_WidthChangeableContainer _uc_WidthChangeableContainer;

        void pictureBox_Close_MouseLeave(object sender, EventArgs e)
        {
            // Restores the normal colour when the pointer leaves the close picture.
            pictureBox_Close.BackColor = System.Drawing.SystemColors.Control;
        }

        void pictureBox_Close_MouseMove(object sender, MouseEventArgs e)
        {
            pictureBox_Close.BackColor = System.Drawing.SystemColors.ControlDark;
        }

        void pictureBox_Close_Click(object sender, EventArgs e)
        {
            // Closes the active child, the same as the toolbar's close button.
            ToolButtonClick(sender, new ToolButtonClickArgs(ToolButtonType.CloseForm));
        }

        void ContextMenuStrip_Paint(object sender, PaintEventArgs e)
        {
            try
            {
                // With exactly one tab, only items whose Tag is a ButtonClickArgs of type Close
                // stay enabled, and items without a Tag are disabled. With no tab or with two or
                // more tabs, every item is enabled.
                if (tabControl_Title.TabPages.Count == 1)
                {
                    foreach (ToolStripItem s in _ContextMenuStrip_TitleTabPage.Items)
                    {
                        if (s.Tag != null && (s.Tag as ButtonClickArgs).ButtonType == ButtonTypes.Close)
                        {
                            s.Enabled = true;
                        }
                        else
                        {
                            s.Enabled = false;
                        }
                    }
                }
                else
                {
                    foreach (ToolStripItem s in _ContextMenuStrip_TitleTabPage.Items)
                    {
                        s.Enabled = true;
                    }
                }
            }
            catch (Exception ex)
            {
                Log.WriteSystemErrorLog(this.Name, this.Text, "ContextMenuStrip_Paint", ex.ToString());
            }
        }

        void tabControl_Title_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                // GetTabRect hit tests each tab header. Selecting the one under the pointer also
                // shows its form, so the context menu then acts on the clicked tab.
                for (int i = 0; i < tabControl_Title.TabPages.Count; i++)
                {
                    TabPage nowTabPage = (TabPage)tabControl_Title.TabPages[i];

                    //激活nowTabPage标签，鼠标点击那个标签菜单弹出时，标签页就重新定位
                    if (tabControl_Title.GetTabRect(i).Contains(new System.Drawing.Point(e.X, e.Y)))
                    {
                        this.tabControl_Title.SelectedTab = nowTabPage;
                    }

                }
            }
        }

        void LocalSetBLL_LocalSetChanged(object sender, EventArgs e)
        {
            // Sends the same "LocalSetChanged" request as OnFirstShown.
            DoInvoke(null, new InvokeArgs("LocalSetChanged", null, null));
        }

        #endregion
        

    }
}
