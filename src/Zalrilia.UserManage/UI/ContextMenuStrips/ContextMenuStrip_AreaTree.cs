/*
 * Builds the right-click menu for the area tree: add and edit, a separator, delete and manage,
 * another separator, then relieve risk. Each item is keyed by its ButtonTypes value, with its text
 * taken from ButtonTypes.GetText. In design mode the menu is left empty.
 */
using System.Windows.Forms;
using Zalrilia.Windows.Forms.CSForm;
using Zalrilia.Windows.Forms.CSForm.Args;
using Zalrilia.UserManage.UI.Buttons;

namespace Zalrilia.UserManage.UI.ContextMenuStrips
{
    /// <summary>
    /// 交易单元树右键菜单
    /// </summary>
    public class ContextMenuStrip_AreaTree : Zalrilia.Windows.Forms.CSForm.UserControl.ContextMenuStrip
    {
        public ContextMenuStrip_AreaTree()
        {
            if (Zalrilia.Windows.Forms.CSForm.DesignMode.IsDesignMode)
                return;
            int bt = (int)ButtonTypes.AreaAdd;
            AddItem(bt, ButtonTypes.GetText(bt));
            bt = (int)ButtonTypes.AreaEdit;
            AddItem(bt, ButtonTypes.GetText(bt));
            this.Items.Add(new ToolStripSeparator());
            bt = (int)ButtonTypes.AreaDelete;
            AddItem(bt, ButtonTypes.GetText(bt));
            bt = (int)ButtonTypes.AreaManage;
            AddItem(bt, ButtonTypes.GetText(bt));

            this.Items.Add(new ToolStripSeparator());
            bt = (int)ButtonTypes.AreaRelieveRisk;
            AddItem(bt, ButtonTypes.GetText(bt));
        }
    }
}
