/*
 * Message carrying three int ids (id, iRoleId and iTradeInterfaceId) together with an OperatorMsg,
 * as protobuf-net fields 1 to 4.
 */
using ProtoBuf;
using System;
using System.ComponentModel;

namespace Zalrilia.UserManage.Mod.AccountServiceHostProtocol
{
	[Serializable, ProtoContract(Name=@"RoleTradeAuthorizeQueryDel")]
	public class RoleTradeAuthorizeQueryDel : IExtensible
	{
		private IExtension extensionObject;
		
		/// <summary>
		/// All three ids default to 0 and are omitted when 0. As a result, the receiver cannot tell
		/// which ids the sender left unset, because an id left at 0 and an absent field read back
		/// the same.
		/// </summary>
		private int _id = default(int);
		private int _iRoleId = default(int);
		private int _iTradeInterfaceId = default(int);
		private OperatorMsg _operatormsg = null;
		public RoleTradeAuthorizeQueryDel() {}
		
		[DefaultValue(default(int))]
		[ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = DataFormat.TwosComplement)]
		public int id
		{
			get { return _id; }
			set { _id = value; }
		}
		/// <summary>
		/// The attribute order differs from the neighbouring fields but has no effect on the
		/// encoding.
		/// </summary>
		[ProtoMember(2, IsRequired = false, Name=@"iRoleId", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(int))]
		public int iRoleId
		{
			get { return _iRoleId; }
			set { _iRoleId = value; }
		}
		[DefaultValue(default(int))]
		[ProtoMember(3, IsRequired = false, Name=@"iTradeInterfaceId", DataFormat = DataFormat.TwosComplement)]
		public int iTradeInterfaceId
		{
			get { return _iTradeInterfaceId; }
			set { _iTradeInterfaceId = value; }
		}
		/// <summary>
		/// Null unless set, and omitted from the stream while null.
		/// </summary>
		[DefaultValue(default(OperatorMsg))]
		[ProtoMember(4, IsRequired = false, Name=@"operatormsg", DataFormat = DataFormat.Default)]
		public OperatorMsg operatormsg
		{
			get { return _operatormsg; }
			set { _operatormsg = value; }
		}
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
