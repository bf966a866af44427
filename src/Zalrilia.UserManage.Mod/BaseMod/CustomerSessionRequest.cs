/*
 * Describes one customer's login session as a protobuf-net message with fields 1 to 13. It covers
 * identity, area, connection endpoint, client version string and last-login time. Each serialized
 * property is a plain get/set over a backing field whose initializer equals its DefaultValue. A
 * fresh instance therefore writes no fields, and missing fields read back as 0 or an empty string.
 * CustomerType_Text sits outside the contract and is not transmitted, so after deserialization it
 * is null until code sets it.
 */
using System;
using System.ComponentModel;

namespace Zalrilia.UserManage.Mod.BaseMod
{
    /// <summary>
    /// 客户登录状态表序列化类
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"CustomerSessionRequest")]
    public class CustomerSessionRequest : global::ProtoBuf.IExtensible
    {
		public CustomerSessionRequest() {}
        
		/// <summary>
		/// The binary encoding identifies a field by its tag number, not by the Name string.
		/// Renumbering or reusing a tag breaks exchange with any peer built against the other
		/// numbering.
		/// </summary>
		private int _UID = 0;
		/// <summary>
		/// 前台客户ID
		/// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"UID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue((int)0)]
        public int UID
        {
            get { return _UID; }
            set { _UID = value; }
        }
        
		private string _LoginID = "";
		/// <summary>
		/// 登录账号
		/// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"LoginID", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue("")]
        public string LoginID
        {
            get { return _LoginID; }
            set { _LoginID = value; }
        }
        
		private string _CustomerName = "";
		/// <summary>
		/// 客户名称
		/// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"CustomerName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue("")]
        public string CustomerName
        {
            get { return _CustomerName; }
            set { _CustomerName = value; }
        }
        
		/// <summary>
		/// Holds only the numeric code. CustomerType_Text is a separate property that is not kept
		/// in sync, so changing this value leaves the text as it was.
		/// </summary>
		private int _CustomerType = 0;
		/// <summary>
		/// 客户类型
		/// </summary>
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"CustomerType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue((int)0)]
        public int CustomerType
        {
            get { return _CustomerType; }
            set { _CustomerType = value; }
        }
        
		private int _AreaID = 0;
		/// <summary>
		/// 自治区主键ID
		/// </summary>
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"AreaID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue((int)0)]
        public int AreaID
        {
            get { return _AreaID; }
            set { _AreaID = value; }
        }
        
		private string _AreaCode = "";
		/// <summary>
		/// 自治区编码
		/// </summary>
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"AreaCode", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue("")]
        public string AreaCode
        {
            get { return _AreaCode; }
            set { _AreaCode = value; }
        }
        
		private string _AreaName = "";
		/// <summary>
		/// 自治区名称
		/// </summary>
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"AreaName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue("")]
        public string AreaName
        {
            get { return _AreaName; }
            set { _AreaName = value; }
        }
        
		private int _LoginStatus = 0;
		/// <summary>
		/// 登陆状态
		/// </summary>
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"LoginStatus", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue((int)0)]
        public int LoginStatus
        {
            get { return _LoginStatus; }
            set { _LoginStatus = value; }
        }
        
		/// <summary>
		/// The address is kept as a string and the port as an int. Neither is validated, so a
		/// malformed address or a port outside 0–65535 is stored and sent unchanged.
		/// </summary>
		private string _LoginIp = "";
		/// <summary>
		/// 登陆IP
		/// </summary>
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"LoginIp", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue("")]
        public string LoginIp
        {
            get { return _LoginIp; }
            set { _LoginIp = value; }
        }
        
		private int _LoginPort = 0;
		/// <summary>
		/// 登陆端口
		/// </summary>
        [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"LoginPort", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue((int)0)]
        public int LoginPort
        {
            get { return _LoginPort; }
            set { _LoginPort = value; }
        }
        
		private string _ClientVersion = "";
		/// <summary>
		/// 客户端版本号
		/// </summary>
        [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"ClientVersion", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue("")]
        public string ClientVersion
        {
            get { return _ClientVersion; }
            set { _ClientVersion = value; }
        }
        
		/// <summary>
		/// Carried as text rather than DateTime, so this class does no parsing or time-zone
		/// conversion. Whatever format the sender wrote is what the receiver gets.
		/// </summary>
		private string _LastLoginDateTime = "";
		/// <summary>
		/// 最后登录时间
		/// </summary>
        [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"LastLoginDateTime", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue("")]
        public string LastLoginDateTime
        {
            get { return _LastLoginDateTime; }
            set { _LastLoginDateTime = value; }
        }
        
		/// <summary>
		/// A single string rather than a collection. This class does not split it into separate
		/// IDs; that is left to the code that reads it.
		/// </summary>
		private string _AreaIds = "";
		/// <summary>
		/// 所有子节点
		/// </summary>
        [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"AreaIds", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue("")]
        public string AreaIds
        {
            get { return _AreaIds; }
            set { _AreaIds = value; }
        }

        /// <summary>
        /// Keeps fields with undeclared tag numbers so that re-serializing the object does not drop
        /// them.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

        /// <summary>
        /// Has no ProtoMember, so protobuf-net skips it in both directions. Its backing field has
        /// no initializer and starts as null, unlike the serialized strings, which start as "".
        /// </summary>
        private string _CustomerType_Text;
        /// <summary>
        /// 用户类型
        /// </summary>
        public string CustomerType_Text
        {
            get { return _CustomerType_Text; }
            set { _CustomerType_Text = value; }
        }

    }
}
