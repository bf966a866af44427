/*
 * Toolbar for detail windows that sets a fixed visibility and enabled state for each of its tool
 * buttons. After a reset, Del, Refresh and Help are the only buttons both visible and enabled.
 * New, Modi, KickOffline, SetMemberOpenStatus, Export and Print are visible but disabled. Close is
 * hidden yet enabled, and every other listed button is hidden and disabled. InitLanguage leaves
 * button captions entirely to the base toolbar.
 */
using Zalrilia.Windows.Forms.CSForm;

namespace Zalrilia.UserManage.UI.ToolStrips
{
    /// <summary>
    ///详细窗体工具条
    /// </summary>
    public class ToolStrip_Detail : ToolStrip
    {
        /// <summary>
        /// 详细窗体工具条
        /// </summary>
        public ToolStrip_Detail()
        {
        }

        /// <summary>
        /// 重新设置工具可见性和可用性
        /// </summary>
        public override void ResetToolButtonsVisibleAndEnabled()
        {
            // Visibility and the enabled state are set in two separate passes, so a button can end
            // up visible but disabled. Any button type not listed here keeps whatever state it
            // had.
            this[ToolButtonType.New].Visible = true;
            this[ToolButtonType.Modi].Visible = true;
            this[ToolButtonType.Del].Visible = true;
            this[ToolButtonType.Refresh].Visible = true;
            this[ToolButtonType.Query].Visible = false;
            this[ToolButtonType.AutoQuery].Visible = false;

            this[ToolButtonType.BatchModi].Visible = false;
            this[ToolButtonType.Match].Visible = false;
            this[ToolButtonType.UnMatch].Visible = false;
            this[ToolButtonType.KickOffline].Visible = true;
            this[ToolButtonType.KickOfflineAndClose].Visible = false;
            this[ToolButtonType.SetMemberOpenStatus].Visible = true;
            this[ToolButtonType.Save].Visible = false;
            this[ToolButtonType.Cancel].Visible = false;

            this[ToolButtonType.Export].Visible = true;
            this[ToolButtonType.Print].Visible = true;
            this[ToolButtonType.Split].Visible = false;
            this[ToolButtonType.Help].Visible = true;
            this[ToolButtonType.Close].Visible = false;

            this[ToolButtonType.Save1].Visible = false;
            this[ToolButtonType.BatchCreate].Visible = false;
            this[ToolButtonType.BatchClear].Visible = false;
            this[ToolButtonType.QueryBreed].Visible = false;
            this[ToolButtonType.CreateAccountBreed].Visible = false;
            this[ToolButtonType.QueryRealTradeAccount].Visible = false;
            this[ToolButtonType.AntiChecked].Visible = false;
            this[ToolButtonType.UnChecked].Visible = false;

            // New and Modi are disabled although they are shown.
            this[ToolButtonType.New].Enabled = false;
            this[ToolButtonType.Modi].Enabled = false;
            // Del and Refresh are the only editing or query commands left usable.
            this[ToolButtonType.Del].Enabled = true;
            this[ToolButtonType.Refresh].Enabled = true;
            this[ToolButtonType.Query].Enabled = false;
            this[ToolButtonType.AutoQuery].Enabled = false;

            this[ToolButtonType.BatchModi].Enabled = false;
            this[ToolButtonType.Match].Enabled = false;
            this[ToolButtonType.UnMatch].Enabled = false;
            this[ToolButtonType.KickOffline].Enabled = false;
            this[ToolButtonType.KickOfflineAndClose].Enabled = false;
            this[ToolButtonType.SetMemberOpenStatus].Enabled = false;
            this[ToolButtonType.Save].Enabled = false;
            this[ToolButtonType.Cancel].Enabled = false;

            this[ToolButtonType.Export].Enabled = false;
            this[ToolButtonType.Print].Enabled = false;
            this[ToolButtonType.Split].Enabled = false;
            this[ToolButtonType.Help].Enabled = true;
            // Close is enabled even though the first pass hid it.
            this[ToolButtonType.Close].Enabled = true;

            this[ToolButtonType.Save1].Enabled = false;
            this[ToolButtonType.BatchCreate].Enabled = false;
            this[ToolButtonType.BatchClear].Enabled = false;
            this[ToolButtonType.QueryBreed].Enabled = false;
            this[ToolButtonType.CreateAccountBreed].Enabled = false;
            this[ToolButtonType.QueryRealTradeAccount].Enabled = false;
            this[ToolButtonType.AntiChecked].Enabled = false;
            this[ToolButtonType.UnChecked].Enabled = false;
        }

        /// <summary>
        /// 重新设置工具显示名称
        /// </summary>
        public override void InitLanguage()
        {
            base.InitLanguage();
        }
    }
}
