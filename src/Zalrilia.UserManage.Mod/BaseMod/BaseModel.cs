/*
 * Declares the protobuf-net message contracts for login, exchange detail, seat, TA group and paged
 * list data. Each class maps public properties to numbered wire fields through ProtoMember tags,
 * and the ProtoBuf serializer reads and writes them through the property accessors. The list
 * wrappers expose get-only collections that the serializer fills in place, and most of them carry
 * a Pages count beside their items. Every class implements IExtensible, so any field a peer sends
 * under an unknown tag is kept in a per-instance extension object and written back when that
 * instance is serialized again.
 */
using ProtoBuf;
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace Zalrilia.UserManage.Mod.BaseMod
{
    /// <summary>
    /// Login message whose three string fields are all marked IsRequired. Unlike the other
    /// contracts here, it has no DefaultValue attributes and no field initializers, so a fresh
    /// instance holds null in each field until the setters run.
    /// </summary>
    [ProtoContract(Name = @"LoginRequest")]
    [Serializable]
    public class LoginRequest : IExtensible
    {
        /// <summary>
        /// Backing fields stay null until assigned; only the property setters below assign them.
        /// </summary>
        private string _LoginID;

        private string _VersionNum;

        private string _SoftType;
        /// <summary>
        /// Store for unknown-tag data. It stays null until GetExtensionObject is called with
        /// createIfMissing true, so a message that never receives unknown fields allocates nothing
        /// extra.
        /// </summary>
        private IExtension extensionObject;


        /// <summary>
        /// Tag 1 is this field's identity on the wire. Renaming the property does not affect the
        /// encoding, but changing the number breaks exchange with any peer built from the same
        /// contract.
        /// </summary>
        [ProtoMember(1, IsRequired = true, Name = @"LoginID", DataFormat = DataFormat.Default)]
        public string LoginID
        {
            get { return _LoginID; }
            set { _LoginID = value; }
        }

        [ProtoMember(2, IsRequired = true, Name = @"VersionNum", DataFormat = DataFormat.Default)]
        public string VersionNum
        {
            get { return _VersionNum; }
            set { _VersionNum = value; }
        }

        [ProtoMember(3, IsRequired = true, Name = @"SoftType", DataFormat = DataFormat.Default)]
        public string SoftType
        {
            get { return _SoftType; }
            set { _SoftType = value; }
        }

        /// <summary>
        /// Explicit interface implementation, so the hook is reachable only through an IExtensible
        /// reference. Extensible.GetExtensionObject creates the store through the ref when
        /// createIfMissing is true; otherwise it returns the current value, which may be null.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
    /// <summary>
    /// Carries ManagerRequest and CustomerRequest items side by side under tags 1 and 2. Unlike the
    /// other list wrappers below, it has no Pages count.
    /// </summary>
    [ProtoContract(Name = @"LoginResponseList")]
    [Serializable]
    public class LoginResponseList : IExtensible
    {

        /// <summary>
        /// Repeated field with no setter. protobuf-net adds decoded items to the existing list
        /// through the getter, so deserializing into an instance that already holds items appends
        /// to them rather than replacing them.
        /// </summary>
        [ProtoMember(1, Name = @"ManagerResponses", DataFormat = DataFormat.Default)]
        public List<ManagerRequest> ManagerResponses
        {
            get { return _ManagerResponses; }
        }
        /// <summary>
        /// Readonly and initialized at construction, so the property never returns null. An empty
        /// list writes nothing for tag 1, and reading a message without tag 1 leaves the list
        /// empty.
        /// </summary>
        private readonly List<ManagerRequest> _ManagerResponses = new List<ManagerRequest>();

        [ProtoMember(2, Name = @"CustomerResponses", DataFormat = DataFormat.Default)]
        public List<CustomerRequest> CustomerResponses
        {
            get { return _CustomerResponses; }
        }
        private readonly List<CustomerRequest> _CustomerResponses = new List<CustomerRequest>();
        /// <summary>
        /// Same lazily created extension store as in LoginRequest, private to each instance.
        /// </summary>
        private IExtension extensionObject;


        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
    /// <summary>
    /// Pairs a Pages count on tag 1 with CustomerRequest items on tag 2. The same layout repeats in
    /// the TA, TA group, manager and area lists below, each with its own item type.
    /// </summary>
    [ProtoContract(Name = @"CustomerResponseList")]
    [Serializable]
    public class CustomerResponseList : IExtensible
    {
        private IExtension extensionObject;

        /// <summary>
        /// Optional int whose DefaultValue is 0. protobuf-net omits the field when its value is 0,
        /// and a message without tag 1 leaves the initializer's 0 in place, so a receiver cannot
        /// tell an explicit 0 from an absent field. TwosComplement writes a plain varint: for
        /// example, 3 takes one byte after the tag, while -1 takes ten.
        /// </summary>
        [ProtoMember(1, IsRequired = false, Name = @"Pages", DataFormat = DataFormat.TwosComplement), DefaultValue(default(int))]
        public int Pages
        {
            get { return _Pages; }
            set { _Pages = value; }
        }
        /// <summary>
        /// This initializer must stay equal to the DefaultValue above. If the two differed, a
        /// sender holding the default would skip the field and the receiver would read the
        /// initializer's value instead.
        /// </summary>
        private int _Pages = 0;
        [ProtoMember(2, Name = @"CustomerResponses", DataFormat = DataFormat.Default)]
        public List<CustomerRequest> CustomerResponses
        {
            get { return _CustomerResponses; }
        }
        /// <summary>
        /// The item list is never null and is filled in place, the same way as in
        /// LoginResponseList.
        /// </summary>
        private readonly List<CustomerRequest> _CustomerResponses = new List<CustomerRequest>();

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
    /// <summary>
    /// Wraps a page of TARequest items under tag 2, with Pages on tag 1. It follows the same
    /// default and append rules as CustomerResponseList.
    /// </summary>
    [ProtoContract(Name = @"TAResponseList")]
    [Serializable]
    public class TAResponseList : IExtensible
    {
        private IExtension extensionObject;

        [ProtoMember(1, IsRequired = false, Name = @"Pages", DataFormat = DataFormat.TwosComplement), DefaultValue(default(int))]
        public int Pages
        {
            get { return _Pages; }
            set { _Pages = value; }
        }
        private int _Pages = 0;
        [ProtoMember(2, Name = @"TAResponses", DataFormat = DataFormat.Default)]
        public List<TARequest> TAResponses
        {
            get { return _TAResponses; }
        }
        /// <summary>
        /// Items decoded from tag 2 are appended here in the order they appear in the stream.
        /// </summary>
        private readonly List<TARequest> _TAResponses = new List<TARequest>();

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
    /// <summary>
    /// One seat entry: an int ExchId on tag 1 and four strings on tags 2 to 5, all optional with
    /// defaults that match their initializers.
    /// </summary>
    [ProtoContract(Name = @"SeatsResponse")]
    [Serializable]
    public class SeatsResponse : IExtensible
    {
        private IExtension extensionObject;

        /// <summary>
        /// When ExchId is 0, nothing is written for tag 1; any other value, for example 7, is
        /// written as the tag followed by a one-byte varint.
        /// </summary>
        [ProtoMember(1, IsRequired = false, Name = @"ExchId", DataFormat = DataFormat.TwosComplement), DefaultValue(default(int))]
        public int ExchId
        {
            get { return _ExchId; }
            set { _ExchId = value; }
        }
        private int _ExchId = 0;

        /// <summary>
        /// String members start as "" to match their DefaultValue, so a string equal to "" is
        /// skipped on write, and a missing field reads back as "" rather than null.
        /// </summary>
        [ProtoMember(2, IsRequired = false, Name = @"ExchCode", DataFormat = DataFormat.Default), DefaultValue("")]
        public string ExchCode
        {
            get { return _ExchCode; }
            set { _ExchCode = value; }
        }
        private string _ExchCode = "";

        [ProtoMember(3, IsRequired = false, Name = @"ExchName", DataFormat = DataFormat.Default), DefaultValue("")]
        public string ExchName
        {
            get { return _ExchName; }
            set { _ExchName = value; }
        }
        private string _ExchName = "";

        /// <summary>
        /// Tags 4 and 5 are strings handled exactly like ExchCode: optional, defaulted to "" and
        /// omitted when equal to it.
        /// </summary>
        [ProtoMember(4, IsRequired = false, Name = @"A1", DataFormat = DataFormat.Default), DefaultValue("")]
        public string A1
        {
            get { return _A1; }
            set { _A1 = value; }
        }
        private string _A1 = "";

        [ProtoMember(5, IsRequired = false, Name = @"A2", DataFormat = DataFormat.Default), DefaultValue("")]
        public string A2
        {
            get { return _A2; }
            set { _A2 = value; }
        }
        private string _A2 = "";

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
    /// <summary>
    /// Wraps SeatsResponse entries under tag 1. There is no Pages count, so tag 1 here holds the
    /// items.
    /// </summary>
    [ProtoContract(Name = @"SeatsResponseList")]
    [Serializable]
    public class SeatsResponseList : IExtensible
    {

        [ProtoMember(1, Name = @"SeatsResponses", DataFormat = DataFormat.Default)]
        public List<SeatsResponse> SeatsResponses
        {
            get { return _SeatsResponses; }
        }
        /// <summary>
        /// The list is readonly and never null; deserialization appends through the getter.
        /// </summary>
        private readonly List<SeatsResponse> _SeatsResponses = new List<SeatsResponse>();
        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
    /// <summary>
    /// Flat record with id, code and name fields for the exchange, market, instrument group and
    /// instrument, plus ParentMarketId and MarketLevel on tags 1 to 14. ExchangeDetailResponseList
    /// below uses this type as its item type.
    /// </summary>
    [ProtoContract(Name = @"ExchangeDetailRequest")]
    [Serializable]
    public class ExchangeDetailRequest : IExtensible
    {
        private IExtension extensionObject;

        /// <summary>
        /// Note the spelling ExchID here against ExchId in SeatsResponse. The wire names differ,
        /// but each field is matched by its tag number inside its own message.
        /// </summary>
        [ProtoMember(1, IsRequired = false, Name = @"ExchID", DataFormat = DataFormat.TwosComplement), DefaultValue(default(int))]
        public int ExchID
        {
            get { return _ExchID; }
            set { _ExchID = value; }
        }
        private int _ExchID = 0;

        [ProtoMember(2, IsRequired = false, Name = @"ExchCode", DataFormat = DataFormat.Default), DefaultValue("")]
        public string ExchCode
        {
            get { return _ExchCode; }
            set { _ExchCode = value; }
        }
        private string _ExchCode = "";

        [ProtoMember(3, IsRequired = false, Name = @"ExchName", DataFormat = DataFormat.Default), DefaultValue("")]
        public string ExchName
        {
            get { return _ExchName; }
            set { _ExchName = value; }
        }
        private string _ExchName = "";

        /// <summary>
        /// Each int id field defaults to 0 and is left off the wire at 0, so a receiver reads 0 for
        /// both an unset id and an id that was never sent.
        /// </summary>
        [ProtoMember(4, IsRequired = false, Name = @"MarketId", DataFormat = DataFormat.TwosComplement), DefaultValue(default(int))]
        public int MarketId
        {
            get { return _MarketId; }
            set { _MarketId = value; }
        }
        private int _MarketId = 0;

        [ProtoMember(5, IsRequired = false, Name = @"MarketCode", DataFormat = DataFormat.Default), DefaultValue("")]
        public string MarketCode
        {
            get { return _MarketCode; }
            set { _MarketCode = value; }
        }
        private string _MarketCode = "";

        [ProtoMember(6, IsRequired = false, Name = @"MarketName", DataFormat = DataFormat.Default), DefaultValue("")]
        public string MarketName
        {
            get { return _MarketName; }
            set { _MarketName = value; }
        }
        private string _MarketName = "";

        /// <summary>
        /// ParentMarketId gets the same zero-default treatment. A value of 0 cannot be told apart
        /// from an absent field.
        /// </summary>
        [ProtoMember(7, IsRequired = false, Name = @"ParentMarketId", DataFormat = DataFormat.TwosComplement), DefaultValue(default(int))]
        public int ParentMarketId
        {
            get { return _ParentMarketId; }
            set { _ParentMarketId = value; }
        }
        private int _ParentMarketId = 0;

        [ProtoMember(8, IsRequired = false, Name = @"InstrumentGroupID", DataFormat = DataFormat.TwosComplement), DefaultValue(default(int))]
        public int InstrumentGroupID
        {
            get { return _InstrumentGroupID; }
            set { _InstrumentGroupID = value; }
        }
        private int _InstrumentGroupID = 0;

        [ProtoMember(9, IsRequired = false, Name = @"InstrumentGroupCode", DataFormat = DataFormat.Default), DefaultValue("")]
        public string InstrumentGroupCode
        {
            get { return _InstrumentGroupCode; }
            set { _InstrumentGroupCode = value; }
        }
        private string _InstrumentGroupCode = "";

        [ProtoMember(10, IsRequired = false, Name = @"InstrumentGroupName", DataFormat = DataFormat.Default), DefaultValue("")]
        public string InstrumentGroupName
        {
            get { return _InstrumentGroupName; }
            set { _InstrumentGroupName = value; }
        }
        private string _InstrumentGroupName = "";

        [ProtoMember(11, IsRequired = false, Name = @"InstrumentId", DataFormat = DataFormat.TwosComplement), DefaultValue(default(int))]
        public int InstrumentId
        {
            get { return _InstrumentId; }
            set { _InstrumentId = value; }
        }
        private int _InstrumentId = 0;

        [ProtoMember(12, IsRequired = false, Name = @"InstrumentCode", DataFormat = DataFormat.Default), DefaultValue("")]
        public string InstrumentCode
        {
            get { return _InstrumentCode; }
            set { _InstrumentCode = value; }
        }
        private string _InstrumentCode = "";

        [ProtoMember(13, IsRequired = false, Name = @"InstrumentName", DataFormat = DataFormat.Default), DefaultValue("")]
        public string InstrumentName
        {
            get { return _InstrumentName; }
            set { _InstrumentName = value; }
        }
        private string _InstrumentName = "";

        /// <summary>
        /// MarketLevel is a string, not an int like the id fields, so it uses DataFormat.Default
        /// and the empty-string default.
        /// </summary>
        [ProtoMember(14, IsRequired = false, Name = @"MarketLevel", DataFormat = DataFormat.Default), DefaultValue("")]
        public string MarketLevel
        {
            get { return _MarketLevel; }
            set { _MarketLevel = value; }
        }
        private string _MarketLevel = "";
    

        /// <summary>
        /// Any unknown tags beyond 14 that arrive on this record are kept in extensionObject and
        /// re-emitted when it is serialized again.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
    /// <summary>
    /// Holds ExchangeDetailRequest items under tag 1, with no Pages count.
    /// </summary>
    [ProtoContract(Name = @"ExchangeDetailResponseList")]
    [Serializable]
    public class ExchangeDetailResponseList : IExtensible
    {

        [ProtoMember(1, Name = @"ExchangeDetailResponses", DataFormat = DataFormat.Default)]
        public List<ExchangeDetailRequest> ExchangeDetailResponses
        {
            get { return _ExchangeDetailResponses; }
        }
        /// <summary>
        /// Initialized once and never reassigned. Callers add items to this same list rather than
        /// replacing it.
        /// </summary>
        private readonly List<ExchangeDetailRequest> _ExchangeDetailResponses = new List<ExchangeDetailRequest>();
        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
    /// <summary>
    /// Per-instrument settings for a TA group, on tags 1 to 28. Int fields named isDefault…Set
    /// appear ahead of the groups of values that follow them: price offsets, quantity limits,
    /// margins, charges and interest rates.
    /// </summary>
    [ProtoContract(Name = @"TAGroupInstrumentRequest")]
    [Serializable]
    public class TAGroupInstrumentRequest : IExtensible
    {
        private IExtension extensionObject;

        [ProtoMember(1, IsRequired = false, Name = @"TAGroupID", DataFormat = DataFormat.TwosComplement), DefaultValue(default(int))]
        public int TAGroupID
        {
            get { return _TAGroupID; }
            set { _TAGroupID = value; }
        }
        private int _TAGroupID = 0;

        [ProtoMember(2, IsRequired = false, Name = @"InstrumentSeries", DataFormat = DataFormat.TwosComplement), DefaultValue(default(int))]
        public int InstrumentSeries
        {
            get { return _InstrumentSeries; }
            set { _InstrumentSeries = value; }
        }
        private int _InstrumentSeries = 0;

        [ProtoMember(3, IsRequired = false, Name = @"InstrumentType", DataFormat = DataFormat.TwosComplement), DefaultValue(default(int))]
        public int InstrumentType
        {
            get { return _InstrumentType; }
            set { _InstrumentType = value; }
        }
        private int _InstrumentType = 0;

        /// <summary>
        /// DefaultValue(default(double)) is 0.0, which matches the initializer, so a value of 0.0
        /// is skipped on write and an absent field reads back as 0.0.
        /// </summary>
        [ProtoMember(4, IsRequired = false, Name = @"DeviateSubMaxValue", DataFormat = DataFormat.TwosComplement), DefaultValue(default(double))]
        public double DeviateSubMaxValue
        {
            get { return _DeviateSubMaxValue; }
            set { _DeviateSubMaxValue = value; }
        }
        private double _DeviateSubMaxValue = 0;

        /// <summary>
        /// Held as an int rather than a bool. Like every other int here, 0 is the default and is
        /// not written.
        /// </summary>
        [ProtoMember(5, IsRequired = false, Name = @"isDefaultPtSet", DataFormat = DataFormat.TwosComplement), DefaultValue(default(int))]
        public int isDefaultPtSet
        {
            get { return _isDefaultPtSet; }
            set { _isDefaultPtSet = value; }
        }
        private int _isDefaultPtSet = 0;

        [ProtoMember(6, IsRequired = false, Name = @"QuotebuyPtSub", DataFormat = DataFormat.TwosComplement), DefaultValue(default(double))]
        public double QuotebuyPtSub
        {
            get { return _QuotebuyPtSub; }
            set { _QuotebuyPtSub = value; }
        }
        private double _QuotebuyPtSub = 0;

        [ProtoMember(7, IsRequired = false, Name = @"QuoteSellPtSub", DataFormat = DataFormat.TwosComplement), DefaultValue(default(double))]
        public double QuoteSellPtSub
        {
            get { return _QuoteSellPtSub; }
            set { _QuoteSellPtSub = value; }
        }
        private double _QuoteSellPtSub = 0;

        [ProtoMember(8, IsRequired = false, Name = @"FrozenPtSub", DataFormat = DataFormat.TwosComplement), DefaultValue(default(double))]
        public double FrozenPtSub
        {
            get { return _FrozenPtSub; }
            set { _FrozenPtSub = value; }
        }
        private double _FrozenPtSub = 0;

        [ProtoMember(9, IsRequired = false, Name = @"LimitPtSub", DataFormat = DataFormat.TwosComplement), DefaultValue(default(double))]
        public double LimitPtSub
        {
            get { return _LimitPtSub; }
            set { _LimitPtSub = value; }
        }
        private double _LimitPtSub = 0;

        [ProtoMember(10, IsRequired = false, Name = @"StopSub", DataFormat = DataFormat.TwosComplement), DefaultValue(default(double))]
        public double StopSub
        {
            get { return _StopSub; }
            set { _StopSub = value; }
        }
        private double _StopSub = 0;

        [ProtoMember(11, IsRequired = false, Name = @"isDefaultQtyLimitSet", DataFormat = DataFormat.TwosComplement), DefaultValue(default(int))]
        public int isDefaultQtyLimitSet
        {
            get { return _isDefaultQtyLimitSet; }
            set { _isDefaultQtyLimitSet = value; }
        }
        private int _isDefaultQtyLimitSet = 0;

        /// <summary>
        /// The contract stores whatever the setters receive and does not compare MinQTY with
        /// MaxQTY, or MaxBidQty with MaxAskQty.
        /// </summary>
        [ProtoMember(12, IsRequired = false, Name = @"MinQTY", DataFormat = DataFormat.TwosComplement), DefaultValue(default(int))]
        public int MinQTY
        {
            get { return _MinQTY; }
            set { _MinQTY = value; }
        }
        private int _MinQTY = 0;

        [ProtoMember(13, IsRequired = false, Name = @"MaxQTY", DataFormat = DataFormat.TwosComplement), DefaultValue(default(int))]
        public int MaxQTY
        {
            get { return _MaxQTY; }
            set { _MaxQTY = value; }
        }
        private int _MaxQTY = 0;

        [ProtoMember(14, IsRequired = false, Name = @"MaxBidQty", DataFormat = DataFormat.TwosComplement), DefaultValue(default(int))]
        public int MaxBidQty
        {
            get { return _MaxBidQty; }
            set { _MaxBidQty = value; }
        }
        private int _MaxBidQty = 0;

        [ProtoMember(15, IsRequired = false, Name = @"MaxAskQty", DataFormat = DataFormat.TwosComplement), DefaultValue(default(int))]
        public int MaxAskQty
        {
            get { return _MaxAskQty; }
            set { _MaxAskQty = value; }
        }
        private int _MaxAskQty = 0;

        /// <summary>
        /// Another isDefault…Set int flag; it comes just before InitialMargin and NightMargin in
        /// tag order.
        /// </summary>
        [ProtoMember(16, IsRequired = false, Name = @"isDefaultMarginSet", DataFormat = DataFormat.TwosComplement), DefaultValue(default(int))]
        public int isDefaultMarginSet
        {
            get { return _isDefaultMarginSet; }
            set { _isDefaultMarginSet = value; }
        }
        private int _isDefaultMarginSet = 0;

        [ProtoMember(17, IsRequired = false, Name = @"InitialMargin", DataFormat = DataFormat.TwosComplement), DefaultValue(default(double))]
        public double InitialMargin
        {
            get { return _InitialMargin; }
            set { _InitialMargin = value; }
        }
        private double _InitialMargin = 0;

        [ProtoMember(18, IsRequired = false, Name = @"NightMargin", DataFormat = DataFormat.TwosComplement), DefaultValue(default(double))]
        public double NightMargin
        {
            get { return _NightMargin; }
            set { _NightMargin = value; }
        }
        private double _NightMargin = 0;

        /// <summary>
        /// Another isDefault…Set int flag; the three charge values on tags 20 to 22 follow it.
        /// </summary>
        [ProtoMember(19, IsRequired = false, Name = @"isDefaultChargeSet", DataFormat = DataFormat.TwosComplement), DefaultValue(default(int))]
        public int isDefaultChargeSet
        {
            get { return _isDefaultChargeSet; }
            set { _isDefaultChargeSet = value; }
        }
        private int _isDefaultChargeSet = 0;

        [ProtoMember(20, IsRequired = false, Name = @"OpenCharge", DataFormat = DataFormat.TwosComplement), DefaultValue(default(double))]
        public double OpenCharge
        {
            get { return _OpenCharge; }
            set { _OpenCharge = value; }
        }
        private double _OpenCharge = 0;

        [ProtoMember(21, IsRequired = false, Name = @"CloseCharge", DataFormat = DataFormat.TwosComplement), DefaultValue(default(double))]
        public double CloseCharge
        {
            get { return _CloseCharge; }
            set { _CloseCharge = value; }
        }
        private double _CloseCharge = 0;

        [ProtoMember(22, IsRequired = false, Name = @"TraderCharge", DataFormat = DataFormat.TwosComplement), DefaultValue(default(double))]
        public double TraderCharge
        {
            get { return _TraderCharge; }
            set { _TraderCharge = value; }
        }
        private double _TraderCharge = 0;

        /// <summary>
        /// Another isDefault…Set int flag; SellIntRate and BuyIntRate on tags 24 and 25 follow it.
        /// </summary>
        [ProtoMember(23, IsRequired = false, Name = @"isDefaultIntRateSet", DataFormat = DataFormat.TwosComplement), DefaultValue(default(int))]
        public int isDefaultIntRateSet
        {
            get { return _isDefaultIntRateSet; }
            set { _isDefaultIntRateSet = value; }
        }
        private int _isDefaultIntRateSet = 0;

        [ProtoMember(24, IsRequired = false, Name = @"SellIntRate", DataFormat = DataFormat.TwosComplement), DefaultValue(default(double))]
        public double SellIntRate
        {
            get { return _SellIntRate; }
            set { _SellIntRate = value; }
        }
        private double _SellIntRate = 0;

        [ProtoMember(25, IsRequired = false, Name = @"BuyIntRate", DataFormat = DataFormat.TwosComplement), DefaultValue(default(double))]
        public double BuyIntRate
        {
            get { return _BuyIntRate; }
            set { _BuyIntRate = value; }
        }
        private double _BuyIntRate = 0;

        /// <summary>
        /// ThreeDayWraps is a plain int with a zero default, encoded the same way as the other int
        /// fields.
        /// </summary>
        [ProtoMember(26, IsRequired = false, Name = @"ThreeDayWraps", DataFormat = DataFormat.TwosComplement), DefaultValue(default(int))]
        public int ThreeDayWraps
        {
            get { return _ThreeDayWraps; }
            set { _ThreeDayWraps = value; }
        }
        private int _ThreeDayWraps = 0;

        [ProtoMember(27, IsRequired = false, Name = @"Description", DataFormat = DataFormat.Default), DefaultValue("")]
        public string Description
        {
            get { return _Description; }
            set { _Description = value; }
        }
        private string _Description = "";

        /// <summary>
        /// Same name and string form as ExchangeDetailRequest.MarketLevel, but on tag 28 here. Tag
        /// numbers are scoped to each message, so the two do not conflict.
        /// </summary>
        [ProtoMember(28, IsRequired = false, Name = @"MarketLevel", DataFormat = DataFormat.Default), DefaultValue("")]
        public string MarketLevel
        {
            get { return _MarketLevel; }
            set { _MarketLevel = value; }
        }
        private string _MarketLevel = "";

        /// <summary>
        /// The extension store captures any tags above 28 that a peer adds to this message.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
    /// <summary>
    /// Pages on tag 1 with TAGroupRequest items on tag 2. The item type is TAGroupRequest, not the
    /// TAGroupInstrumentRequest defined above.
    /// </summary>
    [ProtoContract(Name = @"TAGroupResponseList")]
    [Serializable]
    public class TAGroupResponseList : IExtensible
    {
        private IExtension extensionObject;

        [ProtoMember(1, IsRequired = false, Name = @"Pages", DataFormat = DataFormat.TwosComplement), DefaultValue(default(int))]
        public int Pages
        {
            get { return _Pages; }
            set { _Pages = value; }
        }
        private int _Pages = 0;

        [ProtoMember(2, Name = @"TAGroupResponses", DataFormat = DataFormat.Default)]
        public List<TAGroupRequest> TAGroupResponses
        {
            get { return _TAGroupResponses; }
        }
        /// <summary>
        /// The list is never null and is appended to in place during deserialization.
        /// </summary>
        private readonly List<TAGroupRequest> _TAGroupResponses = new List<TAGroupRequest>();

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
    /// <summary>
    /// Pairs Pages with ManagerRequest items, the same item type that
    /// LoginResponseList.ManagerResponses uses. Here, though, the items sit on tag 2 instead of tag
    /// 1.
    /// </summary>
    [ProtoContract(Name = @"ManagerResponseList")]
    [Serializable]
    public class ManagerResponseList : IExtensible
    {
        private IExtension extensionObject;

        [ProtoMember(1, IsRequired = false, Name = @"Pages", DataFormat = DataFormat.TwosComplement), DefaultValue(default(int))]
        public int Pages
        {
            get { return _Pages; }
            set { _Pages = value; }
        }
        private int _Pages = 0;
        [ProtoMember(2, Name = @"ManagerResponses", DataFormat = DataFormat.Default)]
        public List<ManagerRequest> ManagerResponses
        {
            get { return _ManagerResponses; }
        }
        /// <summary>
        /// Decoded items accumulate here. Reusing an instance for a second read keeps the first
        /// read's items.
        /// </summary>
        private readonly List<ManagerRequest> _ManagerResponses = new List<ManagerRequest>();

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }    
    /// <summary>
    /// Pages on tag 1 with AreaRequest items on tag 2, following the same paged layout as the other
    /// list wrappers.
    /// </summary>
    [ProtoContract(Name = @"AreaResponseList")]
    [Serializable]
    public class AreaResponseList : IExtensible
    {
        private IExtension extensionObject;

        [ProtoMember(1, IsRequired = false, Name = @"Pages", DataFormat = DataFormat.TwosComplement), DefaultValue(default(int))]
        public int Pages
        {
            get { return _Pages; }
            set { _Pages = value; }
        }
        private int _Pages = 0;

        [ProtoMember(2, Name = @"AreaResponses", DataFormat = DataFormat.Default)]
        public List<AreaRequest> AreaResponses
        {
            get { return _AreaResponses; }
        }
        /// <summary>
        /// Readonly and initialized here, so the list is empty rather than null when tag 2 is
        /// absent.
        /// </summary>
        private readonly List<AreaRequest> _AreaResponses = new List<AreaRequest>();

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            // Same lazy extension lookup as in every other contract in this file.
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
