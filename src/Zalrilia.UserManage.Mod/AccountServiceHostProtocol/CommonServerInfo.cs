/*
 * Describes one server entry as a protobuf-net message with nine optional fields, numbered 1 to 9.
 * CommonServerInfoInsertAndUpdateReq and CommonServerInfoQueryResponse carry it in lists. Each
 * property wraps a private field whose initializer matches its DefaultValue. A field missing from
 * the stream therefore reads back as that same value, and a value equal to the default is left out
 * when the message is written.
 */
using ProtoBuf;
using System;
using System.ComponentModel;

namespace Zalrilia.UserManage.Mod.AccountServiceHostProtocol
{
	[Serializable, ProtoContract(Name=@"CommonServerInfo")]
	public class CommonServerInfo : IExtensible
	{
		/// <summary>
		/// Keeps any fields from the stream whose numbers this class does not declare, so they are
		/// written back unchanged on re-serialization.
		/// </summary>
		private IExtension extensionObject;
		
		private string _strServerName = "";
		private string _strIp = "";
		/// <summary>
		/// Ints in this class are sent as plain varints (TwosComplement). A value of 0 equals the
		/// default and is omitted, and a negative value such as -1 takes ten bytes on the wire.
		/// </summary>
		private int _iPort = default(int);
		private string _strProtocol = "";
		private int _iServerType = default(int);
		private string _strFTPUser = "";
		private string _strRemark = "";
		private int _id = default(int);
		private string _strPassword = "";
		public CommonServerInfo() {}
		
		/// <summary>
		/// The tag number, not the property name, identifies the field on the wire, so changing a
		/// number breaks compatibility with peers still using the old one.
		/// </summary>
		[DefaultValue("")]
		[ProtoMember(1, IsRequired = false, Name=@"strServerName", DataFormat = DataFormat.Default)]
		public string strServerName
		{
			get { return _strServerName; }
			set { _strServerName = value; }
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
		
		[DefaultValue("")]
		[ProtoMember(4, IsRequired = false, Name=@"strProtocol", DataFormat = DataFormat.Default)]
		public string strProtocol
		{
			get { return _strProtocol; }
			set { _strProtocol = value; }
		}
		
		[DefaultValue(default(int))]
		[ProtoMember(5, IsRequired = false, Name=@"iServerType", DataFormat = DataFormat.TwosComplement)]
		public int iServerType
		{
			get { return _iServerType; }
			set { _iServerType = value; }
		}
		
		[DefaultValue("")]
		[ProtoMember(6, IsRequired = false, Name=@"strFTPUser", DataFormat = DataFormat.Default)]
		public string strFTPUser
		{
			get { return _strFTPUser; }
			set { _strFTPUser = value; }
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
		[DefaultValue("")]
		[ProtoMember(9, IsRequired = false, Name=@"strPassword", DataFormat = DataFormat.Default)]
		public string strPassword
		{
			get { return _strPassword; }
			set { _strPassword = value; }
		}
		/// <summary>
		/// Hands protobuf-net the extension store, creating it only when createIfMissing is true.
		/// </summary>
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
