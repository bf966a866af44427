using System.Windows.Forms;

using Zalrilia.UserManage.Toys.Const;

namespace Zalrilia.UserManage.UI.Buttons
{
    public class Button_Reset : Button
    {
        /// <summary>
        /// Only the CS_Button.Reset constant distinguishes this preset from the other buttons.
        /// </summary>
        public Button_Reset() : base(CS_Button.Reset) { }
    }
}
