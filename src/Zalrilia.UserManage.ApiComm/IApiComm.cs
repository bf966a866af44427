using System;
using System.Runtime.CompilerServices;
using Zalrilia.UserManage.ApiData;

namespace Zalrilia.UserManage.ApiComm
{
    /// <summary>
    /// Events are raised on worker threads; subscribers must marshal to the UI thread themselves.
    /// </summary>
    public interface IApiComm : IDisposable
    {
        #region 事件
        /// <summary>
        /// response为Resonse消息处理ApiMsgEventHandler,作为订阅事件使用
        /// 业务模块只应该订阅事件
        /// </summary>
        event ApiMsgEventHandler ResponseEventHandler;
        /// <summary>
        /// ErrorMsg为错误消息处理,作为订阅事件使用
        /// 业务模块只应该订阅事件
        /// </summary>
        event ApiMsgEventHandler ErrorMsgEventHandler;
        #endregion
        #region 初始化登录调用

        /// <summary>
        /// 发出请求
        /// </summary>
        /// <param name="apidata"></param>
        /// <returns></returns>
        bool Request(ApiDataEventArgs apidata);

        /// <summary>
        ///  登录
        /// </summary>
        void Login(LoginMod tloginMod);
        /// <summary>
        /// 注销
        /// </summary>
        void LoginOut();
        #endregion 


    }
}
