/*
 * Response message returning LoginTradeInterface entries together with an int result code and an
 * ErrorMsg, as protobuf-net fields 1 to 3. Its layout matches CommonServerInfoQueryResponse.
 */
using ProtoBuf;
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace Zalrilia.UserManage.Mod.AccountServiceHostProtocol
{
	[Serializable, ProtoContract(Name=@"LoginTradeInterfaceQueryResponse")]
	public class LoginTradeInterfaceQueryResponse : IExtensible
	{
		private IExtension extensionObject;
		
		/// <summary>
		/// Created by its initializer and exposed get-only, so it is never null. Deserialization
		/// adds entries to it, and zero entries arrive as an empty list.
		/// </summary>
		private readonly List<global::Zalrilia.UserManage.Mod.AccountServiceHostProtocol.LoginTradeInterface> _loginTradeInterface = new List<global::Zalrilia.UserManage.Mod.AccountServiceHostProtocol.LoginTradeInterface>();
		private int _iResponse = default(int);
		private ErrorMsg _errorMsg = null;
		public LoginTradeInterfaceQueryResponse() {}
		[ProtoMember(1, Name=@"loginTradeInterface", DataFormat = DataFormat.Default)]
		public List<global::Zalrilia.UserManage.Mod.AccountServiceHostProtocol.LoginTradeInterface> loginTradeInterface
		{
			get { return _loginTradeInterface; }
		}
		
		/// <summary>
		/// This class does not interpret the code. 0 is the default and is not written.
		/// </summary>
		[DefaultValue(default(int))]
		[ProtoMember(2, IsRequired = false, Name=@"iResponse", DataFormat = DataFormat.TwosComplement)]
		public int iResponse
		{
			get { return _iResponse; }
			set { _iResponse = value; }
		}
		/// <summary>
		/// Null unless set, in which case field 3 is absent from the stream.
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
