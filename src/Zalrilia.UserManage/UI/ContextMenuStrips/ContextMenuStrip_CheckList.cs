/*
 * Builds a context menu with add and initialize entries, a separator, and then a search-logs
 * entry. Each entry is keyed by its ButtonTypes code and labeled by ButtonTypes.GetText.
 */
using Zalrilia.UserManage.UI.Buttons;
using Zalrilia.UserManage.UI.Images;

namespace Zalrilia.UserManage.UI.ContextMenuStrips
{
    public class ContextMenuStrip_CheckList : Zalrilia.Windows.Forms.CSForm.UserControl.ContextMenuStrip
    {
        public ContextMenuStrip_CheckList()
        {
            // In the designer the constructor returns before adding anything, so the menu is empty
            // there.
            if (Zalrilia.Windows.Forms.CSForm.DesignMode.IsDesignMode)
            {
                return;
            }

            int pKey;
            
            
            //添加
            pKey = (int)ButtonTypes.CheckList_Add;
            base.AddItem(pKey, ButtonTypes.GetText(pKey));

            //初始化查核数据
            pKey = (int)ButtonTypes.CheckList_Init;
            base.AddItem(pKey, ButtonTypes.GetText(pKey));

            base.Items.Add(new System.Windows.Forms.ToolStripSeparator());

            //查询操作日志
            pKey = (int)ButtonTypes.CheckList_SearchLogs;
            base.AddItem(pKey, ButtonTypes.GetText(pKey));

        }
    }
}
