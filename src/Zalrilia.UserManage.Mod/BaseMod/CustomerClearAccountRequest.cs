/*
 * Carries one customer clearing-account record as a protobuf-net message. Route, exchange, account
 * string, exchange name and two int flags travel under field numbers 1 to 6. The two bool
 * properties have no ProtoMember, so they stay local to the instance. Fields whose numbers this
 * class does not declare are held in the extension object, so they survive a read followed by a
 * re-write.
 */
using System;
using System.ComponentModel;

namespace Zalrilia.UserManage.Mod.BaseMod
{
    /// <summary>
    /// 客户清算账户表序列化类
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"CustomerClearAccountRequest")]
    public class CustomerClearAccountRequest : global::ProtoBuf.IExtensible
    {
		/// <summary>
		/// protobuf-net uses this parameterless constructor by default when reading, so the field
		/// initializers below supply the value of any tag that is absent from the incoming bytes.
		/// </summary>
		public CustomerClearAccountRequest() {}
        
		/// <summary>
		/// Not a ProtoMember, so protobuf-net neither writes nor reads it. It is also separate from
		/// isDefaultClearAccount: setting one leaves the other unchanged.
		/// </summary>
		private bool _DefaultCode;
        public bool DefaultCode
        {
            get { return _DefaultCode; }
            set { _DefaultCode = value; }
        }
        
		/// <summary>
		/// Not serialized, and not linked to isEnable; the two can hold contradicting values.
		/// </summary>
		private bool _Enable;
        public bool Enable
        {
            get { return _Enable; }
            set { _Enable = value; }
        }
        
		/// <summary>
		/// The initializer and DefaultValue must stay equal. protobuf-net omits a value equal to
		/// DefaultValue, and the reader then keeps the initializer. RouteID 0 is sent as nothing
		/// and comes back as 0 only while both say 0.
		/// </summary>
		private int _RouteID = 0;
		/// <summary>
		/// 路由ID
		/// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"RouteID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue((int)0)]
        public int RouteID
        {
            get { return _RouteID; }
            set { _RouteID = value; }
        }
        
		private int _ExchID = 0;
		/// <summary>
		/// 交易所ID
		/// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"ExchID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue((int)0)]
        public int ExchID
        {
            get { return _ExchID; }
            set { _ExchID = value; }
        }
        
		private string _ClearAccount = "";
		/// <summary>
		/// 清算账号
		/// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"ClearAccount", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue("")]
        public string ClearAccount
        {
            get { return _ClearAccount; }
            set { _ClearAccount = value; }
        }
        
		/// <summary>
		/// Sent as a plain int rather than a bool. No check limits it to 0 or 1, so any int is
		/// stored and transmitted as given.
		/// </summary>
		private int _isDefaultClearAccount = 0;
		/// <summary>
		/// 是否默认清算账户（0：否；1：是）
		/// </summary>
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"isDefaultClearAccount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue((int)0)]
        public int isDefaultClearAccount
        {
            get { return _isDefaultClearAccount; }
            set { _isDefaultClearAccount = value; }
        }
        
		private string _ExchName = "";
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"ExchName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue("")]
        public string ExchName
        {
            get { return _ExchName; }
            set { _ExchName = value; }
        }
        
		private int _isEnable = 0;
		/// <summary>
		/// 是否启用（0：否；1：是）
		/// </summary>
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"isEnable", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue((int)0)]
        public int isEnable
        {
            get { return _isEnable; }
            set { _isEnable = value; }
        }

        /// <summary>
        /// protobuf-net creates this lazily through Extensible.GetExtensionObject, and only when
        /// asked with createIfMissing true. It holds unrecognised fields from the wire.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
