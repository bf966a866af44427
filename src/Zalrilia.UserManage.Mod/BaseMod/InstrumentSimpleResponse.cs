/*
 * Describes one instrument as a flat protobuf message with an id, a code, a name and the id of its
 * group, all optional on the wire. Defaults and initializers match (0 and ""), so default values
 * are not sent and read back unchanged when absent. protobuf-net does all encoding, and the class
 * only stores values.
 */
using System;

namespace Zalrilia.UserManage.Mod.BaseMod
{
    using System.ComponentModel;
    using ProtoBuf;

    [global::System.Serializable, ProtoContract(Name = "InstrumentSimpleResponse")]
    public class InstrumentSimpleResponse : global::ProtoBuf.IExtensible
    {
        private global::ProtoBuf.IExtension extensionObject;

        public InstrumentSimpleResponse() { }

        private int _InstrumentId = 0;
        /// <summary>
        /// Tag 1 is a varint like the other int fields here. Tag numbers, not property names,
        /// identify the field on the wire, so changing the number breaks existing peers.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"InstrumentId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int InstrumentId
        {
            get { return _InstrumentId; }
            set { _InstrumentId = value; }
        }

        private string _InstrumentCode = "";
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"InstrumentCode", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string InstrumentCode
        {
            get { return _InstrumentCode; }
            set { _InstrumentCode = value; }
        }

        private string _InstrumentName = "";
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"InstrumentName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string InstrumentName
        {
            get { return _InstrumentName; }
            set { _InstrumentName = value; }
        }

        private int _InstrumentGroupId = 0;
        /// <summary>
        /// Points to an InstrumentGroupSimpleResponse.InstrumentGroupId. Because 0 is both the
        /// default and the value a missing field reads as, a zero here cannot tell "no group" apart
        /// from group 0.
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"InstrumentGroupId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int InstrumentGroupId
        {
            get { return _InstrumentGroupId; }
            set { _InstrumentGroupId = value; }
        }

        #region Implementation of IExtensible
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
        #endregion
    }
}
