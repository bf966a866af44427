/*
 * Carries InstrumentRequest items as repeated tag 1. The list is created once and never replaced,
 * so deserialization appends to it, and a reader gets an empty list, not null, when no items were
 * sent.
 */
using System;
using ProtoBuf;
using System.Collections.Generic;

namespace Zalrilia.UserManage.Mod.BaseMod
{
    //产品对应请求列表
    [Serializable, ProtoContract(Name = @"InstrumentResponseList")]
    public class InstrumentResponseList : IExtensible
    {
        private IExtension extensionObject;
        private readonly List<InstrumentRequest> _InstrumentResponse = new List<InstrumentRequest>();
        [ProtoMember(1, Name = @"InstrumentResponse", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<InstrumentRequest> InstrumentResponse
        {
            get { return _InstrumentResponse; }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

    }
}
