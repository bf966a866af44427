/*
 * Defines the protobuf-net reply message: a required ReturnRecord in field 1, an optional unsigned
 * Id in field 2 that defaults to 0, and an optional byte payload in field 3.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace Zalrilia.UserManage.ApiData
{
	[Serializable]
	[ProtoContract(Name = "ObjectResponse")]
	public class ObjectResponse : IExtensible
	{
		
		private int _ReturnRecord;
		
		private IExtension extensionObject;
		
		private uint _Id = 0u;
		
		private byte[] _Data = null;
		
		public ObjectResponse()
		{
		}
		
		/// <summary>
		/// TwosComplement writes a plain varint, so a negative ReturnRecord takes ten bytes on the
		/// wire.
		/// </summary>
		[ProtoMember(1, IsRequired = true, Name = "ReturnRecord", DataFormat = DataFormat.TwosComplement)]
		public int ReturnRecord
		{
			get
			{
				return this._ReturnRecord;
			}
			set
			{
				this._ReturnRecord = value;
			}
		}
		
		
		[ProtoMember(2, IsRequired = false, Name = "Id", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(0L)]
		public uint Id
		{
			get
			{
				return this._Id;
			}
			set
			{
				this._Id = value;
			}
		}
		
		
		[ProtoMember(3, IsRequired = false, Name = "Data", DataFormat = DataFormat.Default)]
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
		
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}
}
