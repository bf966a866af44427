/*
 * Sets up the product grid's columns. Outside the designer, the constructor calls AddCol once per
 * product field. Each call passes a column key, a localized header text, the bound property name,
 * a width in pixels and a final true flag.
 */
using Zalrilia.UserManage.Mod.AccountServiceHostProtocol;
using Zalrilia.UserManage.UI;
using Zalrilia.UserManage.UI.GridViews;
using Zalrilia.Windows.Forms.CSForm.UserControl;
using System.Text;

namespace Zalrilia.UserManage.GridViews
{
    public class GridView_Product : Zalrilia.UserManage.UI.GridViews.GridView
    {
        public GridView_Product()
        {
            // In the designer the grid gets no columns, because the constructor returns before any
            // localization lookup.
            if (Zalrilia.Windows.Forms.CSForm.DesignMode.IsDesignMode)
            {
                return;
            }

            // Header texts come from Toys.Local.GetString. The third argument is the bound
            // property name.
            AddCol("Id", Toys.Local.GetString("产品ID"), "Id", 100, true);
            AddCol("Name", Toys.Local.GetString("产品名称"), "Name", 100, true);
            AddCol("License", Toys.Local.GetString("产品Key"), "License", 100, true);
            AddCol("CompanyId", Toys.Local.GetString("产品所属公司ID"), "CompanyId", 200, true);
            AddCol("State", Toys.Local.GetString("产品状态"), "State", 100, true);
            AddCol("OnlineNumber", Toys.Local.GetString("产品使用人数"), "OnlineNumber", 150, true);
            AddCol("State", Toys.Local.GetString("登录设置"), "State", 150, true);
        }
    }
}
