/*
 * Holds a flat list of MenuRightMod entries linked by PID and turns the entries the user may see
 * into a WinForms menu strip or a tree view. Entries come in through AdddMenuRightMod, and
 * SetMenuRights then applies permission flags from a hex string. The Create methods walk from root
 * entries down through their children recursively. An entry is a root when no entry in the list
 * has its PID as ID, and it is shown only when it is Visible and has Select or IgnoreRight set.
 * Each generated item or node keeps its MenuRightMod in Tag.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Zalrilia.Windows.Forms.CSForm.UserControl;

namespace Zalrilia.Windows.Forms.CSForm.Menu
{
    /// <summary>
    /// MenuFactory 菜单生成工厂
    /// </summary>
    [Serializable]
    public class MenuFactory
    {
        #region 成员变量
        /// <summary>文件夹图标索引值</summary>
        public const string ImageKey_Folder = "ImageKey_Folder";
        /// <summary>文件图标索引值</summary>
        public const string ImageKey_File = "ImageKey_File";
        /// <summary>选择图标索引值</summary>
        public const string ImageKey_Selected = "ImageKey_Selected";
        /// <summary>定义菜单权限数组</summary>
        protected List<MenuRightMod> _RightMods;
        #endregion

        #region 构造函数
        /// <summary>
        /// MenuFactory默认构造函数
        /// </summary>
        public MenuFactory()
        { }
        #endregion

        #region 成员变量
        /// <summary>
        /// 添加MenuRightMod实体
        /// </summary>
        /// <param name="menuRightMod"></param>
        protected void AdddMenuRightMod(MenuRightMod menuRightMod)
        {
            // The list is created lazily. Until the first add, every query below treats the
            // factory as empty: FindModByID returns null, GetChildModByPid returns null and
            // HasChildMod returns false.
            if (_RightMods == null)
            {
                _RightMods = new List<MenuRightMod>();
            }

            // Null entries and entries whose ID is already present are dropped silently. This
            // keeps IDs unique, so the first match in FindModByID is the only match.
            if (menuRightMod != null && FindModByID(menuRightMod.ID) == null)
            {
                _RightMods.Add(menuRightMod);
            }
        }

        /// <summary>
        /// 通过菜单ID获取菜单项
        /// </summary>
        /// <param name="id">菜单项ID</param>
        /// <returns>菜单项</returns>
        public MenuRightMod FindModByID(int id)
        {
            if (_RightMods != null)
            {
                // Linear scan that returns the first entry with this ID. It returns null when
                // there is none or when nothing was ever added.
                foreach (var item in _RightMods)
                {
                    if (item.ID == id)
                    {
                        return item;
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// 根据指定节点的ID获取子节点列表
        /// </summary>
        /// <param name="pid">父节点的ID</param>
        /// <returns></returns>
        public List<MenuRightMod> GetChildModByPid(int pid)
        {
            if (_RightMods != null)
            {
                // Returns null when no entry was ever added, but an empty list when entries exist
                // and none has this PID; callers check both cases.
                List<MenuRightMod> mods = new List<MenuRightMod>();
                foreach (var item in _RightMods)
                {
                    if (item.PID == pid)
                    {
                        mods.Add(item);
                    }
                }
                return mods;
            }
            return null;
        }

        /// <summary>
        /// 是否存在子节点。
        /// </summary>
        /// <param name="id">父节点的ID</param>
        /// <returns>是否存在子节点</returns>
        public bool HasChildMod(int id)
        {
            if (_RightMods != null)
            {
                // True as soon as any entry names id as its PID, whether or not that child would
                // be shown.
                foreach (var item in _RightMods)
                {
                    if (item.PID == id)
                    {
                        return true;
                    }
                }
            }
            return false;
        }
        /// <summary>
        /// 深度拷贝记录权限菜单数组
        /// </summary>
        /// <returns>记录权限菜单数组的拷贝</returns>
        public List<MenuRightMod> CopyMenuRightMods()
        {
            List<MenuRightMod> list = new List<MenuRightMod>();

            if (_RightMods != null)
            {
                foreach (var item in _RightMods)
                {
                    // Each entry is rebuilt through the MenuRightMod copy constructor, so edits to
                    // the returned items leave the factory's entries unchanged. The result is an
                    // empty list, not null, when nothing was added.
                    list.Add(new MenuRightMod(item));
                }
            }
            return list;
        }

        /// <summary>
        /// 从指定字符中创建权限菜单列表
        /// </summary>
        /// <param name="strRights">权限字符</param>
        public void SetMenuRights(string strRights)
        {
            // Each entry takes the hex digit at position ID-1 of strRights as its Right. For
            // example, with "F1" entry 1 gets all four flags and entry 2 gets only Select. Entries
            // added later are not affected, so call this after all adds.
            MenuRightMod.SetRightToMods(_RightMods, strRights);
        }

        /// <summary>
        /// 创建MenuStrip工具栏
        /// </summary>
        /// <param name="onClick">MenuItem的点击事件</param>
        /// <returns>菜单工具栏</returns>
        public MenuStrip CreateMenuStrip(EventHandler onClick)
        {
            // The strip is returned even when no item is visible; in that case it is simply empty.
            MenuStrip menu = new MenuStrip();
            menu.Name = "menuStip";
            menu.Dock = DockStyle.Top;

            List<ToolStripItem> list = CreateToolStripItems(onClick);
            if (list != null && list.Count > 0)
            {
                menu.Items.AddRange(list.ToArray());
            }
            return menu;
        }

        /// <summary>
        /// 创建ToolStripItem菜单列表
        /// </summary>
        /// <param name="onClick">Item点击事件</param>
        public List<ToolStripItem> CreateToolStripItems(EventHandler onClick)
        {
            List<ToolStripItem> toolStrip = null;
            // Returns null, not an empty list, when nothing was added.
            if (_RightMods != null && _RightMods.Count > 0)
            {
                toolStrip = new List<ToolStripItem>();
                foreach (var item in _RightMods)
                {
                    // Root test: FindModByID(item.PID) == null means the parent is not in the
                    // list, for example PID -1. A child whose parent exists but is hidden fails
                    // this test and is never reached by recursion either, so it appears nowhere.
                    if (item != null
                        && item.Visible
                        && (item.Select || item.IgnoreRight)
                        && FindModByID(item.PID) == null)
                    {
                        ToolStripMenuItem tsm = new ToolStripMenuItem();
                        tsm.Name = string.Format("MenuItem_{0}", item.ID);
                        tsm.Tag = item;
                        tsm.Text = item.Text;
                        // The separator goes in front of the item that starts a group.
                        if (item.BeginGroup)
                        {
                            toolStrip.Add(new ToolStripSeparator());
                        }
                        List<ToolStripItem> tmpStrip = CreateChildToolStripItems(item.ID, onClick);
                        // Only leaves get the click handler. An item whose children were all
                        // filtered out gets an empty list back here, so it counts as a leaf and
                        // becomes clickable.
                        if (tmpStrip != null && tmpStrip.Count > 0)
                        {
                            tsm.DropDownItems.AddRange(tmpStrip.ToArray());
                        }
                        else
                        {
                            tsm.Click += onClick;
                        }
                        toolStrip.Add(tsm);
                    }
                }
            }
            return toolStrip;
        }
        
        /// <summary>
        /// 根据父菜单ID创建子菜单
        /// </summary>
        /// <param name="onClick">子菜单点击事件</param>
        /// <returns></returns>
        public List<ToolStripItem> CreateChildToolStripItems(int pid, EventHandler onClick)
        {
            // Uses the same filter and build steps as CreateToolStripItems but without the root
            // test, because GetChildModByPid has already picked the children. It returns null when
            // no entry has this PID. The recursion follows PID links downward and relies on them
            // forming a tree.
            List<ToolStripItem> toolStrip = null;
            List<MenuRightMod> mods = GetChildModByPid(pid);
            if (mods != null && mods.Count > 0)
            {
                toolStrip = new List<ToolStripItem>();
                foreach (var item in mods)
                {
                    if (item != null
                        && item.Visible
                        && (item.Select || item.IgnoreRight))
                    {
                        ToolStripMenuItem tsm = new ToolStripMenuItem();
                        tsm.Name = string.Format("MenuItem_{0}", item.ID);
                        tsm.Tag = item;
                        tsm.Text = item.Text;
                        if (item.BeginGroup)
                        {
                            toolStrip.Add(new ToolStripSeparator());
                        }
                        List<ToolStripItem> tmpStrip = CreateChildToolStripItems(item.ID, onClick);
                        if (tmpStrip != null && tmpStrip.Count > 0)
                        {
                            tsm.DropDownItems.AddRange(tmpStrip.ToArray());
                        }
                        else
                        {
                            // A null onClick is skipped; the item is still built and returned.
                            if (onClick != null)
                            {
                                tsm.Click += onClick;
                            }
                        }
                        toolStrip.Add(tsm);
                    }
                }
            }
            return toolStrip;
        }
        /// <summary>
        /// 遍历生成菜单所需的TreeView
        /// </summary>
        /// <returns></returns>
        public UserControl.TreeView CreateTreeView()
        {
            UserControl.TreeView treeView = new UserControl.TreeView();

            treeView.Name = "treeview";
            // The three images are registered under the class's key constants. CreateTreeNodes
            // assigns the folder key to nodes with shown children and the file key to leaves, and
            // the selected key marks the highlighted node.
            treeView.ImageList = new ImageList();
            treeView.ImageList.Images.Add(MenuFactory.ImageKey_Folder, PrineLinResource.img_Bt_Folder);
            treeView.ImageList.Images.Add(MenuFactory.ImageKey_File, PrineLinResource.img_Bt_File);
            treeView.ImageList.Images.Add(MenuFactory.ImageKey_Selected, PrineLinResource.img_Bt_ToRight);
            treeView.SelectedImageKey = MenuFactory.ImageKey_Selected;

            // CreateTreeNodes returns null when nothing was added, hence the check.
            List<TreeNode> temp = CreateTreeNodes();
            if (temp != null && temp.Count > 0)
            {
                treeView.Nodes.AddRange(temp.ToArray());
            }

            return treeView;
        }

        /// <summary>
        /// 遍历菜单项，并生成对应的菜单树
        /// </summary>
        /// <returns>菜单树</returns>
        public List<TreeNode> CreateTreeNodes()
        {
            List<TreeNode> tds = null;
            if (_RightMods != null && _RightMods.Count > 0)
            {
                tds = new List<TreeNode>();
                
                foreach (var item in _RightMods)
                {
                    // Uses the same root and visibility test as CreateToolStripItems, so the tree
                    // and the menu show the same entries in the same order. BeginGroup has no tree
                    // counterpart and is ignored.
                    if (item != null
                        && item.Visible
                        && (item.Select || item.IgnoreRight)
                        && FindModByID(item.PID) == null)
                    {
                        TreeNode node = new TreeNode();
                        node.Name = string.Format("TreeNode_{0}", item.ID);
                        node.Tag = item;
                        node.Text = item.Text;
                        List<TreeNode> tmpNodes = CreateChildTreeNodes(item.ID);
                        // A node gets the folder icon only when at least one child survived the
                        // filter.
                        if (tmpNodes != null && tmpNodes.Count > 0)
                        {
                            node.Nodes.AddRange(tmpNodes.ToArray());
                            node.ImageKey = ImageKey_Folder;
                        }
                        else
                        {
                            node.ImageKey = ImageKey_File;
                        }
                        tds.Add(node);
                    }
                }
            }
            return tds;
        }

        /// <summary>
        /// 根据父菜单ID创建子菜单节点
        /// </summary>
        /// <param name="pid">父菜单ID</param>
        /// <returns></returns>
        public List<TreeNode> CreateChildTreeNodes(int pid)
        {
            List<TreeNode> tds = null;
            // Recursive child builder that mirrors CreateChildToolStripItems. It returns null when
            // no entry has this PID, and an empty list when children exist but none is shown.
            List<MenuRightMod> mods = GetChildModByPid(pid);
            if (mods != null && mods.Count > 0)
            {
                tds = new List<TreeNode>();
                foreach (var item in mods)
                {
                    if (item != null
                        && item.Visible
                        && (item.Select || item.IgnoreRight))
                    {
                        TreeNode node = new TreeNode();
                        node.Name = string.Format("TreeNode_{0}", item.ID);
                        node.Tag = item;
                        node.Text = item.Text;
                        List<TreeNode> tmpNodes = CreateChildTreeNodes(item.ID);
                        if (tmpNodes != null && tmpNodes.Count > 0)
                        {
                            node.Nodes.AddRange(tmpNodes.ToArray());
                            node.ImageKey = ImageKey_Folder;
                        }
                        else
                        {
                            node.ImageKey = ImageKey_File;
                        }
                        tds.Add(node);
                    }
                }
            }
            return tds;
        }
        #endregion
    }
}
