/*
 * Passes the clicked menu's MenuRightMod to menu click handlers. The constructor stores it, and
 * the RightMod property can read or replace it.
 */
using System;
using Zalrilia.Windows.Forms.CSForm.Menu;

namespace Zalrilia.UserManage.UI.Forms
{
    /// <summary>
    /// 菜单点击事件参数
    /// </summary>
    public class MenuClickEventArgs : EventArgs
    {
        /// <summary>
        /// 菜单对象;
        /// </summary>
        private MenuRightMod _RightMod;
        public MenuRightMod RightMod
        {
            get { return this._RightMod; }
            set { this._RightMod = value; }
        }

        public MenuClickEventArgs(MenuRightMod mod)
        {
          this.RightMod = mod;
        }
    }

}
