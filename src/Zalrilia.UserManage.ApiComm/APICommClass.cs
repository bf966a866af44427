/*
 * Declares the managed bindings to the native ClientSDK library and the values that go with them.
 * The bindings cover registering a login agent, logging in and out, registering one callback, and
 * sending service requests. Others add identifiers and manage subscriptions. The callback
 * signature and the callback-type and login-code enums describe what the library reports back.
 * Each function is bound by its exact decorated export name. ApiComm derives from this class and
 * drives these calls.
 */
using System;
using System.Runtime.InteropServices;
namespace Zalrilia.UserManage.ApiComm
{
    /// <summary>
    /// APICommClass 的摘要说明。
    /// </summary>
    public class APICommClass
    {
        /// <summary>
        /// ApiComm.Login calls this after Logout and before Login, passing the address bytes and
        /// port from its LoginMod.
        /// </summary>
        [DllImport("ClientSDK.dll", EntryPoint = "_AddLoginAgent@8", CharSet = CharSet.Ansi)]
        public static extern void AddLoginAgent(byte[] IP, int Port);

        [DllImport("ClientSDK.dll", EntryPoint = "_Logout@0", CharSet = CharSet.Ansi)]
        public static extern void Logout();

        /// <summary>
        /// ApiComm treats any nonzero result as a login error. The C# defaults are filled in at
        /// each call site, so a caller that names only TimeOut sends Mode 0, 5 reconnect times and
        /// Sync true. The bool is marshalled as a 4-byte native BOOL by default.
        /// </summary>
        [DllImport("ClientSDK.dll", EntryPoint = "_Login@48", CharSet = CharSet.Ansi)]
        public static extern int Login(UInt16 Product, byte[] ServersTypeList, int ServersTypeListNumber, UInt32 Version, byte[] LoginID
            , byte[] PWD, UInt16 OrganizationID, UInt16 Provider, UInt32 Mode = 0, int ReConnectTimes = 5, int TimeOut = 10, bool Sync = true);
        /// <summary>
        /// The native side keeps only a function pointer. The caller must keep the delegate
        /// reachable for as long as callbacks can arrive, or the garbage collector may reclaim it.
        /// ApiComm keeps it in a field.
        /// </summary>
        [DllImport("ClientSDK.dll", EntryPoint = "_RegisterCallBackFunction@4", CharSet = CharSet.Ansi)]
        public static extern void RegisterCallBackFunction(
            callback myCallback
           );

        [DllImport("ClientSDK.dll", EntryPoint = "_SetAutoReLoginFlag@4", CharSet = CharSet.Ansi)]
        public static extern void SetAutoReLoginFlag(bool IsReLogin);

        /// <summary>
        /// Declared StdCall to match the stdcall decoration on the name; the declared convention
        /// decides who cleans the stack, so it must match the native export.
        /// </summary>
        [DllImport("ClientSDK.dll", EntryPoint = "_ServiceRequest@40", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall)]
        public static extern Boolean ServiceRequest(byte ServersType, UInt32 SerialNumber, byte[] DataBuffer, UInt32 DataLen, byte MainType, byte MinType, UInt32 lTimeOut = 0);
        [DllImport("ClientSDK.dll", EntryPoint = "_AddIdentifier@8", CharSet = CharSet.Ansi)]
        public static extern void AddIdentifier(string pIdentifier, int ulLength);

        [DllImport("ClientSDK.dll", EntryPoint = "_ClearIdentifier@0", CharSet = CharSet.Ansi)]
        public static extern void ClearIdentifier();

        [DllImport("ClientSDK.dll", EntryPoint = "_Subscriber@4", CharSet = CharSet.Ansi)]
        public static extern Boolean Subscriber(byte ucServersType);

        [DllImport("ClientSDK.dll", EntryPoint = "_UnSubscriber@4", CharSet = CharSet.Ansi)]
        public static extern Boolean UnSubscriber(byte ucServersType);

        [DllImport("ClientSDK.dll", EntryPoint = "_UnSubscriberAll@4", CharSet = CharSet.Ansi)]
        public static extern Boolean UnSubscriberAll(byte ucServersType);

        /// <summary>
        /// ServerIP, ConnIP and pBuffer are raw native pointers. ApiComm.myCallback copies pBuffer
        /// into a managed array of lBufferLength bytes before any other thread sees the data.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.StdCall)]
        public delegate void callback(int CallBackType, int sErrorCode, byte ucServersType,
            IntPtr ServerIP, IntPtr ConnIP, byte ucPriType, byte ucSencond,
            int ulSerialNumber, IntPtr pBuffer, int lBufferLength);

        #region 枚举 回调类型

        /// <summary>
        /// These values arrive as CallBackType. ApiComm reacts to connect, receive, disconnect,
        /// connect-fail and offline, and raises nothing for timeout, connected or failure.
        /// </summary>
        public enum EN_SDK_CALL_BACK_TYPE
        {
            EN_SDK_CALL_BACK_TYPE_ON_CONNECT = 1,	// on connect
            EN_SDK_CALL_BACK_TYPE_ON_RECV = 2,		// on receive date
            EN_SDK_CALL_BACK_TYPE_ON_DISCONNECT = 3,		// disconnect
            EN_SDK_CALL_BACK_TYPE_ON_TIMEOUT = 4,		// SDK rece data timeout
            EN_SDK_CALL_BACK_TYPE_ON_CONNECTED = 5,		// 已经成功的连接上了。
            EN_SDK_CALL_BACK_TYPE_ON_CONNECT_FAIL = 6, // 连接失败后的返回。	
            EN_SDK_CALL_BACK_TYPE_ON_OFFLINE = 7, //踢下线通知 
            EN_SDK_CALL_BACK_TYPE_ON_FAILURE = 8, // 数据接收失败。
        };

        #endregion

        #region error code

        // 申请登录的返回Code
        public enum EN_SDK_LOGIN_ERROR_CODE
        {
            // 通讯SDK登录激活连接的返回，
            EN_SDK_LOGIN_ERROR_CODE_IS_CONNECTED = 1,	// 已经连接上了，

            /// <summary>
            /// Only 0 counts as success in ApiComm.Login. IS_CONNECTED (1) is used as the
            /// ReturnCode of the response raised for the connect callback.
            /// </summary>
            EN_SDK_LOGIN_ERROR_CODE_LOGIN_SUCCESS = 0,	// 登录成功
            EN_SDK_LOGIN_ERROR_CODE_LOGIN_FAIL = -100, // 登录失败，

            EN_SDK_LOGIN_ERROR_CODE_INIT_ERROR = -101, // 登录SDK初始化接口出错，

            EN_SDK_LOGIN_ERROR_CODE_TIMEOUT = -102, // 登录超时，
            EN_SDK_LOGIN_ERROR_CODE_RECEIVE = -103, // 接受服务器的数据错误，


            EN_SDK_LOGIN_ERROR_CODE_PROXY_NONE = -104, // 连接中转服失败

            EN_SDK_LOGIN_ERROR_CODE_INPUT_NULL = -105, // 请求登录的输入参数为空
            EN_SDK_LOGIN_ERROR_CODE_EXCEPTION = -106, // 捕捉到异常。


            // 服务器的返回

            EN_SDK_LOGIN_ERROR_CODE_LOGINID = -1, // 没有这个登录ID
            EN_SDK_LOGIN_ERROR_CODE_PASSWORD = -2, // 密码错误
            EN_SDK_LOGIN_ERROR_CODE_VERSION = -3, // api 程序版本发生错误
            EN_SDK_LOGIN_ERROR_CODE_LEXCEPTION = -4, // 登录时发生异常，可能是缺字段，
            EN_SDK_LOGIN_ERROR_CODE_ORGANIZATION = -5, // 没有这个ID

            EN_SDK_LOGIN_ERROR_CODE_PRODUCT = -6, // 没有这个产品

            EN_SDK_LOGIN_ERROR_CODE_LOGIN_TOO_MUCH = -7, //一账户只能登录一次


            // 数据库触发器返回的错误码
            EN_SDK_LOGIN_ERROR_CODE_DB_VERSION = (-999) - 2,	//当前客户端的版本不是可用版本，必须强制升级或由管理端强制让可以登录
            /// <summary>
            /// These codes are written as a base minus 2. DB_VERSION is -1001, FORCE_UPGRADE is
            /// -1002, and so on down to INTERNET at -1009, so they stay clear of the SDK codes
            /// (-100 to -106) and the server codes (-1 to -7).
            /// </summary>
            EN_SDK_LOGIN_ERROR_CODE_FORCE_UPGRADE = (-1000) - 2, //数据库要求，当前客户端的版本肯定不可用，必须强制升级
            EN_SDK_LOGIN_ERROR_CODE_ACCOUNT_DISABLE = (-1001) - 2, // 账户被禁用
            EN_SDK_LOGIN_ERROR_CODE_COMPANY_DISABLE = (-1002) - 2, // 公司被禁用
            EN_SDK_LOGIN_ERROR_CODE_PRODUCT_DISABLE = (-1003) - 2, // 产品被禁用
            EN_SDK_LOGIN_ERROR_CODE_NO_USER_PRODUCT = (-1004) - 2, // 用户没有用到这个产品
            EN_SDK_LOGIN_ERROR_CODE_USER_PRODUCT_DISABLE = (-1005) - 2, // 用户这个产品被禁用

            EN_SDK_LOGIN_ERROR_CODE_MACHINE_CODE = (-1006) - 2,	// 这个IP在服务器的机器码校验之内
            EN_SDK_LOGIN_ERROR_CODE_INTERNET = (-1007) - 2,		// 断网回来后再次发起登录没有连接上

        };

        #endregion

    }
}
