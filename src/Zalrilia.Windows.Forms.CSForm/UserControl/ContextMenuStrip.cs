/*
 * Extends the WinForms ContextMenuStrip so that each menu item is identified by an integer button
 * type, stored in a ButtonClickArgs in the item's Tag. CreateItem builds an item, tags it and
 * wires its Click to an internal handler; AddItem also appends it to the top-level Items. When an
 * item is clicked, item_Click raises Event_ItemClick with that item's tag as the event data.
 * FindItem, FindItems, the integer indexer and SetButtonChecked locate items by button type,
 * searching drop-down items depth-first.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Zalrilia.Windows.Forms.CSForm.Args;
using System.Drawing;


namespace Zalrilia.Windows.Forms.CSForm.UserControl
{
    public class ContextMenuStrip : System.Windows.Forms.ContextMenuStrip
    {
        #region private event
        /// <summary>
        /// Backing delegate for the public Event_ItemClick; item_Click invokes it.
        /// </summary>
        private event EventHandler<ButtonClickArgs> d_Event_ItemClick;
        public event EventHandler<ButtonClickArgs> Event_ItemClick
        {
            add { d_Event_ItemClick += value; }
            remove { d_Event_ItemClick -= value; }
        }
        /// <summary>
        /// Internal relay that the constructor fills with item_Click and that CreateItem attaches
        /// to each item's Click.
        /// </summary>
        private event EventHandler _Event_ItemClick;
        #endregion

        #region public properties
        public ToolStripItem this[int buttonType]
        {
            get
            {
                return FindItem(buttonType);
            }
            set
            {
                // The setter puts value at the found item's position within that item's owner,
                // which may be a drop-down rather than this strip. When no item has the type,
                // nothing is added.
                ToolStripItem item = FindItem(buttonType);
                if (item != null && item != value)
                {
                    ToolStripItemCollection items = item.Owner.Items;
                    int index = items.IndexOf(item);
                    // Inserting before removing keeps value at the old item's index.
                    items.Insert(index, value);
                    items.Remove(item);
                }
            }
        }
        #endregion
        public ContextMenuStrip()
            :base()
        {
            // This must happen before any CreateItem call, because each item's handler is built
            // from the delegate held here at that moment.
            this._Event_ItemClick += new System.EventHandler(item_Click);
        }

        public ToolStripItem AddItem(Int32 buttonType, String buttonText)
        {
            return this.AddItem(buttonType, buttonText, null);
        }

        public ToolStripItem AddItem(Int32 buttonType, String buttonText, Image image)
        {
            return this.AddItem(buttonType, buttonText, image, null);
        }

        public ToolStripItem AddItem(Int32 buttonType, String buttonText, Image image, Object content)
        {
            ToolStripItem item = this.CreateItem(buttonType, buttonText, image, content);
            if (item != null)
            {
                this.Items.Add(item);
            }

            return item;
        }

        public ToolStripItem CreateItem(Int32 buttonType, String buttonText)
        {
            return this.CreateItem(buttonType, buttonText, null, null);
        }
        public ToolStripItem CreateItem(Int32 buttonType, String buttonText, Image image, Object content)
        {
            // CreateItem never returns null and does not add the item anywhere. Callers may place
            // it in a drop-down, where FindItem still finds it.
            ToolStripItem item = new ToolStripMenuItem(buttonText);
            item.Image = image;

            ButtonClickArgs args = new ButtonClickArgs();
            args.ButtonType = buttonType;
            args.Content = content;
            item.Tag = args;
            // new EventHandler(_Event_ItemClick) wraps the relay's current delegate, so later
            // changes to _Event_ItemClick do not reach items already created.
            item.Click += new EventHandler(_Event_ItemClick);

            return item;
        }

        protected virtual void item_Click(object sender, EventArgs e)
        {
            // Nothing is raised when there are no subscribers or the sender has no Tag. A Tag that
            // is not a ButtonClickArgs is passed on as null event data.
            if (d_Event_ItemClick != null)
            {
                ToolStripItem tsi = sender as ToolStripItem;
                if (tsi != null && tsi.Tag != null)
                {
                    d_Event_ItemClick(sender, (tsi.Tag as ButtonClickArgs));
                }
            }
        }

        #region public method
        /// <summary>
        /// 获取Toolstrip的按钮
        /// </summary>
        /// <param name="buttonType">Toolstrip的行为标记</param>
        /// <returns></returns>
        public ToolStripItem FindItem(Int32 buttonType)
        {
            // Pre-order search across the top-level items: each item is checked before its
            // drop-down children. The first match wins, so with duplicate types only the first is
            // returned.
            foreach (ToolStripItem item in this.Items)
            {
                ToolStripItem rtn = FindItem(item, buttonType);
                if (rtn != null)
                {
                    return rtn;
                }
            }
            return null;
        }

        /// <summary>
        /// 获取Toolstrip的按钮
        /// </summary>
        /// <param name="tsi">按钮存在的从ToolStripItem</param>
        /// <param name="buttonType">Toolstrip的行为标记</param>
        /// <returns></returns>
        public ToolStripItem FindItem(ToolStripItem tsi, Int32 buttonType)
        {
            if (tsi == null)
            {
                return null;
            }

            // Items without a ButtonClickArgs tag, such as separators, never match, but a menu
            // item's drop-down is still searched.
            if (tsi.Tag != null)
            {
                ButtonClickArgs args = tsi.Tag as ButtonClickArgs;
                if (args != null && args.ButtonType == buttonType)
                {
                    return tsi;
                }
            }

            ToolStripMenuItem tMenu = tsi as ToolStripMenuItem;
            if (tMenu != null && tMenu.DropDownItems.Count > 0)
            {
                foreach (ToolStripItem item in tMenu.DropDownItems)
                {
                    ToolStripItem rtn = FindItem(item, buttonType);
                    if (rtn != null)
                    {
                        return rtn;
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// 获取Toolstrip的按钮列表
        /// </summary>
        /// <param name="buttonType">Toolstrip的行为标记</param>
        /// <returns></returns>
        public List<ToolStripItem> FindItems(Int32 buttonType)
        {
            // Collects every match in the same pre-order as FindItem and returns an empty list,
            // never null, when none match.
            List<ToolStripItem> rtn = new List<ToolStripItem>();
            foreach (ToolStripItem item in this.Items)
            {
                List<ToolStripItem> list = FindItems(item, buttonType);
                if (list != null && list.Count > 0)
                {
                    rtn.AddRange(list.ToArray());
                }
            }
            return rtn;
        }

        /// <summary>
        /// 获取Toolstrip的按钮列表
        /// </summary>
        /// <param name="tsi">按钮存在的从ToolStripItem</param>
        /// <param name="buttonType">Toolstrip的行为标记</param>
        /// <returns></returns>
        public List<ToolStripItem> FindItems(ToolStripItem tsi, Int32 buttonType)
        {
            // Returns null only for a null item; otherwise it returns a list, possibly empty.
            if (tsi == null)
            {
                return null;
            }
            List<ToolStripItem> rtn = new List<ToolStripItem>();
            if (tsi.Tag != null)
            {
                ButtonClickArgs args = tsi.Tag as ButtonClickArgs;
                if (args != null && args.ButtonType == buttonType)
                {
                    rtn.Add(tsi);
                }
            }

            ToolStripMenuItem tMenu = tsi as ToolStripMenuItem;
            if (tMenu != null && tMenu.DropDownItems.Count > 0)
            {
                foreach (ToolStripItem item in tMenu.DropDownItems)
                {
                    List<ToolStripItem> list = FindItems(item, buttonType);
                    if (list != null && list.Count > 0)
                    {
                        rtn.AddRange(list.ToArray());
                    }
                }
            }
            return rtn;
        }

        /// <summary>
        /// 设置Toolstrip按钮的选中状态
        /// </summary>
        /// <param name="buttonType">Toolstrip的行为标记</param>
        /// <param name="ischecked">是否选中</param>
        public void SetButtonChecked(Int32 buttonType, bool ischecked)
        {
            // Only the first item with this type changes. Items that are not a ToolStripMenuItem
            // cannot be checked and are ignored.
            ToolStripItem item = this[buttonType];
            ToolStripMenuItem tsm = item as ToolStripMenuItem;
            if (tsm != null)
            {
                tsm.Checked = ischecked;
            }
        }
        #endregion
    }
}
