/*
 * Extends the shared tree view with case-insensitive text search over every node, step-by-step
 * find next and previous through the matches, and Enter to check the selected node. It also
 * handles clicks on expand, collapse, check-all, uncheck-all and invert items in the context menu.
 * The visibility of the check items follows CheckBoxes, ReadOnly and IsMultiChecked. FindToNext
 * keeps the search string, its match list and a cursor between calls, and rebuilds them only when
 * the search string changes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

using Zalrilia.Windows.Forms.CSForm;
using Zalrilia.Windows.Forms.CSForm.Args;
using Zalrilia.Windows.Forms.CSForm.UserControl;


using Zalrilia.UserManage.Mod.BaseMod;
using Zalrilia.UserManage.UI.Buttons;
using Zalrilia.UserManage.UI.Images;
using Zalrilia.UserManage.UI.Forms;
using Zalrilia.UserManage.Toys;

namespace Zalrilia.UserManage.UI.TreeViews
{
    public class TreeView : Zalrilia.Windows.Forms.CSForm.UserControl.TreeView, IFindNextable
    {
        #region Public
        /// <summary>
        /// 获取子集所有含有某文字的node
        /// </summary>
        /// <param name="node"></param>
        /// <param name="s"></param>
        /// <returns></returns>
        public static List<System.Windows.Forms.TreeNode> GetChildNodesByTextWithContains(System.Windows.Forms.TreeNode node, String s)
        {
            if (node != null && node.Nodes != null && node.Nodes.Count > 0 && !String.IsNullOrEmpty(s))
            {
                String ss = s.ToLower();
                List<System.Windows.Forms.TreeNode> lst_nodes = new List<System.Windows.Forms.TreeNode>();

                List<System.Windows.Forms.TreeNode> fathernode;
                foreach (System.Windows.Forms.TreeNode child in node.Nodes)
                {
                    if (child != null &&
                        !String.IsNullOrEmpty(child.Text) &&
                        child.Text.ToLower().Contains(ss))
                    {
                        lst_nodes.Add(child);
                    }

                    // The original s is passed down and lowercased again at each level.
                    fathernode = GetChildNodesByTextWithContains(child, s);
                    if (fathernode != null && fathernode.Count > 0)
                    {
                        lst_nodes.AddRange(fathernode.ToArray());
                    }
                }

                return lst_nodes;
            }

            return null;
        }

        /// <summary>
        /// 获取所有含有某文字的node
        /// </summary>
        /// <param name="tv"></param>
        /// <param name="s"></param>
        /// <returns></returns>
        public static List<System.Windows.Forms.TreeNode> GetNodesByTextWithContains(System.Windows.Forms.TreeView tv, String s)
        {
            if (tv != null && tv.Nodes != null && tv.Nodes.Count > 0 && !String.IsNullOrEmpty(s))
            {
                String ss = s.ToLower();
                List<System.Windows.Forms.TreeNode> lst_nodes = new List<System.Windows.Forms.TreeNode>();

                List<System.Windows.Forms.TreeNode> fathernode;
                foreach (System.Windows.Forms.TreeNode node in tv.Nodes)
                {
                    if (node != null && 
                        !String.IsNullOrEmpty(node.Text) &&
                        node.Text.ToLower().Contains(ss))
                    {
                        lst_nodes.Add(node);
                    }

                    fathernode = GetChildNodesByTextWithContains(node, s);
                    if (fathernode != null && fathernode.Count > 0)
                    {
                        lst_nodes.AddRange(fathernode.ToArray());
                    }
                }

                return lst_nodes;
            }

            return null;
        }

        #region CheckBoxes
        /// <summary>
        /// Setting it also shows or hides the CheckAll and UnCheckAll menu items to match the
        /// value, ignoring ReadOnly and IsMultiChecked. A later SetContextMenuEnabled call can
        /// change them again. Items are looked up by button type number, and missing ones are
        /// skipped.
        /// </summary>
        public bool CheckBoxes
        {
            get { return base.CheckBoxes; }
            set
            {
                base.CheckBoxes = value;

                if (this._ContextMenu != null && !this._ContextMenu.IsDisposed)
                {
                    System.Windows.Forms.ToolStripItem item;

                    item = this._ContextMenu[(int)ButtonTypes.CheckAll];
                    if (item != null)
                    {
                        item.Visible = value;
                    }

                    item = this._ContextMenu[(int)ButtonTypes.UnCheckAll];
                    if (item != null)
                    {
                        item.Visible = value;
                    }
                }
            }
        }
        #endregion CheckBoxes

        #region IsMultiChecked
        public override bool IsMultiChecked
        {
            get
            {
                return base.IsMultiChecked;
            }
            set
            {
                // The base value is set first so that the menu refresh reads the new value.
                base.IsMultiChecked = value;
                this.SetContextMenuEnabled();
            }
        }
        #endregion IsMultiChecked

        #region ReadOnly
        public bool ReadOnly
        {
            get
            {
                return base.ReadOnly;
            }
            set
            {
                // The base value is set first so that the menu refresh reads the new value.
                base.ReadOnly = value;
                this.SetContextMenuEnabled();
            }
        }
        #endregion ReadOnly
        #endregion Public

        #region Constructure
        public TreeView()
            :
            base()
        {
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TreeView_KeyDown);
        }

        private void TreeView_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // Key value 13 is Enter. Pressing it checks the selected node but never unchecks it.
            if (e.KeyValue == 13 && SelectedNode != null)
            {
                SelectedNode.Checked = true;
            }
        }

        public TreeView(Zalrilia.Windows.Forms.CSForm.UserControl.ContextMenuStrip contextMenu)
            :
            base(contextMenu)
        {
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TreeView_KeyDown);

        }
        #endregion Constructure

        #region ContextMenu_Event_ItemClick
        /// <summary>
        /// Routes menu clicks by button type to the base tree operations. Null arguments and button
        /// types not listed here are ignored.
        /// </summary>
        protected override void ContextMenu_Event_ItemClick(object sender, ButtonClickArgs e)
        {
            if (e == null)
            {
                return;
            }

            switch (e.ButtonType)
            {
                case (int)ButtonTypes.ExpandAll:
                    base.ExpandAll();
                    break;
                case (int)ButtonTypes.CollapseAll:
                    base.CollapseAll();
                    break;
                case (int)ButtonTypes.CheckAll:
                    base.SetAllCheckedOrUnChecked(true);
                    break;
                case (int)ButtonTypes.UnCheckAll:
                    base.SetAllCheckedOrUnChecked(false);
                    break;
                case (int)ButtonTypes.AntiSelect:
                    {
                        base.SetAntiChecked();
                        break;
                    }
            }
        }
        #endregion ContextMenu_Event_ItemClick

        #region SetContextMenuEnabled
        /// <summary>
        /// CheckAll and AntiSelect are shown only when the tree is editable and multi-check is on,
        /// while UnCheckAll is shown whenever it is editable. For example, ReadOnly false with
        /// IsMultiChecked false leaves only UnCheckAll visible.
        /// </summary>
        protected void SetContextMenuEnabled()
        {
            if (Zalrilia.Windows.Forms.CSForm.DesignMode.IsDesignMode)
            {
                return;
            }

            if (this._ContextMenu != null)
            {
                System.Windows.Forms.ToolStripItem item;
                item = this._ContextMenu[(int)ButtonTypes.CheckAll];
                if (item != null)
                {
                    item.Visible = !this.ReadOnly && this.IsMultiChecked;
                }

                item = this._ContextMenu[(int)ButtonTypes.UnCheckAll];
                if (item != null)
                {
                    item.Visible = !this.ReadOnly;
                }

                item = this._ContextMenu[(int)ButtonTypes.AntiSelect];
                if (item != null)
                {
                    item.Visible = !this.ReadOnly && this.IsMultiChecked;
                }
            }
        }
        #endregion SetContextMenuEnabled

        /// <summary>
        /// 获取所有含有某文字的node
        /// </summary>
        /// <param name="s"></param>
        /// <returns></returns>
        public List<System.Windows.Forms.TreeNode> GetNodesByTextWithContains(String s)
        {
            // Returns null when the tree is empty or s is empty.
            return GetNodesByTextWithContains(this, s);
        }

        #region IFindNextable 成员
        /// <summary>
        /// These hold the last search string, its matches and the cursor. A cursor of -1 means
        /// before the first match, and Count means past the last.
        /// </summary>
        private String _TempSearchString;
        private List<System.Windows.Forms.TreeNode> _TempNodes;
        private int _TempID;

        public void FindToNext(string s, Boolean isNext)
        {
            if (String.IsNullOrEmpty(s))
            {
                return;
            }

            // A new string resets the cursor to -1 and searches again. The same string reuses the
            // cached matches, so nodes added or renamed since then are not found until the string
            // changes.
            if (!s.Equals(this._TempSearchString))
            {
                this._TempID = -1;
                this._TempSearchString = s;
                this._TempNodes = this.GetNodesByTextWithContains(s);
            }

            // With no matches a tip is shown and the cursor is left unchanged.
            if (this._TempNodes == null || this._TempNodes.Count == 0)
            {
                FrMessageBox.ShowTip(this, Local.GetString("Str_NoData"));
                return;
            }

            // The cursor steps, then is clamped to the range -1 to Count. With 3 matches and the
            // cursor at -1, next gives 0 and selects the first match. From 2, next gives 3 and
            // shows the bottom tip. Another next stays at 3, and previous then returns to 2.
            // Previous from 0 gives -1 and shows the top tip.
            this._TempID += (isNext ? 1 : -1);
            if (this._TempID < -1)
            {
                this._TempID = -1;
            }
            if (this._TempID > this._TempNodes.Count)
            {
                this._TempID = this._TempNodes.Count;
            }

            if (this._TempID < 0)
            {//至顶
                FrMessageBox.ShowTip(this, Local.GetString("Str_IsAtTop"));
            }
            else if (this._TempID >= this._TempNodes.Count)
            {//至底
                FrMessageBox.ShowTip(this, Local.GetString("Str_IsAtBottom"));
            }
            else
            {
                // The match is selected, expanded so its children show, and focused.
                this.SelectedNode = this._TempNodes[this._TempID];
                if (this.SelectedNode != null)
                {
                    this.SelectedNode.Expand();
                    this.Focus();
                }
            }
        }
        #endregion IFindNextable 成员
    }
}
