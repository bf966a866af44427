/*
 * Describes one instrument group as a flat protobuf message with an id, a code, a name and a
 * PMarkId, all optional on the wire. Each property's DefaultValue equals its field initializer.
 * protobuf-net therefore omits a field that holds its default, and a missing field keeps its
 * initializer on read, so 0 and "" round-trip unchanged. InstrumentSimpleResponse refers back to a
 * group through its own InstrumentGroupId.
 */
using System;

namespace Zalrilia.UserManage.Mod.BaseMod
{
    using System.ComponentModel;
    using ProtoBuf;

    [global::System.Serializable, ProtoContract(Name = "InstrumentGroupSimpleResponse")]
    public class InstrumentGroupSimpleResponse : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Keeps undeclared fields for round-tripping, and is created lazily by the helper below.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;

        public InstrumentGroupSimpleResponse() { }

        private int _InstrumentGroupId = 0;
        /// <summary>
        /// TwosComplement writes the int as a plain varint, so an id of 7 takes one byte, while any
        /// negative id takes ten bytes.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"InstrumentGroupId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int InstrumentGroupId
        {
            get { return _InstrumentGroupId; }
            set { _InstrumentGroupId = value; }
        }

        private string _InstrumentGroupCode = "";
        /// <summary>
        /// Strings are written as UTF-8 with a length prefix. An empty code equals the default and
        /// is not sent.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"InstrumentGroupCode", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string InstrumentGroupCode
        {
            get { return _InstrumentGroupCode; }
            set { _InstrumentGroupCode = value; }
        }

        private string _InstrumentGroupName = "";
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"InstrumentGroupName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string InstrumentGroupName
        {
            get { return _InstrumentGroupName; }
            set { _InstrumentGroupName = value; }
        }

        private int _PMarkId = 0;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"PMarkId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int PMarkId
        {
            get { return _PMarkId; }
            set { _PMarkId = value; }
        }

        #region Implementation of IExtensible
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
        #endregion
    }
}
