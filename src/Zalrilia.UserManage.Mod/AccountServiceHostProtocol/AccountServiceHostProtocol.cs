/*
 * Defines protobuf-net message contracts for the account service protocol. The first is an error
 * record carrying a numeric code, a message text and a time stamp. The second is a response
 * wrapper for role insert, update and delete calls. GetErrMsg maps codes from the EError
 * enumeration to fixed Chinese texts, while the Msg member carries whatever text was set or
 * decoded, so the two are independent of each other. The wrapper exposes only its first list entry
 * through two convenience getters, which fall back to -1 and a no-data text when that entry is
 * absent.
 */
using System;
using System.Collections.Generic;
namespace Zalrilia.UserManage.Mod.AccountServiceHostProtocol
{
    /// <summary>
    /// 错误信息
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"ErrorMsg")]
    public class ErrorMsg : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// 根据错误码返回错误信息
        /// </summary>
        /// <param name="errcode"></param>
        /// <returns></returns>
        public static string GetErrMsg(int errcode)
        {
            // Each case compares against an EError member cast to int, so two members with the
            // same value would be a compile error as duplicate case labels. Any code not listed,
            // including negative ones, falls through to the default text, which means none.
            switch (errcode)
            {
                case (int)EError.EEE_NoAuth:
                    return "没有权限";
                case (int)EError.EEE_InvalidParam:
                    return "请求数据无效";
                case (int)EError.EEE_Unknown:
                    return "未知错误";
                case (int)EError.EEE_UserNotExist:
                    return "用户不存在";
                case (int)EError.EEE_InvalidPassword:
                    return "账号或密码错误";
                case (int)EError.EEE_ProductNotExist:
                    return "用户产品不存在";
                case (int)EError.EEE_SUCCESS:
                    return "成功";
                case (int)EError.EEE_PACKAGE_FAILED:
                    return "打包失败";
                case (int)EError.EEE_SEND_FAILED:
                    return "发送失败";
                case (int)EError.EEE_RECEIVE_FAILED:
                    return "接收失败";
                case (int)EError.EEE_UNPACKAGE_FAILED:
                    return "解包失败";
                case (int)EError.EEE_NO_DATA:
                    return "无数据";
                case (int)EError.EEE_EXIST_DATA:
                    return "数据已存在";
                case (int)EError.EEE_QUERY_DATA_FAILED:
                    return "查询数据失败";
                case (int)EError.EEE_OPERATE_DATA_FAILED:
                    return "执行数据库操作失败";
                case (int)EError.EEE_NO_SUCH_LOGON:
                    return "无此登录账号";
                case (int)EError.EEE_NO_PROVIDER:
                    return "提供商不存在";
                case (int)EError.EEE_NO_ROLE:
                    return "角色不存在";
                case (int)EError.EEE_NO_TRADERADAPTER:
                    return "交易接口不存在";
                case (int)EError.EEE_UNMANAGER:
                    return "您不是管理员，无权限！";
                case (int)EError.EEE_IS_USED:
                    return "已经被使用，不能被删除！";
                case (int)EError.EEE_DEFAULT_ROLE:
                    return "默认角色，不能删除！";
                default:
                    return "无";
            }
        }

        /// <summary>
        /// Returns the stored Msg rather than GetErrMsg(ErrorCode). An object built with only
        /// ErrorCode set therefore returns null here until a text is assigned.
        /// </summary>
        public override string ToString()
        {
            return Msg;
        }

        private int _ErrorCode;
        /// <summary>
        /// IsRequired = true makes protobuf-net write tag 1 even when the code is 0. TwosComplement
        /// encodes the int as a plain varint, so a negative code takes ten bytes on the wire.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"ErrorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int ErrorCode
        {
            get { return _ErrorCode; }
            set { _ErrorCode = value; }
        }

        private string _ErrorMsg;
        /// <summary>
        /// The C# property is called Msg because a member may not share its enclosing type's name,
        /// while the wire name stays ErrorMsg on tag 2.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"ErrorMsg", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string Msg
        {
            get { return _ErrorMsg; }
            set { _ErrorMsg = value; }
        }

        private int _TimeStamp;
        /// <summary>
        /// Written on tag 3 even when zero, like the other two required members.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"TimeStamp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int TimeStamp
        {
            get { return _TimeStamp; }
            set { _TimeStamp = value; }
        }

        /// <summary>
        /// Holds unknown fields met while decoding so they are written back on re-serialization.
        /// The extension object is created lazily, and only when createIfMissing is true.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
    

    /// <summary>
    /// 插入更新删除角色返回消息
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"RoleInsertUpdateDelResponse")]
    public class RoleInsertUpdateDelResponse : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// 返回结果
        /// </summary>
        public int iResponse
        {
            get
            {
                // Returns the first entry's code, or -1 when the list is empty. Entries after the
                // first are ignored.
                return (response != null && response.Count > 0) ? response[0].iResponse : -1;
            }
        }

        /// <summary>
        /// 结果描述
        /// </summary>
        public string errorMsg
        {
            get
            {
                // Falls back to the no-data text when the list is empty or the first entry has no
                // errorMsg. Otherwise it returns that entry's Msg, which may itself be null.
                return (response != null && response.Count > 0 && response[0].errorMsg != null) ? response[0].errorMsg.Msg : "无数据";
            }
        }

        /// <summary>
        /// The list is readonly and has no setter, so protobuf-net adds decoded entries into this
        /// same list. Callers add entries rather than replace the list, and merging into an
        /// existing instance appends rather than replaces.
        /// </summary>
        private readonly global::System.Collections.Generic.List<Response> _response = new global::System.Collections.Generic.List<Response>();
        [global::ProtoBuf.ProtoMember(1, Name = @"response", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<Response> response
        {
            get { return _response; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
