/*
 * Wraps a protobuf-net message whose only serialized field is a list of Response entries. It
 * exposes the first entry's result code and error text, falling back to -1 and a fixed placeholder
 * message when the list is empty.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
namespace Zalrilia.UserManage.Mod.AccountServiceHostProtocol
{
    [Serializable]
    [ProtoContract(Name = @"CommonServerInfoInsertUpdateDelResponse")]
    public class CommonServerInfoInsertUpdateDelResponse : IExtensible
    {
        private IExtension extensionObject;
        public int iResponse
        {
            get
            {
                if (response != null && response.Count > 0)
                    return response[0].iResponse;
                else return -1;
            }
        }

        public string errorMsg
        {
            get
            {
                if (response != null && response.Count > 0 && response[0].errorMsg != null)
                    return response[0].errorMsg.Msg;
                else return "无数据";

            }
        }
        /// <summary>
        /// The list is created up front and is readonly, so the getter-only property never returns
        /// null. Deserialization adds items to this list, and only entry 0 is ever read.
        /// </summary>
        private readonly List<Response> _response = new List<Response>();
        [ProtoMember(1, Name = @"response", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<Response> response
        {
            get { return _response; }
        }
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
