namespace Zalrilia.UserManage.UI.Buttons
{
    /// <summary>
    /// 刷新类型按钮
    /// </summary>
    public class Button_Refresh : Button
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        public Button_Refresh()
            :base(64)
        {

        }
    }
}
