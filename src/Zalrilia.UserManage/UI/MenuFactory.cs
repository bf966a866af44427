/*
 * Holds the user-management permission tree as MenuRightMod entries and renders it two ways: as
 * WinForms group boxes of link labels, and as a standalone HTML page for a browser control. The
 * protected constructor registers the entries, and callers reach them through the lazily created
 * DefaultMenuFactory. Both views use the same visibility rule. An entry shows when Visible is set
 * and either IgnoreRight or Select is true. A parent is rendered only if it has children. The HTML
 * path also writes the page images into a temp folder the first time that folder is missing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Drawing;

using Zalrilia.Windows.Forms.CSForm.Menu;
using Zalrilia.UserManage.Toys;

namespace Zalrilia.UserManage.UI
{
    public class MenuFactory : Zalrilia.Windows.Forms.CSForm.Menu.MenuFactory
    {

        /// <summary>
        /// Backing field for DefaultMenuFactory; it stays null until that property is first read.
        /// </summary>
        protected static MenuFactory _DefaultMenuFactory = null;
        /// <summary>
        /// 默认权限
        /// </summary>
        public static MenuFactory DefaultMenuFactory
        {
            get
            {
                // The first read creates the instance and later reads return the same object, so
                // any state held on it is shared by every caller of DefaultMenuFactory and
                // menuRightMods.
                if (_DefaultMenuFactory == null) _DefaultMenuFactory = new MenuFactory();
                return _DefaultMenuFactory;
            }
        }

        /// <summary>
        /// 权限
        /// </summary>
        public static List<MenuRightMod> menuRightMods
        {
            get
            {
                // Each read calls CopyMenuRightMods on the shared default instance rather than
                // handing out its field directly.
                return DefaultMenuFactory.CopyMenuRightMods();
            }
        }

        /// <summary>
        /// Entries with pid 0 are top level, and the others name their parent's id. The ids
        /// therefore have to stay unique for GetChildModByPid and FindModByID to pair children with
        /// parents.
        /// </summary>
        protected MenuFactory()
        {
            AdddMenuRightMod(1, "客户管理", 0, false, true, false);
                AdddMenuRightMod(2, "登录账号", 1, false, true, false);
                AdddMenuRightMod(3, "操作员管理", 1, false, true, false);
                AdddMenuRightMod(4, "角色", 1, false, true, false);
                AdddMenuRightMod(5, "角色接口授权", 1, false, true, false);
                AdddMenuRightMod(6, "交易账号", 1, false, true, false);
                AdddMenuRightMod(7, "修改密码", 1, false, true, false);
                AdddMenuRightMod(15, "会员", 1, false, true, false);

            // The doubled ampersand is the WinForms escape for a literal "&" in control text.
            // ignoreRight is true here and for id 14, so both show even when Select is false.
            AdddMenuRightMod(20, "公司&&产品", 0, false, true, true);
                AdddMenuRightMod(11, "供货商", 20, false, true, false);
                AdddMenuRightMod(13, "公共服务", 20, false, true, false);
                AdddMenuRightMod(12, "交易接口", 20, false, true, false);
                AdddMenuRightMod(21, "公司和产品管理", 20, false, true, false);

            // This entry is top level with no children registered, so neither CreateMenuGroups nor
            // CreateHtmlMenu produces a group or table for it.
            AdddMenuRightMod(14, "跟单系统", 0, false, true, true);

            AdddMenuRightMod(22, "交易明细", 0, false, true, false);
        }

        /// <summary>
        /// Reorders the arguments into the MenuRightMod constructor order (id, pid, text, flags)
        /// and passes the fixed value 15 as its last argument.
        /// </summary>
        protected void AdddMenuRightMod(int id, string FrName, int pid, bool beginGroup, bool visible, bool ignoreRight)
        {
            base.AdddMenuRightMod(new MenuRightMod(id, pid, FrName, beginGroup, visible, ignoreRight, 15));
        }


        /// <summary>
        /// Returns an empty list when there are no entries. Otherwise it returns one GroupBox per
        /// entry that has children, in _RightMods order, skipping parents that CreateMenuGroup
        /// rejects. The same onclick handler goes on every link, so the handler has to read the
        /// clicked LinkLabel's Tag to know which entry was chosen.
        /// </summary>
        public List<GroupBox> CreateMenuGroups(EventHandler onclick)
        {
            List<GroupBox> list = new List<GroupBox>();
            if (_RightMods != null && _RightMods.Count > 0)
            {
                GroupBox gb;
                foreach (MenuRightMod mod in _RightMods)
                {
                    if (this.HasChildMod(mod.ID))
                    {
                        gb = this.CreateMenuGroup(mod.ID, onclick);
                        if (gb != null) list.Add(gb);
                    }
                }
            }
            return list;
        }

        private GroupBox CreateMenuGroup(int id, EventHandler onclick)
        {
            MenuRightMod mod = this.FindModByID(id);
            // Hidden entries are dropped, and so are entries without Select unless IgnoreRight is
            // set; the link labels use the same test.
            if (mod == null || !mod.Visible || (!mod.IgnoreRight && !mod.Select)) return null;
            GroupBox gb = new GroupBox();
            gb.ForeColor = Color.Red;
            gb.Text = mod.Text;
            gb.Width = 272;
            // Links are placed at absolute positions, so the layout relies on this fixed 272 width
            // holding two 140-pixel columns.
            gb.Margin = new Padding(12, 9, 0, 0);

            List<MenuRightMod> cmods = this.GetChildModByPid(id);
            if (cmods != null && cmods.Count > 0)
            {
                LinkLabel ll;
                int i;
                int n;
                int p;
                int q;
                for (i = 0; i < cmods.Count; i++)
                {
                    ll = this.CreateMenuLikeLabel(cmods[i], onclick);
                    if (ll != null)
                    {
                        gb.Controls.Add(ll);
                        // n is the index of the link just added, counting only accepted links, so
                        // rejected children leave no gaps in the grid.
                        n = gb.Controls.Count - 1;
                        p = n / 2;
                        q = n % 2;
                        // Two columns with 24 pixels per row: n=0 goes to (9,18), n=1 to (149,18)
                        // and n=2 to (9,42).
                        ll.Location = new Point(9 + q * 140, 18 + p * 24);
                    }
                }
            }

            // Rows are rounded up. Three links give j=2 and a height of 21+48=69. With no accepted
            // links j=0, and an empty 21-pixel box is still returned.
            int j = (gb.Controls.Count + 1) / 2;
            gb.Height = 21 + 24 * j;
            return gb;
        }

        private LinkLabel CreateMenuLikeLabel(MenuRightMod mod, EventHandler onclick)
        {
            if (mod == null || !mod.Visible || (!mod.Select && !mod.IgnoreRight)) return null;

            LinkLabel ll = new LinkLabel();
            ll.AutoSize = true;
            // Tag carries the entry so the shared click handler can tell which one was clicked.
            ll.Tag = mod;
            ll.Text = mod.Text;
            ll.LinkColor = Color.DarkGreen;
            if (onclick != null)
                ll.Click += onclick;
            return ll;
        }

        /// <summary>
        /// A null entry still emits an empty 140-pixel cell so every row keeps four link columns.
        /// The link passes the entry id to DoExternal, which is defined in the page head.
        /// </summary>
        private string CreateHtmlMenu_TD(MenuRightMod mod)
        {
            StringBuilder builder = new StringBuilder();

            builder.Append("<td style=\"width:140px;\">");
            builder.AppendLine();
            if (mod != null)
            {
                builder.AppendFormat("<a style=\"cursor:hand;\" onclick=\"javascript:DoExternal('{0}')\">{1}</a>", mod.ID, mod.Text);
                builder.AppendLine();
            }
            builder.Append("</td>");
            builder.AppendLine();

            return builder.ToString();
        }

        private string CreateHtmlMenu_TR(MenuRightMod mod1, MenuRightMod mod2, MenuRightMod mod3, MenuRightMod mod4)
        {
            StringBuilder builder = new StringBuilder();
            builder.Append("<tr style=\"height:25px; text-align:left;\">");
            builder.AppendLine();

            // The blank 40-pixel leading cell sits under the title row's icon cell, so the links
            // line up after it.
            builder.Append("<td style=\"width:40px;\"></td>");
            builder.AppendLine();

            builder.Append(CreateHtmlMenu_TD(mod1));
            builder.Append(CreateHtmlMenu_TD(mod2));
            builder.Append(CreateHtmlMenu_TD(mod3));
            builder.Append(CreateHtmlMenu_TD(mod4));

            builder.Append("</tr>");
            builder.AppendLine();

            return builder.ToString();
        }

        private string CreateHtmlMenu_Table(MenuRightMod pmod, List<MenuRightMod> cmods)
        {
            StringBuilder builder = new StringBuilder();
            // Uses the same visibility test as the rest of the class and returns null for a
            // rejected parent.
            if (pmod == null || !pmod.Visible || (!pmod.IgnoreRight && !pmod.Select)) return null;

            builder.Append("<table class=\"tt\" style=\"width:640px; background-color:#f5f6fa; margin-bottom:15px;\" border=\"0\" cellpadding=\"0\" cellspacing=\"0\">");
            builder.AppendLine();
            builder.Append("<tr style=\"height:25px; font-weight: bold; text-align:left; background-image:url(images/Img_MenuTitleBackGround.jpg); \">");
            builder.AppendLine();
            builder.Append("<td style=\"text-align:center; \">");
            builder.AppendFormat("<img src=\"images/{0}\" style=\"width:20px; height:20px;\" alt=\"\"/>", "");
            builder.Append("</td>");
            builder.AppendLine();
            // colspan 4 makes the title span the four link columns that follow the icon cell.
            builder.AppendFormat("<td colspan=\"4\">&nbsp;{0}</td>", pmod.Text);
            builder.AppendLine();
            builder.Append("</tr>");
            builder.AppendLine();
            if (cmods != null && cmods.Count > 0)
            {
                // Children are emitted four per row. Five children give a row at i=0 (children 0
                // to 3) and a row at i=4 (child 4 plus three empty cells).
                for (int i = 0; i < cmods.Count; i += 4)
                {
                    MenuRightMod mod1 = cmods[i];
                    MenuRightMod mod2 = cmods.Count > i + 1 ? cmods[i + 1] : null;
                    MenuRightMod mod3 = cmods.Count > i + 2 ? cmods[i + 2] : null;
                    MenuRightMod mod4 = cmods.Count > i + 3 ? cmods[i + 3] : null;
                    builder.Append(CreateHtmlMenu_TR(mod1, mod2, mod3, mod4));
                }
            }
            builder.Append("</table>");
            builder.AppendLine();
            return builder.ToString();
        }

        /// <summary>
        /// 生成浏览器菜单Html文件
        /// </summary>
        /// <returns></returns>
        public string CreateHtmlMenu()
        {
            // The page refers to these images by the relative path images/, so they resolve only
            // when the page is loaded from the folder that holds this images directory.
            string fpath = System.IO.Path.Combine(BLL.FilePath.TempFolder, "images");
            Image img = null;
            string fename;
            // Images are written only when the folder does not exist yet; once it exists, later
            // calls write no image files.
            if (!System.IO.Directory.Exists(fpath))
            {
                System.IO.Directory.CreateDirectory(fpath);

                fename = "Img_MenuTitle_Config";
                img = Local.GetImage(fename);
                // When Local.GetImage returns null, that image is skipped and no file is created
                // for it.
                if (img != null)
                    img.Save(System.IO.Path.Combine(fpath, fename + ".png"));

                fename = "Img_MenuTitle_Count";
                img = Local.GetImage(fename);
                if (img != null)
                    img.Save(System.IO.Path.Combine(fpath, fename + ".png"));

                fename = "Img_MenuTitle_Goods";
                img = Local.GetImage(fename);
                if (img != null)
                    img.Save(System.IO.Path.Combine(fpath, fename + ".png"));

                fename = "Img_MenuTitle_Money";
                img = Local.GetImage(fename);
                if (img != null)
                    img.Save(System.IO.Path.Combine(fpath, fename + ".png"));

                fename = "Img_MenuTitle_Query";
                img = Local.GetImage(fename);
                if (img != null)
                    img.Save(System.IO.Path.Combine(fpath, fename + ".png"));

                fename = "Img_MenuTitle_Reckon";
                img = Local.GetImage(fename);
                if (img != null)
                    img.Save(System.IO.Path.Combine(fpath, fename + ".png"));

                fename = "Img_MenuTitle_Report";
                img = Local.GetImage(fename);
                if (img != null)
                    img.Save(System.IO.Path.Combine(fpath, fename + ".png"));

                fename = "Img_MenuTitle_Risk";
                img = Local.GetImage(fename);
                if (img != null)
                    img.Save(System.IO.Path.Combine(fpath, fename + ".png"));

                fename = "Img_MenuTitle_System";
                img = Local.GetImage(fename);
                if (img != null)
                    img.Save(System.IO.Path.Combine(fpath, fename + ".png"));

                fename = "Img_MenuTitle_Users";
                img = Local.GetImage(fename);
                if (img != null)
                    img.Save(System.IO.Path.Combine(fpath, fename + ".png"));

                // The two background images are saved under .jpg names to match the url(...jpg)
                // references in the page; the title images get .png names.
                fename = "Img_MenuTitleBackGround";
                img = Local.GetImage(fename);
                if (img != null)
                    img.Save(System.IO.Path.Combine(fpath, fename + ".jpg"));

                fename = "Img_MenuTopBackGround";
                img = Local.GetImage(fename);
                if (img != null)
                    img.Save(System.IO.Path.Combine(fpath, fename + ".jpg"));
            }

            StringBuilder builder = new StringBuilder();
            builder.Append("<!DOCTYPE html PUBLIC \"-//W3C//DTD XHTML 1.0 Transitional//EN\" \"http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd\">");
            builder.AppendLine();
            builder.Append("<html xmlns=\"http://www.w3.org/1999/xhtml\">");
            builder.AppendLine();
            builder.Append("<head>");
            builder.AppendLine();
            builder.Append("<style type=\"text/css\">");
            builder.Append(".tt {");
            builder.Append("border-top-width: 1px;");
            builder.Append("border-right-width: 1px;");
            builder.Append("border-bottom-width: 1px;");
            builder.Append("border-left-width: 1px;");
            builder.Append("border-right-style: solid;");
            builder.Append("border-left-style: solid;");
            builder.Append("border-bottom-style: solid;");
            builder.Append("border-top-color: #b2d1ee;");
            builder.Append("border-right-color: #b2d1ee;");
            builder.Append("border-bottom-color: #b2d1ee;");
            builder.Append("border-left-color: #b2d1ee;");
            builder.Append("}");
            builder.Append("</style>");
            builder.Append("<meta http-equiv=\"Content-Type\" content=\"text/html; charset=gb2312\" />");
            builder.AppendLine();
            builder.Append("<title>首页</title>");
            builder.AppendLine();
            builder.Append("<script language=\"javascript\" type=\"text/javascript\">");
            builder.AppendLine();
            // DoExternal forwards the clicked entry id to window.external, the object the hosting
            // browser control exposes to script. That is how a click in the page reaches the .NET
            // side.
            builder.Append("function DoExternal(msg) {");
            builder.AppendLine();
            builder.Append("window.external.ResponseHtmlJavaScript(msg); ");
            builder.AppendLine();
            builder.Append("}");
            builder.AppendLine();
            builder.Append("</script>");
            builder.AppendLine();
            builder.Append("</head>");
            builder.AppendLine();
            builder.Append("<body style=\" font-size:12px; margin-top:0; margin-left:0; margin-right:0; \">");
            builder.AppendLine();
            builder.Append("<p style=\"height:20px; background-image:url(images/Img_MenuTopBackGround.jpg); margin-top:0;\"></p>");
            builder.AppendLine();
            builder.Append("<table width=\"100%\">");
            builder.AppendLine();
            builder.Append("<tr><td  align=\"center\">");
            builder.AppendLine();
            // Each visible parent with at least one child gets one table, and its children are
            // filtered before the table is built.
            if (_RightMods != null && _RightMods.Count > 0)
            {
                foreach (MenuRightMod pmod in _RightMods)
                {
                    if (pmod == null || !pmod.Visible || (!pmod.IgnoreRight && !pmod.Select)) continue;

                    List<MenuRightMod> cmods = this.GetChildModByPid(pmod.ID);
                    if (cmods != null && cmods.Count > 0)
                    {
                        // Walks backward so that RemoveAt does not shift entries that are still to
                        // be checked. If every child is removed, the table still renders with only
                        // its title row.
                        for (int i = cmods.Count - 1; i >= 0; i--)
                        {
                            if (cmods[i] == null || !cmods[i].Visible || (!cmods[i].IgnoreRight && !cmods[i].Select))
                                cmods.RemoveAt(i);
                        }
                        builder.Append(CreateHtmlMenu_Table(pmod, cmods));
                    }
                }
            }
            builder.Append("</td></tr>");
            builder.AppendLine();
            builder.Append("</table>");
            builder.AppendLine();
            builder.Append("</body>");
            builder.AppendLine();
            builder.Append("</html>");
            builder.AppendLine();
            return builder.ToString();
        }

    }
}
