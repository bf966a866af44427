/*
 * A search button that passes fixed type code 14 to its base Button.
 */
namespace Zalrilia.UserManage.UI.Buttons
{
    /// <summary>
    /// 查询按钮
    /// </summary>
    public class Button_Search : Button
    {
        public Button_Search()
            : base(14)
        {
        }
    }
}
