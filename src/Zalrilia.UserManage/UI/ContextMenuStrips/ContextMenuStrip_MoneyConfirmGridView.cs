/*
 * Context menu with a single confirm item, added under button type 43 with its text from
 * ButtonTypes.GetText, whose Enabled state is exposed as a property; the constructor and the
 * setter both do nothing in design mode.
 */
using Zalrilia.Windows.Forms.CSForm.UserControl;
using Zalrilia.Windows.Forms.CSForm;
using Zalrilia.UserManage.UI.Buttons;

namespace Zalrilia.UserManage.UI.ContextMenuStrips
{
    /// <summary>
    /// 取款确认页面右键菜单条
    /// </summary>
    public class ContextMenuStrip_MoneyConfirmGridView : ContextMenuStrip
    {
        /// <summary>
        /// 审核按键类型
        /// </summary>
        private const int ConfirmButtonType = 43;

        /// <summary>
        ///审核按键可用状态
        /// </summary>
        public bool ConfirmButtonEnabled
        {
            get
            {
                // Reads false when the item is absent, as in design mode, where the constructor
                // adds nothing.
                return this[ConfirmButtonType] == null ? false :this[ConfirmButtonType].Enabled;
            }
            set
            {
                if (Zalrilia.Windows.Forms.CSForm.DesignMode.IsDesignMode)
                    return;
                if (this[ConfirmButtonType] != null)
                    this[ConfirmButtonType].Enabled = value;
            }
        }
        public ContextMenuStrip_MoneyConfirmGridView() 
        {
            if (Zalrilia.Windows.Forms.CSForm.DesignMode.IsDesignMode)
                return;

            AddItem(ConfirmButtonType, ButtonTypes.GetText(ConfirmButtonType));       
        }
    }
}
