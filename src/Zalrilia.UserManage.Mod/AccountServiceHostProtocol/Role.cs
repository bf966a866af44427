/*
 * Describes one role as a protobuf-net message with five fields: a name, an int iIsValid, a
 * remark, an id and a nested RoleAuth. RoleInsertAndUpdateReq and RoleQueryResponse carry it in
 * lists, and RoleQueryDel refers to a role by an int id.
 */
using ProtoBuf;
using System;
using System.ComponentModel;

namespace Zalrilia.UserManage.Mod.AccountServiceHostProtocol
{
	[Serializable, ProtoContract(Name=@"Role")]
	public class Role : IExtensible
	{
		private IExtension extensionObject;
		
		private string _strRoleName = "";
		private int _iIsValid = default(int);
		private string _strRemark = "";
		private int _id = default(int);
		private RoleAuth _roleAuth = null;
		public Role() {}
		
		[DefaultValue("")]
		[ProtoMember(1, IsRequired = false, Name=@"strRoleName", DataFormat = DataFormat.Default)]
		public string strRoleName
		{
			get { return _strRoleName; }
			set { _strRoleName = value; }
		}
		
		/// <summary>
		/// Held as an int rather than a bool, so any value passes through unchanged. 0 is the
		/// default and is not written.
		/// </summary>
		[DefaultValue(default(int))]
		[ProtoMember(2, IsRequired = false, Name=@"iIsValid", DataFormat = DataFormat.TwosComplement)]
		public int iIsValid
		{
			get { return _iIsValid; }
			set { _iIsValid = value; }
		}
		
		[DefaultValue("")]
		[ProtoMember(3, IsRequired = false, Name=@"strRemark", DataFormat = DataFormat.Default)]
		public string strRemark
		{
			get { return _strRemark; }
			set { _strRemark = value; }
		}
		[DefaultValue(default(int))]
		[ProtoMember(4, IsRequired = false, Name=@"id", DataFormat = DataFormat.TwosComplement)]
		public int id
		{
			get { return _id; }
			set { _id = value; }
		}
		/// <summary>
		/// Null by default, in which case field 5 is omitted. When set, the RoleAuth is written as
		/// a nested message.
		/// </summary>
		[DefaultValue(default(RoleAuth))]
		[ProtoMember(5, IsRequired = false, Name=@"roleAuth", DataFormat = DataFormat.Default)]
		public RoleAuth roleAuth
		{
			get { return _roleAuth; }
			set { _roleAuth = value; }
		}
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
