/*
 * A combo box subclass that adds no behaviour of its own; its empty constructor leaves everything
 * to the base ComboBox.
 */
using System.Windows.Forms;
using Zalrilia.UserManage.BLL;
using Zalrilia.UserManage.Mod;
using Zalrilia.Windows.Forms.CSForm;
using Zalrilia.Windows.Forms.CSForm.UserControl;

namespace Zalrilia.UserManage.UI.Comboxs
{
    class Combox_Exchange : Zalrilia.Windows.Forms.CSForm.UserControl.ComboBox
    {
        public Combox_Exchange()
        {
        }
    }
}
