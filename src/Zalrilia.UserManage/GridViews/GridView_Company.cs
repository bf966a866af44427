/*
 * Builds a grid with two columns, Name and State, each 100 wide with localized headers; at design
 * time no columns are added.
 */
using Zalrilia.Windows.Forms.CSForm;
using Zalrilia.UserManage.Toys;
using Zalrilia.UserManage.UI.GridViews;

namespace Zalrilia.UserManage.GridViews
{
    /// <summary>
    /// 公司GridView
    /// </summary>
    public class GridView_Company : GridView
    {
        public GridView_Company()
        {
            // Local.GetString is called only at run time, so the designer never touches the
            // localization lookup.
            if (!Zalrilia.Windows.Forms.CSForm.DesignMode.IsDesignMode)
            {
                AddCol("Name", Local.GetString("公司"), "Name", 100, true);
                AddCol("State", Local.GetString("状态"), "State", 100, true);
            }
        }
    }
}
