/*
 * A grid right-click menu holding button types 50 and 51, each labelled by ButtonTypes.GetText,
 * with a separator between them. In design mode the menu is left empty.
 */
using System.Windows.Forms;
using Zalrilia.Windows.Forms.CSForm;

using Zalrilia.UserManage.UI.Buttons;

namespace Zalrilia.UserManage.UI.ContextMenuStrips
{
    /// <summary>
    /// 商品开平仓设置GridView右键菜单
    /// </summary>
    public class ContextMenuStrip_GoodsOpenClose : Zalrilia.Windows.Forms.CSForm.UserControl.ContextMenuStrip
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        public ContextMenuStrip_GoodsOpenClose()
            : base()
        {
            if (Zalrilia.Windows.Forms.CSForm.DesignMode.IsDesignMode)
            {
                return;
            }

            int btntype = 50;
            AddItem(btntype, ButtonTypes.GetText(btntype));

            /** 分隔符 **/
            Items.Add(new ToolStripSeparator());

            // The order of the calls sets the menu order: item 50, then the separator, then item
            // 51.
            btntype = 51;
            AddItem(btntype, ButtonTypes.GetText(btntype));
        }
    }
}
