/*
 * Derived button whose only behavior is passing the fixed code 55 to the base Button constructor.
 */
using Zalrilia.Windows.Forms.CSForm;

namespace Zalrilia.UserManage.UI.Buttons
{
    public class Button_ToDown : Button
    {
        #region 构造函数

        /// <summary>
        /// 构造函数
        /// </summary>
        public Button_ToDown()
            : base(55)
        {

        }
        #endregion
    }
}
