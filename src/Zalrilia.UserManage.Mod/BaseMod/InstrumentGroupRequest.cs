/*
 * Holds one instrument group's static settings as a protobuf-net message: identifiers, allowed
 * order and validity types, price spreads, quantity limits, margin, fee and interest parameters.
 * Thirty properties carry ProtoMember tags 1 to 30, and only these are written and read on the
 * wire. Four display strings (exchange, parent market, market and underlying-type text) have no
 * tag and live only in memory. Clear resets every data field to zero or empty, FromIMod copies
 * every data field from another instance of this class, and ToString yields the group name. Tags
 * the class does not declare are kept in an extension object through IExtensible.
 */
using System;
using ProtoBuf;
using System.ComponentModel;

namespace Zalrilia.UserManage.Mod.BaseMod
{
    /// <summary>
    /// 合约分组静态数据
    /// </summary>
    [Serializable, ProtoContract(Name = @"InstrumentGroupRequest")]
    public class InstrumentGroupRequest : IMod, IExtensible
    {
        /// <summary>
        /// These four strings have no ProtoMember attribute, so protobuf-net neither writes nor
        /// reads them. They also have no initializer, so they are null after construction or
        /// deserialization until something assigns them, unlike the tagged strings, which start as
        /// "". Clear and FromIMod do set them.
        /// </summary>
        private string _ExchName;
        private string _ParentMarketName;

        private string _MarketName;

        private string _UnderlyingType_Text;

        /// <summary>
        /// Holds raw data for wire tags this class does not declare, so such data survives a read
        /// followed by a write. It is created lazily through GetExtensionObject. Neither Clear nor
        /// FromIMod touches it, so data from an earlier read stays attached.
        /// </summary>
        private IExtension extensionObject;

        public string ExchName
        {
            get { return _ExchName; }
            set { _ExchName = value; }
        }

        public string ParentMarketName
        {
            get { return _ParentMarketName; }
            set { _ParentMarketName = value; }
        }

        public string MarketName
        {
            get { return _MarketName; }
            set { _MarketName = value; }
        }

        public string UnderlyingType_Text
        {
            get { return _UnderlyingType_Text; }
            set { _UnderlyingType_Text = value; }
        }

        /// <summary>
        /// ToString
        /// </summary>
        /// <returns>string</returns>
        public override string ToString()
        {
            // Returns the group name with no fallback. It is "" after construction or Clear, and
            // null only if null was assigned.
            return this._InstrumentGroupName;
        }

        /// <summary>
        /// 清空数据
        /// </summary>
        /// <returns>void</returns>
        public void Clear()
        {
            // Sets all 34 data fields to 0 or string.Empty, the same values as the tagged fields'
            // initializers and DefaultValue attributes. protobuf-net skips values equal to their
            // DefaultValue, so a cleared object serializes with none of its tags. The four
            // untagged strings end up empty here, whereas after construction they are null.
            // extensionObject is left as it was.
            _BuyIntRate = 0;
            _CalculateType = 0;
            _ChargeType = 0;
            _CloseCharge = 0;
            _DeviateSubMaxValue = 0;
            _ExchId = 0;
            _ExchName = string.Empty;
            _FrozenPtSub = 0;
            _InitialMargin = 0;
            _InstrumentGroupCode = string.Empty;
            _InstrumentGroupID = 0;
            _InstrumentGroupName = string.Empty;
            _LimitPtSub = 0;
            _LongOnly = 0;
            _MarginType = 0;
            _MarketId = 0;
            _MarketName = string.Empty;
            _MaxAskQty = 0;
            _MaxBidQty = 0;
            _MaxQTY = 0;
            _MinQTY = 0;
            _NightMargin = 0;
            _OpenCharge = 0;
            _OrderType = string.Empty;
            _ParentMarketName = string.Empty;
            _QuotebuyPtSub = 0;
            _QuoteSellPtSub = 0;
            _SellIntRate = 0;
            _StopSub = 0;
            _ThreeDayWraps = 0;
            _TraderCharge = 0;
            _UnderlyingType = 0;
            _UnderlyingType_Text = string.Empty;
            _ValidityType = string.Empty;
        }

        /// <summary>
        /// Takes any IMod but copies only when the argument really is an InstrumentGroupRequest.
        /// For null or any other type the method returns silently and leaves this object unchanged.
        /// </summary>
        public void FromIMod(IMod imod)
        {
            // The as cast yields null instead of throwing, both for a null argument and for a
            // different IMod type.
            InstrumentGroupRequest eip = imod as InstrumentGroupRequest;
            if (eip != null)
            {
                // Copies backing fields directly, bypassing the setters. This list, Clear's list
                // and the ProtoMember properties must stay in step: a field added without an entry
                // here would keep its old value after FromIMod. Strings are shared by reference,
                // which is harmless because they are immutable. extensionObject is not copied.
                this._BuyIntRate = eip._BuyIntRate;
                this._CalculateType = eip._CalculateType;
                this._ChargeType = eip._ChargeType;
                this._CloseCharge = eip._CloseCharge;
                this._DeviateSubMaxValue = eip._DeviateSubMaxValue;
                this._ExchId = eip._ExchId;
                this._ExchName = eip._ExchName;
                this._FrozenPtSub = eip._FrozenPtSub;
                this._InitialMargin = eip._InitialMargin;
                this._InstrumentGroupCode = eip._InstrumentGroupCode;
                this._InstrumentGroupID = eip._InstrumentGroupID;
                this._InstrumentGroupName = eip._InstrumentGroupName;
                this._LimitPtSub = eip._LimitPtSub;
                this._LongOnly = eip._LongOnly;
                this._MarginType = eip._MarginType;
                this._MarketId = eip._MarketId;
                this._MarketName = eip._MarketName;
                this._MaxAskQty = eip._MaxAskQty;
                this._MaxBidQty = eip._MaxBidQty;
                this._MaxQTY = eip._MaxQTY;
                this._MinQTY = eip._MinQTY;
                this._NightMargin = eip._NightMargin;
                this._OpenCharge = eip._OpenCharge;
                this._OrderType = eip._OrderType;
                this._ParentMarketName = eip._ParentMarketName;
                this._QuotebuyPtSub = eip._QuotebuyPtSub;
                this._QuoteSellPtSub = eip._QuoteSellPtSub;
                this._SellIntRate = eip._SellIntRate;
                this._StopSub = eip._StopSub;
                this._ThreeDayWraps = eip._ThreeDayWraps;
                this._TraderCharge = eip._TraderCharge;
                this._UnderlyingType = eip._UnderlyingType;
                this._UnderlyingType_Text = eip._UnderlyingType_Text;
                this._ValidityType = eip._ValidityType;
            }
        }

        //合约分组标识
        private int _InstrumentGroupID = 0;

        /// <summary>
        /// protobuf-net calls this parameterless constructor when deserializing. The field
        /// initializers therefore supply the value of any tag absent from the incoming message: 0
        /// for numbers and "" for tagged strings.
        /// </summary>
        public InstrumentGroupRequest()
        {

        }

        /// <summary>
        /// 合约分组标识
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"InstrumentGroupID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int InstrumentGroupID
        {
            // The tag number, not the property name, identifies the field on the wire. Renaming
            // the property keeps existing peers compatible, but changing or reusing tag 1 would
            // not.
            get { return this._InstrumentGroupID; }
            set { this._InstrumentGroupID = value; }
        }

        //合约分组代码
        private string _InstrumentGroupCode = "";
        /// <summary>
        /// 合约分组代码
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"InstrumentGroupCode", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string InstrumentGroupCode
        {
            // The "" initializer and DefaultValue("") must agree. An empty code is not written,
            // and the reader keeps the initializer, so "" round-trips as "". If the two differed,
            // a default value sent out would come back as the initializer instead.
            get { return this._InstrumentGroupCode; }
            set { this._InstrumentGroupCode = value; }
        }

        //合约分组名称
        private string _InstrumentGroupName = "";
        /// <summary>
        /// 合约分组名称
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"InstrumentGroupName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string InstrumentGroupName
        {
            get { return this._InstrumentGroupName; }
            set { this._InstrumentGroupName = value; }
        }

        //交易所标识
        private int _ExchId = 0;
        /// <summary>
        /// 交易所标识
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"ExchId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int ExchId
        {
            get { return this._ExchId; }
            set { this._ExchId = value; }
        }

        //市场标识
        private int _MarketId = 0;
        /// <summary>
        /// 市场标识
        /// </summary>
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"MarketId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int MarketId
        {
            get { return this._MarketId; }
            set { this._MarketId = value; }
        }

        //标的类型
        private int _UnderlyingType = 0;
        /// <summary>
        /// 标的类型
        /// </summary>
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"UnderlyingType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int UnderlyingType
        {
            // Stored as a plain int and sent as tag 6. The untagged UnderlyingType_Text is not
            // derived from it anywhere in this class, so the two change only when assigned,
            // cleared or copied together.
            get { return this._UnderlyingType; }
            set { this._UnderlyingType = value; }
        }

        //单边做仓标识
        private int _LongOnly = 0;
        /// <summary>
        /// 单边做仓标识
        /// </summary>
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"LongOnly", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int LongOnly
        {
            get { return this._LongOnly; }
            set { this._LongOnly = value; }
        }

        //可用报单类型
        private string _OrderType = "";
        /// <summary>
        /// 可用报单类型
        /// </summary>
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = @"OrderType", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string OrderType
        {
            get { return this._OrderType; }
            set { this._OrderType = value; }
        }

        //报单有效类型
        private string _ValidityType = "";
        /// <summary>
        /// 报单有效类型
        /// </summary>
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name = @"ValidityType", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string ValidityType
        {
            get { return this._ValidityType; }
            set { this._ValidityType = value; }
        }

        //报价买价价差
        private double _QuotebuyPtSub = 0;
        /// <summary>
        /// 报价买价价差
        /// </summary>
        [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name = @"QuotebuyPtSub", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(double))]
        public double QuotebuyPtSub
        {
            // With DefaultValue 0.0, a spread of exactly 0 is not sent, and the receiver sees its
            // initializer 0. Any non-zero value, negative included, is written as given, because
            // the setter applies no range check.
            get { return this._QuotebuyPtSub; }
            set { this._QuotebuyPtSub = value; }
        }

        //报价卖价价差
        private double _QuoteSellPtSub = 0;
        /// <summary>
        /// 报价卖价价差
        /// </summary>
        [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name = @"QuoteSellPtSub", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(double))]
        public double QuoteSellPtSub
        {
            get { return this._QuoteSellPtSub; }
            set { this._QuoteSellPtSub = value; }
        }

        //可冻结报单价格价差
        private double _FrozenPtSub = 0;
        /// <summary>
        /// 可冻结报单价格价差
        /// </summary>
        [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name = @"FrozenPtSub", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(double))]
        public double FrozenPtSub
        {
            get { return this._FrozenPtSub; }
            set { this._FrozenPtSub = value; }
        }

        //最新价格价差
        private double _LimitPtSub = 0;
        /// <summary>
        /// 最新价格价差
        /// </summary>
        [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name = @"LimitPtSub", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(double))]
        public double LimitPtSub
        {
            get { return this._LimitPtSub; }
            set { this._LimitPtSub = value; }
        }

        //止损价格价差
        private double _StopSub = 0;
        /// <summary>
        /// 止损价格价差
        /// </summary>
        [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name = @"StopSub", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(double))]
        public double StopSub
        {
            get { return this._StopSub; }
            set { this._StopSub = value; }
        }

        //偏离价差最大值
        private double _DeviateSubMaxValue = 0;
        /// <summary>
        /// 偏离价差最大值
        /// </summary>
        [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name = @"DeviateSubMaxValue", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(double))]
        public double DeviateSubMaxValue
        {
            get { return this._DeviateSubMaxValue; }
            set { this._DeviateSubMaxValue = value; }
        }

        //单笔报单手数最小值
        private int _MinQTY = 0;
        /// <summary>
        /// 单笔报单手数最小值
        /// </summary>
        [global::ProtoBuf.ProtoMember(16, IsRequired = false, Name = @"MinQTY", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int MinQTY
        {
            // MinQTY and MaxQTY are independent setters. Nothing here checks that MinQTY is at
            // most MaxQTY or that either is positive. With both at their default 0, neither is
            // written to the wire.
            get { return this._MinQTY; }
            set { this._MinQTY = value; }
        }

        //单笔报单手数最大值
        private int _MaxQTY = 0;
        /// <summary>
        /// 单笔报单手数最大值
        /// </summary>
        [global::ProtoBuf.ProtoMember(17, IsRequired = false, Name = @"MaxQTY", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int MaxQTY
        {
            get { return this._MaxQTY; }
            set { this._MaxQTY = value; }
        }

        //做市买单数量最大值
        private int _MaxBidQty = 0;
        /// <summary>
        /// 做市买单数量最大值
        /// </summary>
        [global::ProtoBuf.ProtoMember(18, IsRequired = false, Name = @"MaxBidQty", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int MaxBidQty
        {
            get { return this._MaxBidQty; }
            set { this._MaxBidQty = value; }
        }

        //做市卖单数量最大值
        private int _MaxAskQty = 0;
        /// <summary>
        /// 做市卖单数量最大值
        /// </summary>
        [global::ProtoBuf.ProtoMember(19, IsRequired = false, Name = @"MaxAskQty", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int MaxAskQty
        {
            get { return this._MaxAskQty; }
            set { this._MaxAskQty = value; }
        }

        //保证金类型
        private int _MarginType = 0;
        /// <summary>
        /// 保证金类型
        /// </summary>
        [global::ProtoBuf.ProtoMember(20, IsRequired = false, Name = @"MarginType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int MarginType
        {
            get { return this._MarginType; }
            set { this._MarginType = value; }
        }

        //日保证金率/初始保证金定额
        private double _InitialMargin = 0;
        /// <summary>
        /// 日保证金率/初始保证金定额
        /// </summary>
        [global::ProtoBuf.ProtoMember(21, IsRequired = false, Name = @"InitialMargin", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(double))]
        public double InitialMargin
        {
            // The description allows either a rate or a fixed amount in this one double. The class
            // never consults MarginType, so choosing the interpretation is left to code that reads
            // both values. NightMargin follows the same pattern.
            get { return this._InitialMargin; }
            set { this._InitialMargin = value; }
        }

        //夜盘保证金收取比例
        private double _NightMargin = 0;
        /// <summary>
        /// 夜盘保证金率/夜盘保证金定额
        /// </summary>
        [global::ProtoBuf.ProtoMember(22, IsRequired = false, Name = @"NightMargin", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(double))]
        public double NightMargin
        {
            get { return this._NightMargin; }
            set { this._NightMargin = value; }
        }

        //手续费类型
        private int _ChargeType = 0;
        /// <summary>
        /// 手续费类型
        /// </summary>
        [global::ProtoBuf.ProtoMember(23, IsRequired = false, Name = @"ChargeType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int ChargeType
        {
            // ChargeType is kept alongside OpenCharge, CloseCharge and TraderCharge, but this
            // class never combines them. Each setter stores its value unchanged.
            get { return this._ChargeType; }
            set { this._ChargeType = value; }
        }

        //开仓手续费
        private double _OpenCharge = 0;
        /// <summary>
        /// 开仓手续费
        /// </summary>
        [global::ProtoBuf.ProtoMember(24, IsRequired = false, Name = @"OpenCharge", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(double))]
        public double OpenCharge
        {
            get { return this._OpenCharge; }
            set { this._OpenCharge = value; }
        }

        //平仓手续费
        private double _CloseCharge = 0;
        /// <summary>
        /// 平仓手续费
        /// </summary>
        [global::ProtoBuf.ProtoMember(25, IsRequired = false, Name = @"CloseCharge", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(double))]
        public double CloseCharge
        {
            get { return this._CloseCharge; }
            set { this._CloseCharge = value; }
        }

        //做市商报单手续费
        private double _TraderCharge = 0;
        /// <summary>
        /// 做市商报单手续费
        /// </summary>
        [global::ProtoBuf.ProtoMember(26, IsRequired = false, Name = @"TraderCharge", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(double))]
        public double TraderCharge
        {
            get { return this._TraderCharge; }
            set { this._TraderCharge = value; }
        }

        //盈亏计算方式
        private int _CalculateType = 0;
        /// <summary>
        /// 盈亏计算方式
        /// </summary>
        [global::ProtoBuf.ProtoMember(27, IsRequired = false, Name = @"CalculateType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int CalculateType
        {
            get { return this._CalculateType; }
            set { this._CalculateType = value; }
        }

        //卖头寸每日利息
        private double _SellIntRate = 0;
        /// <summary>
        /// 卖头寸每日利息
        /// </summary>
        [global::ProtoBuf.ProtoMember(28, IsRequired = false, Name = @"SellIntRate", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(double))]
        public double SellIntRate
        {
            // SellIntRate and BuyIntRate are separate tags, 28 and 29. A value of 0 for either is
            // omitted on write and restored as 0 on read.
            get { return this._SellIntRate; }
            set { this._SellIntRate = value; }
        }

        //买头寸每日利息
        private double _BuyIntRate = 0;
        /// <summary>
        /// 买头寸每日利息
        /// </summary>
        [global::ProtoBuf.ProtoMember(29, IsRequired = false, Name = @"BuyIntRate", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(double))]
        public double BuyIntRate
        {
            get { return this._BuyIntRate; }
            set { this._BuyIntRate = value; }
        }

        //三日利息合并折算标志
        private int _ThreeDayWraps = 0;
        /// <summary>
        /// 三日利息合并折算标志
        /// </summary>
        [global::ProtoBuf.ProtoMember(30, IsRequired = false, Name = @"ThreeDayWraps", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int ThreeDayWraps
        {
            // Tag 30 is the highest in use. A new member needs an unused number, 31 or above, plus
            // matching lines in Clear and FromIMod.
            get { return this._ThreeDayWraps; }
            set { this._ThreeDayWraps = value; }
        }
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            // protobuf-net's helper works on the field by reference. With createIfMissing false
            // and no extension yet, it returns null. With true, it creates the extension and
            // stores it in extensionObject, so later calls return the same instance.
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
