/*
 * Defines a protobuf-net request message: field 1 is a required OperatorID written as a plain
 * varint, and field 2 is an optional byte payload that is left off the wire while null.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace Zalrilia.UserManage.ApiData
{
	[Serializable]
	[ProtoContract(Name = "ObjectQuest")]
	public class ObjectQuest : IExtensible
	{
		
		private int _OperatorID;
		
		private IExtension extensionObject;
		
		private byte[] _Data = null;
		
		public ObjectQuest()
		{
		}
		
		[ProtoMember(1, IsRequired = true, Name = "OperatorID", DataFormat = DataFormat.TwosComplement)]
		public int OperatorID
		{
			get
			{
				return this._OperatorID;
			}
			set
			{
				this._OperatorID = value;
			}
		}
		
		
		[ProtoMember(2, IsRequired = false, Name = "Data", DataFormat = DataFormat.Default)]
		[DefaultValue((string)null)]
		public byte[] Data
		{
			get
			{
				return this._Data;
			}
			set
			{
				this._Data = value;
			}
		}
		
		/// <summary>
		/// Lets protobuf-net keep fields it does not recognise, creating that store only when asked
		/// to.
		/// </summary>
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}
}
