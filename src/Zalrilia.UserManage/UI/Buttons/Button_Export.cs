/*
 * Declares an export button whose only code passes the fixed value 46 to the base Button
 * constructor, which decides what that value selects.
 */
using System.Windows.Forms;
using Zalrilia.UserManage.UI.Forms;
using Zalrilia.UserManage.UI.UserControls;
using Zalrilia.UserManage.UI.ContextMenuStrips;
using Zalrilia.UserManage.UI.Images;
using Zalrilia.Windows.Forms.CSForm;
using Zalrilia.UserManage.Toys;

namespace Zalrilia.UserManage.UI.Buttons
{
    #region 导出

    public class Button_Export : Button
    {
        /// <summary>
        /// 构造方法
        /// </summary>
        public Button_Export()
            : base(46)
        {

        }
    }


    #endregion
}
