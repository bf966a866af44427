using System.Windows.Forms;
using Zalrilia.Windows.Forms.CSForm;

namespace Zalrilia.UserManage.UI.Buttons
{
    /// <summary>
    /// 删除带图片+文字按钮
    /// </summary>
    public class Button_Delete : Button
    {
        #region 构造函数

        /// <summary>
        /// 构造函数
        /// </summary>
        public Button_Delete()
            : base(3)
        {

        }
        #endregion
    }
}
