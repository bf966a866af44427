/*
 * Three protobuf-net message contracts carry the results of insert, update and delete requests,
 * each holding a list of Response entries serialized as field 1. Each class exposes the first
 * entry's code and message through iResponse and errorMsg. It falls back to -1 and a fixed message
 * when the list is empty or the first entry has no errorMsg. Unknown fields read during
 * deserialization are kept in a per-instance extension object so they survive re-serialization.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace Zalrilia.UserManage.Mod.AccountServiceHostProtocol
{
    /// <summary>
    /// 报盘接口信息新增、修改、删除Response
    /// </summary>
    [Serializable, ProtoContract(Name = @"TradeInterfaceInsertUpdateDelResponse")]
    public class TradeInterfaceInsertUpdateDelResponse : IExtensible
    {
        private IExtension extensionObject;

        /// <summary>
        /// The list is created once and never replaced; because the property has no setter,
        /// protobuf-net fills this same instance through the getter when deserializing.
        /// </summary>
        private readonly List<Response> _response = new List<Response>();

        /// <summary>
        /// Only the first entry is read; with an empty list, e.g. a message with no field 1, this
        /// returns -1.
        /// </summary>
        public int iResponse
        {
            get
            {
                if (response != null && response.Count > 0)
                {
                    return response[0].iResponse;
                }
                else return -1;
            }
        }

        public string errorMsg
        {
            get
            {
                // Checking errorMsg for null lets an entry without a message yield the fallback
                // text instead of throwing.
                if (response != null && response.Count > 0 && response[0].errorMsg != null)
                {
                    return response[0].errorMsg.Msg;
                }
                else return "无数据";
            }
        }

        /// <summary>
        /// Field number 1 and the name "response" define the wire contract; changing either breaks
        /// compatibility with peers using this contract.
        /// </summary>
        [ProtoMember(1, DataFormat = global::ProtoBuf.DataFormat.Default, Name = @"response")]
        public List<Response> response
        {
            get { return _response; }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            // The field is passed by reference so the helper can create and store the extension
            // object lazily, only when createIfMissing is true.
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    /// <summary>
    /// 登陆账户信息新增、修改、删除Response
    /// </summary>
    [Serializable, ProtoContract(Name = @"LoginAccountInfoInsertUpdateDelResponse")]
    public class LoginAccountInfoInsertUpdateDelResponse : IExtensible
    {
        private IExtension extensionObject;

        private readonly List<Response> _response = new List<Response>();

        /// <summary>
        /// Same logic as TradeInterfaceInsertUpdateDelResponse; only the contract name differs, so
        /// changes to these accessors should be mirrored across all three classes.
        /// </summary>
        public int iResponse
        {
            get
            {
                if (response != null && response.Count > 0)
                {
                    return response[0].iResponse;
                }
                else return -1;
            }
        }

        public string errorMsg
        {
            get
            {
                if (response != null && response.Count > 0 && response[0].errorMsg != null)
                {
                    return response[0].errorMsg.Msg;
                }
                else return "无数据";
            }
        }

        [ProtoMember(1, DataFormat = global::ProtoBuf.DataFormat.Default, Name = @"response")]
        public List<Response> response
        {
            get { return _response; }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    /// <summary>
    /// 登陆账户报盘权限新增、修改、删除Response
    /// </summary>
    [Serializable, ProtoContract(Name = @"RoleTradeAuthorizeInsertUpdateDelResponse")]
    public class RoleTradeAuthorizeInsertUpdateDelResponse : IExtensible
    {
        private IExtension extensionObject;

        private readonly List<Response> _response = new List<Response>();

        public int iResponse
        {
            get
            {
                if (response != null && response.Count > 0)
                {
                    return response[0].iResponse;
                }
                else return -1;
            }
        }

        public string errorMsg
        {
            get
            {
                if (response != null && response.Count > 0 && response[0].errorMsg != null)
                {
                    return response[0].errorMsg.Msg;
                }
                else return "无数据";
            }
        }

        /// <summary>
        /// ProtoMemberAttribute is the full name of ProtoMember used in the sibling classes, so
        /// this field is serialized identically as field 1.
        /// </summary>
        [ProtoMemberAttribute(1, DataFormat = global::ProtoBuf.DataFormat.Default, Name = @"response")]
        public List<Response> response
        {
            get { return _response; }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

}
