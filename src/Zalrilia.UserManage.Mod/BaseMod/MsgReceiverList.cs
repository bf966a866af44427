/*
 * Returns MsgReceiverRequest items as repeated tag 1 through a getter-only list. protobuf-net adds
 * each decoded item to that list, so it is never null and is empty when no items arrive.
 */
using System;
using ProtoBuf;
using System.Collections.Generic;

namespace Zalrilia.UserManage.Mod.BaseMod
{
    /// <summary>
    /// 消息接收者返回列表
    /// </summary>
    [Serializable, ProtoContract(Name = @"MsgReceiverList")]
    public class MsgReceiverList : IExtensible
    {
        private IExtension extensionObject;
        private readonly List<MsgReceiverRequest> _MsgReceiverResponses = new List<MsgReceiverRequest>();
        [ProtoMember(1, Name = @"MsgReceiverResponses", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<MsgReceiverRequest> MsgReceiverResponses
        {
            get { return _MsgReceiverResponses; }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

    }
}
