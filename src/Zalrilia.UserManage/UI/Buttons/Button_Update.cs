/*
 * A button whose only behavior is passing 2 to its base constructor.
 */
using Zalrilia.Windows.Forms.CSForm;

namespace Zalrilia.UserManage.UI.Buttons
{
    public class Button_Update : Button
    {
        public Button_Update()
            : base(2)
        {
        }
    }
}
