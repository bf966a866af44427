/*
 * Request message carrying any number of CommonServerInfo entries plus an OperatorMsg, as
 * protobuf-net fields 1 and 2.
 */
using ProtoBuf;
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace Zalrilia.UserManage.Mod.AccountServiceHostProtocol
{
	[Serializable, ProtoContract(Name=@"CommonServerInfoInsertAndUpdateReq")]
	public class CommonServerInfoInsertAndUpdateReq : IExtensible
	{
		private IExtension extensionObject;
		
		/// <summary>
		/// The list is readonly and created up front, so it is never null. Callers add entries to
		/// it rather than replacing it, and deserialization appends to it. Each entry is written as
		/// a separate occurrence of field 1, and an empty list writes nothing.
		/// </summary>
		private readonly List<global::Zalrilia.UserManage.Mod.AccountServiceHostProtocol.CommonServerInfo> _commonSeverInfo = new List<global::Zalrilia.UserManage.Mod.AccountServiceHostProtocol.CommonServerInfo>();
		private OperatorMsg _operatormsg = null;
		public CommonServerInfoInsertAndUpdateReq() {}
		[ProtoMember(1, Name=@"commonSeverInfo", DataFormat = DataFormat.Default)]
		public List<global::Zalrilia.UserManage.Mod.AccountServiceHostProtocol.CommonServerInfo> commonSeverInfo
		{
			get { return _commonSeverInfo; }
		}
		/// <summary>
		/// Null by default, and a null value is omitted from the stream.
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
