/*
 * Base list form that lays out a query panel, a content panel and an optional footer, and links a
 * list to a single detail form for browsing and editing rows. Toolbar clicks arrive in
 * ToolButtonClick, whose row-navigation and edit cases read rows through the virtual accessors
 * GetRowData, GetRowDataNew, GetRowFocusedIndex, GetRowCount and SetRowFocusedIndex; their
 * defaults return nothing, so subclasses override them to expose their data. The detail form's
 * Next and Previous events loop back into ToolButtonClick, and its Saved event goes to a virtual
 * hook. A paging strip, created on demand, stores the chosen page and then raises Search.
 */
using System;
using System.Text;
using System.Windows.Forms;
using Zalrilia.Windows.Forms.CSForm;
using Zalrilia.Windows.Forms.CSForm.Args;
using Zalrilia.UserManage.ApiData;
using Zalrilia.UserManage.Toys;
using Zalrilia.UserManage.UI.ToolStrips;
using Zalrilia.UserManage.BLL;

namespace Zalrilia.UserManage.UI.Forms
{
    public partial class FrList : Fr
    {
        /// <summary>
        /// The getter reads only pl_Query, while the setter shows or hides both pl_Query and the
        /// panel holding the toggle label.
        /// </summary>
        protected bool IsShowQueryCondition
        {
            get { return pl_Query.Visible; }
            set { pl_Query.Visible = panelControl1.Visible = value; }
        }

        protected bool IsShowFooter
        {
            get { return pl_Footer.Visible; }
            set { pl_Footer.Visible = value; }
        }
        /// <summary>
        /// Creates the paging strip on the first true, docks it at the bottom of pl_Content and
        /// subscribes once. False only hides it, so the strip and its handler are kept for reuse.
        /// Nothing happens in design mode.
        /// </summary>
        protected bool IsShowNavigator
        {
            get { return _ToolNavigator == null ? false : _ToolNavigator.Visible; }
            set
            {
                if (Zalrilia.Windows.Forms.CSForm.DesignMode.IsDesignMode)
                    return;
                if (value)
                {
                    if (_ToolNavigator == null)
                    {
                        _ToolNavigator = new ToolStrip_Navigator();
                        pl_Content.Controls.Add(_ToolNavigator);
                        _ToolNavigator.Dock = DockStyle.Bottom;
                        _ToolNavigator.OnPageChanged += new EventHandler<ToolStrip_Navigator.OnPageChangedArgs>(_ToolNavigator_OnPageChanged);
                    }
                    _ToolNavigator.Visible = true;
                }
                else
                {
                    if (_ToolNavigator != null)
                        _ToolNavigator.Visible = false;
                }
            }
        }
        /// <summary>
        /// 翻页工具条
        /// </summary>
        protected ToolStrip_Navigator _ToolNavigator;
        /// <summary>
        /// 查询界面中 搜索的界面语言不是经常变的 只有在查询按钮按下的时候才进行 MakeQueryCondition 所以要把搜索页码给临时保存 
        /// </summary>
        protected int _TempSearchPage = 1;

        protected int _PageSize = 40;
        /// <summary>
        /// 查询界面中 为了优化查询， 增加只查询求和字段的请求 查询界面中 搜索的界面语言不是经常变的 只有在查询按钮按下的时候才进行 MakeQueryCondition 所以要把搜索只查询求和字段给临时保存 
        /// </summary>
        protected bool _TempIsQueryOnlySum = false;


        //控件自定义销毁
        protected override void Dispose(bool disposing)
        {
            // Besides the designer container, the form disposes the detail form it was given and
            // the paging strip it created, skipping any that are already disposed.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            if (disposing)
            {
                if (_frDetail != null && !_frDetail.IsDisposed)
                {
                    _frDetail.Dispose();
                }
                if (_ToolNavigator != null && !_ToolNavigator.IsDisposed)
                {
                    _ToolNavigator.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        public FrList()
        {
            InitializeComponent();
        }
        public FrList(FrDetail frDetail)
            : this()
        {
            //挂上UserControlToolStrip  让父级可以调用到UcToolStrip
            if (_UcToolStrip != null)
            {
                this.Controls.Add(_UcToolStrip);
            }
            // InitFrDetail wires the detail form's Next, Previous and Saved events to this list,
            // which then holds that form and disposes it with itself.
            InitFrDetail(frDetail);
        }

        public override void InitLanguage()
        {
            base.InitLanguage();
            lb_QueryText.Text = Local.GetString("显示/隐藏 查询条件");
            // The navigator is localised only while it is visible, so a hidden or never-created
            // strip is skipped.
            if (IsShowNavigator)
                _ToolNavigator.InitLanguage();
        }
        /// <summary>
        /// 统一处理工具按钮事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public override void ToolButtonClick(object sender, ToolButtonClickArgs e)
        {
            // Each handled case returns without calling the base. Any other button type, such as
            // Search, falls through to the base implementation at the end.
            if (e == null)
                return;
            int irowindex;
            object objData;
            switch (e.ToolButtonType)
            {
                case ToolButtonType.ListPrevious:  //上一条记录
                    if (_frDetail != null && !_frDetail.IsDisposed)
                    {
                        // Moves one row up. With focus on row 3, the detail form gets row 2 and
                        // the focus follows. From row 0 the index becomes -1, which the base
                        // accessors answer with null and a no-op.
                        irowindex = GetRowFocusedIndex() - 1;
                        _frDetail.SetData(GetRowData(irowindex), irowindex, GetRowCount());
                        this.SetRowFocusedIndex(irowindex);
                    }
                    //控制Ux
                    EditToolButtonsEnabledString(ToolButtonType.ListPrevious, true);  //通知工具条 最前一项可用
                    return;
                case ToolButtonType.ListNext:		// 下一条记录
                    if (_frDetail != null && !_frDetail.IsDisposed)
                    {
                        // Same as ListPrevious but one row down. Past the last row, the index
                        // equals GetRowCount().
                        irowindex = GetRowFocusedIndex() + 1;
                        _frDetail.SetData(GetRowData(irowindex), irowindex, GetRowCount());
                        this.SetRowFocusedIndex(irowindex);
                    }
                    return;
                case ToolButtonType.Add://增加
                    if (_frDetail != null && !_frDetail.IsDisposed)
                    {
                        // Add takes fresh data from GetRowDataNew and passes the focused row index
                        // and the count with it. It then shows the detail form modally, owned by
                        // this list.
                        _frDetail.EditStatus = EditStatus.ADD;
                        irowindex = GetRowFocusedIndex(); //取第几行数据
                        _frDetail.SetData(GetRowDataNew(), irowindex, GetRowCount());
                        _frDetail.ShowDialog(this);
                    }
                    return;
                case ToolButtonType.Edit:		// 编辑
                    if (_frDetail != null && !_frDetail.IsDisposed)
                    {
                        _frDetail.EditStatus = EditStatus.UPD;
                        irowindex = GetRowFocusedIndex();
                        objData = GetRowData(irowindex);
                        // Edit, Delete and Detail open the dialog only when GetRowData returns an
                        // object for the focused row. With the base accessors it returns null, so
                        // nothing opens.
                        if (objData != null)
                        {
                            _frDetail.SetData(objData, irowindex, GetRowCount());
                            _frDetail.ShowDialog(this);
                        }
                    }
                    return;
                case ToolButtonType.Delete:		// 删除
                    if (_frDetail != null && !_frDetail.IsDisposed)
                    {
                        _frDetail.EditStatus = EditStatus.DEL;
                        irowindex = GetRowFocusedIndex();
                        objData = GetRowData(irowindex);
                        if (objData != null)
                        {
                            _frDetail.SetData(objData, irowindex, GetRowCount());
                            _frDetail.ShowDialog(this);
                        }
                    }
                    return;
                case ToolButtonType.Detail:		// 详细
                    if (_frDetail != null && !_frDetail.IsDisposed)
                    {
                        _frDetail.EditStatus = EditStatus.SEL;
                        irowindex = GetRowFocusedIndex();
                        objData = GetRowData(irowindex);
                        if (objData != null)
                        {
                            _frDetail.SetData(objData, irowindex, GetRowCount());
                            _frDetail.ShowDialog(this);
                        }
                    }
                    return;

                case ToolButtonType.Refresh:		// 刷新

                    // Refresh is handed to the detail form as its own toolbar click with a null
                    // sender; the list itself fetches nothing here.
                    if (_frDetail != null && !_frDetail.IsDisposed)
                    {
                        //刷新可以不传内容 （在文件列表中由于主控制器传入 目录 所以要特殊处理
                        _frDetail.ToolButtonClick(null, new ToolButtonClickArgs(ToolButtonType.Refresh));
                    }
                    return;
            }
            base.ToolButtonClick(sender, e);
        }

        protected override void _Invoke(object sender, InvokeArgs e)
        {
            if (e == null)
                return;
            int iRowIndex, rowCount;
            switch (e.Type)
            {
                case "SetFrDetailDataByRowIndex"://设置详细页面数据 按键盘 上下箭头
                    iRowIndex = 0;
                    // The row index arrives as the invoke content and is parsed from its text;
                    // null or non-numeric content ends the case. Out-of-range values are clamped:
                    // -2 becomes 0, and 7 with 5 rows becomes 4. With 0 rows the index ends at -1.
                    // Focus moves before the detail form gets the row.
                    if (int.TryParse(e.Content == null ? "" : e.Content.ToString(), out iRowIndex))
                    {
                        if (_frDetail != null && !_frDetail.IsDisposed)
                        {
                            rowCount = GetRowCount();
                            if (iRowIndex < 0)
                                iRowIndex = 0;
                            if (iRowIndex >= rowCount)
                                iRowIndex = rowCount - 1;
                            this.SetRowFocusedIndex(iRowIndex);
                            _frDetail.SetData(GetRowData(iRowIndex), iRowIndex, rowCount);
                        }
                    }
                    break;
                default:
                    base._Invoke(sender, e);
                    break;
            }
        }
        //以下方法是提供给_frDetail使用的------从list界面 把相关视图的数据提取过来
        /// <summary>
        /// 提供新增时的 数据 对应第几行的数据 一般是为了提供默认值的
        /// </summary>
        /// <returns></returns>
        public virtual object GetRowDataNew()
        {
            // These defaults give a plain FrList no new-row data, no row data, focus -1 and a
            // count of 0, so the detail actions above have nothing to show.
            return null;
        }
        public virtual object GetRowData(int i)
        {
            return null;
        }
        /// <summary>
        /// 设置 控件中 可视的第几行 的焦点
        /// </summary>
        /// <param name="i"></param>
        public virtual void SetRowFocusedIndex(int i)
        {
        }
        /// <summary>
        /// 取 控件中 可视的第几行 为焦点
        /// </summary>
        /// <returns></returns>
        protected virtual int GetRowFocusedIndex()
        {
            return -1;
        }
        /// <summary>
        /// 可视的 对象的总行数
        /// </summary>
        /// <returns></returns>
        protected virtual int GetRowCount()
        {
            return 0;
        }
        /// <summary>
        /// 统一设置 lb_QueryText的可见性
        /// </summary>
        /// <param name="visible"></param>
        protected void SetlbVisible(bool visible)
        {
            // Hides only the toggle label, not its panel or the query panel.
            lb_QueryText.Visible = visible;
        }

        private void simpleButton1_Click(object sender, EventArgs e)
        {
            // Toggles only pl_Query. panelControl1, which holds the clickable label, stays visible
            // so the label can show the query panel again.
            pl_Query.Visible = !pl_Query.Visible;
        }
        private void lb_QueryText_Click(object sender, EventArgs e)
        {
            simpleButton1_Click(sender, e);
        }


        //以下  _frDetail相关
        protected FrDetail _frDetail;
        protected void InitFrDetail(FrDetail frDetail)//三个按键 事件引用
        {
            // A previous detail form is disposed before the new one replaces it, so at most one is
            // held. Passing null leaves none attached.
            if (_frDetail != null && !_frDetail.IsDisposed)
            {
                _frDetail.Dispose();
                _frDetail = null;
            }
            _frDetail = frDetail;
            if (_frDetail != null)
            {
                _frDetail.Event_Next += new EventHandler(_frDetail_Event_Next);
                _frDetail.Event_Previous += new EventHandler(_frDetail_Event_Previous);
                _frDetail.Event_Saved += new EventHandler<SavedArgs>(_frDetail_Event_Saved);
            }

        }

        /// <summary>
        /// Empty hook for detail-form saves; subclasses override it to update their own rows.
        /// </summary>
        protected virtual void _frDetail_Event_Saved(object sender, SavedArgs e)
        {
        }

        private void _frDetail_Event_Previous(object sender, EventArgs e)
        {
            // The detail form's previous and next events reuse the list's row navigation, so both
            // paths move the list focus the same way.
            ToolButtonClick(sender, new ToolButtonClickArgs(ToolButtonType.ListPrevious));
        }

        private void _frDetail_Event_Next(object sender, EventArgs e)
        {
            ToolButtonClick(sender, new ToolButtonClickArgs(ToolButtonType.ListNext));
        }
        /// <summary>
        /// 详细界面右上角的 翻页用 统一处理掉
        /// </summary>
        /// <param name="rowIndex">行号</param>
        public void SetFrDetailDataByRowIndex(int rowIndex)
        {
            // Goes through DoInvoke into the SetFrDetailDataByRowIndex case of _Invoke, which
            // parses and clamps the index.
            DoInvoke(null, new InvokeArgs("SetFrDetailDataByRowIndex", null, rowIndex));
        }


        /// <summary>
        /// 翻页事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void _ToolNavigator_OnPageChanged(object sender, ToolStrip_Navigator.OnPageChangedArgs e)
        {
            if (e == null)
            {
                return;
            }
            // The new page is stored before Search is raised, so the search handling can pick it
            // up. A null argument changes nothing.
            _TempSearchPage = e.NewPage;
            ToolButtonClick(this, new ToolButtonClickArgs(ToolButtonType.Search));
        }
    }
}
