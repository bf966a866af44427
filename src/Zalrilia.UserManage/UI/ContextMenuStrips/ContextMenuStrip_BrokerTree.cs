/*
 * Builds the right-click menu for the broker tree at runtime. It holds five items whose ids and
 * captions come from Buttons.ButtonTypes, split into three groups by separators.
 */
using System.Windows.Forms;

using Zalrilia.Windows.Forms.CSForm;
using Zalrilia.Windows.Forms.CSForm.UserControl;

namespace Zalrilia.UserManage.UI.ContextMenuStrips
{
    /// <summary>
    /// 经纪人树上下文菜单
    /// </summary>
    public class ContextMenuStrip_BrokerTree : Zalrilia.Windows.Forms.CSForm.UserControl.ContextMenuStrip
    {
        /// <summary>
        /// 初始化 <see cref="Zalrilia.UserManage.UI.ContextMenuStrips.ContextMenuStrip_BrokerTree"/> 实例。 
        /// </summary>
        public ContextMenuStrip_BrokerTree()
        {
            // Skips building in the designer, so the designer never calls the id-to-text lookup.
            if (Zalrilia.Windows.Forms.CSForm.DesignMode.IsDesignMode) return;

            int id = 5;
            this.AddItem(id, Buttons.ButtonTypes.GetText(id));
            id = 6;
            this.AddItem(id, Buttons.ButtonTypes.GetText(id));
            // Separators go straight into Items between AddItem calls, so the call order here is
            // the display order.
            this.Items.Add(new ToolStripSeparator());
            id = 7;
            this.AddItem(id, Buttons.ButtonTypes.GetText(id));
            id = 8;
            this.AddItem(id, Buttons.ButtonTypes.GetText(id));
            this.Items.Add(new ToolStripSeparator());
            id = 44;
            this.AddItem(id, Buttons.ButtonTypes.GetText(id));
        }
    }
}
