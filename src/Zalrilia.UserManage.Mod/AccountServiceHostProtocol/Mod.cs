/*
 * Declares protobuf-net message contracts for an account-service protocol and a risk-hedging
 * report protocol, plus two shared enums. Requests and responses pair up (MemberOperatorReq/Rsp,
 * RiskHedgingReportReq/Rsp), and most carry either a nested error object or a list of row objects.
 * When deserializing, protobuf-net creates each class through its parameterless constructor,
 * assigns properties by field number, and appends repeated items into the existing read-only
 * lists. Fields whose numbers match no member are kept in each class's extension object. The only
 * logic is DetailInfo.RefreshMod(s), which turns four numeric fields into display strings and has
 * to be run after a report has been deserialized.
 */
namespace Zalrilia.UserManage.Mod.AccountServiceHostProtocol
{
	/// <summary>
	/// Response holding one member (field 1), a repeated list of exchanges (field 2) and an error
	/// object (field 3). It uses the AccountServiceHostProtocol types, not the same-named
	/// RiskHedgingReportProtocol classes declared below.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"OrderSystemInfoQueryRsp")]
	public class OrderSystemInfoQueryRsp : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// Stores fields read from the wire whose numbers match no ProtoMember here, so that
		/// serializing the object again writes them back. It stays null until GetExtensionObject is
		/// called with createIfMissing set to true.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		/// <summary>
		/// protobuf-net builds an instance through this parameterless constructor before it assigns
		/// any field. If another constructor is added without keeping this one, the class can no
		/// longer be deserialized.
		/// </summary>
		public OrderSystemInfoQueryRsp() {}
		
		/// <summary>
		/// Because IsRequired is false and the default is null, a null member is left off the wire.
		/// A reader that gets no field 1 keeps null, so consumers have to check for null before
		/// use.
		/// </summary>
		private Zalrilia.UserManage.Mod.AccountServiceHostProtocol.Member _member = null;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"member", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public Zalrilia.UserManage.Mod.AccountServiceHostProtocol.Member member
		{
			get { return _member; }
			set { _member = value; }
		}
		/// <summary>
		/// The list is read-only and never null. The deserializer calls Add on this same instance
		/// for each repeated field 2 entry, and senders fill it the same way. An empty list writes
		/// nothing, so on the receiving side "empty" and "absent" look the same.
		/// </summary>
		private readonly global::System.Collections.Generic.List<Zalrilia.UserManage.Mod.AccountServiceHostProtocol.Exchange> _exchanges = new global::System.Collections.Generic.List<Zalrilia.UserManage.Mod.AccountServiceHostProtocol.Exchange>();
		[global::ProtoBuf.ProtoMember(2, Name=@"exchanges", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<Zalrilia.UserManage.Mod.AccountServiceHostProtocol.Exchange> exchanges
		{
			get { return _exchanges; }
		}

		/// <summary>
		/// Field 3. It stays null unless the sender set it, which makes a null check the only way
		/// to detect it here.
		/// </summary>
		private Zalrilia.UserManage.Mod.AccountServiceHostProtocol.ErrorMsg _errorMsg = null;
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"errorMsg", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public Zalrilia.UserManage.Mod.AccountServiceHostProtocol.ErrorMsg errorMsg
		{
			get { return _errorMsg; }
			set { _errorMsg = value; }
		}
		/// <summary>
		/// Explicit interface implementation that hands the field to the Extensible helper by ref.
		/// The helper can then create the storage lazily and store it back into extensionObject.
		/// With createIfMissing false, it returns whatever is already there, possibly null.
		/// </summary>
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// Request that pairs an operator record (field 1) with a repeated list of members (field 2).
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MemberOperatorReq")]
	public class MemberOperatorReq : global::ProtoBuf.IExtensible
	{
		private global::ProtoBuf.IExtension extensionObject;
		public MemberOperatorReq() {}
		
		private Zalrilia.UserManage.Mod.AccountServiceHostProtocol.OperatorMsg _operatormsg = null;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"operatormsg", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public Zalrilia.UserManage.Mod.AccountServiceHostProtocol.OperatorMsg operatormsg
		{
			get { return _operatormsg; }
			set { _operatormsg = value; }
		}
		/// <summary>
		/// Callers add the members to send into this list before serializing. Each element is
		/// written as its own field 2 entry, in list order.
		/// </summary>
		private readonly global::System.Collections.Generic.List<Zalrilia.UserManage.Mod.AccountServiceHostProtocol.Member> _members = new global::System.Collections.Generic.List<Zalrilia.UserManage.Mod.AccountServiceHostProtocol.Member>();
		[global::ProtoBuf.ProtoMember(2, Name=@"members", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<Zalrilia.UserManage.Mod.AccountServiceHostProtocol.Member> members
		{
			get { return _members; }
		}

		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// Response whose members list is field 1, whereas the request uses field 2 for it. The request
	/// and response therefore cannot be decoded as each other.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MemberOperatorRsp")]
	public class MemberOperatorRsp : global::ProtoBuf.IExtensible
	{
		private global::ProtoBuf.IExtension extensionObject;
		public MemberOperatorRsp() {}
		
		private readonly global::System.Collections.Generic.List<Zalrilia.UserManage.Mod.AccountServiceHostProtocol.Member> _members = new global::System.Collections.Generic.List<Zalrilia.UserManage.Mod.AccountServiceHostProtocol.Member>();
		[global::ProtoBuf.ProtoMember(1, Name=@"members", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<Zalrilia.UserManage.Mod.AccountServiceHostProtocol.Member> members
		{
			get { return _members; }
		}

		/// <summary>
		/// Field 2 here, not 3 as in OrderSystemInfoQueryRsp. The error's position depends on the
		/// message type.
		/// </summary>
		private Zalrilia.UserManage.Mod.AccountServiceHostProtocol.ErrorMsg _errorMsg = null;
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"errorMsg", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public Zalrilia.UserManage.Mod.AccountServiceHostProtocol.ErrorMsg errorMsg
		{
			get { return _errorMsg; }
			set { _errorMsg = value; }
		}
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}

namespace Zalrilia.UserManage.Mod.RiskHedgingReportProtocol
{
	/// <summary>
	/// A separate type from AccountServiceHostProtocol.ErrorMsg despite the shared name. All three
	/// fields are marked IsRequired, so they are written even when they hold zero.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ErrorMsg")]
	public class ErrorMsg : global::ProtoBuf.IExtensible
	{
		public ErrorMsg() {}
		
		/// <summary>
		/// ZigZag maps signed values to small unsigned varints: -1 becomes 1, 1 becomes 2, and -2
		/// becomes 3. A negative code therefore takes one byte instead of the ten a plain negative
		/// varint needs.
		/// </summary>
		private int _ErrorCode;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"ErrorCode", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
		public int ErrorCode
		{
			get { return _ErrorCode; }
			set { _ErrorCode = value; }
		}
		/// <summary>
		/// The property is called Msg because C# does not let a member share its enclosing type's
		/// name. The wire name stays "ErrorMsg" through the Name setting. Unlike the other strings
		/// in this document, the backing field has no initializer and starts as null.
		/// </summary>
		private string _ErrorMsg;
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"ErrorMsg", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string Msg
		{
			get { return _ErrorMsg; }
			set { _ErrorMsg = value; }
		}
		/// <summary>
		/// A 32-bit signed value that is ZigZag-encoded like ErrorCode. Nothing in this class fixes
		/// its unit or epoch.
		/// </summary>
		private int _TimeStamp;
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"TimeStamp", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
		public int TimeStamp
		{
			get { return _TimeStamp; }
			set { _TimeStamp = value; }
		}
		/// <summary>
		/// Storage for unknown fields, as in the other contracts. It is declared after the members
		/// here, but the serializer does not depend on where it is placed.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// Carries only the operator's login name and is embedded in RiskHedgingReportReq as
	/// OperatorUser.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"OperatorMsg")]
	public class OperatorMsg : global::ProtoBuf.IExtensible
	{
		private global::ProtoBuf.IExtension extensionObject;
		public OperatorMsg() {}
		
		/// <summary>
		/// An empty login name equals the declared default and is not written. The receiver then
		/// reads "" whether the sender left it blank or never set it.
		/// </summary>
		private string _strLoginName = "";
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"strLoginName", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string strLoginName
		{
			get { return _strLoginName; }
			set { _strLoginName = value; }
		}
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// Numeric range with no validation, so nothing here requires dMin to be less than or equal to
	/// dMax. Both default to 0, and 0 is not written, so a range of 0 to 0 arrives as a fresh
	/// default object.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Range_Number")]
	public class Range_Number : global::ProtoBuf.IExtensible
	{
		private global::ProtoBuf.IExtension extensionObject;
		public Range_Number() {}
		
		private double _dMin = default(double);
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"dMin", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
		[global::System.ComponentModel.DefaultValue(default(double))]
		public double dMin
		{
			get { return _dMin; }
			set { _dMin = value; }
		}
		private double _dMax = default(double);
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"dMax", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
		[global::System.ComponentModel.DefaultValue(default(double))]
		public double dMax
		{
			get { return _dMax; }
			set { _dMax = value; }
		}
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// Both bounds are passed through as raw strings and are not parsed here. Their format is
	/// whatever sender and receiver agree on, and an empty bound is left off the wire.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Range_Date")]
	public class Range_Date : global::ProtoBuf.IExtensible
	{
		private global::ProtoBuf.IExtension extensionObject;
		public Range_Date() {}
		
		private string _strBegin = "";
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"strBegin", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string strBegin
		{
			get { return _strBegin; }
			set { _strBegin = value; }
		}
		private string _strEnd = "";
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"strEnd", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string strEnd
		{
			get { return _strEnd; }
			set { _strEnd = value; }
		}
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// Report query. Both members default to null and are then omitted, so the receiver sees null
	/// for an operator or date range that was not set.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RiskHedgingReportReq")]
	public class RiskHedgingReportReq : global::ProtoBuf.IExtensible
	{
		private global::ProtoBuf.IExtension extensionObject;
		public RiskHedgingReportReq() {}
		
		private Zalrilia.UserManage.Mod.RiskHedgingReportProtocol.OperatorMsg _OperatorUser = null;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"OperatorUser", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public Zalrilia.UserManage.Mod.RiskHedgingReportProtocol.OperatorMsg OperatorUser
		{
			get { return _OperatorUser; }
			set { _OperatorUser = value; }
		}
		private Zalrilia.UserManage.Mod.RiskHedgingReportProtocol.Range_Date _DateRange = null;
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"DateRange", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public Zalrilia.UserManage.Mod.RiskHedgingReportProtocol.Range_Date DateRange
		{
			get { return _DateRange; }
			set { _DateRange = value; }
		}
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// One report row with 38 wire fields: quote details, strategy settings, hedging order and
	/// hedging result. Several members prefixed "str" hold doubles. Four extra string properties
	/// without a ProtoMember hold display text produced by RefreshMod.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"DetailInfo")]
	public class DetailInfo : global::ProtoBuf.IExtensible
	{
		private global::ProtoBuf.IExtension extensionObject;
		public DetailInfo() {}
		
		private string _strIndicatorName = "";
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"strIndicatorName", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string strIndicatorName
		{
			get { return _strIndicatorName; }
			set { _strIndicatorName = value; }
		}
		private string _strIndicatorCode = "";
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"strIndicatorCode", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string strIndicatorCode
		{
			get { return _strIndicatorCode; }
			set { _strIndicatorCode = value; }
		}
		private string _strIndicatorType = "";
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"strIndicatorType", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string strIndicatorType
		{
			get { return _strIndicatorType; }
			set { _strIndicatorType = value; }
		}
		private string _strQuoteAccount = "";
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"strQuoteAccount", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string strQuoteAccount
		{
			get { return _strQuoteAccount; }
			set { _strQuoteAccount = value; }
		}
		private string _strQuoteExchange = "";
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"strQuoteExchange", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string strQuoteExchange
		{
			get { return _strQuoteExchange; }
			set { _strQuoteExchange = value; }
		}
		private string _strQuoteContract = "";
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"strQuoteContract", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string strQuoteContract
		{
			get { return _strQuoteContract; }
			set { _strQuoteContract = value; }
		}
		private string _strQuoteEntrustNo = "";
		[global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"strQuoteEntrustNo", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string strQuoteEntrustNo
		{
			get { return _strQuoteEntrustNo; }
			set { _strQuoteEntrustNo = value; }
		}
		/// <summary>
		/// Holds a double despite the "str" prefix. Its text form is QuoteEntrustPrice, which is
		/// filled only by RefreshMod. A value of 0 equals the default and is not written.
		/// </summary>
		private double _strQuoteEntrustPrice = default(double);
		[global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"strQuoteEntrustPrice", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
		[global::System.ComponentModel.DefaultValue(default(double))]
		public double strQuoteEntrustPrice
		{
			get { return _strQuoteEntrustPrice; }
			set { _strQuoteEntrustPrice = value; }
		}
		private double _strQuoteEntrustAmount = default(double);
		[global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"strQuoteEntrustAmount", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
		[global::System.ComponentModel.DefaultValue(default(double))]
		public double strQuoteEntrustAmount
		{
			get { return _strQuoteEntrustAmount; }
			set { _strQuoteEntrustAmount = value; }
		}
		private string _strQuoteEntrustState = "";
		[global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"strQuoteEntrustState", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string strQuoteEntrustState
		{
			get { return _strQuoteEntrustState; }
			set { _strQuoteEntrustState = value; }
		}
		private string _strQuoteTradeNo = "";
		[global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"strQuoteTradeNo", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string strQuoteTradeNo
		{
			get { return _strQuoteTradeNo; }
			set { _strQuoteTradeNo = value; }
		}
		private double _strQuoteTradePrice = default(double);
		[global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"strQuoteTradePrice", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
		[global::System.ComponentModel.DefaultValue(default(double))]
		public double strQuoteTradePrice
		{
			get { return _strQuoteTradePrice; }
			set { _strQuoteTradePrice = value; }
		}
		private double _strQuoteTradeAmount = default(double);
		[global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"strQuoteTradeAmount", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
		[global::System.ComponentModel.DefaultValue(default(double))]
		public double strQuoteTradeAmount
		{
			get { return _strQuoteTradeAmount; }
			set { _strQuoteTradeAmount = value; }
		}
		private string _strQuoteTradeDate = "";
		[global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"strQuoteTradeDate", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string strQuoteTradeDate
		{
			get { return _strQuoteTradeDate; }
			set { _strQuoteTradeDate = value; }
		}
		private string _strQuoteTradeTime = "";
		[global::ProtoBuf.ProtoMember(15, IsRequired = false, Name=@"strQuoteTradeTime", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string strQuoteTradeTime
		{
			get { return _strQuoteTradeTime; }
			set { _strQuoteTradeTime = value; }
		}
		private string _strQuoteOpenClose = "";
		[global::ProtoBuf.ProtoMember(16, IsRequired = false, Name=@"strQuoteOpenClose", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string strQuoteOpenClose
		{
			get { return _strQuoteOpenClose; }
			set { _strQuoteOpenClose = value; }
		}
		private string _strQuoteBuySell = "";
		[global::ProtoBuf.ProtoMember(17, IsRequired = false, Name=@"strQuoteBuySell", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string strQuoteBuySell
		{
			get { return _strQuoteBuySell; }
			set { _strQuoteBuySell = value; }
		}
		private string _strStrategyName = "";
		[global::ProtoBuf.ProtoMember(18, IsRequired = false, Name=@"strStrategyName", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string strStrategyName
		{
			get { return _strStrategyName; }
			set { _strStrategyName = value; }
		}
		/// <summary>
		/// A zero multiple is indistinguishable on the wire from an unset one, because 0 is the
		/// declared default and is skipped.
		/// </summary>
		private double _strStrategyFollowMultiple = default(double);
		[global::ProtoBuf.ProtoMember(19, IsRequired = false, Name=@"strStrategyFollowMultiple", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
		[global::System.ComponentModel.DefaultValue(default(double))]
		public double strStrategyFollowMultiple
		{
			get { return _strStrategyFollowMultiple; }
			set { _strStrategyFollowMultiple = value; }
		}
		private string _strStrategyFollowDirection = "";
		[global::ProtoBuf.ProtoMember(20, IsRequired = false, Name=@"strStrategyFollowDirection", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string strStrategyFollowDirection
		{
			get { return _strStrategyFollowDirection; }
			set { _strStrategyFollowDirection = value; }
		}
		private double _strStrategyContractRate = default(double);
		[global::ProtoBuf.ProtoMember(21, IsRequired = false, Name=@"strStrategyContractRate", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
		[global::System.ComponentModel.DefaultValue(default(double))]
		public double strStrategyContractRate
		{
			get { return _strStrategyContractRate; }
			set { _strStrategyContractRate = value; }
		}
		private double _strStrategyMinTradeNum = default(double);
		[global::ProtoBuf.ProtoMember(22, IsRequired = false, Name=@"strStrategyMinTradeNum", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
		[global::System.ComponentModel.DefaultValue(default(double))]
		public double strStrategyMinTradeNum
		{
			get { return _strStrategyMinTradeNum; }
			set { _strStrategyMinTradeNum = value; }
		}
		private string _strHedgingActionAccount = "";
		[global::ProtoBuf.ProtoMember(23, IsRequired = false, Name=@"strHedgingActionAccount", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string strHedgingActionAccount
		{
			get { return _strHedgingActionAccount; }
			set { _strHedgingActionAccount = value; }
		}
		private string _strHedgingActionExchange = "";
		[global::ProtoBuf.ProtoMember(24, IsRequired = false, Name=@"strHedgingActionExchange", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string strHedgingActionExchange
		{
			get { return _strHedgingActionExchange; }
			set { _strHedgingActionExchange = value; }
		}
		private string _strHedgingActionContract = "";
		[global::ProtoBuf.ProtoMember(25, IsRequired = false, Name=@"strHedgingActionContract", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string strHedgingActionContract
		{
			get { return _strHedgingActionContract; }
			set { _strHedgingActionContract = value; }
		}
		private string _strHedgingActionEntrustNo = "";
		[global::ProtoBuf.ProtoMember(26, IsRequired = false, Name=@"strHedgingActionEntrustNo", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string strHedgingActionEntrustNo
		{
			get { return _strHedgingActionEntrustNo; }
			set { _strHedgingActionEntrustNo = value; }
		}
		/// <summary>
		/// Unlike the four quote prices and amounts, this and the other hedging and strategy
		/// doubles get no string copy from RefreshMod.
		/// </summary>
		private double _strHedgingActionEntrustPrice = default(double);
		[global::ProtoBuf.ProtoMember(27, IsRequired = false, Name=@"strHedgingActionEntrustPrice", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
		[global::System.ComponentModel.DefaultValue(default(double))]
		public double strHedgingActionEntrustPrice
		{
			get { return _strHedgingActionEntrustPrice; }
			set { _strHedgingActionEntrustPrice = value; }
		}
		private double _strHedgingActionEntrustAmount = default(double);
		[global::ProtoBuf.ProtoMember(28, IsRequired = false, Name=@"strHedgingActionEntrustAmount", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
		[global::System.ComponentModel.DefaultValue(default(double))]
		public double strHedgingActionEntrustAmount
		{
			get { return _strHedgingActionEntrustAmount; }
			set { _strHedgingActionEntrustAmount = value; }
		}
		private string _strHedgingActionEntrustOpenClose = "";
		[global::ProtoBuf.ProtoMember(29, IsRequired = false, Name=@"strHedgingActionEntrustOpenClose", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string strHedgingActionEntrustOpenClose
		{
			get { return _strHedgingActionEntrustOpenClose; }
			set { _strHedgingActionEntrustOpenClose = value; }
		}
		private string _strHedgingActionEntrustBuySell = "";
		[global::ProtoBuf.ProtoMember(30, IsRequired = false, Name=@"strHedgingActionEntrustBuySell", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string strHedgingActionEntrustBuySell
		{
			get { return _strHedgingActionEntrustBuySell; }
			set { _strHedgingActionEntrustBuySell = value; }
		}
		private string _strHedgingActionEntrustDate = "";
		[global::ProtoBuf.ProtoMember(31, IsRequired = false, Name=@"strHedgingActionEntrustDate", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string strHedgingActionEntrustDate
		{
			get { return _strHedgingActionEntrustDate; }
			set { _strHedgingActionEntrustDate = value; }
		}
		private string _strHedgingActionEntrustTime = "";
		[global::ProtoBuf.ProtoMember(32, IsRequired = false, Name=@"strHedgingActionEntrustTime", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string strHedgingActionEntrustTime
		{
			get { return _strHedgingActionEntrustTime; }
			set { _strHedgingActionEntrustTime = value; }
		}
		private string _strHedgingResultTradeNo = "";
		[global::ProtoBuf.ProtoMember(33, IsRequired = false, Name=@"strHedgingResultTradeNo", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string strHedgingResultTradeNo
		{
			get { return _strHedgingResultTradeNo; }
			set { _strHedgingResultTradeNo = value; }
		}
		private double _strHedgingResultTradePrice = default(double);
		[global::ProtoBuf.ProtoMember(34, IsRequired = false, Name=@"strHedgingResultTradePrice", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
		[global::System.ComponentModel.DefaultValue(default(double))]
		public double strHedgingResultTradePrice
		{
			get { return _strHedgingResultTradePrice; }
			set { _strHedgingResultTradePrice = value; }
		}
		private double _strHedgingResultTradeAmount = default(double);
		[global::ProtoBuf.ProtoMember(35, IsRequired = false, Name=@"strHedgingResultTradeAmount", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
		[global::System.ComponentModel.DefaultValue(default(double))]
		public double strHedgingResultTradeAmount
		{
			get { return _strHedgingResultTradeAmount; }
			set { _strHedgingResultTradeAmount = value; }
		}
		private string _strHedgingResultTradeTime = "";
		[global::ProtoBuf.ProtoMember(36, IsRequired = false, Name=@"strHedgingResultTradeTime", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string strHedgingResultTradeTime
		{
			get { return _strHedgingResultTradeTime; }
			set { _strHedgingResultTradeTime = value; }
		}
		private string _strHedgingResultEntrustState = "";
		[global::ProtoBuf.ProtoMember(37, IsRequired = false, Name=@"strHedgingResultEntrustState", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string strHedgingResultEntrustState
		{
			get { return _strHedgingResultEntrustState; }
			set { _strHedgingResultEntrustState = value; }
		}
		/// <summary>
		/// Field 38 is the highest number in this contract. A new member needs a number not already
		/// used here, or older readers will decode it into the wrong property.
		/// </summary>
		private string _strQuoteSeqNo = "";
		[global::ProtoBuf.ProtoMember(38, IsRequired = false, Name=@"strQuoteSeqNo", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string strQuoteSeqNo
		{
			get { return _strQuoteSeqNo; }
			set { _strQuoteSeqNo = value; }
		}
		/// <summary>
		/// Same lazy extension storage as the other contracts.
		/// </summary>
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
		
		/// <summary>
		/// Has no ProtoMember, so protobuf-net neither writes nor reads it. It is null after
		/// deserialization until RefreshMod runs, and setting it does not change
		/// strQuoteEntrustPrice. Because the class is also marked Serializable, field-based runtime
		/// serializers do copy it.
		/// </summary>
		private string _quoteEntrustPrice;
		public string QuoteEntrustPrice
		{
			get { return _quoteEntrustPrice;}
			set { _quoteEntrustPrice = value; }
		}
		/// <summary>
		/// Display text for strQuoteEntrustAmount. It stays null until RefreshMod, and setting it
		/// does not feed back into the number.
		/// </summary>
		private string _quoteEntrustAmount;
		public string QuoteEntrustAmount
		{
			get { return _quoteEntrustAmount;}
			set { _quoteEntrustAmount = value; }
		}
		/// <summary>
		/// Display text for strQuoteTradePrice. It is produced only by RefreshMod.
		/// </summary>
		private string _quoteTradePrice;
		public string QuoteTradePrice
		{
			get { return _quoteTradePrice;}
			set { _quoteTradePrice = value; }
		}
		/// <summary>
		/// Display text for strQuoteTradeAmount. It is produced only by RefreshMod.
		/// </summary>
		private string _quoteTradeAmount;
		public string QuoteTradeAmount
		{
			get { return _quoteTradeAmount;}
			set { _quoteTradeAmount = value; }
		}
		/// <summary>
		/// Copies the four quote doubles into their string properties with double.ToString(), which
		/// formats using the current thread culture. For example, 1234.5 becomes "1234.5" under a
		/// period-decimal culture and "1234,5" under a comma-decimal one. A value that was absent
		/// on the wire is 0 and becomes "0". A null row is ignored. Call it again after changing
		/// any of the four doubles, or the strings go stale.
		/// </summary>
		public static void RefreshMod(global::Zalrilia.UserManage.Mod.RiskHedgingReportProtocol.DetailInfo mod)
		{
			if (mod!=null)
			{
				mod.QuoteEntrustPrice=mod.strQuoteEntrustPrice.ToString();
				mod.QuoteEntrustAmount=mod.strQuoteEntrustAmount.ToString();
				mod.QuoteTradePrice=mod.strQuoteTradePrice.ToString();
				mod.QuoteTradeAmount=mod.strQuoteTradeAmount.ToString();
			}
		}
		/// <summary>
		/// Runs RefreshMod over each row. A null list returns immediately, and null rows inside the
		/// list pass through harmlessly because RefreshMod checks for null. It is the step to run
		/// on RiskHedgingReportRsp.DetailInfos after deserializing.
		/// </summary>
		public static void RefreshMods(global::System.Collections.Generic.List<global::Zalrilia.UserManage.Mod.RiskHedgingReportProtocol.DetailInfo> mods)
		{
			if (mods==null)
			{
				return;
			}
			foreach (global::Zalrilia.UserManage.Mod.RiskHedgingReportProtocol.DetailInfo mod in mods)
			{
				RefreshMod(mod);
			}
		}
		
	}
	
	/// <summary>
	/// Report response carrying an error object (field 1) and the report rows (field 2). The rows'
	/// display strings stay null until DetailInfo.RefreshMods is called on DetailInfos.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RiskHedgingReportRsp")]
	public class RiskHedgingReportRsp : global::ProtoBuf.IExtensible
	{
		public RiskHedgingReportRsp() {}
		
		private Zalrilia.UserManage.Mod.RiskHedgingReportProtocol.ErrorMsg _result = null;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public Zalrilia.UserManage.Mod.RiskHedgingReportProtocol.ErrorMsg result
		{
			get { return _result; }
			set { _result = value; }
		}
		/// <summary>
		/// Read-only and never null. Deserialization appends the rows in wire order, and a reply
		/// with no rows leaves it empty rather than null.
		/// </summary>
		private readonly global::System.Collections.Generic.List<Zalrilia.UserManage.Mod.RiskHedgingReportProtocol.DetailInfo> _DetailInfos = new global::System.Collections.Generic.List<Zalrilia.UserManage.Mod.RiskHedgingReportProtocol.DetailInfo>();
		[global::ProtoBuf.ProtoMember(2, Name=@"DetailInfos", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<Zalrilia.UserManage.Mod.RiskHedgingReportProtocol.DetailInfo> DetailInfos
		{
			get { return _DetailInfos; }
		}

		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}

namespace Zalrilia.UserManage.Mod.BaseMod
{
	/// <summary>
	/// Wire values start at 1 and no member is 0. default(EDisplayOptions), for example an
	/// uninitialized field, is therefore 0, which matches no named option.
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name=@"EDisplayOptions")]
	public enum EDisplayOptions
	{
		
		[global::ProtoBuf.ProtoEnum(Name=@"ALLSHOW", Value=1)]
		ALLSHOW = 1,
			
		[global::ProtoBuf.ProtoEnum(Name=@"HaveMoneyTA", Value=2)]
		HaveMoneyTA = 2,
			
		[global::ProtoBuf.ProtoEnum(Name=@"HaveOutInMoney", Value=3)]
		HaveOutInMoney = 3,
			
		[global::ProtoBuf.ProtoEnum(Name=@"ALLNOTSHOW", Value=4)]
		ALLNOTSHOW = 4
	}
	/// <summary>
	/// Also has no zero member, so its default value of 0 is neither YPage nor NPage. The wire
	/// values 1 and 2 must stay fixed for peers to agree.
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name=@"EISPage")]
	public enum EISPage
	{
		
		[global::ProtoBuf.ProtoEnum(Name=@"YPage", Value=1)]
		YPage = 1,
			
		[global::ProtoBuf.ProtoEnum(Name=@"NPage", Value=2)]
		NPage = 2
	}
}
