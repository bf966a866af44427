/*
 * A home page form that lists menu groups as link labels and raises MenuClick when one is clicked.
 * Its right module is a static MenuRightMod with id 0 that ignores rights, and DefaultFrHome hands
 * out a shared instance. Both loading and the refresh button rebuild the flow panel from
 * MenuFactory, wiring each label to MenuLinkLableClick.
 */
using Zalrilia.UserManage.ApiComm;
using Zalrilia.UserManage.Toys;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Zalrilia.UserManage.BLL;
using Zalrilia.Windows.Forms.CSForm;
using Zalrilia.Windows.Forms.CSForm.Menu;

namespace Zalrilia.UserManage.UI.Forms
{
    public partial class FrHome : Fr, IFrHome
    {
        #region 静态方法...
        static Windows.Forms.CSForm.Menu.MenuRightMod _HomeMod;

        public static Windows.Forms.CSForm.Menu.MenuRightMod HomeMod
        {
            get
            {
                // Created on first access, then shared by every FrHome.
                if (_HomeMod == null)
                {
                    _HomeMod = new Windows.Forms.CSForm.Menu.MenuRightMod();
                    _HomeMod.ID = 0;
                    _HomeMod.IgnoreRight = true;
                    _HomeMod.Visible = true;
                    _HomeMod.Right = 0;
                    _HomeMod.Text = Local.GetString("首页");
                }
                return _HomeMod;
            }
        }
        #endregion

        #region 事件...
        public event EventHandler<MenuClickEventArgs> MenuClick;

        #endregion

        static IFrHome _DefaultFrHome;

        public static IFrHome DefaultFrHome
        {
            get
            {
                // A new FrHome is made when the field is null, is a disposed Fr, or is not a
                // FrHome. So an IFrHome of another type set through the setter is replaced on the
                // next get. && binds tighter than ||.
                if (_DefaultFrHome == null || _DefaultFrHome is Fr && (_DefaultFrHome as Fr).IsDisposed || _DefaultFrHome is FrHome == false)
                    _DefaultFrHome = new FrHome();

                return _DefaultFrHome;
            }
            set
            {
                _DefaultFrHome = value;
            }
        }

        /// <summary>
        /// The constructor is protected, so outside code gets instances through DefaultFrHome or a
        /// subclass.
        /// </summary>
        protected FrHome()
        {
            InitializeComponent();

            RightMod = HomeMod;
            // Add and 快捷小窗体 are disabled and only refresh is enabled.
            this.EditToolButtonsEnabledString(Windows.Forms.CSForm.ToolButtonType.添加, false);
            this.EditToolButtonsEnabledString(Windows.Forms.CSForm.ToolButtonType.快捷小窗体, false);
            this.EditToolButtonsEnabledString(Windows.Forms.CSForm.ToolButtonType.刷新, true);
        }

        public override void InitLanguage()
        {
            base.InitLanguage();
            this.Text = Local.GetString("首页");
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            if (Windows.Forms.CSForm.DesignMode.IsDesignMode) return;

            ToolButtonClick(null, new Windows.Forms.CSForm.Args.ToolButtonClickArgs(Windows.Forms.CSForm.ToolButtonType.刷新));
        }

        public override void ToolButtonClick(object sender, Windows.Forms.CSForm.Args.ToolButtonClickArgs e)
        {
            if (e == null) return;

            switch (e.ToolButtonType)
            {
                case Windows.Forms.CSForm.ToolButtonType.刷新:
                    // Clearing first keeps a repeated refresh from adding the groups twice.
                    this.flowLayoutPanel1.Controls.Clear();
                    this.flowLayoutPanel1.Controls.AddRange(MenuFactory.DefaultMenuFactory.CreateMenuGroups(MenuLinkLableClick).ToArray());
                    break;
                default:
                    base.ToolButtonClick(sender, e);
                    break;
            }
        }

        void MenuLinkLableClick(object sender, EventArgs e)
        {
            // Clicks do nothing when no one subscribes to MenuClick.
            if (MenuClick != null)
            {
                var lbLink = sender as LinkLabel;

                // Labels without a Tag are ignored. The Tag is cast with as, so a Tag of another
                // type reaches subscribers as a null MenuRightMod.
                if (lbLink != null && lbLink.Tag != null)
                    MenuClick(sender, new MenuClickEventArgs(lbLink.Tag as MenuRightMod));
            }
        }
    }
}
