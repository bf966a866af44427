/*
 * Combo box that lists three fixed member types and reports the one selected as an int.
 * SetDefaultDataSource refills the item list with values 0, 1 and 2 and then hands it to the base
 * SetDataSource, whose flag controls whether an empty top item is added.
 */
using System;
using System.Collections.Generic;
using Zalrilia.Windows.Forms.CSForm.UserControl;

namespace Zalrilia.UserManage.UI.Comboxs
{
    /// <summary>
    /// 成员类型
    /// </summary>
    class Combox_MemberType : ComboBox
    {
        /// <summary>
        /// 选择的成员类型
        /// </summary>
        public int SelectedMemberType
        {
            get
            {
                // The result falls back to 1 when nothing is selected, the selection is not a
                // ListItem, or its Value is null. For example, an empty top item yields 1.
                if (this.SelectedItem != null)
                {
                    ListItem li = this.SelectedItem as ListItem;
                    if (li != null && li.Value != null)
                    {
                        return Zalrilia.UserManage.Toys.Convert.ToInt(li.Value);
                    }
                }
                return 1;
            }
        }
        /// <summary>
        /// 成员类型
        /// </summary>
        public Combox_MemberType()
            : base()
        {
            if (Zalrilia.Windows.Forms.CSForm.DesignMode.IsDesignMode)
            {
                return;
            }
        }

        /// <summary>
        /// 设置默认数据源
        /// </summary>
        /// <param name="isAddNullTopItem">是否添加空选项</param>
        public override void SetDefaultDataSource(bool isAddNullTopItem)
        {
            // The existing list is cleared and reused, so repeated calls never duplicate entries.
            if (_ItemList != null)
            {
                _ItemList.Clear();
            }
            else
            {
                _ItemList = new List<ListItem>();
            }
            _ItemList.Add(new ListItem(0, "管理员"));
            _ItemList.Add(new ListItem(1, "综合会员"));
            _ItemList.Add(new ListItem(2, "特殊会员"));
            base.SetDataSource(isAddNullTopItem);
        }
    }
}
