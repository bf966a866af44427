using System.Windows.Forms;
using Zalrilia.Windows.Forms.CSForm;
using Zalrilia.UserManage;
using Zalrilia.UserManage.Toys;
using Zalrilia.UserManage.UI;

namespace Zalrilia.UserManage.UI.Buttons
{
    /// <summary>
    /// 取消
    /// </summary>
    public class Button_Cancel : Button
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        public Button_Cancel()
            : base((int)ButtonTypes.CANCEL)
        {
        }
    }//end Button
}
