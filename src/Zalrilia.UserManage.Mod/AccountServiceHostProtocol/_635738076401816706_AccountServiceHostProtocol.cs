/*
 * Defines protobuf-net message types for account management: a login account record, a trade
 * interface endpoint, a link that authorizes a role to use a trade interface, and a response to
 * insert, update and delete requests. Members marked with ProtoMember travel on the wire under
 * their tag numbers. Properties without that attribute, such as RoleName or SupplierName, are
 * never serialized; they stay null after reading until local code fills them for display. All four
 * classes implement IExtensible, so unknown fields from a peer are kept in extensionObject. The
 * response class reads its status code and message from its first Response entry.
 */
namespace Zalrilia.UserManage.Mod.AccountServiceHostProtocol
{
using System;
using System.Collections.Generic;

using System.ComponentModel;

using ProtoBuf;

    /// <summary>
    /// Account record with wire tags 1 through 18. The final tag, 18, carries a nested member
    /// message. The six name properties that follow the wire fields are local display values and
    /// are never serialized.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"LoginAccountInfo")]
    public  class LoginAccountInfo : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Each string starts as "", matching its DefaultValue(""). protobuf-net omits a member
        /// that still holds its declared default, so an unset field is not written. A reader that
        /// never sees the field keeps the "" initializer rather than null.
        /// </summary>
        private string _strLoginName = "";
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"strLoginName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string strLoginName
        {
            get { return _strLoginName; }
            set { _strLoginName = value; }
        }
         /// <summary>
         /// TwosComplement writes the int as a plain varint. Small positive values are compact, but
         /// a negative value always takes ten bytes on the wire.
         /// </summary>
         private int _iPersonLimit = 0;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"iPersonLimit", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int iPersonLimit
        {
            get { return _iPersonLimit; }
            set { _iPersonLimit = value; }
        }
         private int _iRoleId = 0;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"iRoleId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int iRoleId
        {
            get { return _iRoleId; }
            set { _iRoleId = value; }
        }
        /// <summary>
        /// RoleName has no ProtoMember, so it is skipped by serialization. Its backing field
        /// _RoleName is declared further down, after the member property.
        /// </summary>
        public string RoleName
        {
            get { return _RoleName; }
            set { _RoleName = value; }
        }
        /// <summary>
        /// The last login date and time are kept as two separate free-form strings. This class does
        /// not parse them, check their format, or keep them consistent with each other.
        /// </summary>
        private string _strLastLoginDate = "";
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"strLastLoginDate", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string strLastLoginDate
        {
            get { return _strLastLoginDate; }
            set { _strLastLoginDate = value; }
        }
        private string _strLastLoginTime = "";
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"strLastLoginTime", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string strLastLoginTime
        {
            get { return _strLastLoginTime; }
            set { _strLastLoginTime = value; }
        }
        private string _strModifyDate = "";
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"strModifyDate", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string strModifyDate
        {
            get { return _strModifyDate; }
            set { _strModifyDate = value; }
        }
        private string _strModifyTime = "";
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"strModifyTime", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string strModifyTime
        {
            get { return _strModifyTime; }
            set { _strModifyTime = value; }
        }
        private string _strPassword = "";
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"strPassword", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string strPassword
        {
            get { return _strPassword; }
            set { _strPassword = value; }
        }
         /// <summary>
         /// Only the tag number decides where a value goes on the wire, not where the member sits
         /// in the class. Changing a number such as 9 here breaks reading data written with the old
         /// number.
         /// </summary>
         private int _id = 0;
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int id
        {
            get { return _id; }
            set { _id = value; }
        }
        private string _strSex = "";
        [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"strSex", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string strSex
        {
            get { return _strSex; }
            set { _strSex = value; }
        }
        private string _strCardType = "";
        [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"strCardType", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string strCardType
        {
            get { return _strCardType; }
            set { _strCardType = value; }
        }
        private string _strCardNumber = "";
        [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"strCardNumber", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string strCardNumber
        {
            get { return _strCardNumber; }
            set { _strCardNumber = value; }
        }
        private string _strUserType = "";
        [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"strUserType", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string strUserType
        {
            get { return _strUserType; }
            set { _strUserType = value; }
        }
        private string _strState = "";
        [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"strState", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string strState
        {
            get { return _strState; }
            set { _strState = value; }
        }
         private int _iCompanyId = 0;
        [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name=@"iCompanyId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int iCompanyId
        {
            get { return _iCompanyId; }
            set { _iCompanyId = value; }
        }
        private string _strPersonName = "";
        [global::ProtoBuf.ProtoMember(16, IsRequired = false, Name=@"strPersonName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string strPersonName
        {
            get { return _strPersonName; }
            set { _strPersonName = value; }
        }
        private string _strEffectiveDate = "";
        [global::ProtoBuf.ProtoMember(17, IsRequired = false, Name=@"strEffectiveDate", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string strEffectiveDate
        {
            get { return _strEffectiveDate; }
            set { _strEffectiveDate = value; }
        }
        /// <summary>
        /// The nested message defaults to null and is written only when set. After reading, it
        /// stays null if the sender omitted it, so callers must check for null before using it.
        /// </summary>
        private Member _member = null;
        [global::ProtoBuf.ProtoMember(18, IsRequired = false, Name=@"member", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public Member member
        {
            get { return _member; }
            set { _member = value; }
        }
        /// <summary>
        /// Each private field from here down backs the display property declared just above it.
        /// _RoleName is the exception: it backs RoleName, which appears earlier in the class.
        /// </summary>
        private string _RoleName;
        /// <summary>
        /// CardTypeName, UserTypeName, SexName and StateName are not serialized. They start as null
        /// and hold whatever text local code assigns for display next to the matching code fields.
        /// </summary>
        public string CardTypeName
        {
            get { return _CardTypeName; }
            set { _CardTypeName = value; }
        }
        private string _CardTypeName;
        public string UserTypeName
        {
            get { return _UserTypeName; }
            set { _UserTypeName = value; }
        }
        private string _UserTypeName;
        public string SexName
        {
            get { return _SexName; }
            set { _SexName = value; }
        }
        private string _SexName;
        public string StateName
        {
            get { return _StateName; }
            set { _StateName = value; }
        }
        private string _StateName;
        /// <summary>
        /// Display only: the name of the account's member.
        /// </summary>
        public string MemberName { get; set; }
        /// <summary>
        /// Holds fields this class does not declare. GetExtensionObject returns it, creating it on
        /// first use only when createIfMissing is true.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        /// <summary>
        /// protobuf-net creates instances through this parameterless constructor before filling in
        /// the wire fields, so the field initializers run first.
        /// </summary>
        public LoginAccountInfo() {}
    }

    /// <summary>
    /// Trade interface endpoint with wire tags 1 to 8: name, IP, port, type, supplier id, protocol,
    /// remark and id. SupplierName is display only, and ToString uses it.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TradeInterface")]
    public  class TradeInterface : global::ProtoBuf.IExtensible
    {
        private string _strName = "";
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"strName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string strName
        {
            get { return _strName; }
            set { _strName = value; }
        }
        /// <summary>
        /// SupplierName is not serialized. Only iSupplierId crosses the wire, so after reading,
        /// this stays null until local code sets it.
        /// </summary>
        public string SupplierName
        {
            get { return _SupplierName; }
            set { _SupplierName = value; }
        }
        private string _strIp = "";
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"strIp", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string strIp
        {
            get { return _strIp; }
            set { _strIp = value; }
        }
         /// <summary>
         /// The port is a plain int with no range check. Any value, including 0 or a negative
         /// number, is stored and sent as given.
         /// </summary>
         private int _iPort = 0;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"iPort", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int iPort
        {
            get { return _iPort; }
            set { _iPort = value; }
        }
         private int _iType = 0;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"iType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int iType
        {
            get { return _iType; }
            set { _iType = value; }
        }
         private int _iSupplierId = 0;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"iSupplierId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int iSupplierId
        {
            get { return _iSupplierId; }
            set { _iSupplierId = value; }
        }
        private string _strProtocol = "";
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"strProtocol", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string strProtocol
        {
            get { return _strProtocol; }
            set { _strProtocol = value; }
        }
        private string _strRemark = "";
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"strRemark", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string strRemark
        {
            get { return _strRemark; }
            set { _strRemark = value; }
        }
         private int _id = 0;
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int id
        {
            get { return _id; }
            set { _id = value; }
        }
        private string _SupplierName;
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        public TradeInterface() {}
        /// <summary>
        /// Formats the name followed by the supplier name in square brackets. For example, strName
        /// "Gateway" with SupplierName "North" gives "Gateway[North]". A null SupplierName renders
        /// as empty brackets, giving "Gateway[]".
        /// </summary>
        public override string ToString()
        {
            return string.Format("{0}[{1}]", strName, SupplierName);
        }
    }

    /// <summary>
    /// Authorizes one role id to use one trade interface id between start and end time strings.
    /// Tags run 1 to 5. The three name properties are local display values and are not serialized.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RoleTradeAuthorize")]
    public  class RoleTradeAuthorize : global::ProtoBuf.IExtensible
    {
         private int _iRoleId = 0;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"iRoleId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int iRoleId
        {
            get { return _iRoleId; }
            set { _iRoleId = value; }
        }
         private int _iTradeInterfaceId = 0;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"iTradeInterfaceId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int iTradeInterfaceId
        {
            get { return _iTradeInterfaceId; }
            set { _iTradeInterfaceId = value; }
        }
        /// <summary>
        /// Start and end times are free-form strings. Nothing here parses them or checks that the
        /// start comes before the end.
        /// </summary>
        private string _strStartTime = "";
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"strStartTime", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string strStartTime
        {
            get { return _strStartTime; }
            set { _strStartTime = value; }
        }
        private string _strEndTime = "";
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"strEndTime", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string strEndTime
        {
            get { return _strEndTime; }
            set { _strEndTime = value; }
        }
         private int _id = 0;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int id
        {
            get { return _id; }
            set { _id = value; }
        }
        /// <summary>
        /// RoleName, TradeInterfaceName and SupplierName are not serialized. Only the numeric ids
        /// are sent, so these stay null after reading until set locally.
        /// </summary>
        public string RoleName
        {
            get { return _RoleName; }
            set { _RoleName = value; }
        }
        private string _RoleName;
        public string TradeInterfaceName
        {
            get { return _TradeInterfaceName; }
            set { _TradeInterfaceName = value; }
        }
        private string _TradeInterfaceName;
        public string SupplierName
        {
            get { return _SupplierName; }
            set { _SupplierName = value; }
        }
        private string _SupplierName;
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        public RoleTradeAuthorize() {}
    }

    /// <summary>
    /// Reply to an insert, update or delete request: a repeated Response list under tag 1 and an
    /// optional operator message under tag 2.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TradeAccountLoginInfoInsertUpdateDelResponse")]
    public  class TradeAccountLoginInfoInsertUpdateDelResponse : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// The list is readonly and exposed without a setter, so protobuf-net appends received
        /// items to this existing instance. The property is therefore never null, and an empty list
        /// writes nothing to the wire.
        /// </summary>
        private readonly global::System.Collections.Generic.List<Response> _response = new global::System.Collections.Generic.List<Response>();
        [global::ProtoBuf.ProtoMember(1, Name=@"response", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<Response> response
        {
            get { return _response;}
        }

        private OperatorMsg _operatormsg = null;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"operatormsg", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public OperatorMsg operatormsg
        {
            get { return _operatormsg; }
            set { _operatormsg = value; }
        }
        /// <summary>
        /// Returns the code of the first Response only; any later entries are ignored. For example,
        /// a list with codes 0 and 5 gives 0. An empty list gives -1.
        /// </summary>
        public int iResponse
        {
            get {
                if (response != null && response.Count>0) {
                    return response[0].iResponse;
                }
                return -1;
            }
        }
        /// <summary>
        /// Returns Msg from the first entry's errorMsg. It falls back to a fixed text when the list
        /// is empty or the first entry has no errorMsg. If errorMsg is present but its Msg is null,
        /// the result is null.
        /// </summary>
        public string errorMsg
        {
            get {
                if (response != null && response.Count>0 && response[0].errorMsg!=null) {
                    return response[0].errorMsg.Msg;
                }
                return "无数据";
            }
        }
        /// <summary>
        /// Keeps fields the reader does not recognize, so they are not lost when the message is
        /// written again.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        public TradeAccountLoginInfoInsertUpdateDelResponse() {}
    }
}
