/*
 * Request message carrying any number of Role entries plus an OperatorMsg, as protobuf-net fields
 * 1 and 2.
 */
using ProtoBuf;
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace Zalrilia.UserManage.Mod.AccountServiceHostProtocol
{
	[Serializable, ProtoContract(Name=@"RoleInsertAndUpdateReq")]
	public class RoleInsertAndUpdateReq : IExtensible
	{
		private IExtension extensionObject;
		
		/// <summary>
		/// Never null and cannot be replaced, so callers fill it with Add. Each Role is written as
		/// its own occurrence of field 1, and an empty list writes nothing.
		/// </summary>
		private readonly List<global::Zalrilia.UserManage.Mod.AccountServiceHostProtocol.Role> _role = new List<global::Zalrilia.UserManage.Mod.AccountServiceHostProtocol.Role>();
		private OperatorMsg _operatormsg = null;
		public RoleInsertAndUpdateReq() {}
		[ProtoMember(1, Name=@"role", DataFormat = DataFormat.Default)]
		public List<global::Zalrilia.UserManage.Mod.AccountServiceHostProtocol.Role> role
		{
			get { return _role; }
		}
		
		/// <summary>
		/// Null unless set, and omitted from the stream while null.
		/// </summary>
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
