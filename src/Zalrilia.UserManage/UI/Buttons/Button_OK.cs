/*
 * An OK button that passes the ButtonTypes.OK code to the base Button.
 */
namespace Zalrilia.UserManage.UI.Buttons
{
    /// <summary>
    /// 确定
    /// </summary>
    public class Button_OK : Button
    {
        public Button_OK()
            : base((int)ButtonTypes.OK)
        {
        }
    }
}
