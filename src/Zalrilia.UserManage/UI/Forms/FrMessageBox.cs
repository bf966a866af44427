/*
 * Shows standard WinForms message boxes (question, tip, warning, error, success, timeout,
 * disconnect), each with a localized caption and a fixed button and icon pair. Every caption is
 * built by CreateMsgFormTitle, which puts the title of the nearest Fr form found from the owner in
 * front of the dialog kind. All prompt texts and caption kinds are looked up through
 * Local.GetString. The confirmation helpers route through AskYesOrNo and return the user's
 * DialogResult, while the Show* helpers drop it; no state is kept between calls.
 */
using System.Text;
using System.Windows.Forms;
using Zalrilia.UserManage.Toys;

namespace Zalrilia.UserManage.UI.Forms
{
    /// <summary>
    /// 消息弹出框
    /// </summary>
    public static class FrMessageBox
    {
        /// <summary>
        /// 创建消息框标题
        /// </summary>
        /// <param name="owner"></param>
        /// <param name="text"></param>
        /// <returns></returns>
        private static string CreateMsgFormTitle(IWin32Window owner, string text)
        {
            // Builds the caption as "<form title> - <kind>", e.g. a form titled "Users" and kind
            // "Tip" give "Users - Tip".
            StringBuilder title = new StringBuilder();
            // An owner that is itself an Fr supplies its oldText field directly, not its Text
            // property.
            Fr fr = owner as Fr;
            if (fr != null)
            {
                title.Append(fr.oldText);
            }
            else
            {
                // For a plain Control owner the walk starts at its Parent and climbs until the
                // first Fr ancestor, whose oldText becomes the prefix; the break keeps only the
                // nearest one. A null owner, a non-Control owner or a Control with no Fr ancestor
                // leaves the prefix empty, so the caption is just the kind.
                Control ctl = owner as Control;
                if (ctl != null)
                {
                    for (Control control = ctl.Parent; control != null; control = control.Parent)
                    {
                        fr = control as Fr;
                        if (fr != null)
                        {
                            title.Append(fr.oldText);
                            break;
                        }
                    }
                }
            }
            // The separator is added only when both parts are non-empty, so an empty prefix gives
            // "Tip" and an empty kind gives "Users" with no trailing dash.
            if (title.Length > 0 && !string.IsNullOrEmpty(text))
            {
                title.Append(" - ");
            }

            // StringBuilder.Append with a null string appends nothing, so a null kind adds nothing
            // here either.
            title.Append(text);
            return title.ToString();
        }
        /// <summary>
        /// 确定是否为某操作(选择框)
        /// </summary>
        /// <param name="owner"></param>
        /// <param name="text"></param>
        /// <returns></returns>
        public static DialogResult AskYesOrNo(IWin32Window owner, string text)
        {
            // Shows Yes and No buttons with the question icon and returns whichever the user
            // picked; the caption kind comes from the localized question key.
            return MessageBox.Show(owner, text, CreateMsgFormTitle(owner, Local.GetString("问题")), MessageBoxButtons.YesNo, MessageBoxIcon.Question);
        }
        /// <summary>
        /// DisConnect,连接断开
        /// </summary>
        /// <param name="owner"></param>
        /// <param name="text"></param>
        /// <returns></returns>
        public static DialogResult DisConnect(IWin32Window owner, string text)
        {
            // Uses the same OK button and Hand icon as ShowError, so only the caption kind tells
            // the two apart; with OK as the only button, the returned result is OK.
            return MessageBox.Show(owner, text, CreateMsgFormTitle(owner, Local.GetString("连接断开")), MessageBoxButtons.OK, MessageBoxIcon.Hand);
            
        }
        /// <summary>
        /// 放弃保存提示
        /// </summary>
        /// <param name="owner"></param>
        /// <returns></returns>
        public static DialogResult AskSureToGiveUpSave(IWin32Window owner)
        {
            // The prompt is a lookup key for Local.GetString, not displayed text as written.
            return AskYesOrNo(owner, Local.GetString("放弃保存"));
        }
        /// <summary>
        /// 保存提示
        /// </summary>
        /// <param name="owner"></param>
        /// <returns></returns>
        public static DialogResult AskSureToSave(IWin32Window owner)
        {
            return AskYesOrNo(owner, Local.GetString("确定要保存吗？"));
        }
        /// <summary>
        /// 保存出入金价格提示
        /// </summary>
        /// <param name="owner"></param>
        /// <returns></returns>
        public static DialogResult AskSureToSaveReckonPrice(IWin32Window owner)
        {
            // Some keys here are Chinese text and others are "Str_" identifiers; both are passed
            // to Local.GetString the same way.
            return AskYesOrNo(owner, Local.GetString("Str_AreYouSureToSaveReckonPrice"));
        }
        /// <summary>
        /// 新增提示
        /// </summary>
        /// <param name="owner"></param>
        /// <returns></returns>
        public static DialogResult AskSureToAdd(IWin32Window owner)
        {
            return AskYesOrNo(owner, Local.GetString("确定要新增吗？"));
        }
        /// <summary>
        /// 修改提示
        /// </summary>
        /// <param name="owner"></param>
        /// <returns></returns>
        public static DialogResult AskSureToUpdate(IWin32Window owner)
        {
            return AskYesOrNo(owner, Local.GetString("确定要修改吗？"));
        }
        /// <summary>
        /// 删除提示
        /// </summary>
        /// <param name="owner"></param>
        /// <returns></returns>
        public static DialogResult AskSureToDelete(IWin32Window owner)
        {
            return AskYesOrNo(owner, Local.GetString("确定要删除吗？"));
        }
        /// <summary>
        /// 退出程序
        /// </summary>
        /// <param name="owner"></param>
        /// <returns></returns>
        public static DialogResult AskSureToExitProgram(IWin32Window owner)
        {
            return AskYesOrNo(owner, Local.GetString("是否退出程序"));
        }
        /// <summary>
        /// 删除选中行确认
        /// </summary>
        /// <param name="owner"></param>
        /// <param name="remarkText">扩展文字，如库存数、盈亏等</param>
        /// <returns></returns>
        public static DialogResult AskSureToDeleteSeletedRows(IWin32Window owner, string remarkText)
        {
            // The remark follows the prompt after a single space, e.g. remark "stock 5" gives
            // "<prompt> stock 5"; a null or empty remark leaves a trailing space, since
            // string.Format renders null as empty.
            return AskYesOrNo(owner, string.Format("{0} {1}", Local.GetString("确定是否删除所选行吗？"), remarkText));
        }
        /// <summary>
        /// 删除单笔合约
        /// </summary>
        /// <param name="owner"></param>
        /// <param name="remarkText"></param>
        /// <returns></returns>
        public static DialogResult AskSureToDeleteOrder(IWin32Window owner, string remarkText)
        {
            // Same prompt-plus-remark pattern as the row deletion prompt, with a different key.
            return AskYesOrNo(owner, string.Format("{0} {1}", Local.GetString("Str_SureDeleteOrder"), remarkText));
        }
        /// <summary>
        /// 冲减合约
        /// </summary>
        /// <param name="owner"></param>
        /// <param name="remarkText"></param>
        /// <returns></returns>
        public static DialogResult AskSureToCutOrder(IWin32Window owner, string remarkText)
        {
            return AskYesOrNo(owner, string.Format("{0} {1}", Local.GetString("Str_SureCutOrder"), remarkText));
        }
        /// <summary>
        /// 提示
        /// </summary>
        /// <param name="owner"></param>
        /// <param name="text"></param>
        public static void ShowTip(IWin32Window owner, string text)
        {
            // Shows an OK button with the Asterisk (information) icon and discards the result.
            MessageBox.Show(owner, text, CreateMsgFormTitle(owner, Local.GetString("提示")), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }
        /// <summary>
        /// 计算确认
        /// </summary>
        /// <param name="owner"></param>
        /// <param name="remarkText"></param>
        /// <returns></returns>
        public static DialogResult AskSureToReckon(IWin32Window owner, string remarkText)
        {
            // The remark is appended after the localized calculation prompt in the same way as the
            // deletion prompts.
            return AskYesOrNo(owner, string.Format("{0} {1}", Local.GetString("Str_AreYouSureToReckon"), remarkText));
        }
        /// <summary>
        /// 警告
        /// </summary>
        /// <param name="owner"></param>
        /// <param name="text"></param>
        public static void ShowWarning(IWin32Window owner, string text)
        {
            // Shows an OK button with the Exclamation icon; the caption kind is the localized
            // warning key.
            MessageBox.Show(owner, text, CreateMsgFormTitle(owner, Local.GetString("警告")), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
        }
        /// <summary>
        /// 错误
        /// </summary>
        /// <param name="owner"></param>
        /// <param name="text"></param>
        public static void ShowError(IWin32Window owner, string text)
        {
            // Shows an OK button with the Hand icon and discards the result, unlike DisConnect,
            // which returns it.
            MessageBox.Show(owner, text, CreateMsgFormTitle(owner, Local.GetString("错误")), MessageBoxButtons.OK, MessageBoxIcon.Hand);
        }
        /// <summary>
        /// 成功
        /// </summary>
        /// <param name="owner"></param>
        /// <param name="text"></param>
        public static void ShowSuccess(IWin32Window owner, string text)
        {
            // Uses the same Asterisk icon as ShowTip, so only the caption kind differs.
            MessageBox.Show(owner, text, CreateMsgFormTitle(owner, Local.GetString("成功")), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }
        /// <summary>
        /// 成功
        /// </summary>
        /// <param name="owner"></param>
        public static void ShowSuccess(IWin32Window owner)
        {
            // This overload defaults the message to the localized save-success text and then
            // reuses the two-argument overload.
            ShowSuccess(owner, Local.GetString("保存成功了！"));
        }
        /// <summary>
        /// 超时
        /// </summary>
        /// <param name="owner"></param>
        public static void ShowTimeOut(IWin32Window owner)
        {
            // The same localized key serves as both the message and the caption kind, so the
            // dialog reads "<form> - X" with body X.
            MessageBox.Show(owner, Local.GetString("超时"), CreateMsgFormTitle(owner, Local.GetString("超时")), MessageBoxButtons.OK, MessageBoxIcon.Hand);
        }
        /// <summary>
        /// 没有需要保存的数据
        /// </summary>
        /// <param name="owner"></param>
        public static void ShowNoDataToSave(IWin32Window owner)
        {
            // Routed through ShowTip, so it takes the tip caption and information icon.
            ShowTip(owner, Local.GetString("没有需要保存的数据！"));
        }
        /// <summary>
        /// 用户不存在
        /// </summary>
        /// <param name="owner"></param>
        public static void ShowUserNotExist(IWin32Window owner)
        {
            ShowTip(owner, Local.GetString("无此用户"));
        }
        /// <summary>
        /// 项目为空
        /// </summary>
        /// <param name="owner"></param>
        /// <param name="lableText"></param>
        public static void ShowNullTip(IWin32Window owner, string lableText)
        {
            // Puts the label first and then the localized is-null suffix, e.g. label "Name" gives
            // "Name <suffix>".
            ShowTip(owner, string.Format("{0} {1}", lableText, Local.GetString("Str_IsNull")));
        }
    }
}
