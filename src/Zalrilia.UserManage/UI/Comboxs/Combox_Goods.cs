/*
 * Combo box subclass that adds no behaviour beyond its base ComboBox class.
 */
namespace Zalrilia.UserManage.UI.Comboxs
{
    using Zalrilia.Windows.Forms.CSForm.UserControl;

    /// <summary>
    /// 品种排列方式选择
    /// </summary>
    internal class Combox_Goods : ComboBox
    {
        public Combox_Goods()
        {

        }
    }
}
