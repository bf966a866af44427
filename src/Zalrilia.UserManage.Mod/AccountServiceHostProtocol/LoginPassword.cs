/*
 * Message carrying a user id, an old and a new password string, and an OperatorMsg, as
 * protobuf-net fields 1 to 4. Both strings start empty rather than null, so reading them never
 * yields null unless a caller assigns it.
 */
using ProtoBuf;
using System;
using System.ComponentModel;

namespace Zalrilia.UserManage.Mod.AccountServiceHostProtocol
{
	[Serializable, ProtoContract(Name=@"LoginPassword")]
	public class LoginPassword : IExtensible
	{
		private IExtension extensionObject;
		
		private int _iUserId = default(int);
		/// <summary>
		/// An empty string equals the DefaultValue and is not written, so the receiver cannot tell
		/// an empty value from an absent field.
		/// </summary>
		private string _strOldPassword = "";
		private string _strNewPassword = "";
		private OperatorMsg _operatormsg = null;
		public LoginPassword() {}
		
		[DefaultValue(default(int))]
		[ProtoMember(1, IsRequired = false, Name=@"iUserId", DataFormat = DataFormat.TwosComplement)]
		public int iUserId
		{
			get { return _iUserId; }
			set { _iUserId = value; }
		}
		
		[DefaultValue("")]
		[ProtoMember(2, IsRequired = false, Name=@"strOldPassword", DataFormat = DataFormat.Default)]
		public string strOldPassword
		{
			get { return _strOldPassword; }
			set { _strOldPassword = value; }
		}
		
		[DefaultValue("")]
		[ProtoMember(3, IsRequired = false, Name=@"strNewPassword", DataFormat = DataFormat.Default)]
		public string strNewPassword
		{
			get { return _strNewPassword; }
			set { _strNewPassword = value; }
		}
		/// <summary>
		/// Null by default and then left out of the stream.
		/// </summary>
		[DefaultValue(default(OperatorMsg))]
		[ProtoMember(4, IsRequired = false, Name=@"operatormsg", DataFormat = DataFormat.Default)]
		public OperatorMsg operatormsg
		{
			get { return _operatormsg; }
			set { _operatormsg = value; }
		}
		/// <summary>
		/// Gives protobuf-net the store for unknown fields, creating it only on request.
		/// </summary>
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
