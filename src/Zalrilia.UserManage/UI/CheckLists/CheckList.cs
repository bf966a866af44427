/*
 * Check list that marks items on click and adds select-all, clear-all and invert commands to its
 * context menu. Menu clicks are routed by button code: codes 7, 8 and 44 are handled here and any
 * other code goes to the base list. Whenever ReadOnly or IsMultiChecked is set,
 * SetContextMenuEnabled looks up the same three codes in the menu and enables or disables those
 * items to match.
 */
using System.ComponentModel;
using System.Windows.Forms;

using Zalrilia.UserManage.UI.ContextMenuStrips;
using Zalrilia.Windows.Forms.CSForm;
using Zalrilia.UserManage.Toys;

namespace Zalrilia.UserManage.UI.CheckLists
{
    /// <summary>
    /// 用户控件：点击数据，可勾选数据，展现数据的菜单
    /// Project:UI
    /// </summary>
    public class CheckList : Zalrilia.Windows.Forms.CSForm.UserControl.CheckList
    {

        /// <summary>
        /// 是否允许多选
        /// </summary>
        public override bool IsMultiChecked
        {
            set
            {
                // The base value is stored before SetContextMenuEnabled runs, because that method
                // reads IsMultiChecked back to decide which items to enable.
                base.IsMultiChecked = value;
                SetContextMenuEnabled();
            }
            get
            {
                return base.IsMultiChecked;
            }
        }

        /// <summary>
        /// 是否只读
        /// </summary>
        public bool ReadOnly
        {
            set
            {
                base.ReadOnly = value;
                SetContextMenuEnabled();
            }
            get
            {
                return base.ReadOnly;
            }
        }
        #region 构造函数
        /// <summary>
        /// 构造函数
        /// </summary>
        public CheckList()
            : base(new ContextMenuStrip_CheckList())
        {
            this.MultiColumn = true;
            this.CheckOnClick = true;
            this.KeyDown += new KeyEventHandler(CheckList_KeyDown);
        }

        void CheckList_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter checks the selected item and never unchecks it. With no selection,
            // SelectedIndex is -1 and nothing happens.
            if (e.KeyValue == (int)Keys.Enter && this.SelectedIndex >= 0)
            {
                base.SetItemChecked(this.SelectedIndex, true);
            }
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="contextMenu">右键菜单</param>
        public CheckList(Zalrilia.Windows.Forms.CSForm.UserControl.ContextMenuStrip contextMenu)
            : base(contextMenu)
        {
            this.MultiColumn = true;
            this.CheckOnClick = true;
        }
        #endregion

        #region ContextMenu_Envet_Item

        protected override void ContextMenu_Event_ItemClick(object sender, Zalrilia.Windows.Forms.CSForm.Args.ButtonClickArgs e)
        {
            if (e == null)
            {
                return;
            }
            // Code 7 checks every item, 8 unchecks every item, and 44 calls SetAntiChecked. Any
            // other code falls through to the base handler.
            switch (e.ButtonType)
            {
                case 7:
                    {
                        this.SetAllCheckedOrUnChecked(true);
                    }
                    break;
                case 8:
                    {
                        this.SetAllCheckedOrUnChecked(false);
                    }
                    break;
                case 44:
                    {
                        this.SetAntiChecked();
                    }
                    break;
                default:
                    base.ContextMenu_Event_ItemClick(sender, e);
                    break;
            }

        }
        #endregion
        #region ContextMenu_Envet_Item

        protected void SetContextMenuEnabled()
        {
            if (Zalrilia.Windows.Forms.CSForm.DesignMode.IsDesignMode)
            {
                return;
            }
            // Items are looked up by the same codes the click handler switches on. Example: when
            // not read-only but single-check, only item 8 stays enabled, while 7 and 44 are
            // disabled.
            if (_ContextMenu != null)
            {
                System.Windows.Forms.ToolStripItem tsi = _ContextMenu[7];
                if (tsi != null)
                {
                    tsi.Enabled = !this.ReadOnly && this.IsMultiChecked;
                }
                tsi = _ContextMenu[8];
                if (tsi != null)
                {
                    tsi.Enabled = !this.ReadOnly;
                }
                tsi = _ContextMenu[44];
                if (tsi != null)
                {
                    tsi.Enabled = !this.ReadOnly && this.IsMultiChecked;
                }
            }
        }
        #endregion
    }
}
