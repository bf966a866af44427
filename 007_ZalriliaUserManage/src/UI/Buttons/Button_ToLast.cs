using System.Windows.Forms;

using Zalrilia.UserManage.Toys.Const;

namespace Zalrilia.UserManage.UI.Buttons
{
    public class Button_ToLast : Button
    {
        /// <summary>
        /// Only the CS_Button.ToLast constant distinguishes this preset from the other buttons.
        /// </summary>
        public Button_ToLast() : base(CS_Button.ToLast) { }
    }
}
