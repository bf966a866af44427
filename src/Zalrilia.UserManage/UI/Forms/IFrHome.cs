using System;
using System.Windows.Forms;

using Zalrilia.UserManage.Toys;
using Zalrilia.Windows.Forms.CSForm;
using Zalrilia.Windows.Forms.CSForm.Args;
using Zalrilia.UserManage.UI.TreeViews;

namespace Zalrilia.UserManage.UI.Forms
{
    /// <summary>
    /// 主窗体接口
    /// </summary>
    public interface IFrHome
    {
        /// <summary>
        /// 当菜单按下后
        /// </summary>
        event EventHandler<MenuClickEventArgs> MenuClick;
    }
}
