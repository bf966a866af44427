/*
 * Save button that passes type code 48 to the Button base constructor and adds nothing else.
 */
namespace Zalrilia.UserManage.UI.Buttons
{
    /// <summary>
    /// 用于详细页面中的事件
    /// </summary>
    class Button_Save: Button
    {
        private const int SaveButtonType = 48;

        public Button_Save(): base(SaveButtonType)
        {
        }
    }
}
