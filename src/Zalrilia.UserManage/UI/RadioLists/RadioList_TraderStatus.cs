/*
 * Radio list of trader statuses, filled at construction with two fixed options whose values are 1
 * and 2. CheckedTraderStatus returns the checked option's value as an int, or 0 when nothing is
 * checked. Because 0 is not one of the option values, it can be read as "no status chosen".
 */
using System;
using System.Collections.Generic;
using Zalrilia.Windows.Forms.CSForm;

namespace Zalrilia.UserManage.UI.RadioLists
{
    /// <summary>
    /// 交易员状态
    /// </summary>
    public class RadioList_TraderStatus : Zalrilia.Windows.Forms.CSForm.UserControl.RadioList
    {
        /// <summary>
        /// 默认选中的交易员状态
        /// </summary>
        public int CheckedTraderStatus
        {
            get
            {
                Zalrilia.Windows.Forms.CSForm.UserControl.ListItem li = GetCheckedListItem();
                if (li != null && li.Value != null)
                {
                    return Zalrilia.UserManage.Toys.Convert.ToInt(li.Value);
                }
                return 0;
            }
        }
        /// <summary>
        /// 交易员状态
        /// </summary>
        public RadioList_TraderStatus()
        {
            this.SetDefaultDataSource();
        }

        /// <summary>
        /// 设置用户控件的默认数据源
        /// </summary>
        public override void SetDefaultDataSource()
        {
            // In the designer the list is left unfilled. At run time the existing list is cleared
            // and reused, so repeated calls never duplicate options.
            if (!Zalrilia.Windows.Forms.CSForm.DesignMode.IsDesignMode)
            {
                if (_ItemList == null)
                {
                    _ItemList = new List<Zalrilia.Windows.Forms.CSForm.UserControl.ListItem>();
                }
                else
                {
                    _ItemList.Clear();
                }
                _ItemList.Add(new Zalrilia.Windows.Forms.CSForm.UserControl.ListItem(1, "启用"));
                _ItemList.Add(new Zalrilia.Windows.Forms.CSForm.UserControl.ListItem(2, "禁用"));
                base.SetDataSource();
            }
        }
    }
}
