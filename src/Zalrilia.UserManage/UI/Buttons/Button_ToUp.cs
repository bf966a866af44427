using System.Windows.Forms;
using Zalrilia.Windows.Forms.CSForm;
using Zalrilia.UserManage;
using Zalrilia.UserManage.Toys;
using Zalrilia.UserManage.UI;

namespace Zalrilia.UserManage.UI.Buttons
{
    /// <summary>
    /// 弹起
    /// </summary>
    public class Button_ToUp : Button
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        public Button_ToUp()
            : base((int)ButtonTypes.TOUP)
        {
        }
    }//end Button
}
