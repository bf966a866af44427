/*
 * Builds a context menu in three groups split by separators: add and use, import and export, and
 * then search logs. Each entry's key is its ButtonTypes code, its text comes from
 * ButtonTypes.GetText for that key, and it has no image.
 */
using Zalrilia.UserManage.UI.Buttons;
using Zalrilia.UserManage.UI.Images;
using Zalrilia.Windows.Forms.CSForm.UserControl;
using Zalrilia.Windows.Forms.CSForm;

namespace Zalrilia.UserManage.UI.ContextMenuStrips
{
    public class ContextMenuStrip_ConsumableRecord :Zalrilia.Windows.Forms.CSForm.UserControl.ContextMenuStrip
    {
        public ContextMenuStrip_ConsumableRecord()
        {
            // At design time nothing is added, so the menu appears empty in the designer.
            if (Zalrilia.Windows.Forms.CSForm.DesignMode.IsDesignMode)
            {
                return;
            }

            int pKey;


            //添加
            pKey = (int)ButtonTypes.CheckList_Add;
            base.AddItem(pKey, ButtonTypes.GetText(pKey));

            //领用
            pKey = (int)ButtonTypes.Use;
            base.AddItem(pKey, ButtonTypes.GetText(pKey));

            base.Items.Add(new System.Windows.Forms.ToolStripSeparator());

            //导入
            pKey = (int)ButtonTypes.Import;
            base.AddItem(pKey, ButtonTypes.GetText(pKey));

            //导出
            pKey = (int)ButtonTypes.Export;
            base.AddItem(pKey, ButtonTypes.GetText(pKey));

            base.Items.Add(new System.Windows.Forms.ToolStripSeparator());

            //查询操作日志
            pKey = (int)ButtonTypes.CheckList_SearchLogs;
            base.AddItem(pKey, ButtonTypes.GetText(pKey));

        }
         
    }
}
