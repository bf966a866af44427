/*
 * Shows a text box that remembers the last BackColor assigned and displays the system Control
 * color while read-only, restoring the remembered color when read-only is cleared.
 */
using System.Windows.Forms;
using System.Drawing;

namespace Zalrilia.UserManage.UI.UserControls
{
    public class TextBox : System.Windows.Forms.TextBox
    {
        private Color _BackColor = SystemColors.Window;
        public override Color BackColor
        {
            get { return base.BackColor; }
            set
            {
                // Both the remembered color and the actual color are updated in one step.
                _BackColor = base.BackColor = value;
            }
        }

        /// <summary>
        /// Declared without override or new, so it hides the base property. Only calls made through
        /// this type switch the color.
        /// </summary>
        public bool ReadOnly
        {
            get { return base.ReadOnly; }
            set
            {
                base.ReadOnly = value;
                base.BackColor = value ? SystemColors.Control : _BackColor;
            }
        }
    }
}
