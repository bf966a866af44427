/*
 * Builds a checkable tree that maps function codes to a menu. One parent node stands for the
 * customer-management menu, and its children are fixed function-code nodes. Each child is named
 * "FuncCode_<code>", shows its text with the code, and keeps the code as an int in Tag.
 * GetCheckedFuncCodes turns the checked children into a comma-separated string and a list.
 * SetCheckedData checks the children for a list of codes, and FocusNodeByFuncCode selects a child
 * by code. Lookup and focus search only the two levels built here.
 */
using System;
using System.Text;
using System.Windows.Forms;
using System.Collections.Generic;

using Zalrilia.Windows.Forms.CSForm;

using Zalrilia.UserManage.Toys;
using Zalrilia.UserManage.UI.ContextMenuStrips;

namespace Zalrilia.UserManage.UI.TreeViews
{
    /// <summary>
    /// 功能码树
    /// </summary>
    public class TreeView_FuncCode :TreeView
    {
        #region Constructors
        public TreeView_FuncCode()
            :base(new ContextMenuStrip_FuncCodeTree())
        {
            if (Zalrilia.Windows.Forms.CSForm.DesignMode.IsDesignMode)
            {
                return;
            }
            else
            {
                // Multi-check and child inclusion are switched on here. SetCheckedData turns child
                // inclusion off only while it sets checks.
                IsMultiChecked = true;
                IsIncludeChildNodes = true;

                #region
                //list
                List<TreeNode> nodes = new List<TreeNode>();

                //菜单(父集节点)
                TreeNode node = CreateMenuNode(MenuID.CustomerManage);

                //菜单功能集合
                node.Nodes.Add(CreateFuncCodeNode(4001));
                node.Nodes.Add(CreateFuncCodeNode(4003));
                node.Nodes.Add(CreateFuncCodeNode(5043));

                node.Nodes.Add(CreateFuncCodeNode(4002));
                node.Nodes.Add(CreateFuncCodeNode(4006));
                node.Nodes.Add(CreateFuncCodeNode(4008));

                node.Nodes.Add(CreateFuncCodeNode(4005));
                node.Nodes.Add(CreateFuncCodeNode(4007));
                node.Nodes.Add(CreateFuncCodeNode(4022));

                node.Nodes.Add(CreateFuncCodeNode(4024));
                node.Nodes.Add(CreateFuncCodeNode(4021));
                node.Nodes.Add(CreateFuncCodeNode(4023));

                node.Nodes.Add(CreateFuncCodeNode(4026));
                node.Nodes.Add(CreateFuncCodeNode(4028));
                node.Nodes.Add(CreateFuncCodeNode(4025));

                node.Nodes.Add(CreateFuncCodeNode(4027));
                node.Nodes.Add(CreateFuncCodeNode(4015));
                node.Nodes.Add(CreateFuncCodeNode(4017));

                node.Nodes.Add(CreateFuncCodeNode(4014));
                node.Nodes.Add(CreateFuncCodeNode(4016));
                node.Nodes.Add(CreateFuncCodeNode(4018));

                node.Nodes.Add(CreateFuncCodeNode(4020));
                node.Nodes.Add(CreateFuncCodeNode(4019));
                node.Nodes.Add(CreateFuncCodeNode(4011));

                node.Nodes.Add(CreateFuncCodeNode(4013));
                node.Nodes.Add(CreateFuncCodeNode(4012));
                node.Nodes.Add(CreateFuncCodeNode(4010));

                node.Nodes.Add(CreateFuncCodeNode(4086));
                node.Nodes.Add(CreateFuncCodeNode(4009));
                node.Nodes.Add(CreateFuncCodeNode(4087));
                #endregion

                // Only one menu node is built, so the tree has a single root. Its children keep
                // the order in which they were added above, which is not numeric order.
                nodes.Add(node);

                Nodes.AddRange(nodes.ToArray());
            }
        }
        #endregion

        #region Methods
        private TreeNode CreateMenuNode(int id)
        {
            TreeNode node = new TreeNode();
            // The "MenuID_" prefix keeps menu nodes apart from function-code nodes, which
            // GetCheckedFuncCodes picks out by the "FuncCode_" prefix.
            node.Name = string.Format("MenuID_{0}", id);
            node.Text = MenuID.GetText(id);

            return node;
        }

        private TreeNode CreateFuncCodeNode(int id)
        {
            TreeNode node = new TreeNode();
            node.Name = string.Format("FuncCode_{0}", id);
            // The text joins the name from ApiFuncCode.GetText with the code in brackets; for
            // example, code 4001 shows as "<name>[4001]".
            node.Text = string.Format("{0}[{1}]", BLL.ApiFuncCode.GetText(id), id);
            // FindFuncCodeNode and GetCheckedFuncCodes read this int back with ToInt.
            node.Tag = id;

            return node;
        }

        /// <summary>
        /// 获取树形勾选中的功能码数据
        /// </summary>
        public void GetCheckedFuncCodes(out string funcCodes, out List<int> funcCodelist)
        {
            // funcCodelist is always a list, possibly empty. funcCodes stays null when
            // GetCheckedNodes returns null or nothing. It becomes an empty string when only the
            // menu node is checked.
            funcCodes = null;
            funcCodelist = new List<int>();
            List<TreeNode> nodels = GetCheckedNodes();
            if (nodels != null && nodels.Count > 0)
            {
                StringBuilder sb = new StringBuilder();
                int funcCode;
                foreach (TreeNode node in nodels)
                {
                    // Menu nodes fail the prefix test, so a checked parent contributes no code of
                    // its own.
                    if (node != null && node.Name.StartsWith("FuncCode_"))
                    {
                        funcCode = node.Tag.ToInt();

                        sb.Append(funcCode);
                        sb.Append(",");
                        funcCodelist.Add(funcCode);
                    }
                }
                // The trailing comma is trimmed, so checked codes 4001 and 4003 give "4001,4003".
                funcCodes = sb.ToString().TrimEnd(new char[] { ',' });
            }
        }

        /// <summary>
        /// 设置选中的数据内容
        /// </summary>
        /// <param name="list">菜单功能的值对象集合</param>
        public void SetCheckedData(List<int> list)
        {
            // Child inclusion is switched off while checks are set and restored at the end, so the
            // caller's setting is the same afterwards.
            bool isIncludeChildNodes = IsIncludeChildNodes;
            IsIncludeChildNodes = false;

            // Everything is unchecked first, so afterwards only the listed codes are checked.
            // Codes that have no node are skipped.
            SetAllCheckedOrUnChecked(false);
            if (list != null && list.Count > 0)
            {
                for (int i = 0; i < list.Count; i++)
                {
                    TreeNode node = FindFuncCodeNode(list[i]);
                    if (node != null)
                    {
                        SetNodeCheckedIgnoreReadOnly(node, true);
                    }
                }
            }

            IsIncludeChildNodes = isIncludeChildNodes;
        }

        private TreeNode FindFuncCodeNode(int p)
        {
            // GetNodeCount(false) counts only top-level nodes. The search looks at their direct
            // children and returns the first whose Tag converts to p, or null.
            if (GetNodeCount(false) > 0)
            {
                foreach (TreeNode node in Nodes)
                {
                    if (node != null && node.Nodes.Count > 0)
                    {
                        foreach (TreeNode funcnode in node.Nodes)
                        {
                            if (funcnode.Tag.ToInt() == p)
                            {
                                return funcnode;
                            }
                        }
                    }
                }
            }

            return null;
        }

        /// <summary>
        /// 跟据FuncCode来聚焦树结点
        /// </summary>
        public void FocusNodeByFuncCode(string funcCode)
        {
            if (string.IsNullOrEmpty(funcCode))
            {
                return;
            }

            // The input is trimmed before the key is built, so " 4001 " finds FuncCode_4001.
            // Matching uses StartsWith on the node name.
            string key = string.Format("FuncCode_{0}",funcCode.Trim());
            //focus
            if (GetNodeCount(false) > 0)
            {
                foreach (TreeNode node in Nodes)
                {
                    if (node != null && node.Nodes.Count > 0)
                    {
                        foreach (TreeNode fnode in node.Nodes)
                        {
                            if (fnode.Name.StartsWith(key))
                            {
                                // Only the first match is selected. When nothing matches, the
                                // current selection is left unchanged.
                                SelectedNode = fnode;
                                return;
                            }
                        }
                    }
                }
            }
        }
        #endregion
    }
}
