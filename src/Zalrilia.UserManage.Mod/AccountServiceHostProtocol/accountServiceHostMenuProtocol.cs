#pragma warning disable CS1591, CS0612, CS3021, IDE1006
namespace Zalrilia.UserManage.Mod.AccountServiceHostProtocol
{

    /// <summary>
    /// Status-only reply: field 1 carries the numeric result and field 2 an optional error;
    /// OperatorMsgResponse nests it whole as its field 1.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"Response")]
    public class Response : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// TwosComplement writes the int as a plain varint, so iResponse = 1 goes out as the two
        /// bytes 08 01 (key = (1 &lt;&lt; 3) | 0). A negative value is sign-extended to 64 bits and
        /// always takes ten bytes. Because the default is 0, a zero result is not written at all,
        /// and a reader that finds the field missing also sees 0.
        /// </summary>
        [global::System.ComponentModel.DefaultValue(default(int))]
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"iResponse", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int iResponse { get; set; } = default(int);

        /// <summary>
        /// Null means no error; with DefaultValue(null) nothing is written for field 2, and a
        /// message without field 2 deserializes back to null rather than to an empty ErrorMsg.
        /// </summary>
        private Zalrilia.UserManage.Mod.AccountServiceHostProtocol.ErrorMsg _errorMsg = null;
        [global::System.ComponentModel.DefaultValue(null)]
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"errorMsg", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public Zalrilia.UserManage.Mod.AccountServiceHostProtocol.ErrorMsg errorMsg
        {
            get
            {
                return _errorMsg;
            }
            set
            {
                _errorMsg = value;
            }
        }
        /// <summary>
        /// Holds fields read from the wire whose tags this class does not declare, so a message
        /// from a newer peer keeps them when it is serialized again.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// Passing createIfMissing = false returns the current store, possibly null; passing true
        /// creates it on first use. protobuf-net calls this through the IExtensible interface,
        /// which is why it is implemented explicitly and not public.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// Identifies who is performing an operation; the same single-field message is attached as
    /// operatormsg to every insert/update and query/delete request below.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"OperatorMsg")]
    public class OperatorMsg : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Field 1, length-delimited (key byte 0x0A). An empty login name equals the default and is
        /// therefore not written, so empty and absent are indistinguishable to the receiver.
        /// </summary>
        [global::System.ComponentModel.DefaultValue("")]
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"strLoginName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string strLoginName { get; set; } = "";

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// Wraps a Response as field 1 instead of repeating iResponse and errorMsg, so readers reach
    /// the status through response.iResponse and must handle a null response when the field was
    /// absent.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"OperatorMsgResponse")]
    public class OperatorMsgResponse : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Starts null; the receiver gets a Response object only if the sender set one.
        /// </summary>
        private Zalrilia.UserManage.Mod.AccountServiceHostProtocol.Response _response = null;
        [global::System.ComponentModel.DefaultValue(null)]
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"response", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public Zalrilia.UserManage.Mod.AccountServiceHostProtocol.Response response
        {
            get
            {
                return _response;
            }
            set
            {
                _response = value;
            }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// Sends one or more TradeInterface records for insert or update in a single message, tagged
    /// with the operator who requested it.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"TradeInterfaceInsertAndUpdateReq")]
    public class TradeInterfaceInsertAndUpdateReq : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Getter-only and created eagerly, so callers add to it rather than assign it, and it is
        /// never null. On read protobuf-net appends each field-1 entry to this existing list, so
        /// merging into an instance that already holds items adds to them. An empty list writes
        /// nothing.
        /// </summary>
        private readonly global::System.Collections.Generic.List<Zalrilia.UserManage.Mod.AccountServiceHostProtocol.TradeInterface> _tradeInterface = new global::System.Collections.Generic.List<Zalrilia.UserManage.Mod.AccountServiceHostProtocol.TradeInterface>();
        [global::ProtoBuf.ProtoMember(1, Name = @"tradeInterface", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<Zalrilia.UserManage.Mod.AccountServiceHostProtocol.TradeInterface> tradeInterface
        {
            get
            {
                return _tradeInterface;
            }
        }

        /// <summary>
        /// Field 2 (key 0x12); left null when no operator is set, in which case the field is
        /// omitted from the message.
        /// </summary>
        private Zalrilia.UserManage.Mod.AccountServiceHostProtocol.OperatorMsg _operatormsg = null;
        [global::System.ComponentModel.DefaultValue(null)]
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"operatormsg", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public Zalrilia.UserManage.Mod.AccountServiceHostProtocol.OperatorMsg operatormsg
        {
            get
            {
                return _operatormsg;
            }
            set
            {
                _operatormsg = value;
            }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// Selects TradeInterface records by id for a query or delete, with the requesting operator
    /// attached.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"TradeInterfaceQueryDel")]
    public class TradeInterfaceQueryDel : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Since 0 is the default and is not written, a request with id = 0 and one with no id look
        /// the same on the wire; callers cannot use 0 to mean a specific record.
        /// </summary>
        [global::System.ComponentModel.DefaultValue(default(int))]
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int id { get; set; } = default(int);

        private Zalrilia.UserManage.Mod.AccountServiceHostProtocol.OperatorMsg _operatormsg = null;
        [global::System.ComponentModel.DefaultValue(null)]
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"operatormsg", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public Zalrilia.UserManage.Mod.AccountServiceHostProtocol.OperatorMsg operatormsg
        {
            get
            {
                return _operatormsg;
            }
            set
            {
                _operatormsg = value;
            }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// Reply to a TradeInterface query: the matched records in field 1, with the status and error
    /// moved to fields 2 and 3 because field 1 is taken by the list.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"TradeInterfaceQueryResponse")]
    public class TradeInterfaceQueryResponse : global::ProtoBuf.IExtensible
    {
        private readonly global::System.Collections.Generic.List<Zalrilia.UserManage.Mod.AccountServiceHostProtocol.TradeInterface> _tradeInterface = new global::System.Collections.Generic.List<Zalrilia.UserManage.Mod.AccountServiceHostProtocol.TradeInterface>();
        [global::ProtoBuf.ProtoMember(1, Name = @"tradeInterface", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<Zalrilia.UserManage.Mod.AccountServiceHostProtocol.TradeInterface> tradeInterface
        {
            get
            {
                return _tradeInterface;
            }
        }

        /// <summary>
        /// Same meaning as Response.iResponse but under tag 2 here, so its key byte is 0x10, not
        /// 0x08; the two types cannot be parsed as each other.
        /// </summary>
        [global::System.ComponentModel.DefaultValue(default(int))]
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"iResponse", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int iResponse { get; set; } = default(int);

        private Zalrilia.UserManage.Mod.AccountServiceHostProtocol.ErrorMsg _errorMsg = null;
        [global::System.ComponentModel.DefaultValue(null)]
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"errorMsg", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public Zalrilia.UserManage.Mod.AccountServiceHostProtocol.ErrorMsg errorMsg
        {
            get
            {
                return _errorMsg;
            }
            set
            {
                _errorMsg = value;
            }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// Sends LoginAccountInfo records for insert or update, together with the operator who
    /// requested the change.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"LoginAccountInfoInsertAndUpdateReq")]
    public class LoginAccountInfoInsertAndUpdateReq : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// The wire name here is loginAccount, while the query response names its list
        /// loginAccountInfo; both use tag 1, so only the tag needs to match between peers.
        /// </summary>
        private readonly global::System.Collections.Generic.List<Zalrilia.UserManage.Mod.AccountServiceHostProtocol.LoginAccountInfo> _loginAccount = new global::System.Collections.Generic.List<Zalrilia.UserManage.Mod.AccountServiceHostProtocol.LoginAccountInfo>();
        [global::ProtoBuf.ProtoMember(1, Name = @"loginAccount", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<Zalrilia.UserManage.Mod.AccountServiceHostProtocol.LoginAccountInfo> loginAccount
        {
            get
            {
                return _loginAccount;
            }
        }

        private Zalrilia.UserManage.Mod.AccountServiceHostProtocol.OperatorMsg _operatormsg = null;
        [global::System.ComponentModel.DefaultValue(null)]
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"operatormsg", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public Zalrilia.UserManage.Mod.AccountServiceHostProtocol.OperatorMsg operatormsg
        {
            get
            {
                return _operatormsg;
            }
            set
            {
                _operatormsg = value;
            }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// Filter for querying or deleting login accounts by id, login name or role id, each optional,
    /// plus the operator at tag 4.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"LoginAccountInfoQueryDel")]
    public class LoginAccountInfoQueryDel : global::ProtoBuf.IExtensible
    {
        [global::System.ComponentModel.DefaultValue(default(int))]
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int id { get; set; } = default(int);

        [global::System.ComponentModel.DefaultValue("")]
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"strLoginName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string strLoginName { get; set; } = "";

        /// <summary>
        /// Zero is the default and is never sent, so the receiver cannot tell "role 0" from "no
        /// role filter".
        /// </summary>
        [global::System.ComponentModel.DefaultValue(default(int))]
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"iRoleId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int iRoleId { get; set; } = default(int);

        /// <summary>
        /// Tag 4 here, because tags 1 to 3 hold the three filter fields; the operator tag differs
        /// between request types in this namespace.
        /// </summary>
        private Zalrilia.UserManage.Mod.AccountServiceHostProtocol.OperatorMsg _operatormsg = null;
        [global::System.ComponentModel.DefaultValue(null)]
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"operatormsg", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public Zalrilia.UserManage.Mod.AccountServiceHostProtocol.OperatorMsg operatormsg
        {
            get
            {
                return _operatormsg;
            }
            set
            {
                _operatormsg = value;
            }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// Reply to a login-account query: the matched records at tag 1, with status and error at tags
    /// 2 and 3.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"LoginAccountInfoQueryResponse")]
    public class LoginAccountInfoQueryResponse : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Never null and appended to during deserialization; an empty result list sends no field-1
        /// entries at all.
        /// </summary>
        private readonly global::System.Collections.Generic.List<Zalrilia.UserManage.Mod.AccountServiceHostProtocol.LoginAccountInfo> _loginAccountInfo = new global::System.Collections.Generic.List<Zalrilia.UserManage.Mod.AccountServiceHostProtocol.LoginAccountInfo>();
        [global::ProtoBuf.ProtoMember(1, Name = @"loginAccountInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<Zalrilia.UserManage.Mod.AccountServiceHostProtocol.LoginAccountInfo> loginAccountInfo
        {
            get
            {
                return _loginAccountInfo;
            }
        }

        [global::System.ComponentModel.DefaultValue(default(int))]
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"iResponse", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int iResponse { get; set; } = default(int);

        private Zalrilia.UserManage.Mod.AccountServiceHostProtocol.ErrorMsg _errorMsg = null;
        [global::System.ComponentModel.DefaultValue(null)]
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"errorMsg", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public Zalrilia.UserManage.Mod.AccountServiceHostProtocol.ErrorMsg errorMsg
        {
            get
            {
                return _errorMsg;
            }
            set
            {
                _errorMsg = value;
            }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// One supplier record with name, phone, address and id; the id comes last at tag 4, after the
    /// three strings.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"Supplier")]
    public class Supplier : global::ProtoBuf.IExtensible
    {
        [global::System.ComponentModel.DefaultValue("")]
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"strSupplierName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string strSupplierName { get; set; } = "";

        [global::System.ComponentModel.DefaultValue("")]
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"strTel", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string strTel { get; set; } = "";

        [global::System.ComponentModel.DefaultValue("")]
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"strAddr", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string strAddr { get; set; } = "";

        /// <summary>
        /// Key byte 0x20 ((4 &lt;&lt; 3) | 0). An id of 0 is omitted, so a record sent without an
        /// id reads back as id 0.
        /// </summary>
        [global::System.ComponentModel.DefaultValue(default(int))]
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int id { get; set; } = default(int);

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// Sends Supplier records for insert or update with the requesting operator; the list is
    /// created eagerly and filled with Add.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"SupplierInsertAndUpdateReq")]
    public class SupplierInsertAndUpdateReq : global::ProtoBuf.IExtensible
    {
        private readonly global::System.Collections.Generic.List<Zalrilia.UserManage.Mod.AccountServiceHostProtocol.Supplier> _supplier = new global::System.Collections.Generic.List<Zalrilia.UserManage.Mod.AccountServiceHostProtocol.Supplier>();
        [global::ProtoBuf.ProtoMember(1, Name = @"supplier", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<Zalrilia.UserManage.Mod.AccountServiceHostProtocol.Supplier> supplier
        {
            get
            {
                return _supplier;
            }
        }

        private Zalrilia.UserManage.Mod.AccountServiceHostProtocol.OperatorMsg _operatormsg = null;
        [global::System.ComponentModel.DefaultValue(null)]
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"operatormsg", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public Zalrilia.UserManage.Mod.AccountServiceHostProtocol.OperatorMsg operatormsg
        {
            get
            {
                return _operatormsg;
            }
            set
            {
                _operatormsg = value;
            }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// Selects suppliers by id for a query or delete; id 0 is not transmitted and reads back as 0.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"SupplierQueryDel")]
    public class SupplierQueryDel : global::ProtoBuf.IExtensible
    {
        [global::System.ComponentModel.DefaultValue(default(int))]
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int id { get; set; } = default(int);

        private Zalrilia.UserManage.Mod.AccountServiceHostProtocol.OperatorMsg _operatormsg = null;
        [global::System.ComponentModel.DefaultValue(null)]
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"operatormsg", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public Zalrilia.UserManage.Mod.AccountServiceHostProtocol.OperatorMsg operatormsg
        {
            get
            {
                return _operatormsg;
            }
            set
            {
                _operatormsg = value;
            }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// Reply to a supplier query: the matched Supplier list at tag 1, with status at tag 2 and an
    /// optional error at tag 3.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"SupplierQueryResponse")]
    public class SupplierQueryResponse : global::ProtoBuf.IExtensible
    {
        private readonly global::System.Collections.Generic.List<Zalrilia.UserManage.Mod.AccountServiceHostProtocol.Supplier> _supplier = new global::System.Collections.Generic.List<Zalrilia.UserManage.Mod.AccountServiceHostProtocol.Supplier>();
        [global::ProtoBuf.ProtoMember(1, Name = @"supplier", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<Zalrilia.UserManage.Mod.AccountServiceHostProtocol.Supplier> supplier
        {
            get
            {
                return _supplier;
            }
        }

        [global::System.ComponentModel.DefaultValue(default(int))]
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"iResponse", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int iResponse { get; set; } = default(int);

        private Zalrilia.UserManage.Mod.AccountServiceHostProtocol.ErrorMsg _errorMsg = null;
        [global::System.ComponentModel.DefaultValue(null)]
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"errorMsg", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public Zalrilia.UserManage.Mod.AccountServiceHostProtocol.ErrorMsg errorMsg
        {
            get
            {
                return _errorMsg;
            }
            set
            {
                _errorMsg = value;
            }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// One time-bounded login entry for a trade account: the account name, the linked login id and
    /// name, a remark, start and end dates and times, last-modified date and time, and the record
    /// id.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"TradeAccountLoginInfo")]
    public class TradeAccountLoginInfo : global::ProtoBuf.IExtensible
    {
        [global::System.ComponentModel.DefaultValue("")]
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"strTradeAccountName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string strTradeAccountName { get; set; } = "";

        [global::System.ComponentModel.DefaultValue(default(int))]
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"iLoginId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int iLoginId { get; set; } = default(int);

        [global::System.ComponentModel.DefaultValue("")]
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"strLoginName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string strLoginName { get; set; } = "";

        [global::System.ComponentModel.DefaultValue("")]
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"strRemark", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string strRemark { get; set; } = "";

        /// <summary>
        /// Dates and times travel as strings, so the message layer does no parsing or range
        /// checking; their format is whatever the peers agree on.
        /// </summary>
        [global::System.ComponentModel.DefaultValue("")]
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"strLoginStartDate", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string strLoginStartDate { get; set; } = "";

        [global::System.ComponentModel.DefaultValue("")]
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"strLoginStartTime", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string strLoginStartTime { get; set; } = "";

        [global::System.ComponentModel.DefaultValue("")]
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"strLoginEndDate", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string strLoginEndDate { get; set; } = "";

        [global::System.ComponentModel.DefaultValue("")]
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = @"strLoginEndTime", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string strLoginEndTime { get; set; } = "";

        [global::System.ComponentModel.DefaultValue("")]
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name = @"strLastModifyDate", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string strLastModifyDate { get; set; } = "";

        [global::System.ComponentModel.DefaultValue("")]
        [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name = @"strLastModifyTime", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string strLastModifyTime { get; set; } = "";

        /// <summary>
        /// Tag 11 still fits in a one-byte key: (11 &lt;&lt; 3) | 0 = 88, or 0x58. Tags up to 15
        /// need one key byte, and tag 16 or higher needs two.
        /// </summary>
        [global::System.ComponentModel.DefaultValue(default(int))]
        [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name = @"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int id { get; set; } = default(int);

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// Sends TradeAccountLoginInfo records for insert or update along with the operator, in the
    /// same shape as the other InsertAndUpdateReq types.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"TradeAccountLoginInfoInsertAndUpdateReq")]
    public class TradeAccountLoginInfoInsertAndUpdateReq : global::ProtoBuf.IExtensible
    {
        private readonly global::System.Collections.Generic.List<Zalrilia.UserManage.Mod.AccountServiceHostProtocol.TradeAccountLoginInfo> _tradeAccountLoginInfo = new global::System.Collections.Generic.List<Zalrilia.UserManage.Mod.AccountServiceHostProtocol.TradeAccountLoginInfo>();
        [global::ProtoBuf.ProtoMember(1, Name = @"tradeAccountLoginInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<Zalrilia.UserManage.Mod.AccountServiceHostProtocol.TradeAccountLoginInfo> tradeAccountLoginInfo
        {
            get
            {
                return _tradeAccountLoginInfo;
            }
        }

        private Zalrilia.UserManage.Mod.AccountServiceHostProtocol.OperatorMsg _operatormsg = null;
        [global::System.ComponentModel.DefaultValue(null)]
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"operatormsg", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public Zalrilia.UserManage.Mod.AccountServiceHostProtocol.OperatorMsg operatormsg
        {
            get
            {
                return _operatormsg;
            }
            set
            {
                _operatormsg = value;
            }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// Filter for querying or deleting trade-account login entries by id, login id, trade account
    /// name or login name; any field left at 0 or "" is not written.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"TradeAccountLoginInfoQueryDel")]
    public class TradeAccountLoginInfoQueryDel : global::ProtoBuf.IExtensible
    {
        [global::System.ComponentModel.DefaultValue(default(int))]
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int id { get; set; } = default(int);

        [global::System.ComponentModel.DefaultValue(default(int))]
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"iLoginId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int iLoginId { get; set; } = default(int);

        [global::System.ComponentModel.DefaultValue("")]
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"strTradeAccountName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string strTradeAccountName { get; set; } = "";

        [global::System.ComponentModel.DefaultValue("")]
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"strLoginName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string strLoginName { get; set; } = "";

        /// <summary>
        /// Tag 5, after the four filter fields; a missing operator leaves this null on the
        /// receiving side.
        /// </summary>
        private Zalrilia.UserManage.Mod.AccountServiceHostProtocol.OperatorMsg _operatormsg = null;
        [global::System.ComponentModel.DefaultValue(null)]
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"operatormsg", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public Zalrilia.UserManage.Mod.AccountServiceHostProtocol.OperatorMsg operatormsg
        {
            get
            {
                return _operatormsg;
            }
            set
            {
                _operatormsg = value;
            }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// Reply to a trade-account login query: the matched entries at tag 1, with status and error at
    /// tags 2 and 3.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"TradeAccountLoginInfoQueryResponse")]
    public class TradeAccountLoginInfoQueryResponse : global::ProtoBuf.IExtensible
    {
        private readonly global::System.Collections.Generic.List<Zalrilia.UserManage.Mod.AccountServiceHostProtocol.TradeAccountLoginInfo> _tradeAccountLoginInfo = new global::System.Collections.Generic.List<Zalrilia.UserManage.Mod.AccountServiceHostProtocol.TradeAccountLoginInfo>();
        [global::ProtoBuf.ProtoMember(1, Name = @"tradeAccountLoginInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<Zalrilia.UserManage.Mod.AccountServiceHostProtocol.TradeAccountLoginInfo> tradeAccountLoginInfo
        {
            get
            {
                return _tradeAccountLoginInfo;
            }
        }

        [global::System.ComponentModel.DefaultValue(default(int))]
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"iResponse", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int iResponse { get; set; } = default(int);

        private Zalrilia.UserManage.Mod.AccountServiceHostProtocol.ErrorMsg _errorMsg = null;
        [global::System.ComponentModel.DefaultValue(null)]
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"errorMsg", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public Zalrilia.UserManage.Mod.AccountServiceHostProtocol.ErrorMsg errorMsg
        {
            get
            {
                return _errorMsg;
            }
            set
            {
                _errorMsg = value;
            }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// Sends RoleTradeAuthorize records for insert or update with the operator at tag 2; the list
    /// is getter-only and filled by Add.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"RoleTradeAuthorizeInsertAndUpdateReq")]
    public class RoleTradeAuthorizeInsertAndUpdateReq : global::ProtoBuf.IExtensible
    {
        private readonly global::System.Collections.Generic.List<Zalrilia.UserManage.Mod.AccountServiceHostProtocol.RoleTradeAuthorize> _roleTradeAuthorize = new global::System.Collections.Generic.List<Zalrilia.UserManage.Mod.AccountServiceHostProtocol.RoleTradeAuthorize>();
        [global::ProtoBuf.ProtoMember(1, Name = @"roleTradeAuthorize", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<Zalrilia.UserManage.Mod.AccountServiceHostProtocol.RoleTradeAuthorize> roleTradeAuthorize
        {
            get
            {
                return _roleTradeAuthorize;
            }
        }

        private Zalrilia.UserManage.Mod.AccountServiceHostProtocol.OperatorMsg _operatormsg = null;
        [global::System.ComponentModel.DefaultValue(null)]
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"operatormsg", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public Zalrilia.UserManage.Mod.AccountServiceHostProtocol.OperatorMsg operatormsg
        {
            get
            {
                return _operatormsg;
            }
            set
            {
                _operatormsg = value;
            }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

}
