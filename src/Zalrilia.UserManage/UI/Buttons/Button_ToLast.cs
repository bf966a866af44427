using System.Windows.Forms;


namespace Zalrilia.UserManage.UI.Buttons
{
    public class Button_ToLast : Button
    {
        /// <summary>
        /// Only the ButtonTypes.ToLast constant distinguishes this preset from the other buttons.
        /// </summary>
        public Button_ToLast() : base(ButtonTypes.ToLast) { }
    }
}
