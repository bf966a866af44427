/*
 * Holds one instrument's settings as a protobuf-net message with 43 numbered optional fields:
 * identity, currencies, delivery dates, price offsets, quantity limits, margins, charges and
 * interest rates. Four more strings (exchange, market and group names and the delivery-rule text)
 * carry no ProtoMember, so they never go over the wire and live only in memory. Every property is
 * a plain pass-through to its backing field, with no validation. Clear resets every field except
 * the extension store to zero or an empty string. FromIMod relies on Clear to copy another
 * instance field by field, so a failed cast still leaves a cleared object. Two static comparers
 * give a null-safe ordering by name or by code for sorting, and ToString yields the name.
 */
using System;
using ProtoBuf;
namespace Zalrilia.UserManage.Mod.BaseMod
{
    /// <summary>
    /// Only members marked ProtoMember are serialized. The tag numbers 1 to 43 fix the binary
    /// layout, so renumbering or reusing a tag breaks reading of data already written. The Name
    /// values matter only where contract names are read, such as a generated schema. IMod ties the
    /// class to FromIMod below.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"InstrumentRequest")]
    public class InstrumentRequest : IMod, global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// The constructor sets nothing itself. Each field gets its initializer, so serialized
        /// strings start as "" and the four unserialized strings start as null.
        /// </summary>
        public InstrumentRequest() { }

        /// <summary>
        /// This field has no initializer and no ProtoMember. It is null on a new or freshly
        /// deserialized instance until something assigns it. Clear turns it into "" and FromIMod
        /// copies it.
        /// </summary>
        private string _ExchName;
        public string ExchName
        {
            get { return _ExchName; }
            set { _ExchName = value; }
        }

        private string _MarketName;
        public string MarketName
        {
            get { return _MarketName; }
            set { _MarketName = value; }
        }

        private int _InstrumentId = default(int);
        /// <summary>
        /// Tag 1 identifies this value on the wire. Because DefaultValue matches the initializer,
        /// protobuf-net skips writing a zero here. A reader that finds the tag absent keeps the
        /// initializer, so zero round-trips either way. The same pairing of initializer and
        /// DefaultValue holds for every tagged field below.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"InstrumentId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int InstrumentId
        {
            get { return _InstrumentId; }
            set { _InstrumentId = value; }
        }

        /// <summary>
        /// Serialized strings default to "" rather than null, so an absent tag reads back as empty.
        /// The setter still accepts null. A null is not written, so it comes back as "" after a
        /// round trip.
        /// </summary>
        private string _InstrumentCode = "";
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"InstrumentCode", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string InstrumentCode
        {
            get { return _InstrumentCode; }
            set { _InstrumentCode = value; }
        }

        private string _InstrumentName = "";
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"InstrumentName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string InstrumentName
        {
            get { return _InstrumentName; }
            set { _InstrumentName = value; }
        }

        private int _MarketId = default(int);
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"MarketId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int MarketId
        {
            get { return _MarketId; }
            set { _MarketId = value; }
        }

        private int _ExchId = default(int);
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"ExchId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int ExchId
        {
            get { return _ExchId; }
            set { _ExchId = value; }
        }

        private string _SrcInstrumentCode = "";
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"SrcInstrumentCode", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string SrcInstrumentCode
        {
            get { return _SrcInstrumentCode; }
            set { _SrcInstrumentCode = value; }
        }

        private int _InstrumentGroupID = default(int);
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"InstrumentGroupID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int InstrumentGroupID
        {
            get { return _InstrumentGroupID; }
            set { _InstrumentGroupID = value; }
        }

        /// <summary>
        /// This is one of the four unserialized strings. InstrumentGroupID (tag 7) is the only
        /// group value that reaches the wire, so a receiver sees this name only if its own code
        /// fills it in.
        /// </summary>
        private string _InstrumentGroupName;
        public string InstrumentGroupName
        {
            get { return _InstrumentGroupName; }
            set { _InstrumentGroupName = value; }
        }

        private string _Currency = "";
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = @"Currency", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string Currency
        {
            get { return _Currency; }
            set { _Currency = value; }
        }

        private string _MarginCurrency = "";
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name = @"MarginCurrency", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string MarginCurrency
        {
            get { return _MarginCurrency; }
            set { _MarginCurrency = value; }
        }

        private string _ProfitCurrency = "";
        [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name = @"ProfitCurrency", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string ProfitCurrency
        {
            get { return _ProfitCurrency; }
            set { _ProfitCurrency = value; }
        }

        private int _AgreeUnit = default(int);
        [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name = @"AgreeUnit", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int AgreeUnit
        {
            get { return _AgreeUnit; }
            set { _AgreeUnit = value; }
        }

        private string _Underlying = "";
        [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name = @"Underlying", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string Underlying
        {
            get { return _Underlying; }
            set { _Underlying = value; }
        }

        private int _TradPrivileges = default(int);
        [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name = @"TradPrivileges", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int TradPrivileges
        {
            get { return _TradPrivileges; }
            set { _TradPrivileges = value; }
        }

        private int _Deliveryrule = default(int);
        [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name = @"Deliveryrule", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int Deliveryrule
        {
            get { return _Deliveryrule; }
            set { _Deliveryrule = value; }
        }

        /// <summary>
        /// This text is not serialized, unlike Deliveryrule (tag 14). Nothing in this class derives
        /// one from the other, so the two can disagree unless the caller keeps them in step.
        /// </summary>
        private string _Deliveryrule_Text;
        public string Deliveryrule_Text
        {
            get { return _Deliveryrule_Text; }
            set { _Deliveryrule_Text = value; }
        }

        private int _ExtensionDays = default(int);
        [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name = @"ExtensionDays", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int ExtensionDays
        {
            get { return _ExtensionDays; }
            set { _ExtensionDays = value; }
        }

        /// <summary>
        /// Dates here and in the next three fields are kept as raw strings. This class does no
        /// parsing, format check or ordering check between From/To or First/Last. The lower-case
        /// property name is also the contract name.
        /// </summary>
        private string _validDateFrom = "";
        [global::ProtoBuf.ProtoMember(16, IsRequired = false, Name = @"validDateFrom", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string validDateFrom
        {
            get { return _validDateFrom; }
            set { _validDateFrom = value; }
        }

        private string _ValidDateTo = "";
        [global::ProtoBuf.ProtoMember(17, IsRequired = false, Name = @"ValidDateTo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string ValidDateTo
        {
            get { return _ValidDateTo; }
            set { _ValidDateTo = value; }
        }

        private string _FirstDelivery = "";
        [global::ProtoBuf.ProtoMember(18, IsRequired = false, Name = @"FirstDelivery", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string FirstDelivery
        {
            get { return _FirstDelivery; }
            set { _FirstDelivery = value; }
        }

        private string _LastDelivery = "";
        [global::ProtoBuf.ProtoMember(19, IsRequired = false, Name = @"LastDelivery", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string LastDelivery
        {
            get { return _LastDelivery; }
            set { _LastDelivery = value; }
        }

        /// <summary>
        /// This field is an int, not a bool, and is encoded as a varint. Nothing in this class
        /// links it, or the other isDefault fields, to the values that follow them. Any meaning is
        /// left to the code that reads them.
        /// </summary>
        private int _isDefaultPtSet = default(int);
        [global::ProtoBuf.ProtoMember(20, IsRequired = false, Name = @"isDefaultPtSet", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int isDefaultPtSet
        {
            get { return _isDefaultPtSet; }
            set { _isDefaultPtSet = value; }
        }

        private double _QuotebuyPtSub = default(double);
        /// <summary>
        /// Doubles such as this one are copied and reset exactly like the ints. Clear writes 0 and
        /// FromIMod copies the value bit for bit, so NaN or negative values pass through unchanged.
        /// </summary>
        [global::ProtoBuf.ProtoMember(21, IsRequired = false, Name = @"QuotebuyPtSub", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(double))]
        public double QuotebuyPtSub
        {
            get { return _QuotebuyPtSub; }
            set { _QuotebuyPtSub = value; }
        }

        private double _QuoteSellPtSub = default(double);
        [global::ProtoBuf.ProtoMember(22, IsRequired = false, Name = @"QuoteSellPtSub", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(double))]
        public double QuoteSellPtSub
        {
            get { return _QuoteSellPtSub; }
            set { _QuoteSellPtSub = value; }
        }

        private double _FrozenPtSub = default(double);
        [global::ProtoBuf.ProtoMember(23, IsRequired = false, Name = @"FrozenPtSub", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(double))]
        public double FrozenPtSub
        {
            get { return _FrozenPtSub; }
            set { _FrozenPtSub = value; }
        }

        private double _LimitPtSub = default(double);
        [global::ProtoBuf.ProtoMember(24, IsRequired = false, Name = @"LimitPtSub", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(double))]
        public double LimitPtSub
        {
            get { return _LimitPtSub; }
            set { _LimitPtSub = value; }
        }

        private double _StopSub = default(double);
        [global::ProtoBuf.ProtoMember(25, IsRequired = false, Name = @"StopSub", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(double))]
        public double StopSub
        {
            get { return _StopSub; }
            set { _StopSub = value; }
        }

        private int _isDefaultQtyLimitSet = default(int);
        [global::ProtoBuf.ProtoMember(26, IsRequired = false, Name = @"isDefaultQtyLimitSet", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int isDefaultQtyLimitSet
        {
            get { return _isDefaultQtyLimitSet; }
            set { _isDefaultQtyLimitSet = value; }
        }

        private int _MinQTY = default(int);
        [global::ProtoBuf.ProtoMember(27, IsRequired = false, Name = @"MinQTY", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int MinQTY
        {
            get { return _MinQTY; }
            set { _MinQTY = value; }
        }

        private int _MaxQTY = default(int);
        [global::ProtoBuf.ProtoMember(28, IsRequired = false, Name = @"MaxQTY", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int MaxQTY
        {
            get { return _MaxQTY; }
            set { _MaxQTY = value; }
        }

        private int _MaxBidQty = default(int);
        [global::ProtoBuf.ProtoMember(29, IsRequired = false, Name = @"MaxBidQty", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int MaxBidQty
        {
            get { return _MaxBidQty; }
            set { _MaxBidQty = value; }
        }

        private int _MaxAskQty = default(int);
        [global::ProtoBuf.ProtoMember(30, IsRequired = false, Name = @"MaxAskQty", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int MaxAskQty
        {
            get { return _MaxAskQty; }
            set { _MaxAskQty = value; }
        }

        private int _isDefaultMarginSet = default(int);
        [global::ProtoBuf.ProtoMember(31, IsRequired = false, Name = @"isDefaultMarginSet", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int isDefaultMarginSet
        {
            get { return _isDefaultMarginSet; }
            set { _isDefaultMarginSet = value; }
        }

        private double _InitialMargin = default(double);
        [global::ProtoBuf.ProtoMember(32, IsRequired = false, Name = @"InitialMargin", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(double))]
        public double InitialMargin
        {
            get { return _InitialMargin; }
            set { _InitialMargin = value; }
        }

        private double _NightMargin = default(double);
        [global::ProtoBuf.ProtoMember(33, IsRequired = false, Name = @"NightMargin", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(double))]
        public double NightMargin
        {
            get { return _NightMargin; }
            set { _NightMargin = value; }
        }

        private int _isDefaultChargeSet = default(int);
        [global::ProtoBuf.ProtoMember(34, IsRequired = false, Name = @"isDefaultChargeSet", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int isDefaultChargeSet
        {
            get { return _isDefaultChargeSet; }
            set { _isDefaultChargeSet = value; }
        }

        private double _OpenCharge = default(double);
        [global::ProtoBuf.ProtoMember(35, IsRequired = false, Name = @"OpenCharge", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(double))]
        public double OpenCharge
        {
            get { return _OpenCharge; }
            set { _OpenCharge = value; }
        }

        private double _CloseCharge = default(double);
        [global::ProtoBuf.ProtoMember(36, IsRequired = false, Name = @"CloseCharge", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(double))]
        public double CloseCharge
        {
            get { return _CloseCharge; }
            set { _CloseCharge = value; }
        }

        private double _TraderCharge = default(double);
        [global::ProtoBuf.ProtoMember(37, IsRequired = false, Name = @"TraderCharge", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(double))]
        public double TraderCharge
        {
            get { return _TraderCharge; }
            set { _TraderCharge = value; }
        }

        private int _isDefaultIntRateSet = default(int);
        [global::ProtoBuf.ProtoMember(38, IsRequired = false, Name = @"isDefaultIntRateSet", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int isDefaultIntRateSet
        {
            get { return _isDefaultIntRateSet; }
            set { _isDefaultIntRateSet = value; }
        }

        private double _SellIntRate = default(double);
        [global::ProtoBuf.ProtoMember(39, IsRequired = false, Name = @"SellIntRate", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(double))]
        public double SellIntRate
        {
            get { return _SellIntRate; }
            set { _SellIntRate = value; }
        }

        private double _BuyIntRate = default(double);
        [global::ProtoBuf.ProtoMember(40, IsRequired = false, Name = @"BuyIntRate", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(double))]
        public double BuyIntRate
        {
            get { return _BuyIntRate; }
            set { _BuyIntRate = value; }
        }

        private int _ThreeDayWraps = default(int);
        [global::ProtoBuf.ProtoMember(41, IsRequired = false, Name = @"ThreeDayWraps", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int ThreeDayWraps
        {
            get { return _ThreeDayWraps; }
            set { _ThreeDayWraps = value; }
        }

        private double _DeviateSubMaxValue = default(double);
        [global::ProtoBuf.ProtoMember(42, IsRequired = false, Name = @"DeviateSubMaxValue", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(double))]
        public double DeviateSubMaxValue
        {
            get { return _DeviateSubMaxValue; }
            set { _DeviateSubMaxValue = value; }
        }

        private int _ExchSrcID = default(int);
        [global::ProtoBuf.ProtoMember(43, IsRequired = false, Name = @"ExchSrcID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int ExchSrcID
        {
            get { return _ExchSrcID; }
            set { _ExchSrcID = value; }
        }

        /// <summary>
        /// protobuf-net keeps tags it does not recognise here, so they survive a read-then-write.
        /// The object is created lazily through GetExtensionObject. Neither Clear nor FromIMod
        /// touches it, so after FromIMod the target keeps its own unknown fields, not the source's.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// Returns InstrumentName as it stands. That is "" for a new or cleared instance and null
        /// if the property was explicitly set to null, so callers that format the result should
        /// allow for both.
        /// </summary>
        public override string ToString()
        {
            return this.InstrumentName;
        }

        /// <summary>
        /// The method fits the Comparison&lt;T&gt; shape, so it can be passed to
        /// List&lt;T&gt;.Sort. It orders null instances first, then instances with a null or empty
        /// name, then named ones by String.CompareTo. Example: items named "b", a null entry, ""
        /// and "a" sort as null, "", "a", "b".
        /// </summary>
        public static int ComparisonByInstrumentName(InstrumentRequest a, InstrumentRequest b)
        {
            // A null a equals only another null and ranks below every non-null instance, whatever
            // its name.
            if (a == null)
                return (b == null ? 0 : -1);
            // An empty or null name ranks above a null instance, ties with another empty name, and
            // ranks below any real name.
            if (string.IsNullOrEmpty(a.InstrumentName))
            {
                if (b == null)
                    return 1;
                else
                    return (string.IsNullOrEmpty(b.InstrumentName) ? 0 : -1);
            }
            // When a has a real name, it outranks both a null b and a b whose name is empty. This
            // mirrors the branch above, so swapping the arguments flips the sign.
            if (b == null || string.IsNullOrEmpty(b.InstrumentName))
                return 1;
            // Both names are present. String.CompareTo uses the current culture, not an ordinal
            // comparison, so the order of case and accented letters can shift with the thread's
            // culture.
            return a.InstrumentName.CompareTo(b.InstrumentName);
        }

        /// <summary>
        /// This comparer applies the same null-first, empty-second rules as the name comparer, but
        /// keys on InstrumentCode. SrcInstrumentCode plays no part in the order.
        /// </summary>
        public static int ComparisonByInstrumentCode(InstrumentRequest a, InstrumentRequest b)
        {
            // A null a equals another null and sorts before any instance.
            if (a == null)
                return (b == null ? 0 : -1);
            // An empty code sorts after a null instance, ties with another empty code, and sorts
            // before any real code.
            if (string.IsNullOrEmpty(a.InstrumentCode))
            {
                if (b == null)
                    return 1;
                else
                    return (string.IsNullOrEmpty(b.InstrumentCode) ? 0 : -1);
            }
            // A real code outranks a null b or an empty code, keeping the result antisymmetric
            // with the branch above.
            if (b == null || string.IsNullOrEmpty(b.InstrumentCode))
                return 1;
            // The comparison is culture-sensitive, as in the name comparer. Two codes differing
            // only in ways the culture treats as equal compare as 0.
            return a.InstrumentCode.CompareTo(b.InstrumentCode);
        }

        /// <summary>
        /// Clear resets all backing fields except extensionObject to 0 or string.Empty. The four
        /// unserialized strings go from null to "" here, so a cleared instance differs from a newly
        /// constructed one in exactly those fields. FromIMod calls this first.
        /// </summary>
        public void Clear()
        {
            _AgreeUnit = 0;
            _BuyIntRate = 0;
            _CloseCharge = 0;
            // Serialized strings go back to "", matching their initializers and DefaultValue, so a
            // cleared instance serializes like a fresh one.
            _Currency = string.Empty;
            _Deliveryrule = 0;
            // Unserialized strings become "" rather than null, so code reading them after Clear
            // need not check for null.
            _Deliveryrule_Text = string.Empty;
            _DeviateSubMaxValue = 0;
            _ExchId = 0;
            _ExchName = string.Empty;
            _ExchSrcID = 0;
            _ExtensionDays = 0;
            _FirstDelivery = string.Empty;
            _FrozenPtSub = 0;
            _InitialMargin = 0;
            _InstrumentCode = string.Empty;
            _InstrumentGroupID = 0;
            _InstrumentGroupName = string.Empty;
            _InstrumentId = 0;
            _InstrumentName = string.Empty;
            _isDefaultChargeSet = 0;
            _isDefaultIntRateSet = 0;
            _isDefaultMarginSet = 0;
            _isDefaultPtSet = 0;
            _isDefaultQtyLimitSet = 0;
            _LastDelivery = string.Empty;
            _LimitPtSub = 0;
            _MarginCurrency = string.Empty;
            _MarketId = 0;
            _MarketName = string.Empty;
            _MaxAskQty = 0;
            _MaxBidQty = 0;
            _MaxQTY = 0;
            _MinQTY = 0;
            _NightMargin = 0;
            _OpenCharge = 0;
            _ProfitCurrency = string.Empty;
            _QuotebuyPtSub = 0;
            _QuoteSellPtSub = 0;
            _SellIntRate = 0;
            _SrcInstrumentCode = string.Empty;
            _StopSub = 0;
            _ThreeDayWraps = 0;
            _TraderCharge = 0;
            _TradPrivileges = 0;
            _Underlying = string.Empty;
            _validDateFrom = string.Empty;
            _ValidDateTo = string.Empty;
        }

        /// <summary>
        /// FromIMod makes this instance a copy of another IMod. It writes backing fields directly
        /// rather than going through the properties. If the argument is not an InstrumentRequest,
        /// the result is simply a cleared instance.
        /// </summary>
        public void FromIMod(IMod imod)
        {
            // The as cast yields null both for a null argument and for any other IMod type, and
            // the single check below handles both.
            InstrumentRequest other = imod as InstrumentRequest;
            // Clearing before the type check means a mismatched argument does not leave stale
            // values behind. The object ends up fully reset instead.
            Clear();
            if (other != null)
            {
                // Every field Clear resets is copied, including the four unserialized strings.
                // String fields share references with the source, which is harmless because
                // strings are immutable. The extension store is not copied.
                _AgreeUnit = other._AgreeUnit;
                _BuyIntRate = other._BuyIntRate;
                _CloseCharge = other._CloseCharge;
                _Currency = other._Currency;
                _Deliveryrule = other._Deliveryrule;
                _Deliveryrule_Text = other._Deliveryrule_Text;
                _DeviateSubMaxValue = other._DeviateSubMaxValue;
                _ExchId = other._ExchId;
                _ExchName = other._ExchName;
                _ExchSrcID = other._ExchSrcID;
                _ExtensionDays = other._ExtensionDays;
                _FirstDelivery = other._FirstDelivery;
                _FrozenPtSub = other._FrozenPtSub;
                _InitialMargin = other._InitialMargin;
                _InstrumentCode = other._InstrumentCode;
                _InstrumentGroupID = other._InstrumentGroupID;
                _InstrumentGroupName = other._InstrumentGroupName;
                _InstrumentId = other._InstrumentId;
                _InstrumentName = other._InstrumentName;
                _isDefaultChargeSet = other._isDefaultChargeSet;
                _isDefaultIntRateSet = other._isDefaultIntRateSet;
                _isDefaultMarginSet = other._isDefaultMarginSet;
                _isDefaultPtSet = other._isDefaultPtSet;
                _isDefaultQtyLimitSet = other._isDefaultQtyLimitSet;
                _LastDelivery = other._LastDelivery;
                _LimitPtSub = other._LimitPtSub;
                _MarginCurrency = other._MarginCurrency;
                _MarketId = other._MarketId;
                _MarketName = other._MarketName;
                _MaxAskQty = other._MaxAskQty;
                _MaxBidQty = other._MaxBidQty;
                _MaxQTY = other._MaxQTY;
                _MinQTY = other._MinQTY;
                _NightMargin = other._NightMargin;
                _OpenCharge = other._OpenCharge;
                _ProfitCurrency = other._ProfitCurrency;
                _QuotebuyPtSub = other._QuotebuyPtSub;
                _QuoteSellPtSub = other._QuoteSellPtSub;
                _SellIntRate = other._SellIntRate;
                _SrcInstrumentCode = other._SrcInstrumentCode;
                _StopSub = other._StopSub;
                _ThreeDayWraps = other._ThreeDayWraps;
                _TraderCharge = other._TraderCharge;
                _TradPrivileges = other._TradPrivileges;
                _Underlying = other._Underlying;
                _validDateFrom = other._validDateFrom;
                _ValidDateTo = other._ValidDateTo;
            }

        }
        /// <summary>
        /// This is an explicit interface implementation that protobuf-net calls to reach the
        /// unknown-field store. Extensible.GetExtensionObject creates the store only when
        /// createIfMissing is true and otherwise may hand back null.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

}
