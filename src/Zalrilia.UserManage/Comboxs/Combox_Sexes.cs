/*
 * Offers two fixed choices, value 1 ("男") and value 2 ("女"), and reports the chosen value as an
 * int. SetDefaultDataSource fills the shared _ItemList with these two items and passes it to the
 * base SetDataSource. SelectedSex then reads the value back, falling back to 1 when nothing usable
 * is selected.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using Zalrilia.Windows.Forms.CSForm;

using Zalrilia.UserManage.Toys;
using Zalrilia.Windows.Forms.CSForm.UserControl;

using Zalrilia.UserManage.DataConvert;
using Zalrilia.UserManage.Mod.AccountServiceHostProtocol;

namespace Zalrilia.UserManage.Comboxs
{
    /// <summary>
    /// 性别组件
    /// </summary>
    internal class Combox_Sexes : Zalrilia.Windows.Forms.CSForm.UserControl.ComboBox
    {
        /// <summary>
        /// 取出选中的值
        /// </summary>
        public int SelectedSex
        {
            get
            {
                // The getter returns 1, the first item's value, in three cases: there is no
                // selection, the selection is not a ListItem, or its Value is null.
                if (SelectedItem != null)
                {
                    ListItem li = SelectedItem as ListItem;
                    if (li != null && li.Value != null)
                    {
                        return li.Value.ToInt();
                    }
                }
                else
                {
                    return 1;
                }

                return 1;
            }
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        public Combox_Sexes()
            : base()
        {
            if (Zalrilia.Windows.Forms.CSForm.DesignMode.IsDesignMode)
            {
                return;
            }
        }

        /// <summary>
        /// 设置默认的数据源
        /// </summary>
        /// <param name="isAddNullTopItem">是否添加空记录</param>
        public override void SetDefaultDataSource(bool isAddNullTopItem)
        {
            // The existing list is cleared and reused, so repeated calls replace the two items
            // instead of appending duplicates.
            if (_ItemList != null)
            {
                _ItemList.Clear();
            }
            else
            {
                _ItemList = new List<ListItem>();
            }

            _ItemList.Add(new ListItem(1, "男"));
            _ItemList.Add(new ListItem(2, "女"));

            SetDataSource(isAddNullTopItem);
        }
    }
}
