using System.Windows.Forms;


namespace Zalrilia.UserManage.UI.Buttons
{
    public class Button_ToFirst : Button
    {
        /// <summary>
        /// Only the ButtonTypes.ToFirst constant distinguishes this preset from the other buttons.
        /// </summary>
        public Button_ToFirst() : base(ButtonTypes.ToFirst) { }
    }
}
