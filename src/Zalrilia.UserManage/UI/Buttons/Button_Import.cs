/*
 * Defines a button built by passing the Import type code to Button.
 */
using Zalrilia.UserManage.UI;
using Zalrilia.UserManage.UI.Buttons;

namespace Zalrilia.UserManage.UI.Buttons
{
    public class Button_Import : Button
    {
        public Button_Import():base((int)ButtonTypes.Import)
        {

        }
    }
}
