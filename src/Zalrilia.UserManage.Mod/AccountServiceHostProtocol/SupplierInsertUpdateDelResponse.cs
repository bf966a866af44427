/*
 * Holds the same response-list shape for supplier changes. The computed properties read only the
 * first Response entry and give -1 or a placeholder text when no entry, or no error object, is
 * present.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
namespace Zalrilia.UserManage.Mod.AccountServiceHostProtocol
{
    [Serializable]
    [ProtoContract(Name = @"SupplierInsertUpdateDelResponse")]
    public class SupplierInsertUpdateDelResponse : IExtensible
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
                // The text falls back both when the list is empty and when the first entry has no
                // errorMsg object.
                if (response != null && response.Count > 0 && response[0].errorMsg != null)
                    return response[0].errorMsg.Msg;
                else return "无数据";

            }
        }
        /// <summary>
        /// The getter returns this one instance, so callers and protobuf-net append to it rather
        /// than replacing it.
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
