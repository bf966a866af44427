/*
 * Builds a four-item menu whose item ids are ToolButtonType values. Each click is forwarded to the
 * Fr holding SourceControl, as if a tool button of that type were pressed.
 */
using Zalrilia.Windows.Forms.CSForm;
using Zalrilia.Windows.Forms.CSForm.Args;
using Zalrilia.UserManage.Toys;
using Zalrilia.UserManage.UI.Buttons;
using Zalrilia.UserManage.UI.Forms;

namespace Zalrilia.UserManage.UI.ContextMenuStrips
{
    /// <summary>
    /// 主工具条右键菜单：首页、关闭窗口、关于、退出，交给工具条所在窗体处理
    /// </summary>
    public class ContextMenuStrip_MainTool : Zalrilia.Windows.Forms.CSForm.UserControl.ContextMenuStrip
    {
        public ContextMenuStrip_MainTool()
        {
            // In the designer the menu stays empty and no handler is attached.
            if (Zalrilia.Windows.Forms.CSForm.DesignMode.IsDesignMode)
                return;

            base.AddItem((int)ToolButtonType.Menu_WelcomePage, Local.GetString("首页"));
            base.AddItem((int)ToolButtonType.CloseForm, ButtonTypes.GetText(ButtonTypes.Close));
            base.AddItem((int)ToolButtonType.Help_About, ButtonTypes.GetText(ButtonTypes.AboutProgram));
            base.AddItem((int)ToolButtonType.Quit, Local.GetString("退出"));
            this.Event_ItemClick += ContextMenuStrip_MainTool_Event_ItemClick;
        }

        private void ContextMenuStrip_MainTool_Event_ItemClick(object sender, ButtonClickArgs e)
        {
            Fr fr = Fr.GetParentFr(SourceControl);
            if (e != null && fr != null)
            {
                // The item id is cast back to ToolButtonType, so each item must be added with such
                // a value; when no Fr is found the click does nothing.
                fr.ToolButtonClick(this, new ToolButtonClickArgs((ToolButtonType)e.ButtonType));
            }
        }
    }
}
