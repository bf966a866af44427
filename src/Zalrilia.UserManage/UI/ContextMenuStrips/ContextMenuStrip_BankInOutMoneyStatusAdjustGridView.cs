/*
 * A grid right-click menu with a single item, button type 74, labelled by ButtonTypes.GetText.
 * AdjustButtonEnabled reads and writes that item's enabled state through the base indexer, keyed
 * by the same button type.
 */
using System.Windows.Forms;

using Zalrilia.Windows.Forms.CSForm;
using Zalrilia.Windows.Forms.CSForm.UserControl;

using Zalrilia.UserManage.UI.Buttons;

namespace Zalrilia.UserManage.UI.ContextMenuStrips
{
    /// <summary>
    /// 出入金管理中心-客户出入金管理GridView右键菜单
    /// </summary>
    public class ContextMenuStrip_BankInOutMoneyStatusAdjustGridView : Zalrilia.Windows.Forms.CSForm.UserControl.ContextMenuStrip
    {
        #region 属性
        public bool AdjustButtonEnabled
        {
            get
            {
                // Returns false both when the item is disabled and when it is absent, as in design
                // mode, where the constructor adds nothing.
                if (base[74] == null || !base[74].Enabled)
                {
                    return false;
                }
                else
                {
                    return true;
                }
            }
            set
            {
                // Setting has no effect in design mode or when item 74 is not present.
                if (!Zalrilia.Windows.Forms.CSForm.DesignMode.IsDesignMode)
                {
                    if (base[74] != null)
                        base[74].Enabled = value;
                }
            }
        }
        #endregion

        /// <summary>
        /// 构造函数
        /// </summary>
        public ContextMenuStrip_BankInOutMoneyStatusAdjustGridView()
            : base()
        {
            if (Zalrilia.Windows.Forms.CSForm.DesignMode.IsDesignMode)
            {
                return;
            }

            /** 出入金管理状态调整 **/
            int btntype = 74;
            AddItem(btntype, ButtonTypes.GetText(btntype));
        }
    }
}
