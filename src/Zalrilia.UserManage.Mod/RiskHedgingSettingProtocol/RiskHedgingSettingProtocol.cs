#pragma warning disable CS1591, CS0612, CS3021, IDE1006
namespace Zalrilia.UserManage.Mod.RiskHedgingSettingProtocol
{

    /// <summary>
    /// ErrorMsg is the result block nested at tag 1 in baseInfoQryRsp, instrumentInfoQryRsp and
    /// indicatorOperatorRsp; nothing here gives meaning to particular iErrorCode values. The Name
    /// on ProtoContract is the message name used for schema output and is not written to the wire,
    /// which carries only field numbers.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"ErrorMsg")]
    public class ErrorMsg : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// extensionObject starts null and is filled lazily through GetExtensionObject when the
        /// serializer meets field numbers this class does not declare; those bytes are kept and
        /// written back on re-serialization, so a message passed through this code keeps fields a
        /// peer added.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        private int _iErrorCode = default(int);

        /// <summary>
        /// An int with TwosComplement is a plain varint: 300 is written as key byte 0x08 (field 1,
        /// wire type 0) followed by AC 02. Any negative code takes ten bytes because it is
        /// sign-extended to 64 bits. Because DefaultValue is 0 and the member is optional, a code
        /// of 0 is not written at all, so the receiver cannot tell a sent 0 from an absent field.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"iErrorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int iErrorCode
        {
            get { return _iErrorCode; }
            set { _iErrorCode = value; }
        }

        /// <summary>
        /// The backing field starts as an empty string rather than null, matching DefaultValue(""),
        /// so an unset message reads back the same as an empty one and an empty text is left out of
        /// the output; any other text goes out as length-prefixed UTF-8 under key 0x12 (field 2,
        /// wire type 2).
        /// </summary>
        private string _strErrorMsg = "";
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"strErrorMsg", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string strErrorMsg
        {
            get { return _strErrorMsg; }
            set { _strErrorMsg = value; }
        }
        /// <summary>
        /// This is the explicit IExtensible implementation the serializer calls.
        /// Extensible.GetExtensionObject receives the field by ref and creates and stores a new
        /// extension object only when createIfMissing is true and the field is still null;
        /// otherwise it returns what is there, which may be null.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// OperatorMsg identifies the caller and sits at tag 1 (operator) in each of the three request
    /// types; the login name is its only content.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name = @"OperatorMsg")]
    public class OperatorMsg : global::ProtoBuf.IExtensible
    {
        private global::ProtoBuf.IExtension extensionObject;
        private string _strLoginName = "";

        /// <summary>
        /// An empty login name equals the declared default and is therefore not serialized, so the
        /// receiver gets an operator message that has no name field.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name = @"strLoginName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string strLoginName
        {
            get { return _strLoginName; }
            set { _strLoginName = value; }
        }
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// instrumentInfo is the leaf record reused in two places, marketInfo.instruments and
    /// indicatorInfo.instruments, and its three fields are written with the same tags in both.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name = @"instrumentInfo")]
    public class instrumentInfo : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// The explicit empty constructor behaves like the implicit one the other types get; the
        /// serializer needs a parameterless constructor to create instances while reading.
        /// </summary>
        public instrumentInfo() {}
        private global::ProtoBuf.IExtension extensionObject;
        private uint _id = default(uint);

        /// <summary>
        /// A uint id uses an unsigned varint, so values up to 127 take one byte after the key 0x08,
        /// and 0, being the default, is skipped; an id of 0 therefore reads back identical to no
        /// id.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name = @"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint id
        {
            get { return _id; }
            set { _id = value; }
        }
        private string _code = "";
        /// <summary>
        /// Here code is tag 2 and name is tag 3, the reverse of marketInfo and exchangeInfo, where
        /// name is 2 and code is 3. Copying member definitions between these classes without
        /// keeping each class's own numbers would swap the two strings on the wire.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name = @"code", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string code
        {
            get { return _code; }
            set { _code = value; }
        }
        private string _name = "";
        [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name = @"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string name
        {
            get { return _name; }
            set { _name = value; }
        }
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// marketInfo holds one market's id, name and code together with its instruments, and is itself
    /// nested in exchangeInfo.markets.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name = @"marketInfo")]
    public class marketInfo : global::ProtoBuf.IExtensible
    {
        public marketInfo() {}
        private global::ProtoBuf.IExtension extensionObject;
        private uint _id = default(uint);

        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name = @"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint id
        {
            get { return _id; }
            set { _id = value; }
        }
        private string _name = "";
        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name = @"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string name
        {
            get { return _name; }
            set { _name = value; }
        }
        private string _code = "";
        [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name = @"code", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string code
        {
            get { return _code; }
            set { _code = value; }
        }
        /// <summary>
        /// Repeated fields are exposed as get-only lists created with the object, so they are never
        /// null. When reading, the serializer adds decoded items to this existing list, so
        /// deserializing into an instance that already holds items appends to them rather than
        /// replacing them. An empty list writes nothing, so an empty list and an absent one look
        /// the same.
        /// </summary>
        private readonly global::System.Collections.Generic.List<global::Zalrilia.UserManage.Mod.RiskHedgingSettingProtocol.instrumentInfo> _instruments = new global::System.Collections.Generic.List<global::Zalrilia.UserManage.Mod.RiskHedgingSettingProtocol.instrumentInfo>();
        /// <summary>
        /// With no IsRequired or DefaultValue, tag 4 is repeated: each instrument is written as its
        /// own length-prefixed submessage under key 0x22 ((4 &lt;&lt; 3) | 2), one entry per list
        /// item in list order.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(4, Name = @"instruments", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<global::Zalrilia.UserManage.Mod.RiskHedgingSettingProtocol.instrumentInfo> instruments
        {
            // The getter hands out the live list, so callers add or clear items on it directly;
            // there is no setter to put a different list in its place.
            get { return _instruments; }
        }

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// exchangeInfo is the top of the instrument tree returned by instrumentInfoQryRsp: an
    /// exchange, then its markets, then each market's instruments.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name = @"exchangeInfo")]
    public class exchangeInfo : global::ProtoBuf.IExtensible
    {
        public exchangeInfo() {}
        private global::ProtoBuf.IExtension extensionObject;
        private uint _id = default(uint);

        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name = @"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint id
        {
            get { return _id; }
            set { _id = value; }
        }
        private string _name = "";
        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name = @"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string name
        {
            get { return _name; }
            set { _name = value; }
        }
        private string _code = "";
        [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name = @"code", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string code
        {
            get { return _code; }
            set { _code = value; }
        }
        /// <summary>
        /// Nested lists serialize depth-first. An exchange with two markets of three instruments
        /// each produces two tag-4 market entries, and inside each market three tag-4 instrument
        /// entries; each length prefix covers everything nested inside it.
        /// </summary>
        private readonly global::System.Collections.Generic.List<global::Zalrilia.UserManage.Mod.RiskHedgingSettingProtocol.marketInfo> _markets = new global::System.Collections.Generic.List<global::Zalrilia.UserManage.Mod.RiskHedgingSettingProtocol.marketInfo>();
        [global::ProtoBuf.ProtoMemberAttribute(4, Name = @"markets", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<global::Zalrilia.UserManage.Mod.RiskHedgingSettingProtocol.marketInfo> markets
        {
            get { return _markets; }
        }

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// accountInfo refers to its exchange and producer through the uint fields exchangeId and
    /// producerId rather than nested messages. Nothing in these classes resolves those numbers, so
    /// a reader must match them against ids it received elsewhere.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name = @"accountInfo")]
    public class accountInfo : global::ProtoBuf.IExtensible
    {
        private global::ProtoBuf.IExtension extensionObject;
        private uint _id = default(uint);

        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name = @"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint id
        {
            get { return _id; }
            set { _id = value; }
        }
        private uint _exchangeId = default(uint);

        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name = @"exchangeId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint exchangeId
        {
            get { return _exchangeId; }
            set { _exchangeId = value; }
        }
        private uint _producerId = default(uint);

        [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name = @"producerId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint producerId
        {
            get { return _producerId; }
            set { _producerId = value; }
        }
        private string _account = "";
        [global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = false, Name = @"account", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string account
        {
            get { return _account; }
            set { _account = value; }
        }
        private string _password = "";
        [global::ProtoBuf.ProtoMemberAttribute(5, IsRequired = false, Name = @"password", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string password
        {
            get { return _password; }
            set { _password = value; }
        }
        private string _name = "";
        [global::ProtoBuf.ProtoMemberAttribute(6, IsRequired = false, Name = @"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string name
        {
            get { return _name; }
            set { _name = value; }
        }
        private string _desc = "";
        [global::ProtoBuf.ProtoMemberAttribute(7, IsRequired = false, Name = @"desc", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string desc
        {
            get { return _desc; }
            set { _desc = value; }
        }
        /// <summary>
        /// state is free text rather than a number; no set of allowed values is defined here, and
        /// an empty state is left out of the output.
        /// </summary>
        private string _state = "";
        [global::ProtoBuf.ProtoMemberAttribute(8, IsRequired = false, Name = @"state", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string state
        {
            get { return _state; }
            set { _state = value; }
        }
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// indicatorInfo appears nested in producerInfo.indicators and is also the payload of
    /// indicatorOperatorReq and indicatorOperatorRsp, so a change to its fields affects both the
    /// catalogue query and the indicator operation messages.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name = @"indicatorInfo")]
    public class indicatorInfo : global::ProtoBuf.IExtensible
    {
        private global::ProtoBuf.IExtension extensionObject;
        private uint _id = default(uint);

        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name = @"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint id
        {
            get { return _id; }
            set { _id = value; }
        }
        private uint _publisherId = default(uint);

        /// <summary>
        /// publisherId and producerId repeat, as plain numbers, ids that the enclosing
        /// publisherInfo and producerInfo also carry when the indicator is nested; nothing here
        /// keeps the two consistent.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name = @"publisherId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint publisherId
        {
            get { return _publisherId; }
            set { _publisherId = value; }
        }
        private uint _producerId = default(uint);

        [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name = @"producerId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint producerId
        {
            get { return _producerId; }
            set { _producerId = value; }
        }
        private uint _type = default(uint);

        /// <summary>
        /// type and interval are bare uint values with no enumeration or unit defined in this file;
        /// 0 is the default for either one and is not transmitted.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = false, Name = @"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint type
        {
            get { return _type; }
            set { _type = value; }
        }
        private string _code = "";
        [global::ProtoBuf.ProtoMemberAttribute(5, IsRequired = false, Name = @"code", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string code
        {
            get { return _code; }
            set { _code = value; }
        }
        private string _name = "";
        [global::ProtoBuf.ProtoMemberAttribute(6, IsRequired = false, Name = @"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string name
        {
            get { return _name; }
            set { _name = value; }
        }
        private string _desc = "";
        [global::ProtoBuf.ProtoMemberAttribute(7, IsRequired = false, Name = @"desc", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string desc
        {
            get { return _desc; }
            set { _desc = value; }
        }
        private uint _interval = default(uint);

        [global::ProtoBuf.ProtoMemberAttribute(8, IsRequired = false, Name = @"interval", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint interval
        {
            get { return _interval; }
            set { _interval = value; }
        }
        private readonly global::System.Collections.Generic.List<global::Zalrilia.UserManage.Mod.RiskHedgingSettingProtocol.accountInfo> _accounts = new global::System.Collections.Generic.List<global::Zalrilia.UserManage.Mod.RiskHedgingSettingProtocol.accountInfo>();
        /// <summary>
        /// Tags 9 and 10 still fit in a one-byte key, because field numbers 1 to 15 do: accounts
        /// entries start with 0x4A ((9 &lt;&lt; 3) | 2) and instruments entries start with 0x52
        /// ((10 &lt;&lt; 3) | 2).
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(9, Name = @"accounts", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<global::Zalrilia.UserManage.Mod.RiskHedgingSettingProtocol.accountInfo> accounts
        {
            get { return _accounts; }
        }

        private readonly global::System.Collections.Generic.List<global::Zalrilia.UserManage.Mod.RiskHedgingSettingProtocol.instrumentInfo> _instruments = new global::System.Collections.Generic.List<global::Zalrilia.UserManage.Mod.RiskHedgingSettingProtocol.instrumentInfo>();
        [global::ProtoBuf.ProtoMemberAttribute(10, Name = @"instruments", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<global::Zalrilia.UserManage.Mod.RiskHedgingSettingProtocol.instrumentInfo> instruments
        {
            get { return _instruments; }
        }

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// producerInfo sits between publisherInfo and indicatorInfo and holds two separate collections
    /// that reach accountInfo records: the accounts inside each of its indicators, and its own
    /// existAccounts list at tag 6.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name = @"producerInfo")]
    public class producerInfo : global::ProtoBuf.IExtensible
    {
        public producerInfo() {}
        private global::ProtoBuf.IExtension extensionObject;
        private uint _id = default(uint);

        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name = @"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint id
        {
            get { return _id; }
            set { _id = value; }
        }
        private uint _publisherId = default(uint);

        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name = @"publisherId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint publisherId
        {
            get { return _publisherId; }
            set { _publisherId = value; }
        }
        private string _name = "";
        [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name = @"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string name
        {
            get { return _name; }
            set { _name = value; }
        }
        private string _machineCode = "";
        /// <summary>
        /// machineCode is an opaque string here and in publisherInfo; nothing in these classes
        /// checks or parses its format.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = false, Name = @"machineCode", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string machineCode
        {
            get { return _machineCode; }
            set { _machineCode = value; }
        }
        private readonly global::System.Collections.Generic.List<global::Zalrilia.UserManage.Mod.RiskHedgingSettingProtocol.indicatorInfo> _indicators = new global::System.Collections.Generic.List<global::Zalrilia.UserManage.Mod.RiskHedgingSettingProtocol.indicatorInfo>();
        /// <summary>
        /// Entries under tag 5 use key 0x2A ((5 &lt;&lt; 3) | 2) and are read back in the order
        /// they were written.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(5, Name = @"indicators", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<global::Zalrilia.UserManage.Mod.RiskHedgingSettingProtocol.indicatorInfo> indicators
        {
            get { return _indicators; }
        }

        /// <summary>
        /// existAccounts uses the same accountInfo type as indicatorInfo.accounts but is an
        /// independent list. The same account may appear in both, and serialization writes each
        /// occurrence in full because protobuf messages carry no shared references.
        /// </summary>
        private readonly global::System.Collections.Generic.List<global::Zalrilia.UserManage.Mod.RiskHedgingSettingProtocol.accountInfo> _existAccounts = new global::System.Collections.Generic.List<global::Zalrilia.UserManage.Mod.RiskHedgingSettingProtocol.accountInfo>();
        [global::ProtoBuf.ProtoMemberAttribute(6, Name = @"existAccounts", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<global::Zalrilia.UserManage.Mod.RiskHedgingSettingProtocol.accountInfo> existAccounts
        {
            get { return _existAccounts; }
        }

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// publisherInfo is the root record of the catalogue returned by baseInfoQryRsp, so a single
    /// response contains the publishers, their producers, the producers' indicators, and the
    /// accounts and instruments below those.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name = @"publisherInfo")]
    public class publisherInfo : global::ProtoBuf.IExtensible
    {
        public publisherInfo() {}
        private global::ProtoBuf.IExtension extensionObject;
        private uint _id = default(uint);

        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name = @"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint id
        {
            get { return _id; }
            set { _id = value; }
        }
        private string _name = "";
        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name = @"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string name
        {
            get { return _name; }
            set { _name = value; }
        }
        private string _machineCode = "";
        [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name = @"machineCode", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string machineCode
        {
            get { return _machineCode; }
            set { _machineCode = value; }
        }
        private readonly global::System.Collections.Generic.List<global::Zalrilia.UserManage.Mod.RiskHedgingSettingProtocol.producerInfo> _producers = new global::System.Collections.Generic.List<global::Zalrilia.UserManage.Mod.RiskHedgingSettingProtocol.producerInfo>();
        [global::ProtoBuf.ProtoMemberAttribute(4, Name = @"producers", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<global::Zalrilia.UserManage.Mod.RiskHedgingSettingProtocol.producerInfo> producers
        {
            get { return _producers; }
        }

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// baseInfoQryReq carries only the operator and has no filter fields.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name = @"baseInfoQryReq")]
    public class baseInfoQryReq : global::ProtoBuf.IExtensible
    {
        private global::ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// operator is a C# keyword, hence the @ in the property name, while the wire name stays
        /// operator. The field starts null and DefaultValue is null, so an unset operator is left
        /// out of the message entirely, whereas an OperatorMsg with an empty login name is still
        /// written as an empty submessage.
        /// </summary>
        private global::Zalrilia.UserManage.Mod.RiskHedgingSettingProtocol.OperatorMsg _operator = null;

        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name = @"operator", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(global::Zalrilia.UserManage.Mod.RiskHedgingSettingProtocol.OperatorMsg))]
        public global::Zalrilia.UserManage.Mod.RiskHedgingSettingProtocol.OperatorMsg @operator
        {
            get { return _operator; }
            set { _operator = value; }
        }
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// Responses put the result block at tag 1 and their data at tag 2. result stays null when the
    /// sender omitted it, so code that reads iErrorCode must check result for null first;
    /// publishers is then an empty list, not null.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name = @"baseInfoQryRsp")]
    public class baseInfoQryRsp : global::ProtoBuf.IExtensible
    {
        private global::ProtoBuf.IExtension extensionObject;
        private global::Zalrilia.UserManage.Mod.RiskHedgingSettingProtocol.ErrorMsg _result = null;

        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name = @"result", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(global::Zalrilia.UserManage.Mod.RiskHedgingSettingProtocol.ErrorMsg))]
        public global::Zalrilia.UserManage.Mod.RiskHedgingSettingProtocol.ErrorMsg result
        {
            get { return _result; }
            set { _result = value; }
        }
        private readonly global::System.Collections.Generic.List<global::Zalrilia.UserManage.Mod.RiskHedgingSettingProtocol.publisherInfo> _publishers = new global::System.Collections.Generic.List<global::Zalrilia.UserManage.Mod.RiskHedgingSettingProtocol.publisherInfo>();
        [global::ProtoBuf.ProtoMemberAttribute(2, Name = @"publishers", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<global::Zalrilia.UserManage.Mod.RiskHedgingSettingProtocol.publisherInfo> publishers
        {
            get { return _publishers; }
        }

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// The encoded bytes of this request equal those of a baseInfoQryReq with the same operator,
    /// because protobuf writes field numbers, not type names. Which request a payload holds must
    /// therefore be known from outside the message before it is deserialized.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name = @"instrumentInfoQryReq")]
    public class instrumentInfoQryReq : global::ProtoBuf.IExtensible
    {
        private global::ProtoBuf.IExtension extensionObject;
        private global::Zalrilia.UserManage.Mod.RiskHedgingSettingProtocol.OperatorMsg _operator = null;

        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name = @"operator", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(global::Zalrilia.UserManage.Mod.RiskHedgingSettingProtocol.OperatorMsg))]
        public global::Zalrilia.UserManage.Mod.RiskHedgingSettingProtocol.OperatorMsg @operator
        {
            get { return _operator; }
            set { _operator = value; }
        }
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// This has the same layout as baseInfoQryRsp, with exchanges in place of publishers at tag 2;
    /// only the message type the reader expects tells the two apart on the wire.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name = @"instrumentInfoQryRsp")]
    public class instrumentInfoQryRsp : global::ProtoBuf.IExtensible
    {
        private global::ProtoBuf.IExtension extensionObject;
        private global::Zalrilia.UserManage.Mod.RiskHedgingSettingProtocol.ErrorMsg _result = null;

        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name = @"result", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(global::Zalrilia.UserManage.Mod.RiskHedgingSettingProtocol.ErrorMsg))]
        public global::Zalrilia.UserManage.Mod.RiskHedgingSettingProtocol.ErrorMsg result
        {
            get { return _result; }
            set { _result = value; }
        }
        private readonly global::System.Collections.Generic.List<global::Zalrilia.UserManage.Mod.RiskHedgingSettingProtocol.exchangeInfo> _exchanges = new global::System.Collections.Generic.List<global::Zalrilia.UserManage.Mod.RiskHedgingSettingProtocol.exchangeInfo>();
        [global::ProtoBuf.ProtoMemberAttribute(2, Name = @"exchanges", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<global::Zalrilia.UserManage.Mod.RiskHedgingSettingProtocol.exchangeInfo> exchanges
        {
            get { return _exchanges; }
        }

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// indicatorOperatorReq sends the operator plus a list of indicators under tag 2, each a full
    /// indicatorInfo including its nested accounts and instruments.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name = @"indicatorOperatorReq")]
    public class indicatorOperatorReq : global::ProtoBuf.IExtensible
    {
        private global::ProtoBuf.IExtension extensionObject;
        private global::Zalrilia.UserManage.Mod.RiskHedgingSettingProtocol.OperatorMsg _operator = null;

        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name = @"operator", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(global::Zalrilia.UserManage.Mod.RiskHedgingSettingProtocol.OperatorMsg))]
        public global::Zalrilia.UserManage.Mod.RiskHedgingSettingProtocol.OperatorMsg @operator
        {
            get { return _operator; }
            set { _operator = value; }
        }
        /// <summary>
        /// Despite its singular name, indicator is a repeated list here, while the response type's
        /// indicator at the same tag is a single message.
        /// </summary>
        private readonly global::System.Collections.Generic.List<global::Zalrilia.UserManage.Mod.RiskHedgingSettingProtocol.indicatorInfo> _indicator = new global::System.Collections.Generic.List<global::Zalrilia.UserManage.Mod.RiskHedgingSettingProtocol.indicatorInfo>();
        [global::ProtoBuf.ProtoMemberAttribute(2, Name = @"indicator", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<global::Zalrilia.UserManage.Mod.RiskHedgingSettingProtocol.indicatorInfo> indicator
        {
            get { return _indicator; }
        }

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// indicatorOperatorRsp returns the result and at most one indicatorInfo, which stays null when
    /// the sender omits it.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name = @"indicatorOperatorRsp")]
    public class indicatorOperatorRsp : global::ProtoBuf.IExtensible
    {
        private global::ProtoBuf.IExtension extensionObject;
        private global::Zalrilia.UserManage.Mod.RiskHedgingSettingProtocol.ErrorMsg _result = null;

        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name = @"result", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(global::Zalrilia.UserManage.Mod.RiskHedgingSettingProtocol.ErrorMsg))]
        public global::Zalrilia.UserManage.Mod.RiskHedgingSettingProtocol.ErrorMsg result
        {
            get { return _result; }
            set { _result = value; }
        }
        /// <summary>
        /// The field starts null, and DefaultValue(null) keeps an unset indicator out of the
        /// output.
        /// </summary>
        private global::Zalrilia.UserManage.Mod.RiskHedgingSettingProtocol.indicatorInfo _indicator = null;

        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name = @"indicator", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(global::Zalrilia.UserManage.Mod.RiskHedgingSettingProtocol.indicatorInfo))]
        public global::Zalrilia.UserManage.Mod.RiskHedgingSettingProtocol.indicatorInfo indicator
        {
            get { return _indicator; }
            set { _indicator = value; }
        }
        /// <summary>
        /// Each contract repeats this extension hook over its own extensionObject field, so no
        /// extension state is shared between messages.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

}

#pragma warning restore CS1591, CS0612, CS3021, IDE1006
