/*
 * Drives one login through the shared ApiComm connection and reports its progress to subscribers
 * as LoginProgressArgs events. Login stores the login info and a fresh operator, hooks the
 * connection's response and error events, reports SendOK and then sends. The first Login-function
 * reply after that clears the pending flag: a success code raises LoginOK and then Sucess, and an
 * error raises LoginFail with the localized return-code text. Replies that arrive while no login
 * is pending are ignored.
 */
using System;
using Zalrilia.UserManage.ApiData;
using Zalrilia.UserManage.Mod.AccountServiceHostProtocol;
using Zalrilia.UserManage.Toys;

namespace Zalrilia.UserManage.BLL
{
    /// <summary>
    /// 登录进度
    /// </summary>
    public class LoginProgressArgs : EventArgs
    {
        /// <summary>
        /// Events arrive in this order: SendOK before the request goes out, then either LoginOK
        /// followed by Sucess, or LoginFail alone.
        /// </summary>
        public enum LoginProgesses
        {
            LoginFail,
            LoginOK,
            SendOK,
            Sucess,
        }

        public LoginProgesses LoginProgess { get; private set; }
        public string Text { get; private set; }
        /// <summary>
        /// 登录返回码
        /// </summary>
        public int returnCode { get; private set; }

        public LoginProgressArgs(LoginProgesses loginProgess, string text, int returnCode)
        {
            LoginProgess = loginProgess;
            Text = text;
            this.returnCode = returnCode;
        }
    }

    /// <summary>
    /// 登录：通过 ApiComm 登录服务器，并保存当前操作员
    /// </summary>
    public static class LoginBLL
    {
        public static event EventHandler<LoginProgressArgs> LoginProgressChangedEventHandler;

        /// <summary>
        /// Replaced on each Login call and never cleared on failure.
        /// </summary>
        private static LoginMod _loginMod;
        /// <summary>
        /// 本次登录的信息
        /// </summary>
        public static LoginMod loginMod
        {
            get { return _loginMod; }
        }

        private static OperatorMsg _CurOperatorMsg = new OperatorMsg();
        /// <summary>
        /// 当前操作员，随每个请求发送
        /// </summary>
        public static OperatorMsg CurOperatorMsg
        {
            get { return _CurOperatorMsg; }
        }

        /// <summary>
        /// 登录请求已发出，还没有结果
        /// </summary>
        private static bool _IsLogining;

        public static void Login(LoginMod mod)
        {
            _IsLogining = true;
            _loginMod = mod;
            // A new object is created for each login, so a reference taken earlier from
            // CurOperatorMsg keeps the previous operator.
            _CurOperatorMsg = new OperatorMsg();
            // Encoding.Default is the machine's ANSI code page, so the same login ID bytes can
            // decode differently on machines with different code pages.
            _CurOperatorMsg.strLoginName = System.Text.Encoding.Default.GetString(mod.StrLoginID);

            // Subscribed again on every login so that these handlers run after the login screen's own.
            ApiComm.ApiComm.DefaultApiComm.ResponseEventHandler -= DefaultApiComm_ResponseEventHandler;
            ApiComm.ApiComm.DefaultApiComm.ResponseEventHandler += DefaultApiComm_ResponseEventHandler;
            // Removing before adding keeps exactly one subscription no matter how many times Login
            // runs, and removing a handler that is not attached does nothing.
            ApiComm.ApiComm.DefaultApiComm.ErrorMsgEventHandler -= DefaultApiComm_ErrorMsgEventHandler;
            ApiComm.ApiComm.DefaultApiComm.ErrorMsgEventHandler += DefaultApiComm_ErrorMsgEventHandler;

            OnProgress(LoginProgressArgs.LoginProgesses.SendOK, Local.GetString("尝试连接服务器......"), 0);
            ApiComm.ApiComm.DefaultApiComm.Login(mod);
        }

        private static void DefaultApiComm_ResponseEventHandler(ApiDataEventArgs apidata)
        {
            // Only return code 1 counts as success; other Login-function responses are not
            // reported here. The flag is cleared before the events are raised, so a repeated
            // response cannot report success twice.
            if (_IsLogining && apidata != null && apidata.FunCode == (int)EN_Api_Data_FunCode.Login && apidata.ReturnCode == 1)
            {
                _IsLogining = false;
                OnProgress(LoginProgressArgs.LoginProgesses.LoginOK, Local.GetString("连接成功"), apidata.ReturnCode);
                OnProgress(LoginProgressArgs.LoginProgesses.Sucess, Local.GetString("成功"), apidata.ReturnCode);
            }
        }

        private static void DefaultApiComm_ErrorMsgEventHandler(ApiDataEventArgs apidata)
        {
            if (_IsLogining && apidata != null && apidata.FunCode == (int)EN_Api_Data_FunCode.Login)
            {
                _IsLogining = false;
                // The message text is the localized text for the return code, looked up through
                // ApiReturnCode.
                OnProgress(LoginProgressArgs.LoginProgesses.LoginFail, ApiReturnCode.GetText(apidata.ReturnCode), apidata.ReturnCode);
            }
        }

        private static void OnProgress(LoginProgressArgs.LoginProgesses progess, string text, int returnCode)
        {
            // The handler is copied to a local first, so an unsubscribe between the check and the
            // call cannot make the call hit null. The sender is null because the class is static.
            EventHandler<LoginProgressArgs> handler = LoginProgressChangedEventHandler;
            if (handler != null)
            {
                handler(null, new LoginProgressArgs(progess, text, returnCode));
            }
        }
    }
}
