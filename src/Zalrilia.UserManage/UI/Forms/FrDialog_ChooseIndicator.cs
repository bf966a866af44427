/*
 * Dialog for picking an indicator_info entry from a tree. InitTreeView copies a caller's TreeView
 * into a new tree that fills pl_Content. The OK handler reads the selected node's Tag, stores its
 * id in SelectedIndicatorID, and only then runs the base OK handling. Callers load the tree before
 * showing the dialog and read SelectedIndicatorID after it closes.
 */
using System;
using System.Windows.Forms;
using Zalrilia.UserManage.Toys;
using Zalrilia.Windows.Forms.CSForm;
using Zalrilia.UserManage.UI.Buttons;
using Zalrilia.UserManage.UI.Images;
using Zalrilia.UserManage.Mod.BaseMod;
using Zalrilia.UserManage.Mod.OrderSignalSystem;

namespace Zalrilia.UserManage.UI.Forms
{
    /// <summary>
    /// 公式选择对象窗体
    /// </summary>
    public partial class FrDialog_ChooseIndicator : FrDialog
    {
        #region 成员变量
        /// <summary>
        /// Backing store for SelectedIndicatorID; it is 0 until set through the property or by a
        /// successful OK.
        /// </summary>
        uint _Rel;
        #endregion
        /// <summary>
        /// 获取或设置 选中的对象ID；
        /// </summary>
        public uint SelectedIndicatorID
        {
            get { return _Rel; }
            set { _Rel = value; }
        }

        /// <summary> 
        /// 构造函数
        /// </summary>
        public FrDialog_ChooseIndicator()
        {
            // 该调用是 Windows 窗体设计器所必需的。
            InitializeComponent();
        }
        /// <summary>
        /// 初始化窗体的语言项
        /// </summary>
        public override void InitLanguage()
        {
            base.InitLanguage();
            if (Zalrilia.Windows.Forms.CSForm.DesignMode.IsDesignMode)
                return;

            // The title is only set at runtime, after the design-mode check.
            this.Text = "选择单据流";
        }

        /// <summary>
        /// Copies two levels only, the roots and their direct children, so deeper nodes are
        /// dropped. New nodes are built because a TreeNode can belong to only one tree. Text and
        /// Tag are carried over, so the Tag objects are shared with the source tree.
        /// </summary>
        public void InitTreeView(TreeView tv)
        {
            // Clears any earlier tree so that the OK handler's Controls[0] lookup finds this one.
            pl_Content.Controls.Clear();

            TreeView tv1 = new TreeView();

            foreach (TreeNode tn in tv.Nodes)
            {
                TreeNode n1 = new TreeNode();
                n1.Text = tn.Text;
                n1.Tag = tn.Tag;

                foreach (TreeNode child in tn.Nodes)
                {
                    TreeNode n2 = new TreeNode();
                    n2.Text = child.Text;
                    n2.Tag = child.Tag;
                    n1.Nodes.Add(n2);
                }

                tv1.Nodes.Add(n1);
            }

            pl_Content.Controls.Add(tv1);
            tv1.Dock = DockStyle.Fill;
            
        }

        /// <summary>
        /// 确定按钮事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void button_OK1_Click(object sender, EventArgs e)
        {
            if (pl_Content.Controls.Count == 0)
            { }
            else
            {
                // Relies on InitTreeView having made the tree the only child of pl_Content.
                TreeView tv = pl_Content.Controls[0] as TreeView;

                if (tv == null)
                    return;

                if (tv.SelectedNode == null)
                    return;

                // Only nodes tagged with an indicator_info count; any other node shows a tip and
                // keeps the dialog open, because the base OK is not reached.
                indicator_info ind = tv.SelectedNode.Tag as indicator_info;

                if (ind == null)
                {
                    FrMessageBox.ShowTip(this, "请选择单据流");
                    return;
                }

                SelectedIndicatorID = ind.id;
                base.button_OK1_Click(sender, e);
            }
        }
    }
}
