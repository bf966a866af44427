/*
 * Builds a right-click menu of two text-only items with IDs 5 and 6, taking their labels from
 * ButtonTypes.GetText; in the designer no items are added.
 */
using System.Windows.Forms;
using Zalrilia.Windows.Forms.CSForm;
using Zalrilia.UserManage.Toys;
using Zalrilia.UserManage.UI.Buttons;
using Zalrilia.UserManage.UI.Images;


namespace Zalrilia.UserManage.UI.ContextMenuStrips
{
    /// <summary>
    /// 树右键菜单
    /// </summary>
    public class ContextMenuStrip_MenuTree: Zalrilia.Windows.Forms.CSForm.UserControl.ContextMenuStrip
    {
        #region 构造方法

        /// <summary> 构造方法
        /// </summary>
        public ContextMenuStrip_MenuTree()
        {
            if (Zalrilia.Windows.Forms.CSForm.DesignMode.IsDesignMode)
                return;

            // This two-argument AddItem overload is given no image, unlike the calls that pass
            // ButtonImages results.
            int bt = 5; base.AddItem(bt, ButtonTypes.GetText(bt));
            bt = 6; base.AddItem(bt, ButtonTypes.GetText(bt));
        }
        #endregion
    }
}
