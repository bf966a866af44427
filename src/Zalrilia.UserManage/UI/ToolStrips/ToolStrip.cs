/*
 * Sets the caption of each shared tool button of the base toolbar: a key string goes through
 * Toys.Local.GetString, and the result is assigned through the indexer keyed by ToolButtonType.
 */
using System.Text;
using Zalrilia.Windows.Forms.CSForm;

namespace Zalrilia.UserManage.UI.ToolStrips
{
    public class ToolStrip : Zalrilia.Windows.Forms.CSForm.UserControl.ToolStrip
    {
        #region 自定义设计

        public ToolStrip()
        {
        }

        public override void InitLanguage()
        {
            // The base runs first so the captions below replace whatever it set;
            // ToolStrip_Navigator calls this method and then overwrites the paging captions in the
            // same way.
            base.InitLanguage();
            this[ToolButtonType.New].Text = Toys.Local.GetString("新增");
            this[ToolButtonType.Cancel].Text = Toys.Local.GetString("取消");
            this[ToolButtonType.Close].Text = Toys.Local.GetString("关闭");
            this[ToolButtonType.Delete].Text = Toys.Local.GetString("删除");
            this[ToolButtonType.Exit].Text = Toys.Local.GetString("退出");
            this[ToolButtonType.Import].Text = Toys.Local.GetString("导入");
            this[ToolButtonType.Export].Text = Toys.Local.GetString("导出");
            this[ToolButtonType.Help].Text = Toys.Local.GetString("帮助");
            this[ToolButtonType.Browse].Text = Toys.Local.GetString("浏览");
            this[ToolButtonType.Next].Text = Toys.Local.GetString("下一条");
            this[ToolButtonType.OK].Text = Toys.Local.GetString("确定");
            this[ToolButtonType.Pre].Text = Toys.Local.GetString("上一条");
            this[ToolButtonType.Print].Text = Toys.Local.GetString("打印");
            this[ToolButtonType.Refresh].Text = Toys.Local.GetString("刷新");
            this[ToolButtonType.Save].Text = Toys.Local.GetString("保存");
            this[ToolButtonType.SaveAndClose].Text = Toys.Local.GetString("保存并关闭");
            this[ToolButtonType.Search].Text = Toys.Local.GetString("查询");
            this[ToolButtonType.Modify].Text = Toys.Local.GetString("修改");
            // ToolStrip_Navigator.InitLanguage assigns this caption again after its
            // base.InitLanguage call returns.
            this[ToolButtonType.PagePre].Text = Toys.Local.GetString("清除");
        }
        #endregion
    }
}
