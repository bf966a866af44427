using System.Windows.Forms;

using Zalrilia.UserManage.Toys.Const;

namespace Zalrilia.UserManage.UI.Buttons
{
    public class Button_ToFirst : Button
    {
        /// <summary>
        /// Only the CS_Button.ToFirst constant distinguishes this preset from the other buttons.
        /// </summary>
        public Button_ToFirst() : base(CS_Button.ToFirst) { }
    }
}
