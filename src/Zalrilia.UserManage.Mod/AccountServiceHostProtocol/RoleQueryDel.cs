/*
 * Message naming one role by its int id, together with an OperatorMsg, as protobuf-net fields 1
 * and 2. Its layout matches CommonServerInfoQueryDel.
 */
using ProtoBuf;
using System;
using System.ComponentModel;

namespace Zalrilia.UserManage.Mod.AccountServiceHostProtocol
{
	[Serializable, ProtoContract(Name=@"RoleQueryDel")]
	public class RoleQueryDel : IExtensible
	{
		private IExtension extensionObject;
		
		private int _id = default(int);
		private OperatorMsg _operatormsg = null;
		public RoleQueryDel() {}
		
		/// <summary>
		/// 0 is the default and is not written, so an unset id and an id of 0 look the same on the
		/// wire.
		/// </summary>
		[DefaultValue(default(int))]
		[ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = DataFormat.TwosComplement)]
		public int id
		{
			get { return _id; }
			set { _id = value; }
		}
		[DefaultValue(default(OperatorMsg))]
		[ProtoMember(2, IsRequired = false, Name=@"operatormsg", DataFormat = DataFormat.Default)]
		public OperatorMsg operatormsg
		{
			get { return _operatormsg; }
			set { _operatormsg = value; }
		}
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
