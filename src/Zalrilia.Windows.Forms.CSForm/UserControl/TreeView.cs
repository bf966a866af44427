/*
 * Extends the WinForms tree with check-box helpers: checking or inverting whole subtrees,
 * collecting or testing checked nodes, single- or multi-check behaviour, a read-only mode and an
 * owned context menu. OnAfterCheck is the hub: guarded by _IsDoAfterChecked, it acts once per
 * outermost check change. It either cascades the new state down the subtree or, in single-check
 * mode, clears every other node. The bulk setters switch IsIncludeChildNodes off while they work
 * so that the AfterCheck raised by their own assignments does not cascade again, then restore it.
 * ReadOnly works by cancelling BeforeCheck.
 */
using System.Collections.Generic;
using System.Windows.Forms;

namespace Zalrilia.Windows.Forms.CSForm.UserControl
{
    /// <summary>
    /// 树控件
    /// </summary>
    public class TreeView : System.Windows.Forms.TreeView 
    {
        /// <summary>
        /// 工具条上下文菜单
        /// </summary>
        protected ContextMenuStrip _ContextMenu;
        /// <summary>
        /// When true and multi-check is on, checking or unchecking a node applies the same state to
        /// all its descendants.
        /// </summary>
        bool _IsIncludeChildNodes;
        public TreeView():base()
        {
            ShowPlusMinus = true;
        }

        public TreeView(ContextMenuStrip contextmenu):this()
        {
            // The menu becomes owned by this tree and is disposed with it.
            InitContextMenuStrip(contextmenu);
        }

        #region 属性
        /// <summary>
        /// 是否包含其下面的子节点一起进行处理
        /// </summary>
        public bool IsIncludeChildNodes
        {
            get
            {
                return _IsIncludeChildNodes;
            }
            set
            {
                _IsIncludeChildNodes = value;
            }
        }
        /// <summary>
        /// Collects checked nodes from every root in pre-order, with each parent before its
        /// children; a null or empty tree gives an empty list, never null.
        /// </summary>
        public static List<TreeNode> GetCheckedNodes(System.Windows.Forms.TreeView tv)
        {
            var resultlist = new List<TreeNode>();
            if (tv != null && tv.Nodes.Count > 0)
            {
                foreach (TreeNode node in tv.Nodes)
                {
                    var tnlist = GetCheckedNodes(node);
                    if (tnlist != null && tnlist.Count > 0)
                    {
                        resultlist.AddRange(tnlist.ToArray());
                    }
                }
            }
            return resultlist;
        }
        public static List<TreeNode> GetCheckedNodes(TreeNode tn)
        {
            var resultlist = new List<TreeNode>();
            if (tn != null)
            {
                // A checked node is added whatever its parent's state, and the children of an
                // unchecked node are still searched: root A unchecked with child B checked gives
                // [B].
                if (tn.Checked)
                {
                    resultlist.Add(tn);
                }
                if (tn.Nodes.Count > 0)
                {
                    foreach (TreeNode node in tn.Nodes)
                    {
                        var tnlist = GetCheckedNodes(node);
                        if (tnlist != null && tnlist.Count > 0)
                        {
                            resultlist.AddRange(tnlist.ToArray());
                        }
                    }
                }
            }
            return resultlist;
        }

        /// <summary>
        /// 指示是否可以多选
        /// </summary>
        public virtual bool IsMultiChecked
        {
            get
            {
                return _IsMultiChecked;
            }
            set
            {
                _IsMultiChecked = value;
            }
        }

        /// <summary>
        /// Defaults to multi-check; when false, checking a node unchecks all the others.
        /// </summary>
        bool _IsMultiChecked = true;
        public override System.Drawing.Color BackColor
        {
            get
            {
                return base.BackColor;
            }
            set
            {
                _BackColor = base.BackColor = value;
            }
        }
        /// <summary>
        /// 只读
        /// </summary>
        public bool ReadOnly
        {
            get
            {
                return _ReadOnly;
            }
            set
            {
                _ReadOnly = value;
                // No node is disabled here, because changes are blocked by OnBeforeCheck. Turning
                // read-only off restores the last BackColor set, or SystemColors.Window.
                base.BackColor = value ? System.Drawing.SystemColors.Control : _BackColor;
            }
        }
        System.Drawing.Color _BackColor = System.Drawing.SystemColors.Window;
        private bool _ReadOnly = false;

        #endregion

        protected override void Dispose(bool disposing)
        {
            // The base control is disposed first, then the context menu given to
            // InitContextMenuStrip unless that menu is already disposed.
            base.Dispose(disposing);

            if (!(_ContextMenu == null || _ContextMenu.IsDisposed))
            {
                _ContextMenu.Dispose();
                _ContextMenu = null;
            }
        }

        /// <summary>
        /// 指示是否已经处理了AfterChecked事件
        /// 要解决AfterChecked事件中如果有NODE选中则Check子节点则死循环问题
        /// 因为在AfterChecked里做了操作，比如是SetAllCheckChild，则会进入无限循环
        /// </summary>
        protected bool _IsDoAfterChecked = true;

        protected override void OnBeforeCheck(TreeViewCancelEventArgs e)
        {
            if (ReadOnly)
            {
                // This cancels every check change while read-only, including ones made in code,
                // which is why SetNodeCheckedIgnoreReadOnly clears _ReadOnly around its
                // assignment.
                e.Cancel = true;
            }
            else
            {
                base.OnBeforeCheck(e);
            }
        }

        protected override void OnAfterCheck(TreeViewEventArgs e)
        {
            // Nested AfterCheck calls raised by the Checked assignments below find the flag false
            // and are skipped entirely, base handlers included. AfterCheck subscribers therefore
            // hear only about the node that started the change.
            if (_IsDoAfterChecked)
            {
                _IsDoAfterChecked = false;
                base.OnAfterCheck(e);

                if (IsMultiChecked)
                {
                    if (IsIncludeChildNodes)
                    {
                        SetAllCheckedOrUnChecked(e.Node, e.Node.Checked);
                    }
                }
                else
                {
                    if (e.Node.Checked)
                    {
                        // Every node is cleared, e.Node included, and then e.Node is checked
                        // again. Checking B while A is checked therefore leaves only B checked,
                        // and the nested AfterCheck calls are skipped by the guard.
                        bool isincludechildnodes = _IsIncludeChildNodes;
                        _IsIncludeChildNodes = false;
                        SetAllCheckedOrUnChecked(false);
                        e.Node.Checked = true;
                        _IsIncludeChildNodes = isincludechildnodes;
                    }
                }

                // The flag must be restored here, or every later AfterCheck would be ignored.
                _IsDoAfterChecked = true;
            }
        }

        /// <summary>
        /// 上下文菜单项点击处理，供子类重写
        /// </summary>
        /// <param name="e">事件参数：为 工具条事件参数</param>
        /// <param name="sender">事件发送者：工具条</param>
        protected virtual void ContextMenu_Event_ItemClick(object sender, Args.ButtonClickArgs e)
        {
           
        }

        /// <summary>
        /// 设置全部
        /// </summary>
        public void SetAllCheckedOrUnChecked(bool ischecked)
        {
            var isincludechildnodes = IsIncludeChildNodes;
            // With cascading off, the AfterCheck raised by each assignment adds nothing in
            // multi-check mode, since the recursive overload already walks every subtree.
            IsIncludeChildNodes = false;
            foreach (TreeNode node in Nodes)

            {
                SetAllCheckedOrUnChecked(node, ischecked);
            }

            IsIncludeChildNodes = isincludechildnodes;
        }

        /// <summary>
        /// 设置当前节点及其子节点的选中状态
        /// </summary>
        /// <param name="tn">当前节点</param>
        /// <param name="ischecked">true 选中 false 不选中</param>
        public void SetAllCheckedOrUnChecked(System.Windows.Forms.TreeNode tn, bool ischecked)
        {
            var isincludechildnodes = IsIncludeChildNodes;
            IsIncludeChildNodes = false;
            // If ReadOnly cancels the change in OnBeforeCheck, Checked keeps its old value, so the
            // test below reads the outcome rather than ischecked.
            tn.Checked = ischecked;
            if (tn.Checked)
            {
                // Each checked node becomes SelectedNode in turn, so after a full pass the last
                // checked node in pre-order is selected.
                SelectedNode = tn;
            }
            if (tn.Nodes.Count > 0)
                foreach (TreeNode node in tn.Nodes)
                {
                    SetAllCheckedOrUnChecked(node, ischecked);
                }

            IsIncludeChildNodes = isincludechildnodes;
        }

        /// <summary>
        /// 反选树中所有节点
        /// </summary>
        public void SetAntiChecked()
        {
            var isincludechildnodes = IsIncludeChildNodes;
            IsIncludeChildNodes = false;

            foreach (TreeNode node in Nodes)
            {
                SetAntiChecked(node);
            }

            IsIncludeChildNodes = isincludechildnodes;
        }

        /// <summary>
        /// 反选当前节点及其子节点
        /// </summary>
        /// <param name="tn">当前节点</param>
        public void SetAntiChecked(System.Windows.Forms.TreeNode tn)
        {
            var isincludechildnodes = IsIncludeChildNodes;
            IsIncludeChildNodes = false;
            // Each node is inverted on its own rather than set to its parent's new state: A
            // checked with child B unchecked becomes A unchecked and B checked.
            tn.Checked = !tn.Checked;
            if (tn.Checked)
            {
                SelectedNode = tn;
            }
            if (tn.Nodes.Count > 0)
                foreach (TreeNode node in tn.Nodes)
                {
                    SetAntiChecked(node);
                }

            IsIncludeChildNodes = isincludechildnodes;
        }

        /// <summary>
        /// 取得所有选中节点, 包含子树
        /// </summary>     
        /// <returns>被选中的节点</returns>
        public List<TreeNode> GetCheckedNodes()
        {
            return GetCheckedNodes(this);
        }

        public static bool HasCheckedNode(TreeNode node)
        {
            if (node != null)
            {
                if (node.Checked)
                {
                    return true;
                }
                if (node.Nodes != null && node.Nodes.Count > 0)
                {
                    for (int i = 0; i < node.Nodes.Count; i++)
                    {
                        // Stops at the first checked node found depth-first, so the tree is walked
                        // only as far as needed.
                        if (HasCheckedNode(node.Nodes[i])) return true;
                    }
                }

            }
            return false;
        }
        public static bool HasCheckedNode(System.Windows.Forms.TreeView tv)
        {
            if (tv != null && tv.Nodes != null && tv.Nodes.Count > 0)
            {
                for (int i = 0; i < tv.Nodes.Count; i++)
                {
                    if (HasCheckedNode(tv.Nodes[i])) return true;
                }
            }
            return false;
        }

        #region ContextMenu

        /// <summary>
        /// 设置本控件关联的上下文菜单
        /// </summary>
        /// <param name="contextmenu"></param>
        public void InitContextMenuStrip(ContextMenuStrip contextmenu)
        {
            if (!Zalrilia.Windows.Forms.CSForm.DesignMode.IsDesignMode)
            {
                _ContextMenu = contextmenu;

                // In design mode nothing is stored, so Dispose has no menu to release.
                if (_ContextMenu != null)
                {
                    _ContextMenu.Event_ItemClick += ContextMenu_Event_ItemClick;
                    ContextMenuStrip = _ContextMenu;
                }
            }
        }

        #endregion

        /// <summary>
        /// 设置指定节点的选择状态，忽略是否只读状态
        /// </summary>
        /// <param name="node">指定节点</param>
        /// <param name="ischecked">是否选择</param>
        public void SetNodeCheckedIgnoreReadOnly(TreeNode node, bool ischecked)
        {
            var isreadonly = _ReadOnly;
            // Both flags are cleared so that OnBeforeCheck lets the change through and
            // OnAfterCheck does not cascade to the children. In single-check mode the other nodes
            // are still cleared. Both flags are put back afterwards.
            _ReadOnly = false;
            var isinclude = _IsIncludeChildNodes;
            _IsIncludeChildNodes = false;
            node.Checked = ischecked;
            if (node.Checked)
            {
                SelectedNode = node;
            }
            _ReadOnly = isreadonly;
            _IsIncludeChildNodes = isinclude;
        }

        /// <summary>
        /// 是否存在选中的节点
        /// </summary>
        public bool HasCheckedNode()
        {
            return HasCheckedNode(this);
        }
    }
}
