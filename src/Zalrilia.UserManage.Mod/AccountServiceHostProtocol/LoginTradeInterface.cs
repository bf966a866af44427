/*
 * Describes one trade interface entry as a protobuf-net message with nine optional fields,
 * numbered 1 to 9, carried in lists by LoginTradeInterfaceQueryResponse. Its fields resemble
 * CommonServerInfo's, but the numbers map differently. Here iType and iSupplierId take 4 and 5,
 * strProtocol is 6, and field 9 is strLoginName. The two classes therefore cannot be read as each
 * other on the wire.
 */
using ProtoBuf;
using System;
using System.ComponentModel;

namespace Zalrilia.UserManage.Mod.AccountServiceHostProtocol
{
	[Serializable, ProtoContract(Name=@"LoginTradeInterface")]
	public class LoginTradeInterface : IExtensible
	{
		/// <summary>
		/// Holds fields from the stream that this class does not declare, so a round trip keeps
		/// them.
		/// </summary>
		private IExtension extensionObject;
		
		private string _strTradeInterfaceName = "";
		private string _strIp = "";
		private int _iPort = default(int);
		private int _iType = default(int);
		private int _iSupplierId = default(int);
		private string _strProtocol = "";
		private string _strRemark = "";
		private int _id = default(int);
		private string _strLoginName = "";
		public LoginTradeInterface() {}
		
		[DefaultValue("")]
		[ProtoMember(1, IsRequired = false, Name=@"strTradeInterfaceName", DataFormat = DataFormat.Default)]
		public string strTradeInterfaceName
		{
			get { return _strTradeInterfaceName; }
			set { _strTradeInterfaceName = value; }
		}
		
		[DefaultValue("")]
		[ProtoMember(2, IsRequired = false, Name=@"strIp", DataFormat = DataFormat.Default)]
		public string strIp
		{
			get { return _strIp; }
			set { _strIp = value; }
		}
		
		[DefaultValue(default(int))]
		[ProtoMember(3, IsRequired = false, Name=@"iPort", DataFormat = DataFormat.TwosComplement)]
		public int iPort
		{
			get { return _iPort; }
			set { _iPort = value; }
		}
		/// <summary>
		/// Attribute order has no effect. Like the other ints, this field is a plain varint and is
		/// omitted when 0.
		/// </summary>
		[ProtoMember(4, IsRequired = false, Name=@"iType", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(int))]
		public int iType
		{
			get { return _iType; }
			set { _iType = value; }
		}
		[ProtoMember(5, IsRequired = false, Name=@"iSupplierId", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(int))]
		public int iSupplierId
		{
			get { return _iSupplierId; }
			set { _iSupplierId = value; }
		}
		
		[DefaultValue("")]
		[ProtoMember(6, IsRequired = false, Name=@"strProtocol", DataFormat = DataFormat.Default)]
		public string strProtocol
		{
			get { return _strProtocol; }
			set { _strProtocol = value; }
		}
		
		[DefaultValue("")]
		[ProtoMember(7, IsRequired = false, Name=@"strRemark", DataFormat = DataFormat.Default)]
		public string strRemark
		{
			get { return _strRemark; }
			set { _strRemark = value; }
		}
		[DefaultValue(default(int))]
		[ProtoMember(8, IsRequired = false, Name=@"id", DataFormat = DataFormat.TwosComplement)]
		public int id
		{
			get { return _id; }
			set { _id = value; }
		}
		
		/// <summary>
		/// LoginTradeInterfaceQueryDel identifies its target by a strLoginName string rather than
		/// by the int id in field 8.
		/// </summary>
		[DefaultValue("")]
		[ProtoMember(9, IsRequired = false, Name=@"strLoginName", DataFormat = DataFormat.Default)]
		public string strLoginName
		{
			get { return _strLoginName; }
			set { _strLoginName = value; }
		}
		/// <summary>
		/// Creates the extension store lazily, only when createIfMissing is true.
		/// </summary>
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
