/*
 * Turns the toolbar into a page navigator: only the first, previous, next, last and Go buttons
 * stay visible, and a page-number text box and a "/ total" label sit just before Go. SetPage is
 * the only place that stores the current page and page count, clamps them and enables the buttons
 * to match. Button clicks and Enter in the text box only raise OnPageChanged with a zero-based
 * target page. The subscriber loads that page and must call SetPage to update the display and the
 * stored current page. Temp_CurPage and Temp_PageCount hold a remembered position that
 * RefreshByTempPage reapplies.
 */
using System;
using System.Text;
using System.Windows.Forms;
using Zalrilia.Windows.Forms.CSForm;

namespace Zalrilia.UserManage.UI.ToolStrips
{
    public class ToolStrip_Navigator : ToolStrip
    {
        private ToolStripTextBox _tx_PageInput;
        private ToolStripLabel _lb_PageCout;
        private int _PageCount = 0;
        private int _CurPage = 0;

        #region 事件

        /// <summary>
        /// Carries the zero-based page the user asked for; only the Go path clamps it, and the
        /// other buttons rely on SetPage having disabled them at the ends.
        /// </summary>
        public class OnPageChangedArgs : EventArgs
        {
            private int _NewPage;
            /// <summary>
            /// 新页面
            /// </summary>
            public int NewPage
            {
                get { return _NewPage; }
                set { _NewPage = value; }
            }
            public OnPageChangedArgs()
                : base()
            {
            }
            public OnPageChangedArgs(int newpage)
                : this()
            {
                _NewPage = newpage;
            }
        }
        public event EventHandler<OnPageChangedArgs> OnPageChanged;

        #endregion

        public ToolStrip_Navigator()
            : base()
        {
            // In the designer none of the pager controls are created and SetPage is not called.
            if (Zalrilia.Windows.Forms.CSForm.DesignMode.IsDesignMode) return;
            
            int index;
            // The loop walks backwards so RemoveAt does not shift items not yet visited; it
            // removes every separator, not only trailing ones, and each remaining ToolStripButton
            // shows its image before its text.
            if (this.Items.Count > 0)
            {
                // 去掉后面的分隔符
                for (index = this.Items.Count - 1; index >= 0; index--)
                {
                    if (this.Items[index] is System.Windows.Forms.ToolStripSeparator)
                    {
                        this.Items.RemoveAt(index);
                    }
                    else if (this.Items[index] is ToolStripButton)
                    {
                        ((ToolStripButton)this.Items[index]).TextImageRelation = TextImageRelation.ImageBeforeText;
                    }
                }
            }

            // 添加文本框与Label用于页跳转
            string toolButton_Go = this[ToolButtonType.Go].Name;
            // Inserting at the Go button's index pushes Go right, giving the order text box,
            // label, Go.
            for (index = 0; index < this.Items.Count; index++)
            {
                if (this.Items[index].Name == toolButton_Go)
                {
                    _tx_PageInput = new ToolStripTextBox("tx_PageInput");
                    _tx_PageInput.TextBoxTextAlign = System.Windows.Forms.HorizontalAlignment.Center;
                    _tx_PageInput.Size = new System.Drawing.Size(30, 21);
                    // Key filtering and Enter handling happen in _tx_PageInput_KeyPress.
                    _tx_PageInput.KeyPress+=new KeyPressEventHandler(_tx_PageInput_KeyPress);
                    this.Items.Insert(index, _tx_PageInput);

                    _lb_PageCout = new ToolStripLabel("lb_PageCout");
                    _lb_PageCout.Size = new System.Drawing.Size(30, 21);
                    this.Items.Insert(index + 1, _lb_PageCout);
                    // Required: after the two inserts Go sits two places further on, and without
                    // the break the loop would find it again and keep inserting.
                    break;
                }
            }

            // Starts in the empty state: text "0", label "/ 0", and every paging button, the text
            // box and the label disabled. SetPage writes to the text box and label, which exist
            // only when the Go button was found above.
            SetPage(0, 0);
            
            // Toolbar clicks are turned into OnPageChanged events by
            // ToolStrip_Navigator_Event_ToolButtonClick.
            Event_ToolButtonClick += new EventHandler<Zalrilia.Windows.Forms.CSForm.Args.ToolButtonClickArgs>(ToolStrip_Navigator_Event_ToolButtonClick);
        }

        /// <summary>
        /// Remembered page position, written only through the public properties and read only by
        /// RefreshByTempPage.
        /// </summary>
        private int _Temp_PageCount = 0;
        private int _Temp_CurPage = 0;
        public int Temp_PageCount
        {
            get { return _Temp_PageCount; }
            set { _Temp_PageCount = value; }
        }
        public int Temp_CurPage
        {
            get { return _Temp_CurPage; }
            set { _Temp_CurPage = value; }
        }

        /// <summary>
        /// Hides and disables every non-paging button and shows and enables the five paging
        /// buttons; the next SetPage call replaces the paging buttons' Enabled states according to
        /// the current page.
        /// </summary>
        public override void ResetToolButtonsVisibleAndEnabled()
        {
            // 不显示的

            this[ToolButtonType.New].Visible = false;                // 新增
            this[ToolButtonType.Cancel].Visible = false;             // 取消
            this[ToolButtonType.Close].Visible = false;              // 关闭
            this[ToolButtonType.Delete].Visible = false;             // 删除

            this[ToolButtonType.Exit].Visible = false;               // 退出

            this[ToolButtonType.Import].Visible = false;             // 导入
            this[ToolButtonType.Export].Visible = false;             // 导出

            this[ToolButtonType.Help].Visible = false;               // 帮助

            this[ToolButtonType.Browse].Visible = false;             // 浏览

            this[ToolButtonType.Next].Visible = false;               // 下一条
            this[ToolButtonType.OK].Visible = false;                 // 确定
            this[ToolButtonType.Pre].Visible = false;                // 上一条
            this[ToolButtonType.Print].Visible = false;              // 打印

            this[ToolButtonType.Refresh].Visible = false;            // 刷新
            this[ToolButtonType.Save].Visible = false;               // 保存
            this[ToolButtonType.SaveAndClose].Visible = false;       // 保存并关闭

            this[ToolButtonType.Search].Visible = false;             // 查询
            this[ToolButtonType.Modify].Visible = false;             // 修改

            // 默认可显示的
            this[ToolButtonType.First].Visible = true;              // 第一页
            this[ToolButtonType.PagePre].Visible = true;             // 上一页
            this[ToolButtonType.PageNext].Visible = true;            // 下一页
            this[ToolButtonType.Last].Visible = true;                // 最后一页
            this[ToolButtonType.Go].Visible = true;                  // 页跳转

            this[ToolButtonType.Sum].Visible = false;                // 统计
            this[ToolButtonType.Select].Visible = false;             // 选择按钮
            this[ToolButtonType.In].Visible = false;                 // 导入
            this[ToolButtonType.Out].Visible = false;                 // 导出


            // 不可用的

            this[ToolButtonType.New].Enabled = false;                // 新增
            this[ToolButtonType.Cancel].Enabled = false;             // 取消
            this[ToolButtonType.Close].Enabled = false;              // 关闭
            this[ToolButtonType.Delete].Enabled = false;             // 删除

            this[ToolButtonType.Exit].Enabled = false;               // 退出

            this[ToolButtonType.Import].Enabled = false;             // 导入
            this[ToolButtonType.Export].Enabled = false;             // 导出

            this[ToolButtonType.Help].Enabled = false;               // 帮助

            this[ToolButtonType.Browse].Enabled = false;             // 浏览

            this[ToolButtonType.Next].Enabled = false;               // 下一条
            this[ToolButtonType.OK].Enabled = false;                 // 确定
            this[ToolButtonType.Pre].Enabled = false;                // 上一条
            this[ToolButtonType.Print].Enabled = false;              // 打印

            this[ToolButtonType.Refresh].Enabled = false;            // 刷新
            this[ToolButtonType.Save].Enabled = false;               // 保存
            this[ToolButtonType.SaveAndClose].Enabled = false;       // 保存并关闭

            this[ToolButtonType.Search].Enabled = false;             // 查询
            this[ToolButtonType.Modify].Enabled = false;             // 修改
            
            // 可用的
            this[ToolButtonType.First].Enabled = true;              // 第一页
            this[ToolButtonType.PagePre].Enabled = true;             // 上一页
            this[ToolButtonType.PageNext].Enabled = true;            // 下一页
            this[ToolButtonType.Last].Enabled = true;                // 最后一页
            this[ToolButtonType.Go].Enabled = true;                  // 页跳转

            // 不可用的
            this[ToolButtonType.Sum].Enabled = false;                // 统计
            this[ToolButtonType.Select].Enabled = false;             // 选择按钮
            this[ToolButtonType.In].Enabled = false;                 // 导入
            this[ToolButtonType.Out].Enabled = false;                 // 导出
        }

        public override void InitLanguage()
        {
            base.InitLanguage();
            // Set after the base captions so they take precedence; Go gets a fixed caption and no
            // image.
            this[ToolButtonType.First].Text = Toys.Local.GetString("Str_PageFirst");
            this[ToolButtonType.PagePre].Text = Toys.Local.GetString("Str_PagePre");
            this[ToolButtonType.PageNext].Text = Toys.Local.GetString("Str_PageNext");
            this[ToolButtonType.Last].Text = Toys.Local.GetString("Str_PageLast");
            this[ToolButtonType.Go].Text = "Go";

            this[ToolButtonType.First].Image = Toys.Local.GetImage("Img_Bt_ToFirstPage");
            this[ToolButtonType.PagePre].Image = Toys.Local.GetImage("Img_Bt_ToLeft");
            this[ToolButtonType.PageNext].Image = Toys.Local.GetImage("Img_Bt_ToRight");
            this[ToolButtonType.Last].Image = Toys.Local.GetImage("Img_Bt_ToLastPage");
            this[ToolButtonType.Go].Image = null;
        }

        /// <summary>
        /// 设置显示的当前页
        /// </summary>
        /// <param name="curPage">[IN][需外部计算，传入时，会自己减去1] 新页面(0-...)</param>
        /// <param name="pageCount">[IN] 页总数，如果为0，表示都查询不到</param>
        public void SetPage(int curPage, int pageCount)
        {
            // Order matters: curPage is capped at pageCount - 1 first and raised to 0 after, so
            // with pageCount 0 it ends at 0, not -1. Example: SetPage(5, 3) gives curPage 2, text
            // "3", label "/ 3", First and previous enabled, next and Last disabled.
            if (pageCount < 0) pageCount = 0;
            if (curPage >= pageCount) curPage = pageCount - 1;
            if (curPage < 0) curPage = 0;

            // Shows a one-based page number, or 0 when there are no pages.
            _tx_PageInput.Text = (pageCount == 0 ? 0 : curPage + 1).ToString();
            _lb_PageCout.Text = string.Format("/ {0}", pageCount);

            this[ToolButtonType.First].Enabled = curPage > 0;
            this[ToolButtonType.PagePre].Enabled = curPage > 0;
            this[ToolButtonType.PageNext].Enabled = curPage < pageCount - 1;
            this[ToolButtonType.Last].Enabled = curPage < pageCount - 1;
            this[ToolButtonType.Go].Enabled = pageCount > 0;

            _tx_PageInput.Enabled = pageCount > 0;
            _lb_PageCout.Enabled = pageCount > 0;
            
            // The only writes to the stored position, which the click handler uses to work out the
            // previous, next and last targets.
            _CurPage = curPage;
            _PageCount = pageCount;
        }

        /// <summary>
        /// 跳转至上次设置的页码
        /// </summary>
        public void RefreshByTempPage()
        {
            // Goes through the same clamping as any SetPage call and raises no OnPageChanged.
            SetPage(_Temp_CurPage, _Temp_PageCount);
        }

        /// <summary>
        /// 页跳转文框输入变更
        /// </summary>
        private void _tx_PageInput_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter submits by clicking Go, which reaches the click handler below; with no
            // subscriber, Enter falls through to the last branch and is swallowed.
            if (e.KeyChar == (char)13 && OnPageChanged != null)
            {
                this[ToolButtonType.Go].PerformClick();
            }
            else if (e.KeyChar == (char)'.' ||e.KeyChar == (char)8 || e.KeyChar == (char)'%' || e.KeyChar == (char)39)
            {
            }
            else if (e.KeyChar < (char)'0' || e.KeyChar > (char)'9')
            {
                // Period, backspace, '%' and char 39 pass through unchanged; any other non-digit
                // is dropped by marking the key handled.
                e.Handled = true;
            }
        }

        /// <summary>
        /// 工具栏按钮被点击时
        /// </summary>
        private void ToolStrip_Navigator_Event_ToolButtonClick(object sender, Zalrilia.Windows.Forms.CSForm.Args.ToolButtonClickArgs e)
        {
            // With no listener, clicks do nothing, since the pager never moves pages itself.
            if (e == null) return;
            if (OnPageChanged == null) return;

            switch (e.ToolButtonType)
            {
                case ToolButtonType.First:      // 第一页
                    OnPageChanged(this, new OnPageChangedArgs(0));
                    break;
                case ToolButtonType.PagePre:    // 上一页
                    // Previous and next are computed from the stored current page; at the first
                    // and last page SetPage has disabled these buttons.
                    OnPageChanged(this, new OnPageChangedArgs(_CurPage - 1));
                    break;
                case ToolButtonType.PageNext:   // 下一页
                    OnPageChanged(this, new OnPageChangedArgs(_CurPage + 1));
                    break;
                case ToolButtonType.Last:       // 最后一页
                    // With _PageCount 0 this would be -1, but SetPage has then disabled Last.
                    OnPageChanged(this, new OnPageChangedArgs(_PageCount - 1));
                    break;
                case ToolButtonType.Go:         // 跳转
                    // The typed number is one-based, so it is made zero-based and clamped.
                    // Example: with 5 pages, "7" gives 6, capped to 4; "0" gives -1, raised to 0.
                    int newpage = Toys.Convert.ToInt(_tx_PageInput.Text) - 1;
                    if (newpage >= _PageCount) newpage = _PageCount - 1;
                    if (newpage < 0) newpage = 0;
                    OnPageChanged(this, new OnPageChangedArgs(newpage));
                    break;
            }
        }
    }
}
