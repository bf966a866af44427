/*
 * Message naming a trade interface by login name, together with an OperatorMsg, as protobuf-net
 * fields 1 and 2.
 */
using ProtoBuf;
using System;
using System.ComponentModel;

namespace Zalrilia.UserManage.Mod.AccountServiceHostProtocol
{
	[Serializable, ProtoContract(Name=@"LoginTradeInterfaceQueryDel")]
	public class LoginTradeInterfaceQueryDel : IExtensible
	{
		private IExtension extensionObject;
		
		/// <summary>
		/// Starts empty, not null. An empty name is not written and reads back as empty.
		/// </summary>
		private string _strLoginName = "";
		private OperatorMsg _operatormsg = null;
		public LoginTradeInterfaceQueryDel() {}
		
		[DefaultValue("")]
		[ProtoMember(1, IsRequired = false, Name=@"strLoginName", DataFormat = DataFormat.Default)]
		public string strLoginName
		{
			get { return _strLoginName; }
			set { _strLoginName = value; }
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
