/*
 * A checked list box that can limit checking to one item, switch to a read-only mode with a grey
 * background, and check items by value. When IsMultiChecked is false, the ItemCheck handler
 * unchecks every other item as soon as one is checked. The bulk methods clear the
 * _IsDoEventItemCheck flag while they call SetItemChecked and set it again afterwards. This keeps
 * their changes out of that single-check rule and stops the handler from recursing into itself. A
 * context menu passed to the constructor is wired only when the program is not in design mode.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;

using Zalrilia.Windows.Forms.CSForm.Args;
using Zalrilia.Windows.Forms.CSForm;

namespace Zalrilia.Windows.Forms.CSForm.UserControl
{
    public class CheckList : CheckedListBox
    {
        #region Public Attribute
        protected ContextMenuStrip _ContextMenu=null;
        #endregion
        #region Public Attribute
        bool _IsMultiChecked = true;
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
        /// Remembers the last colour set through BackColor, so that turning ReadOnly off can
        /// restore it. ReadOnly writes base.BackColor directly and leaves this field alone.
        /// </summary>
        Color _BackColor = SystemColors.Window;
        public override Color BackColor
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
        /// ReadOnly is derived from SelectionMode being None. Turning it off always sets
        /// SelectionMode.One, whatever mode was in use before.
        /// </summary>
        public bool ReadOnly
        {
            get
            {
                return this.SelectionMode==SelectionMode.None;
            }
            set
            {
                this.SelectionMode = value ? SelectionMode.None : SelectionMode.One;
                base.BackColor = value ? SystemColors.Control : _BackColor;
            }
        }
        #endregion
        #region Constructor
        public CheckList()
        {
            ItemCheck += new ItemCheckEventHandler(CheckList_ItemCheck);
        }

        /// <summary>
        /// In design mode the menu is neither stored nor attached, so ContextMenu_Event_ItemClick
        /// never fires there.
        /// </summary>
        public CheckList(ContextMenuStrip contextmenu)
            : this()
        {
            if(!Zalrilia.Windows.Forms.CSForm.DesignMode.IsDesignMode)
            {
                this._ContextMenu=contextmenu;
                if(_ContextMenu!=null)
                {
                    _ContextMenu.Event_ItemClick += new EventHandler<ButtonClickArgs>(ContextMenu_Event_ItemClick);
                    this.ContextMenuStrip = _ContextMenu;
                }
            }
        }

        /// <summary>
        /// An empty hook that runs for each item click of the attached menu; subclasses override it
        /// to act on the click.
        /// </summary>
        protected virtual void ContextMenu_Event_ItemClick(object sender, ButtonClickArgs e)
        {

        }
        #endregion

        #region Public Method
        /// <summary>
        /// Because the flag is off, the single-check rule does not apply, so this method checks
        /// every item even when IsMultiChecked is false.
        /// </summary>
        public void SetAllCheckedOrUnChecked(bool ischecked)
        {
            this._IsDoEventItemCheck = false;
            for (int i = 0; i < Items.Count; i++)
            {
                SetItemChecked(i, ischecked);
            }
            this._IsDoEventItemCheck = true;
        }
        /// <summary>
        /// Each pass tests only index i before flipping it, so every item flips exactly once.
        /// Example: with items 0 to 2 and checks on {0, 2}, the result is {1}.
        /// </summary>
        public void SetAntiChecked()
        {
            this._IsDoEventItemCheck = false;
            for (int i = 0; i < Items.Count; i++)
            {
                SetItemChecked(i, !CheckedIndices.Contains(i));
            }
            this._IsDoEventItemCheck = true;
        }
        /// <summary>
        /// SetItemChecked raises ItemCheck again. The flag is cleared first so those nested events
        /// skip this block and do not recurse. Unchecking an item, or checking one while
        /// multi-check is allowed, changes nothing else.
        /// </summary>
        void CheckList_ItemCheck(object sender, ItemCheckEventArgs e)
        {

            if (this._IsDoEventItemCheck)
            {
                this._IsDoEventItemCheck = false;
                if (!IsMultiChecked)
                {
                    if (e.NewValue == CheckState.Checked)
                    {
                        for (int i = 0; i < Items.Count; i++)
                        {
                            if (i != e.Index)
                            {
                                SetItemChecked(i, false);
                            }
                        }
                    }
                }
                this._IsDoEventItemCheck = true;
            }
        }
        /// <summary>
        /// When false, CheckList_ItemCheck ignores the event. It is true except while a bulk method
        /// or the handler itself is changing checks.
        /// </summary>
        bool _IsDoEventItemCheck = true;
        /// <summary>
        /// ClearSelected clears only the highlight, so existing checks are kept. Each value checks
        /// at most the first ListItem whose Value equals it. Items that are not ListItem, and
        /// values with no match, are skipped. Null or empty values leave only the selection
        /// cleared.
        /// </summary>
        public void SetItemsChecked(params object[] values)
        {
            this._IsDoEventItemCheck = false;
            this.ClearSelected();
            if (values != null && values.Length > 0 && Items.Count>0)
            {
                for (int i = 0; i < values.Length; i++)
                {
                    for (int j = 0; j < Items.Count; j++)
                    {

                        ListItem litem = Items[j] as ListItem;
                        if (litem != null && litem.Value!=null && litem.Value.Equals(values[i]))
                        {
                            SetItemChecked(j, true);
                            break;
                        }
                    }
                }
            }
            this._IsDoEventItemCheck = true;
        }
        #endregion
    }
}
