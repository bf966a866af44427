/*
 * Shows a list of ListItem objects as one RadioButton per item inside a flow panel and reports
 * which item is picked. SetDataSource(list) stores the list and rebuilds the buttons, and each
 * button keeps its ListItem in Tag. The getters and SetCheckedListItem search the child buttons
 * through that Tag rather than the stored list. Selection changes and finished binding go out
 * through the two events, and ReadOnly and BackColor share the colour remembered in _BackColor.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;

namespace Zalrilia.Windows.Forms.CSForm.UserControl
{
    public class RadioList : System.Windows.Forms.FlowLayoutPanel
    {
        /// <summary>
        /// 显示项列表
        /// </summary>
        protected List<ListItem> _ItemList;
        public RadioList()
        {
            // AutoScroll keeps its default while the designer hosts the control.
            if (!Zalrilia.Windows.Forms.CSForm.DesignMode.IsDesignMode)
            {
                AutoScroll = true;
            }
        }

        #region Virtual

        /// <summary>
        /// 设置默认显示数据
        /// 供RadioList重载实现默认绑定数据的实现
        /// 用户自定义RadioList继承重写这个方法提供默认数据赋值
        /// </summary>
        public virtual void SetDefaultDataSource()
        {

        }

        #endregion

        public bool HasChecked
        {
            get
            {
                // Scans the child controls rather than _ItemList, so it returns false when the
                // panel has no buttons.
                for (int i = 0; i < Controls.Count; i++)
                {
                    var rdbt = Controls[i] as RadioButton;
                    if (rdbt != null && rdbt.Checked)
                    {
                        return true;
                    }
                }

                return false;
            }
        }

        #region public
        /// <summary>
        /// 取得选中的RadioBtton所绑定的数据
        /// </summary>
        /// <returns>RadionBtton所绑定的数据ListItem</returns>
        public ListItem GetCheckedListItem()
        {
            ListItem item = null;

            for (int i = 0; i < Controls.Count; i++)
            {
                var rdbt = Controls[i] as RadioButton;
                if (rdbt != null && rdbt.Checked)
                {
                    // The first checked button wins and its Tag gives the ListItem stored when the
                    // buttons were built; null is returned if none is checked.
                    item = rdbt.Tag as ListItem;
                    break;
                }
            }

            return item;
        }

        /// <summary>
        /// 选中指定值所对应的RadioButton
        /// </summary>
        /// <param name="value"></param>
        public void SetCheckedListItem(object value)
        {
            for (int i = 0; i < Controls.Count; i++)
            {
                var rdbt = Controls[i] as RadioButton;
                if (rdbt != null && rdbt.Tag != null)
                {
                    var li = rdbt.Tag as ListItem;
                    // Matching uses Value.Equals, so a boxed int does not match a long. The first
                    // match is checked and the search stops; with no match the current choice is
                    // left alone.
                    if (li != null && li.Value != null && li.Value.Equals(value))
                    {
                        rdbt.Checked = true;
                        return;
                    }
                }
            }
        }

        /// <summary>
        /// ListItem list转换为界面展现
        /// </summary>
        protected void SetDataSource()
        {
            // Old buttons are removed first, so a null or empty list leaves the panel empty and
            // still raises Event_Binded.
            Controls.Clear();
            if (_ItemList != null && _ItemList.Count > 0)
            {
                for (int i = 0; i < _ItemList.Count; i++)
                {
                    var li = _ItemList[i];
                    if (li != null)
                    {
                        var rdbt = new RadioButton();
                        // Names and tab order use the list index with null entries counted, so [a,
                        // null, b] gives RadioButton_0 and RadioButton_2 with TabIndex 0 and 2.
                        rdbt.Name = string.Format("RadioButton_{0}", i);
                        rdbt.Text = li.Text;
                        rdbt.Tag = li;
                        rdbt.TabIndex = i;
                        rdbt.AutoSize = true;

                        rdbt.CheckedChanged += rdbt_CheckedChanged;
                        Controls.Add(rdbt);
                    }
                }
            }

            if (Event_Binded != null)
            {
                // Raised with null EventArgs, so handlers must not read the argument.
                Event_Binded(this, null);
            }
        }

        void rdbt_CheckedChanged(object sender, EventArgs e)
        {
            var rdbt = sender as RadioButton;
            // Only the newly checked button passes the event on, and the button unchecked by the
            // same change is filtered out. Subscribers therefore get one call per selection, with
            // the RadioButton as sender.
            if (rdbt != null && rdbt.Checked)
            {
                if (Event_CheckedChanged != null)
                {
                    Event_CheckedChanged(sender, e);
                }
            }
        }

        /// <summary>
        /// 设置数据源
        /// </summary>
        /// <param name="list"></param>
        public void SetDataSource(List<ListItem> list)
        {
            _ItemList = list;
            SetDataSource();
        }
        #endregion

        #region Events
        /// <summary>
        /// 当数据绑定结束触发
        /// </summary>
        public event EventHandler Event_Binded;

        /// <summary>
        /// 当选中的值发生改变时触发
        /// </summary>
        public event EventHandler Event_CheckedChanged;

        #endregion

        #region Property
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
                // Read-only shows SystemColors.Control. Turning it off restores the last colour
                // given through BackColor, or SystemColors.Control if none was set.
                base.BackColor = value ? System.Drawing.SystemColors.Control : _BackColor;

                for (int i = 0; i < Controls.Count; i++)
                {
                    var rdbt = Controls[i] as RadioButton;
                    if (rdbt != null)
                    {
                        // Only the buttons present at this moment are enabled or disabled.
                        rdbt.Enabled = !value;
                    }
                }
            }
        }
        System.Drawing.Color _BackColor = System.Drawing.SystemColors.Control;
        private bool _ReadOnly = false;
        #endregion
    }
}
