/*
 * Builds a right-click menu of two items separated by a line. Each item is added through the base
 * AddItem with an ID, its text from ButtonTypes.GetText and an image from ButtonImages. In the
 * designer the constructor returns before adding anything.
 */
using System.Windows.Forms;
using Zalrilia.Windows.Forms.CSForm;
using Zalrilia.UserManage.Toys;
using Zalrilia.UserManage.UI.UserControls;
using Zalrilia.UserManage.UI.Buttons;
using Zalrilia.UserManage.UI.Images;
namespace Zalrilia.UserManage.UI.ContextMenuStrips
{
    /// <summary>
    /// 账户回收站右键菜单
    /// </summary>
    public class ContextMenuStrip_AccountRecyle: Zalrilia.Windows.Forms.CSForm.UserControl.ContextMenuStrip
    {
        #region 构造方法

        /// <summary> 构造方法
        /// </summary>
        public ContextMenuStrip_AccountRecyle()
        {
            if (Zalrilia.Windows.Forms.CSForm.DesignMode.IsDesignMode)
                return;

            int bt = 3; base.AddItem(bt, ButtonTypes.GetText(bt), ButtonImages.GetImage(bt), null);
            Items.Add(new ToolStripSeparator());
            // The text comes from ID 18, but the image is looked up with 12, so the text and image
            // lookups use different keys here.
            bt = 18; base.AddItem(bt, ButtonTypes.GetText(bt), ButtonImages.GetImage(12), null);
        }
        #endregion
    }
}
