/*
 * Sets up a list form with companies on the left and products on the right of a splitter, and
 * turns off several inherited toolbar buttons. On load it hides the query panel and records the
 * left panel's starting width. The splitter handler pushes the splitter back whenever the user
 * drags it narrower than that width. Invocation, API responses and toolbar clicks are passed
 * straight to the base form.
 */
using System;
using System.Windows.Forms;

using Zalrilia.Windows.Forms;
using Zalrilia.Windows.Forms.CSForm;
using Zalrilia.Windows.Forms.CSForm.Args;
using Zalrilia.Windows.Forms.CSForm.UserControl;



namespace Zalrilia.UserManage
{
    using ApiComm;
    using ApiData;
    using GridViews;
    using UI.Forms;

    /// <summary>
    /// 公司产品组合查询
    /// </summary>
    public partial class FrList_CompanyAndProduct : FrList
    {
        /// <summary>
        /// Stays 0 until OnLoad stores the real width, so before load the splitter check never
        /// snaps back.
        /// </summary>
        private int panelWidth = 0;//左侧面板宽度最小限制
        public FrList_CompanyAndProduct()
        {
            EditToolButtonsEnabledString(ToolButtonType.Mortgage, false);
            EditToolButtonsEnabledString(ToolButtonType.New, false);
            EditToolButtonsEnabledString(ToolButtonType.Lock, false);
            EditToolButtonsEnabledString(ToolButtonType.Query, false);
            EditToolButtonsEnabledString(ToolButtonType.Show, false);

            InitializeComponent();

            InitApiComm(ApiComm.ApiComm.DefaultApiComm);
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            pl_Query.Visible = false;

            // Captured once at load; with the designer's SplitterDistance of 216 this is normally
            // 216, and it becomes the floor enforced when the splitter moves.
            panelWidth = splitContainer1.Panel1.Width;

            SetlbVisible(false);
        }

        private void splitContainer1_SplitterMoved(object sender, SplitterEventArgs e)
        {
            // Example: dragging the splitter to 150 gives a width of 150 < 216, so
            // SplitterDistance is reset to 216; dragging wider is left alone.
            if (splitContainer1.Panel1.Width < panelWidth)
            {
                splitContainer1.SplitterDistance = panelWidth;
            }
        }

        protected override void _Invoke(object sender, InvokeArgs e)
        {
            base._Invoke(sender, e);
        }

        #region ApiComm_Recive
        protected override void OnApiCommResponsed(ApiDataEventArgs apidata)
        {
            base.OnApiCommResponsed(apidata);
        }
        #endregion

        #region  子菜单方法

        /// <summary>
        /// 工具栏按钮点击行为管理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public override void ToolButtonClick(object sender, ToolButtonClickArgs e)
        {
            base.ToolButtonClick(sender, e);

        }

        #endregion
    }
}
