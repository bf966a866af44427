/*
 * Wraps the native SDK in an event-based client. Login clears any earlier session, registers the
 * native callback and starts the login. Request sends outgoing messages. myCallback turns native
 * notices into ApiDataEventArgs raised on ResponseEventHandler or ErrorMsgEventHandler through
 * ApiEventWork, so subscribers run on a new thread. IsSuccess is shared between Login and the
 * callback and limits disconnect and connect-fail reports to one per login. Quote-server payloads
 * travel as raw bytes; other servers' payloads are wrapped in ObjectQuest and ObjectResponse
 * protobuf messages.
 */
using System;
using System.Text;
using System.Runtime.InteropServices;
using Zalrilia.UserManage.Toys;
using Zalrilia.UserManage.ApiData;
using Zalrilia.UserManage.DataConvert;

namespace Zalrilia.UserManage.ApiComm
{
    public class ApiComm : APICommClass, IApiComm
    {
        public static int UID = 0;
        #region 变量属性
        /// <summary>
        /// Replaced by a fresh ObjectQuest on each non-quote Request before it is serialized.
        /// </summary>
        ObjectQuest abjRequest;
        private static IApiComm _DefaultApiComm;
        /// <summary>
        /// Creates one ApiComm lazily on first read. Setting a value replaces it, and setting null
        /// makes the next read create a new one.
        /// </summary>
        internal static IApiComm DefaultApiComm
        {
            get
            {
                if (_DefaultApiComm == null)
                {
                    _DefaultApiComm = new ApiComm();
                }

                return _DefaultApiComm;
            }

            set
            {
                _DefaultApiComm = value;
            }
        }
        #endregion
        private LoginMod loginMod;
        /// <summary>
        /// Holds the delegate given to the native library so the garbage collector cannot reclaim
        /// it while the SDK can still call it. Each Login replaces it.
        /// </summary>
        private APICommClass.callback mycallback;

        #region 事件定义

        public event ApiMsgEventHandler ResponseEventHandler;           //Response事件定义  
        public event ApiMsgEventHandler ErrorMsgEventHandler;			//ErrorMsg事件定义

        #endregion

        #region 构造、释放

        public ApiComm()
        {
        }

        public void Dispose()
        {
        }

        #endregion
        /// <summary>
        /// Cleared by the first disconnect, connect failure or forced logout so later ones raise no
        /// repeat error; set again by the next login, so that session's disconnect is reported.
        /// </summary>
        private bool IsSuccess = true;
        public void Login(LoginMod tloginMod)
        {
            // A null argument is ignored and raises no event.
            if (tloginMod == null)
            {
                return;
            }
            // Ends any earlier native session before the callback is registered again and a new
            // login begins.
            APICommClass.Logout();
            IsSuccess = true;
            APICommClass.SetAutoReLoginFlag(true);//工控机自动登录开启
            APICommClass.AddLoginAgent(tloginMod.StrClientIP, tloginMod.UPort);
            mycallback = new APICommClass.callback(myCallback);
            APICommClass.RegisterCallBackFunction(mycallback);
            // A nonzero result is raised as an ErrorMsg event with FunCode Login and the code
            // unchanged as ReturnCode. No exception is thrown, and the settings are still saved
            // below.
            int k = APICommClass.Login(tloginMod.UsProduct, tloginMod.PServersTypeList, tloginMod.ServersTypeListNumber, tloginMod.ChVersion, tloginMod.StrLoginID, tloginMod.StrPWD, tloginMod.UsOrganizationID, tloginMod.UNetType, TimeOut: tloginMod.LTimeOut);
            if (k != 0)
            {
                ApiDataEventArgs apidata = new ApiDataEventArgs();
                apidata.ReturnCode = k;
                apidata.FunCode = (int)Zalrilia.UserManage.ApiData.EN_Api_Data_FunCode.Login;
                if (ErrorMsgEventHandler != null)
                {
                    ApiEventWork.DoEventWork(apidata, ErrorMsgEventHandler);     //错误消息通知  
                }
            }
            if (loginMod == null)
            {
                loginMod = new LoginMod();
            }
            // Copied whether or not the login succeeded. Disconnect, connect-fail and offline
            // notices set loginMod back to null.
            loginMod.FromIMod(tloginMod);

        }
        /// <summary>
        /// Called by the native library for each notice. It logs the arguments and then fills one
        /// ApiDataEventArgs according to the callback type. Timeout, connected, failure and
        /// unlisted types raise no event.
        /// </summary>
        public void myCallback(
              int lCallBackType,
              int sErrorCode,
              Byte ucServersType,
              IntPtr ServerIP,
              IntPtr ConnIP,
              Byte ucPriType,
              Byte ucSencond,
              int ulSerialNumber,
              IntPtr pBuffer,
              int lBufferLength
            )
        {
            string msgTemp = "返回\t{0}\t{1}\t{2}\t{3}\t{4}\t{5}";
            Log.WriteLog(string.Format(msgTemp, lCallBackType, ucServersType, ucPriType, ucSencond, sErrorCode, lBufferLength));
            ApiDataEventArgs apidata = new ApiDataEventArgs();
            ObjectResponse returnRecord = new ObjectResponse();
            switch ((EN_SDK_CALL_BACK_TYPE)lCallBackType)
            {
                case EN_SDK_CALL_BACK_TYPE.EN_SDK_CALL_BACK_TYPE_ON_CONNECT:
                    // 登录成功，或失败
                    apidata.MainType = ucPriType;
                    apidata.FunCode = (int)Zalrilia.UserManage.ApiData.EN_Api_Data_FunCode.Login;
                    // The connect notice is raised as a response rather than an error, with
                    // ReturnCode IS_CONNECTED (1) whatever sErrorCode holds.
                    apidata.ReturnCode = (int)EN_SDK_LOGIN_ERROR_CODE.EN_SDK_LOGIN_ERROR_CODE_IS_CONNECTED;
                    apidata.SerialNumber = ulSerialNumber;
                    if (ResponseEventHandler != null)
                    {
                        ApiEventWork.DoEventWork(apidata, ResponseEventHandler);
                    }
                    break;
                case EN_SDK_CALL_BACK_TYPE.EN_SDK_CALL_BACK_TYPE_ON_RECV:
                    // Copied first because the handler runs later on another thread. A length of
                    // zero gives an empty array.
                    byte[] buffer = new byte[lBufferLength];
                    Marshal.Copy(pBuffer, buffer, 0, lBufferLength);
                    apidata.Len = lBufferLength;
                    apidata.ServerType = ucServersType;
                    apidata.MainType = ucPriType;
                    apidata.MinType = ucSencond;
                    apidata.SerialNumber = ulSerialNumber;
                    apidata.FunCode = Toys.Math.CombinServerTypes(ucServersType, ucPriType, ucSencond);

                    // Quote-server data is passed on as raw bytes. Other servers' data is decoded
                    // as an ObjectResponse, whose ReturnRecord becomes ReturnCode. Its Data is
                    // kept only when ReturnRecord equals the Login status; otherwise Content is
                    // null.
                    if (ucServersType == (byte)EN_SERVERS_TYPE.EN_SERVERS_TYPE_QUOTE)
                    {
                        apidata.Content = buffer;
                    }
                    else
                    {
                        returnRecord = GoogleConvert.LoadProtoBuf<ObjectResponse>(buffer);
                        apidata.ReturnCode = returnRecord.ReturnRecord;
                        apidata.Content = returnRecord.ReturnRecord == (int)EN_Api_Confirm_RecordStatus.Login ? returnRecord.Data : null;
                    }
                    if (ResponseEventHandler != null)//返回事件发送
                    {
                        ApiEventWork.DoEventWork(apidata, ResponseEventHandler);
                    }
                    break;

                case EN_SDK_CALL_BACK_TYPE.EN_SDK_CALL_BACK_TYPE_ON_DISCONNECT:
                    // Works like the connect-fail case below, except for FunCode. Content gives
                    // the server type as a number.
                    if (IsSuccess)
                    {
                        // 掉线后的返回
                        loginMod = null;
                        apidata.ReturnCode = sErrorCode;
                        apidata.FunCode = (int)EN_Api_Data_FunCode.Disconnect;
                        apidata.Content = string.Format("服务{0}，异常", (int)ucServersType);
                        if (ErrorMsgEventHandler != null)
                        {
                            ApiEventWork.DoEventWork(apidata, ErrorMsgEventHandler);     //错误消息通知  
                        }
                        IsSuccess = false;
                    }

                    break;

                case EN_SDK_CALL_BACK_TYPE.EN_SDK_CALL_BACK_TYPE_ON_CONNECT_FAIL:
                    if (IsSuccess)
                    {
                        // 连接失败后的返回
                        loginMod = null;
                        apidata.ReturnCode = sErrorCode;
                        apidata.FunCode = (int)EN_Api_Data_FunCode.AutoLoginFail;
                        apidata.Content = string.Format("服务{0}，异常", (int)ucServersType);
                        if (ErrorMsgEventHandler != null)
                        {
                            ApiEventWork.DoEventWork(apidata, ErrorMsgEventHandler);     //错误消息通知  
                        }
                        IsSuccess = false;
                    }

                    break;

                case EN_SDK_CALL_BACK_TYPE.EN_SDK_CALL_BACK_TYPE_ON_TIMEOUT:

                    break;

                case EN_SDK_CALL_BACK_TYPE.EN_SDK_CALL_BACK_TYPE_ON_CONNECTED:

                    break;
                // Unlike disconnect and connect-fail, this notice is reported even when IsSuccess
                // is already false. The buffer is decoded as UTF-8 text and raised as Content,
                // with ReturnCode and FunCode both set to Other.
                case EN_SDK_CALL_BACK_TYPE.EN_SDK_CALL_BACK_TYPE_ON_OFFLINE:      // 被踢下线
                    loginMod = null;
                    byte[] bytemsg = new byte[lBufferLength];
                    Marshal.Copy(pBuffer, bytemsg, 0, lBufferLength);
                    string msg = System.Text.Encoding.UTF8.GetString(bytemsg);
                    loginMod = null;
                    apidata.ReturnCode = (int)EN_Api_Confirm_RecordStatus.Other;
                    apidata.FunCode = (int)EN_Api_Data_FunCode.Other;
                    apidata.Content = msg;
                    if (ErrorMsgEventHandler != null)
                    {
                        ApiEventWork.DoEventWork(apidata, ErrorMsgEventHandler);     //错误消息通知  
                    }
                    IsSuccess = false;
                    break;

                case EN_SDK_CALL_BACK_TYPE.EN_SDK_CALL_BACK_TYPE_ON_FAILURE:

                    break;

            }
        }

        public bool Request(ApiDataEventArgs apidata)
        {
            // Returns false without sending when apidata or its Content is null. Otherwise it
            // returns what ServiceRequest reports.
            if (apidata != null && apidata.Content != null)
            {

                string requestStr = "请求\t{0}\t{1}\t{2}\t{3}";
                Log.WriteLog(string.Format(requestStr, apidata.ServerType, apidata.MainType, apidata.MinType, apidata.Len));
                //Step 2: 根据不同功能类型，来区分码表调用哪个功能号
                switch (apidata.ServerType)
                {
                    case (byte)EN_SERVERS_TYPE.EN_SERVERS_TYPE_QUOTE:
                        //请求
                        byte[] data = apidata.Content as byte[];
                        bool k = APICommClass.ServiceRequest(apidata.ServerType, (UInt32)apidata.SerialNumber, data, (UInt32)data.Length, apidata.MainType, apidata.MinType, (UInt32)apidata.TimeOut);
                        return k;
                    default:
                        // For other servers, Content is wrapped in an ObjectQuest with the Login
                        // quest type and serialized. The serialized bytes and their length are
                        // sent instead of the original content.
                        abjRequest = new ObjectQuest();
                        abjRequest.OperatorID = (int)EN_Api_QuestType.Login;
                        abjRequest.Data = apidata.Content as byte[];
                        data = GoogleConvert.ToProtoBuf<ObjectQuest>(abjRequest);
                        k = APICommClass.ServiceRequest(apidata.ServerType, (UInt32)apidata.SerialNumber, data, (UInt32)data.Length, apidata.MainType, apidata.MinType, (UInt32)apidata.TimeOut);
                        return k;
                }

            }
            return false;

        }

        /// <summary>
        /// Only ends the native session. loginMod and IsSuccess are left as they are, and the next
        /// Login calls Logout again anyway.
        /// </summary>
        public void LoginOut()
        {
            APICommClass.Logout();
        }
    }
}
