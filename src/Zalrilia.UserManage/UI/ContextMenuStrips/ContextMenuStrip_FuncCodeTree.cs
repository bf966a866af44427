/*
 * Builds a context menu in three groups divided by separators: the two template entries, the add
 * and initialize entries, and the search-logs entry. Each item is keyed by its ButtonTypes code
 * and labeled with ButtonTypes.GetText.
 */
using Zalrilia.UserManage.UI.Images;
using Zalrilia.UserManage.UI.Buttons;


namespace Zalrilia.UserManage.UI.ContextMenuStrips
{
    public class ContextMenuStrip_FuncCodeTree : Zalrilia.Windows.Forms.CSForm.UserControl.ContextMenuStrip
    {
        public ContextMenuStrip_FuncCodeTree()
        {
            // Skipped in the designer, which leaves the menu without items there.
            if (Zalrilia.Windows.Forms.CSForm.DesignMode.IsDesignMode)
            {
                return;
            }

            // pKey is reassigned before each AddItem call, so every entry is added with the code
            // set just above it.
            int pKey;

            //企业制定模板
            pKey = (int)ButtonTypes.InfoCode_Enterprise;
            base.AddItem(pKey, ButtonTypes.GetText(pKey));

            //系统分配模板
            pKey = (int)ButtonTypes.InfoCode_Sys;
            base.AddItem(pKey, ButtonTypes.GetText(pKey));

            base.Items.Add(new System.Windows.Forms.ToolStripSeparator());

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
