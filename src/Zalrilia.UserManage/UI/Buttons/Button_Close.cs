/*
 * Defines a button whose base Button is built with the Close type code.
 */
using Zalrilia.UserManage.UI;
using Zalrilia.UserManage.UI.Buttons;

namespace Zalrilia.UserManage.UI.Buttons
{
    public class Button_Close : Button
    {
        public Button_Close()
            : base((int)ButtonTypes.Close)
        {

        }

    }
}
