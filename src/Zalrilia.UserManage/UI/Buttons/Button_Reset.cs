using System.Windows.Forms;


namespace Zalrilia.UserManage.UI.Buttons
{
    public class Button_Reset : Button
    {
        /// <summary>
        /// Only the ButtonTypes.Reset constant distinguishes this preset from the other buttons.
        /// </summary>
        public Button_Reset() : base(ButtonTypes.Reset) { }
    }
}
