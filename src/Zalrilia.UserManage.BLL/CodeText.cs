/*
 * Turns numeric function codes and return codes into display text: each code is formatted into a
 * language-key pattern, and the resulting key is looked up through Local.GetString.
 */
using Zalrilia.UserManage.Toys;

namespace Zalrilia.UserManage.BLL
{
    /// <summary>
    /// 功能号的文字
    /// </summary>
    public static class ApiFuncCode
    {
        public static string GetText(int funCode)
        {
            return Local.GetString(string.Format(LanguageKey.ApiFuncCode, funCode));
        }
    }

    /// <summary>
    /// 返回码的文字
    /// </summary>
    public static class ApiReturnCode
    {
        public static string GetText(int returnCode)
        {
            return Local.GetString(string.Format(LanguageKey.ApiReturnCode, returnCode));
        }
    }
}
