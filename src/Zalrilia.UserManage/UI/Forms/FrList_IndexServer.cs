/*
 * Lists indicators grouped under their publishers in a tree, and lists signal accounts in a grid,
 * all loaded from the om server by one query. Search sends an empty search_indicators_req and
 * disables the form. A successful reply replaces the three cached lists and raises "Bind", whose
 * handler rebuilds the tree and grid and re-enables the form. Add and Edit open
 * FrDialog_EditIndicator with the cached publishers, and a confirmed dialog triggers a fresh
 * Search. IsExistIndicatorcode lets that dialog check for duplicate codes against the last loaded
 * indicators.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Zalrilia.Windows.Forms.CSForm;
using Zalrilia.Windows.Forms.CSForm.Args;
using Zalrilia.UserManage.ApiData;
using Zalrilia.UserManage.DataConvert;
using Zalrilia.UserManage.GridViews;
using Zalrilia.UserManage.Mod.OrderSignalSystem;
using Zalrilia.UserManage.Toys;
using Math = Zalrilia.UserManage.Toys.Math;

namespace Zalrilia.UserManage.UI.Forms
{
    /// <summary>
    /// 跟单系统：按发布者列出指标（树），并列出信号账号；新增、修改指标
    /// </summary>
    public class FrList_IndexServer : FrList
    {
        private SplitContainer splitContainer1;
        private System.Windows.Forms.TreeView treeView_Indicator;
        private GridView_IndexServer gridView_IndexServer1;
        private Buttons.Button_Search button_Search1;

        /// <summary>
        /// The lists start empty so that Bind and IsExistIndicatorcode work before the first reply.
        /// Each successful query replaces them whole.
        /// </summary>
        private List<publisher_info> _publishers = new List<publisher_info>();
        private List<indicator_info> _list = new List<indicator_info>();
        private List<user_info> _users = new List<user_info>();

        public FrList_IndexServer()
        {
            InitializeComponent();
            if (Zalrilia.Windows.Forms.CSForm.DesignMode.IsDesignMode)
            {
                return;
            }
            // Delete is never granted here; only Select, Add and Update are set.
            RightMod = new Zalrilia.Windows.Forms.CSForm.Menu.MenuRightMod(MenuFactory.DefaultMenuFactory.FindModByID(MenuID.OrderSystem));
            RightMod.Select = true;
            RightMod.Add = true;
            RightMod.Update = true;
            EditToolButtonsEnabledString(ToolButtonType.Search, true);
            EditToolButtonsEnabledString(ToolButtonType.Add, true);
            EditToolButtonsEnabledString(ToolButtonType.Edit, true);
            EditToolButtonsVisibleString(ToolButtonType.Add, true);
            EditToolButtonsVisibleString(ToolButtonType.Edit, true);
            button_Search1.SetText("查询");
            // Double-clicking any node routes to Edit, which acts only when the node's Tag is an
            // indicator_info, so publisher nodes do nothing.
            treeView_Indicator.NodeMouseDoubleClick += (s, e) => ToolButtonClick(this, new ToolButtonClickArgs(ToolButtonType.Edit));
        }

        private void InitializeComponent()
        {
            this.splitContainer1 = new SplitContainer();
            this.treeView_Indicator = new System.Windows.Forms.TreeView();
            this.gridView_IndexServer1 = new GridView_IndexServer();
            this.button_Search1 = new Buttons.Button_Search();
            this.pl_Query.SuspendLayout();
            this.pl_Content.SuspendLayout();
            this.SuspendLayout();
            this.button_Search1.Location = new System.Drawing.Point(10, 4);
            this.button_Search1.Size = new System.Drawing.Size(75, 23);
            this.button_Search1.Click += (s, e) => ToolButtonClick(this, new ToolButtonClickArgs(ToolButtonType.Search));
            this.pl_Query.Controls.Add(this.button_Search1);
            this.pl_Query.Size = new System.Drawing.Size(665, 30);
            this.splitContainer1.Dock = DockStyle.Fill;
            this.treeView_Indicator.Dock = DockStyle.Fill;
            this.treeView_Indicator.HideSelection = false;
            this.gridView_IndexServer1.Dock = DockStyle.Fill;
            this.gridView_IndexServer1.AllowUserToAddRows = false;
            this.gridView_IndexServer1.RowHeadersWidth = 20;
            this.splitContainer1.Panel1.Controls.Add(this.treeView_Indicator);
            this.splitContainer1.Panel2.Controls.Add(this.gridView_IndexServer1);
            this.pl_Content.Controls.Add(this.splitContainer1);
            this.ClientSize = new System.Drawing.Size(665, 420);
            this.Name = "FrList_IndexServer";
            this.pl_Query.ResumeLayout(false);
            this.pl_Content.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        public override void InitLanguage()
        {
            base.InitLanguage();
            // The window title is the menu text of the OrderSystem entry.
            this.Text = MenuID.GetText(MenuID.OrderSystem);
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // The splitter width is set once the form loads, and a Search runs at once so the tree
            // fills on open.
            splitContainer1.SplitterDistance = 220;
            ToolButtonClick(this, new ToolButtonClickArgs(ToolButtonType.Search));
        }

        /// <summary>
        /// 指标代码是否已经存在
        /// </summary>
        public bool IsExistIndicatorcode(string code)
        {
            // Codes are compared ordinally, ignoring case, so "abc" matches an existing "ABC".
            // Only indicators from the last successful query are checked.
            return _list.Exists(i => string.Equals(i.code, code, StringComparison.OrdinalIgnoreCase));
        }

        /// <summary>
        /// 树中选中的指标
        /// </summary>
        private indicator_info SelectedIndicator
        {
            // This is null when nothing is selected or when the selected node is a publisher,
            // whose Tag is a publisher_info.
            get { return treeView_Indicator.SelectedNode == null ? null : treeView_Indicator.SelectedNode.Tag as indicator_info; }
        }

        public override void ToolButtonClick(object sender, ToolButtonClickArgs e)
        {
            if (e == null)
            {
                return;
            }
            switch (e.ToolButtonType)
            {
                case ToolButtonType.Search:
                    ApiDataEventArgs request = new ApiDataEventArgs(_SerialNumber);
                    request.ServerType = (byte)ServerType.om;
                    request.MainType = (byte)MainType.Indicator;
                    request.MinType = (byte)MinType.Query;
                    request.Content = GoogleConvert.ToProtoBuf(new search_indicators_req());
                    this.Enabled = false;
                    ApiComm.ApiComm.DefaultApiComm.Request(request);
                    // Each handled button returns, so only other button types reach the base
                    // handler below.
                    return;
                case ToolButtonType.Add:
                    EditIndicator(null);
                    return;
                case ToolButtonType.Edit:
                    if (SelectedIndicator != null)
                    {
                        EditIndicator(SelectedIndicator);
                    }
                    return;
            }
            base.ToolButtonClick(sender, e);
        }

        /// <summary>
        /// 打开指标编辑框；mod 为 null 时新增
        /// </summary>
        private void EditIndicator(indicator_info mod)
        {
            // The dialog is disposed on leaving the using block, after IsOK has been read.
            using (FrDialog_EditIndicator dialog = new FrDialog_EditIndicator())
            {
                dialog.Owner = this;
                dialog.BindPublisher(_publishers);
                List<indicator_type> types = new List<indicator_type>();
                // The three indicator types are built fresh for every dialog, using the Chinese
                // texts as display names.
                types.Add(new indicator_type { id = (uint)indicator_type_id.INDICATOR_TYPE_EXECUTION_REPORT, name = "成交回报" });
                types.Add(new indicator_type { id = (uint)indicator_type_id.INDICATOR_TYPE_INPUT_ORDER, name = "委托" });
                types.Add(new indicator_type { id = (uint)indicator_type_id.INDICATOR_TYPE_NET_POSITION, name = "净持仓" });
                dialog.BindIndicatorType(types);
                // IsAdd is true only when mod is null; SetView runs only when editing an existing
                // indicator.
                dialog.IsAdd = mod == null;
                if (mod != null)
                {
                    dialog.SetView(mod);
                }
                // Owner is set above: under Mono ShowDialog(this) from an MDI child would make
                // the main window the owner, and the dialog's duplicate-code check needs this list.
                dialog.ShowDialog();
                // After a confirmed dialog, the whole list is reloaded instead of the change being
                // patched into the tree.
                if (dialog.IsOK)
                {
                    ToolButtonClick(this, new ToolButtonClickArgs(ToolButtonType.Search));
                }
            }
        }

        protected override void OnApiCommResponsed(ApiDataEventArgs apidata)
        {
            if (apidata == null || apidata.SerialNumber != _SerialNumber)
            {
                return;
            }
            if (apidata.FunCode == Math.CombinServerTypes((byte)ServerType.om, (byte)MainType.Indicator, (byte)MinType.Query))
            {
                search_indicators_rsp rsp = GoogleConvert.LoadProtoBuf<search_indicators_rsp>(apidata.Content as byte[]);
                // An error_no of 0 means success. Otherwise the text and number are shown, for
                // example "…[5]", and the cached lists keep their old contents.
                if (rsp.error.error_no == 0)
                {
                    // The response's lists are assigned directly as the new caches.
                    _publishers = rsp.publishers;
                    _list = rsp.indicators;
                    _users = rsp.users;
                    DoInvoke(this, new InvokeArgs("Bind"));
                }
                else
                {
                    DoInvoke(this, new InvokeArgs("Error2", string.Format("{0}[{1}]", rsp.error.error_text, rsp.error.error_no)));
                }
            }
            else
            {
                base.OnApiCommResponsed(apidata);
            }
        }

        protected override void _Invoke(object sender, InvokeArgs e)
        {
            if (e != null && e.Type == "Bind")
            {
                // This re-enables the form that Search disabled while its request was outstanding.
                this.Enabled = true;
                treeView_Indicator.BeginUpdate();
                treeView_Indicator.Nodes.Clear();
                foreach (publisher_info publisher in _publishers)
                {
                    TreeNode node = treeView_Indicator.Nodes.Add(publisher.Text);
                    node.Tag = publisher;
                    // Each publisher gets its own indicators. An indicator whose publisherid
                    // matches no publisher never appears in the tree, but still counts in
                    // IsExistIndicatorcode.
                    foreach (indicator_info indicator in _list.FindAll(i => i.publisherid == publisher.id))
                    {
                        // A node's text is "code name", and its Tag holds the indicator that
                        // SelectedIndicator reads.
                        node.Nodes.Add(string.Format("{0} {1}", indicator.code, indicator.name)).Tag = indicator;
                    }
                }
                treeView_Indicator.ExpandAll();
                treeView_Indicator.EndUpdate();
                // The grid shows the users from the same reply.
                gridView_IndexServer1.SetDataSource(_users);
                return;
            }
            // Any other invoke type, such as "Error2", goes to the base form.
            base._Invoke(sender, e);
        }
    }

    /// <summary>
    /// 跟单系统（菜单打开的窗口）
    /// </summary>
    public class FrList_IndexServer1 : FrList_IndexServer
    {
    }
}
