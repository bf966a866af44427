/*
 * Passes the Add type code to the base Button constructor.
 */
namespace Zalrilia.UserManage.UI.Buttons
{
    public class Button_Add : Button
    {
        public Button_Add()
            : base((int)ButtonTypes.Add)
        {

        }
    }
}
