/*
 * Response message returning a list of CommonServerInfo entries together with an int result code
 * and an ErrorMsg, as protobuf-net fields 1 to 3.
 */
using ProtoBuf;
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace Zalrilia.UserManage.Mod.AccountServiceHostProtocol
{
	[Serializable, ProtoContract(Name=@"CommonServerInfoQueryResponse")]
	public class CommonServerInfoQueryResponse : IExtensible
	{
		private IExtension extensionObject;
		
		/// <summary>
		/// Never null. An empty result arrives as an empty list, because zero entries write nothing
		/// and the initializer has already created the list.
		/// </summary>
		private readonly List<global::Zalrilia.UserManage.Mod.AccountServiceHostProtocol.CommonServerInfo> _commonSeverInfo = new List<global::Zalrilia.UserManage.Mod.AccountServiceHostProtocol.CommonServerInfo>();
		private int _iResponse = default(int);
		private ErrorMsg _errorMsg = null;
		public CommonServerInfoQueryResponse() {}
		[ProtoMember(1, Name=@"commonSeverInfo", DataFormat = DataFormat.Default)]
		public List<global::Zalrilia.UserManage.Mod.AccountServiceHostProtocol.CommonServerInfo> commonSeverInfo
		{
			get { return _commonSeverInfo; }
		}
		/// <summary>
		/// This class does not interpret the code. 0 is the default and is omitted on the wire.
		/// </summary>
		[DefaultValue(default(int))]
		[ProtoMember(2, IsRequired = false, Name=@"iResponse", DataFormat = DataFormat.TwosComplement)]
		public int iResponse
		{
			get { return _iResponse; }
			set { _iResponse = value; }
		}
		/// <summary>
		/// Null unless set, and a null value is not written.
		/// </summary>
		[DefaultValue(default(ErrorMsg))]
		[ProtoMember(3, IsRequired = false, Name=@"errorMsg", DataFormat = DataFormat.Default)]
		public ErrorMsg errorMsg
		{
			get { return _errorMsg; }
			set { _errorMsg = value; }
		}
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
