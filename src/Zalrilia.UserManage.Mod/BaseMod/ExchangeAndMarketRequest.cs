/*
 * Defines two protobuf-net message classes, one carrying an exchange record and one carrying a
 * market (品种) record. Each also implements IMod, so callers can reset it with Clear and fill it
 * from another instance with FromIMod. Only properties tagged with ProtoMember go on the wire; the
 * untagged text, flag and status properties exist only in memory. FromIMod always clears first and
 * then copies field by field only when the argument is the same class, so passing anything else
 * leaves the cleared state. Both classes keep unknown wire fields in an extension object through
 * IExtensible.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ProtoBuf;
using System.ComponentModel;

namespace Zalrilia.UserManage.Mod.BaseMod
{	
	/// <summary>
	/// Exchange: 交易所请求
	/// </summary>
	[global::System.Serializable, ProtoContract(Name=@"ExchangeRequest")]
	public class ExchangeRequest : IMod, global::ProtoBuf.IExtensible
	{
		
		/// <summary>
		/// Selection flag kept in memory only. It has no ProtoMember tag, so a serialize and
		/// deserialize round trip loses it, though Clear resets it and FromIMod copies it.
		/// </summary>
		public bool IsChecked
		{
			get { return _IsChecked; }
			set 
			{		
			    _IsChecked = value;
			
			}
		}

		
		/// <summary>
		/// Display names held beside the numeric IDs they describe. Like IsChecked they are not
		/// serialized, so a receiver gets only ReckonGroupID and ExchMode.
		/// </summary>
		private string _ReckonGroupID_Text;
		/// <summary>
		/// 手续费组名称
		/// </summary>
		public string ReckonGroupID_Text
		{
			get { return _ReckonGroupID_Text; }
			set { _ReckonGroupID_Text = value; }
		}
		
		private string _ExchMode_Text;
		/// <summary>
		/// 交易方式名称
		/// </summary>
		public string ExchMode_Text
		{
			get { return _ExchMode_Text; }
			set { _ExchMode_Text = value; }
		}


		#region 页面
		/// <summary>
		/// Page-only values. Neither Clear nor FromIMod touches the four properties in this region,
		/// so they keep whatever a caller last set.
		/// </summary>
		private string _ExchType_Text;
		public string ExchType_Text
		{
			get { return _ExchType_Text; }
			set { _ExchType_Text = value; }
		}
		
		private string _LookUpReckonPrice;
		public string LookUpReckonPrice
		{
			get { return _LookUpReckonPrice; }
			set { _LookUpReckonPrice = value; }
		}
		
		
		private string _Status_Text;
		public string Status_Text
		{
			get { return _Status_Text; }
			set { _Status_Text = value; }
		}
		
		private int _Status;
		public int Status
		{
			get { return _Status; }
			set { _Status = value; }
		}

		#endregion
		
		/// <summary>
		/// Resets the object by writing -1 into the numeric settings rather than the 0 their fields
		/// start with, so a cleared record differs from a fresh one: ExchID reads -1 after Clear
		/// but 0 after construction. ExchSrcID and TradeMode are not in this list and keep their
		/// current values.
		/// </summary>
		public void Clear()
		{
			this.ExchMode_Text = string.Empty;
			this.ReckonGroupID_Text = string.Empty;
			// Because -1 differs from the DefaultValue of 0, protobuf-net writes these fields when
			// a cleared object is serialized, and a negative int under TwosComplement takes ten
			// bytes as a varint.
			this.CloseMarketMode = -1;
			// protobuf-net skips null strings when writing. A cleared ExchCode is therefore absent
			// from the message and reads back as "" on a fresh instance, from the field
			// initializer.
			this.ExchCode = null;
			this.ExchID = -1;
			this.ExchMode = -1;
			this.ExchName = null;
			// The list field is readonly and created at construction, so this test always passes.
			// Clearing in place keeps any reference a caller holds to the same list.
			if (this.ExchOpenClosePlanResponses != null)
			{
				this.ExchOpenClosePlanResponses.Clear();
			}
			this.ExchSrcCode = null;
			this.ExchType = -1;
			this.IsChecked = false;
			this.ISSaturdayTransaction = -1;
			this.ISSundayTransaction = -1;
			this.OpenMarketMode = -1;
			this.ReckonGroupID = -1;
			this.ReckonMode = -1;
			this.TradeDate = string.Empty;
		}
		
        /// <summary>
        /// Copies another ExchangeRequest into this one. The as cast yields null for any other IMod
        /// type or for null, and in that case the object is left exactly as Clear made it.
        /// </summary>
        public void FromIMod(IMod imod)
        {
            ExchangeRequest exchangeRequest = imod as ExchangeRequest;

            this.Clear();
            if (exchangeRequest != null)
            {
                this.ExchMode_Text = exchangeRequest.ExchMode_Text;
                this.ReckonGroupID_Text = exchangeRequest.ReckonGroupID_Text;
                this.CloseMarketMode = exchangeRequest.CloseMarketMode;
                this.ExchCode = exchangeRequest.ExchCode;
                this.ExchID = exchangeRequest.ExchID;
                this.ExchSrcID = exchangeRequest.ExchSrcID;
                this.ExchMode = exchangeRequest.ExchMode;
                this.ExchName = exchangeRequest.ExchName;
                this.TradeDate = exchangeRequest.TradeDate;
                // The list is refilled in place rather than replaced, since the property has no
                // setter. The items added are the same ExchOpenClosePlanRequest objects the source
                // holds, so editing one through either request shows in both.
                if (this.ExchOpenClosePlanResponses != null)
                {
                    this.ExchOpenClosePlanResponses.Clear();
                    if (exchangeRequest.ExchOpenClosePlanResponses != null)
                    {
                        this.ExchOpenClosePlanResponses.AddRange(exchangeRequest.ExchOpenClosePlanResponses.ToArray());
                    }
                }
                this.ExchSrcCode = exchangeRequest.ExchSrcCode;
                this.ExchType = exchangeRequest.ExchType;
                this.IsChecked = exchangeRequest.IsChecked;
                this.ISSaturdayTransaction = exchangeRequest.ISSaturdayTransaction;
                this.ISSundayTransaction = exchangeRequest.ISSundayTransaction;
                this.OpenMarketMode = exchangeRequest.OpenMarketMode;
                this.ReckonGroupID = exchangeRequest.ReckonGroupID;
                this.ReckonMode = exchangeRequest.ReckonMode;
                this.TradeMode = exchangeRequest.TradeMode;
            }
        }

		
		/// <summary>
		/// These initial values match each property's DefaultValue attribute. protobuf-net omits a
		/// member whose value equals that default and does not assign absent members on read, so a
		/// new instance must already hold the default for a missing field to decode to it.
		/// </summary>
		bool _IsChecked = false;
		int _ExchID = (int)0;
		string _ExchCode = "";
		string _ExchName = "";
		int _ReckonGroupID = (int)0;
		string _ExchSrcCode = "";
		int _OpenMarketMode = (int)0;
		int _CloseMarketMode = (int)0;
		int _ReckonMode = (int)0;
		int _ExchMode = (int)0;
		int _TradeMode = (int)0;
		int _ExchType = (int)0;
		int _ISSaturdayTransaction = (int)0;
		int _ISSundayTransaction = (int)0;
		/// <summary>
		/// Readonly, so one list instance lives as long as the object. When protobuf-net
		/// deserializes into an existing instance, it adds the received items to this list rather
		/// than replacing it.
		/// </summary>
		private readonly List<ExchOpenClosePlanRequest> _ExchOpenClosePlanResponses = new List<ExchOpenClosePlanRequest>();
		int _ExchSrcID = (int)0;
		string _TradeDate = "";
		/// <summary>
		/// Holds fields whose tags this class does not declare. protobuf-net fills it on read and
		/// writes it back on serialize, so those fields survive a round trip; it is created only
		/// when GetExtensionObject is called with createIfMissing true.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;


        /// <summary>
        /// Returns ExchName as the string form, which is null after Clear.
        /// </summary>
        public override string ToString()
        {
            return this.ExchName;
        }


		//交易所ID
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"ExchID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int ExchID
		{
			// The tag numbers 1 to 16 in the ProtoMember attributes identify each field on the
			// wire. Changing or reusing one breaks messages exchanged with peers that use the
			// current numbers.
			get { return _ExchID; }
			set { _ExchID = value; }
		}
  
		//交易所代码
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"ExchCode", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string ExchCode
		{
			get { return _ExchCode; }
			set { _ExchCode = value; }
		}
  
		//交易所名称
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"ExchName", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string ExchName
		{
			get { return _ExchName; }
			set { _ExchName = value; }
		}
  
		//手续费组ID
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"ReckonGroupID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int ReckonGroupID
		{
			get { return _ReckonGroupID; }
			set { _ReckonGroupID = value; }
		}
  
		//交易所源代码
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"ExchSrcCode", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string ExchSrcCode
		{
			get { return _ExchSrcCode; }
			set { _ExchSrcCode = value; }
		}
  
		//开盘行情方式
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"OpenMarketMode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int OpenMarketMode
		{
			get { return _OpenMarketMode; }
			set { _OpenMarketMode = value; }
		}
  
		//闭盘行情方式
		[global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"CloseMarketMode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int CloseMarketMode
		{
			get { return _CloseMarketMode; }
			set { _CloseMarketMode = value; }
		}
  
		//手续费核算方式
		[global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"ReckonMode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int ReckonMode
		{
			get { return _ReckonMode; }
			set { _ReckonMode = value; }
		}
  
		//交易方式
		[global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"ExchMode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int ExchMode
		{
			get { return _ExchMode; }
			set { _ExchMode = value; }
		}
  
		//交易模式
		[global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"TradeMode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int TradeMode
		{
			get { return _TradeMode; }
			set { _TradeMode = value; }
		}
  
		//交易所类型
		[global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"ExchType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int ExchType
		{
			get { return _ExchType; }
			set { _ExchType = value; }
		}
  
		//是否周六交易
		[global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"ISSaturdayTransaction", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int ISSaturdayTransaction
		{
			get { return _ISSaturdayTransaction; }
			set { _ISSaturdayTransaction = value; }
		}
  
		//是否周日交易
		[global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"ISSundayTransaction", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int ISSundayTransaction
		{
			get { return _ISSundayTransaction; }
			set { _ISSundayTransaction = value; }
		}
  
		//交易所开收盘时间
		[global::ProtoBuf.ProtoMember(14, Name=@"ExchOpenClosePlanResponses", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public List<ExchOpenClosePlanRequest> ExchOpenClosePlanResponses
		{
			// Get-only: callers and deserialization change the list's contents, never the
			// reference.
			get { return _ExchOpenClosePlanResponses; }
		}
  
		//交易所源ID
		[global::ProtoBuf.ProtoMember(15, IsRequired = false, Name=@"ExchSrcID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int ExchSrcID
		{
			get { return _ExchSrcID; }
			set { _ExchSrcID = value; }
		}
  
		//交易日期
		[global::ProtoBuf.ProtoMember(16, IsRequired = false, Name=@"TradeDate", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string TradeDate
		{
			get { return _TradeDate; }
			set { _TradeDate = value; }
		}
		

        /// <summary>
        /// Explicit IExtensible member that protobuf-net calls. Extensible.GetExtensionObject
        /// creates the backing object on demand through the ref parameter.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }



    /// <summary>
    /// 品种
    /// </summary>
    [global::System.Serializable, ProtoContract(Name=@"MarketRequest")]
    public class MarketRequest : IMod, global::ProtoBuf.IExtensible
    {
		/// <summary>
		/// ExchName and ExchCode carry no ProtoMember tag, so they are set locally and never sent.
		/// </summary>
		string _ExchName;
		public string ExchName
		{
			get { return _ExchName; }
			set { _ExchName = value; }
		}
		
		private string _ExchCode;
		public string ExchCode
		{
		    get { return _ExchCode; }
		    set { _ExchCode = value; }
        }

        /// <summary>
        /// Returns MarketCode, which is "" on a new or cleared instance.
        /// </summary>
        public override string ToString()
        {
            return this.MarketCode;
        }
        /// <summary>
        /// Unlike ExchangeRequest.Clear, this resets numbers to 0 and strings to "", matching the
        /// field defaults, so a cleared object writes none of its tagged members. _ExchCode is not
        /// reset here.
        /// </summary>
        public void Clear()
        {
            this._ExchID = 0;
            this._ExchName = string.Empty;
            this._Level = 0;
            this._MarketCode = string.Empty;
            this._MarketId = 0;
            this._MarketLevel = string.Empty;
            this._MarketName = string.Empty;
            this._ParentMarketId = 0;
            this._ParentMarketName = string.Empty;
        }
        /// <summary>
        /// Follows the same pattern as ExchangeRequest.FromIMod: clear, then copy when the argument
        /// is a MarketRequest. It reads the source's private fields directly, which C# allows
        /// within the same class. It skips _ExchCode, so that value stays as it was before the
        /// call.
        /// </summary>
        public void FromIMod(IMod imod)
        {
            MarketRequest mt = imod as MarketRequest;

            this.Clear();
            if (mt != null)
            {
                this._ExchID = mt._ExchID;
                this._ExchName = mt._ExchName;
                this._Level = mt._Level;
                this._MarketCode = mt._MarketCode;
                this._MarketId = mt._MarketId;
                this._MarketLevel = mt._MarketLevel;
                this._MarketName = mt._MarketName;
                this._ParentMarketId = mt._ParentMarketId;
                this._ParentMarketName = mt._ParentMarketName;
            }
        }

		/// <summary>
		/// As in ExchangeRequest, these initial values equal the DefaultValue attributes, so fields
		/// absent from a message decode to them.
		/// </summary>
		int _MarketId = (int)0;
		string _MarketCode = "";
		string _MarketName = "";
		int _ExchID = (int)0;
		int _ParentMarketId = (int)0;
		int _Level = (int)0;
		string _MarketLevel = "";
		string _ParentMarketName = "";
		private global::ProtoBuf.IExtension extensionObject;

		//品种ID
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"MarketId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int MarketId
		{
			get { return _MarketId; }
			set { _MarketId = value; }
		}

		//品种代码
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"MarketCode", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string MarketCode
		{
			get { return _MarketCode; }
			set { _MarketCode = value; }
		}

		//品种名称
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"MarketName", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string MarketName
		{
			get { return _MarketName; }
			set { _MarketName = value; }
		}

		//交易所ID
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"ExchID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int ExchID
		{
			get { return _ExchID; }
			set { _ExchID = value; }
		}

		//上级ID
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"ParentMarketId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int ParentMarketId
		{
			get { return _ParentMarketId; }
			set { _ParentMarketId = value; }
		}

		//等级
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"Level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int Level
		{
			get { return _Level; }
			set { _Level = value; }
		}

		//市场名称（级别
		[global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"MarketLevel", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string MarketLevel
		{
			get { return _MarketLevel; }
			set { _MarketLevel = value; }
		}

		//上级品种名称
		[global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"ParentMarketName", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string ParentMarketName
		{
			get { return _ParentMarketName; }
			set { _ParentMarketName = value; }
		}

        /// <summary>
        /// Uses the same extension hookup as ExchangeRequest, backed by this class's own
        /// extensionObject field.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
