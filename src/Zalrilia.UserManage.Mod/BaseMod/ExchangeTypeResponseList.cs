/*
 * Carries four independent repeated lists of reference records (exchanges, markets, instrument
 * groups and instruments) as one protobuf message. protobuf-net reads and writes it from the
 * ProtoContract and ProtoMember attributes, and the class has no logic of its own. Each list has a
 * getter only, so callers fill it with Add, and the deserializer appends decoded items into the
 * same list instance. Nothing here links the lists to each other; matching instruments to their
 * groups through InstrumentGroupId is up to the caller.
 */
using System;
using System.Collections.Generic;

namespace Zalrilia.UserManage.Mod.BaseMod
{
    using ProtoBuf;

    [global::System.Serializable, ProtoContract(Name = "ExchangeTypeResponseList")]
    public class ExchangeTypeResponseList : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Holds fields read from the wire whose tags this class does not declare, so they are
        /// written back out on reserialization; it stays null until GetExtensionObject is asked to
        /// create it.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;


        public ExchangeTypeResponseList() { }

        /// <summary>
        /// Tag 1 is a repeated field, so each element is written as its own length-prefixed entry.
        /// An empty list writes nothing, which means an empty list and an absent one read back the
        /// same.
        /// </summary>
        private readonly global::System.Collections.Generic.List<global::Zalrilia.UserManage.Mod.BaseMod.ExchangeSimpleResponse> _ExchangeResponse = new global::System.Collections.Generic.List<global::Zalrilia.UserManage.Mod.BaseMod.ExchangeSimpleResponse>();
        [global::ProtoBuf.ProtoMember(1, Name = @"ExchangeResponse", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<ExchangeSimpleResponse> ExchangeResponse
        {
            get { return _ExchangeResponse; }
        }

        private readonly global::System.Collections.Generic.List<global::Zalrilia.UserManage.Mod.BaseMod.MarketSimpleResponse> _MarketResponse = new global::System.Collections.Generic.List<global::Zalrilia.UserManage.Mod.BaseMod.MarketSimpleResponse>();
        [global::ProtoBuf.ProtoMember(2, Name = @"MarketResponse", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<MarketSimpleResponse> MarketResponse
        {
            get { return _MarketResponse; }
        }

        private readonly global::System.Collections.Generic.List<global::Zalrilia.UserManage.Mod.BaseMod.InstrumentGroupSimpleResponse> _InstrumentGroupResponse = new global::System.Collections.Generic.List<global::Zalrilia.UserManage.Mod.BaseMod.InstrumentGroupSimpleResponse>();
        [global::ProtoBuf.ProtoMember(3, Name = @"InstrumentGroupResponse", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<InstrumentGroupSimpleResponse> InstrumentGroupResponse
        {
            get { return _InstrumentGroupResponse; }
        }

        private readonly global::System.Collections.Generic.List<global::Zalrilia.UserManage.Mod.BaseMod.InstrumentSimpleResponse> _InstrumentResponse = new global::System.Collections.Generic.List<global::Zalrilia.UserManage.Mod.BaseMod.InstrumentSimpleResponse>();
        [global::ProtoBuf.ProtoMember(4, Name = @"InstrumentResponse", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<InstrumentSimpleResponse> InstrumentResponse
        {
            get { return _InstrumentResponse; }
        }

        #region Implementation of IExtensible
        /// <summary>
        /// protobuf-net calls this explicit interface member. The helper creates the extension
        /// store on first use only when createIfMissing is true.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
        #endregion
    }
}
