/*
 * A combo box bound to ListItem objects through their Text and Value properties. It can put a null
 * top item first, remembers the last value assigned to SelectedValue, and greys its background
 * while disabled. SetDataSource(list, flag) stores the list. The protected overload then adds or
 * removes the null item, rebinds through a BindingList and reapplies the remembered value. Refresh
 * also reapplies that value, except while _IsRepainting marks an internal change (background,
 * enabled state or rebinding), during which the current selection is kept.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using Zalrilia.Windows.Forms.CSForm;

namespace Zalrilia.Windows.Forms.CSForm.UserControl
{
    public class ComboBox:System.Windows.Forms.ComboBox
    {
        #region Protected Field
        /// <summary>
        /// Holds the caller's own list after SetDataSource(list, …), so inserting or removing the
        /// null item also changes the caller's list.
        /// </summary>
        protected List<ListItem> _ItemList;
        protected bool _IsAddNullTopItem = true;
        #endregion
        #region Public Attribute
        /// <summary>
        /// The null item is recognised by a null Value together with Text equal to this string. An
        /// override must return the same string on every call, or the item is added twice or not
        /// removed.
        /// </summary>
        public virtual string NullItemStr
        {
            get
            {
                return "";
            }
        }
        Color _BackColor = SystemColors.Window;
        public override Color BackColor
        {
            get
            {
                return base.BackColor;
            }
            set
            {
                _IsRepainting = true;
                _BackColor = base.BackColor = value;
                _IsRepainting = false;
            }
        }
        /// <summary>
        /// This hides the base property, so the grey background applies only when Enabled is set
        /// through a reference of this type.
        /// </summary>
        public new bool Enabled
        {
            get
            {
                return base.Enabled;
            }
            set
            {
                base.Enabled = value;
                _IsRepainting = true;
                base.BackColor = value ? _BackColor : SystemColors.Control;
                _IsRepainting = false;
            }
        }
        /// <summary>
        /// Holds the last value assigned through this class's SelectedValue setter. The getter
        /// returns the base value, so the two can differ, for example when the user picks another
        /// item.
        /// </summary>
        object _SelectedValue=null;
        
        public new object SelectedValue
        {
            get
            {
                return base.SelectedValue;
            }
            // A null value clears the selection through SelectedIndex = -1 and does not pass null
            // to the base setter.
            set
            {
                _SelectedValue = value;
                if (value==null)
                {
                    SelectedIndex = -1;
                }
                else
                {
                    base.SelectedValue = value;
                }
                
            }
        }
        #endregion
        #region Constructor
        public ComboBox()
        {
            DisplayMember = "Text";
            ValueMember = "Value";
            AutoCompleteSource = AutoCompleteSource.ListItems;
            AutoCompleteMode = AutoCompleteMode.Suggest;
        }
        #endregion

        #region Private Event
        /// <summary>
        /// The flag makes only the first Shown event call Refresh, which reapplies the remembered
        /// value once the form is on screen.
        /// </summary>
        private void fr_Shown(object sender, EventArgs e)
        {
            if (_IsFirtShownTime)
            {
                _IsFirtShownTime = false;
                this.Refresh();
            }
        }

        #endregion
        #region Private Attribute
        bool _IsFirtShownTime = true;
        #endregion 
        #region Virtual Method
        /// <summary>
        /// 设置DataSource
        /// </summary>
        public virtual void SetDefaultDataSource(bool isAddNullTopItem)
        {

        }
        #endregion
        #region Public Method

        /// <summary>
        /// Never returns null. An empty ListItem stands for "nothing selected" and also for a
        /// selected item that is not a ListItem.
        /// </summary>
        public ListItem GetSelectedListItem()
        {
            ListItem item = this.SelectedItem as ListItem;
            return (item == null) ? new ListItem() : item;
        }
        /// <summary>
        /// 设置DataSource
        /// </summary>
        protected void SetDataSource(bool isAddNullTopItem)
        {
            _IsAddNullTopItem = isAddNullTopItem;
            if (_ItemList == null)
            {
                _ItemList = new List<ListItem>();
            }
            if (isAddNullTopItem)
            {
                if((_ItemList.Count==0 ||(_ItemList[0].Value!=null || !_ItemList[0].Text.Equals(NullItemStr))))
                {
                    _ItemList.Insert(0, new ListItem(null, NullItemStr));
                }
            }
            else
            {
                if (_ItemList.Count > 0 && _ItemList[0].Value == null && _ItemList[0].Text.Equals(NullItemStr))
                {
                    _ItemList.RemoveAt(0);
                }
            }
            // Binding can trigger a repaint. The flag keeps that Refresh from reapplying the
            // remembered value halfway through the rebind.
            _IsRepainting = true;
            DataSource = new BindingList<ListItem>(_ItemList);
            _IsRepainting = false;
            // A new data source resets the selection, so the remembered value is put back here.
            if (_SelectedValue != null && this.SelectedValue != _SelectedValue)
            {
                this.SelectedValue = _SelectedValue;
            }
        }
        /// <summary>
        /// 设置DataSource
        /// </summary>
        public void SetDataSource(List<ListItem> list, bool isAddNullTopItem)
        {
            // The list is stored by reference, not copied, before the null item is adjusted.
            _ItemList = list;
            SetDataSource(isAddNullTopItem);
        }
        #endregion
        #region Public Override Method

        public override void Refresh()
        {
            // Reapplies the remembered value, so a null remembered value clears the selection.
            // Mono also calls Refresh when Enabled, BackColor or the items change; that repaint
            // keeps the selection.
            if (!_IsRepainting)
            {
                SelectedValue = _SelectedValue;
            }
            base.Refresh();
        }

        /// <summary>
        /// True only while BackColor, Enabled, OnEnabledChanged or SetDataSource is changing the
        /// control.
        /// </summary>
        bool _IsRepainting;
        /// <summary>
        /// Keeps any Refresh raised by the enabled-state change from resetting the selection.
        /// </summary>
        protected override void OnEnabledChanged(EventArgs e)
        {
            _IsRepainting = true;
            base.OnEnabledChanged(e);
            _IsRepainting = false;
        }
        #endregion
    }
}
