using System.Windows.Forms;
using Zalrilia.Windows.Forms.CSForm.Args;
using Zalrilia.Windows.Forms.CSForm.Menu;

namespace Zalrilia.Windows.Forms.CSForm.Form
{
    /// <summary>
    /// Form 受工具列控制的界面介面。
    /// </summary>
    public interface IFormControledByTools
    {
        /// <summary>
        /// 關聯窗體是否允許在保存之後關閉。
        /// </summary>
        bool AllowClosedWhenSaved { get; set; }
        /// <summary>
        /// 窗體的使用權限。
        /// </summary>
        MenuRightMod RightMod { get; set; }
        /// <summary>
        /// 獲取工具列按鈕可用狀態。
        /// </summary>
        /// <returns>由1和0組成的字串。</returns>
        string GetToolButtonsEnabledString();
        /// <summary>
        /// 可用指定的工具列按鈕。
        /// </summary>
        /// <param name="toolType">工具列按鈕類型。</param>
        /// <param name="enabled">按鈕的可用狀態。</param>
        void EditToolButtonsEnabledString(ToolButtonType toolType, bool enabled);
        /// <summary>
        /// 用指定的字串設置按鈕的可用狀態。
        /// </summary>
        /// <param name="s">每一位1或0對應FormToolMenuIsEnabled中的屬性。</param>
        void SetToolButtonsEnabledString(string s);
        /// <summary>
        /// 獲取工具列按鈕可見狀態。
        /// </summary>
        /// <returns>由1和0組成的字串。</returns>
        string GetToolButtonsVisibleString();
        /// <summary>
        /// 可見指定的工具列按鈕。
        /// </summary>
        /// <param name="toolType">工具列按鈕類型。</param>
        /// <param name="visible">按鈕的可見狀態。</param>
        void EditToolButtonsVisibleString(ToolButtonType toolType, bool visible);
        /// <summary>
        /// 用指定的字串設置按鈕的可見狀態。
        /// </summary>
        /// <param name="s">每一位1或0對應FormToolMenuIsVisible中的屬性。</param>
        void SetToolButtonsVisibleString(string s);
        /// <summary>
        /// 工具列按鈕被按下。
        /// </summary>
        /// <param name="sender">觸發事件的控制項。</param>
        /// <param name="e">工具列按鈕類型。</param>
        void ToolButtonClick(object sender, ToolButtonClickArgs e);
    }
}
