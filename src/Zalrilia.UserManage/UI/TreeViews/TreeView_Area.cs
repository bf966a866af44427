/*
 * Area tree control that adds no members of its own and relies entirely on the inherited TreeView
 * for its display and behaviour.
 */
using Zalrilia.Windows.Forms.CSForm;
using Zalrilia.Windows.Forms.CSForm.UserControl;
using Zalrilia.Windows.Forms.CSForm.Args;


using Zalrilia.UserManage.Mod.BaseMod;
using Zalrilia.UserManage.UI.Buttons;
using Zalrilia.UserManage.UI.Images;
using Zalrilia.UserManage.Toys;

namespace Zalrilia.UserManage.UI.TreeViews
{
    /// <summary>
    /// Area tree; behaviour is entirely inherited from TreeView.
    /// </summary>
    public class TreeView_Area : TreeView
    {
        #region Constructure
        public TreeView_Area()
            : base()
        {
        }
        #endregion Constructure
    }
}
