/*
 * Holds one historical trade record as a protobuf-net message with 22 optional wire fields, tagged
 * 1 to 22, each a property over a private field initialized to its DefaultValue. The first region
 * adds BuyOrSell_Text, InOrOut_Text and OrderPrice, none of which has a ProtoMember attribute.
 * These three stay out of the serialized form and hold null or 0 until code sets them.
 * CompareByInstrumentId orders records for List<T>.Sort. Unknown tags are preserved through the
 * IExtensible extension object.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace Zalrilia.UserManage.Mod.BaseMod
{
    /// <summary>
    /// The ProtoContract Name is the message name protobuf-net reports in schema output; the class
    /// name can change without affecting it.
    /// </summary>
    [Serializable, ProtoContract(Name = "HisTradeRequest")]
    public class HisTradeRequest : IExtensible
    {
        #region 扩展属性
        /// <summary>
        /// Display text for BuyOrSell. It is local only, null by default, and not derived from
        /// BuyOrSell here.
        /// </summary>
        private string _BuyOrSell_Text;
        public string BuyOrSell_Text
        {
            get { return _BuyOrSell_Text; }
            set { _BuyOrSell_Text = value; }
        }

        /// <summary>
        /// Display text whose wire counterpart in this class is named OutOrIn. Nothing here fills
        /// it from that field.
        /// </summary>
        private string _InOrOut_Text;
        public string InOrOut_Text
        {
            get { return this._InOrOut_Text; }
            set { _InOrOut_Text = value; }
        }

        /// <summary>
        /// Local-only price, default 0. It is independent of TradePrice, OrderLimitPrice and
        /// OrderStopPrice, and not computed from them.
        /// </summary>
        private double _OrderPrice;
        public double OrderPrice
        {
            get { return _OrderPrice; }
            set { _OrderPrice = value; }
        }
        /// <summary>
        /// 排序字段
        /// </summary>
        public static int CompareByInstrumentId(HisTradeRequest a, HisTradeRequest b)
        {
            // Descending by InstrumentId, because b is compared to a; records with id 0 come next
            // and nulls come last. Here b is null, so a non-null a comes first, and two nulls tie.
            if (b == null)
                return (a == null) ? 0 : -1;
            // b has id 0. A null a goes after it (1), a non-zero a goes before it (-1), and two
            // zero ids tie.
            if (b.InstrumentId == 0)
            {
                if (a == null)
                    return 1;
                return (a.InstrumentId == 0) ? 0 : -1;
            }
            // b has a non-zero id, so an a that is null or has id 0 sorts after b.
            if ((a == null) || (a.InstrumentId == 0))
                return 1;
            // For example, a=5 and b=9 gives 9.CompareTo(5) = 1, so the record with id 9 sorts
            // first.
            return b.InstrumentId.CompareTo(a.InstrumentId);
        }
        #endregion

        /// <summary>
        /// Each initializer matches its DefaultValue. Values left at default are not written, and
        /// any tag missing on read falls back to these values, so a genuine 0 looks the same as
        /// "not sent".
        /// </summary>
        private int _TradeNo = 0;
        private string _TradeTime = "";
        private int _InstrumentId = 0;
        private double _TradeQty = 0;
        private int _BuyOrSell = 0;
        private int _OutOrIn = 0;
        private double _PL = 0;
        private double _charge = 0;
        private double _TradePrice = 0;
        private int _OrderNo = 0;
        private double _CurrentPrice = 0;
        private double _OrderLimitPrice = 0;
        private double _OrderStopPrice = 0;
        private string _InstrumentCode = "";
        private string _InstrumentName = "";
        private int _AreaId = 0;
        private string _AreaCode = "";
        private int _OrderType = 0;
        private string _TACode = "";
        private string _TAName = "";
        private int _MID = 0;
        private string _AreaName = "";

        /// <summary>
        /// No work is done here. The field initializers provide the values that absent tags fall
        /// back to during deserialization.
        /// </summary>
        public HisTradeRequest()
        {
        }

#region repeated inner class types begin...end

#endregion

#region public properties

        /// <summary>
        ///  1
        /// </summary>
        [ProtoMember(1, IsRequired = false, Name = "TradeNo", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue((int) 0)]
        public int TradeNo
        {
            // Tag 1. Tags, not names, identify fields in the encoded data, so existing numbers
            // must stay fixed.
            get { return _TradeNo; }
            set { _TradeNo = value; }
        }

        /// <summary>
        ///  2
        /// </summary>

        [ProtoMember(2, IsRequired = false, Name = "TradeTime", DataFormat = DataFormat.Default)]
        [DefaultValue("")]
        public string TradeTime
        {
            // The trade time is kept as an unparsed string.
            get { return _TradeTime; }
            set { _TradeTime = value; }
        }

        /// <summary>
        ///  3
        /// </summary>
        [DefaultValue((int) 0)]
        [ProtoMember(3, IsRequired = false, Name = "InstrumentId", DataFormat = DataFormat.TwosComplement)]
        public int InstrumentId
        {
            // InstrumentId is the key CompareByInstrumentId sorts on, and 0 is treated there as
            // "no id".
            get { return _InstrumentId; }
            set { _InstrumentId = value; }
        }

        /// <summary>
        ///  4
        /// </summary>
        [DefaultValue((double) 0)]
        [ProtoMember(4, IsRequired = false, Name = "TradeQty", DataFormat = DataFormat.TwosComplement)]
        public double TradeQty
        {
            // The quantity is a double, so fractional amounts are carried as is.
            get { return _TradeQty; }
            set { _TradeQty = value; }
        }

        /// <summary>
        ///  5
        /// </summary>
        [ProtoMember(5, IsRequired = false, Name = "BuyOrSell", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue((int) 0)]
        public int BuyOrSell
        {
            get { return _BuyOrSell; }
            set { _BuyOrSell = value; }
        }

        /// <summary>
        ///  6
        /// </summary>
        [ProtoMember(6, IsRequired = false, Name = "OutOrIn", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue((int) 0)]
        public int OutOrIn
        {
            // OutOrIn is the wire field. The InOrOut_Text display value above is a separate,
            // unserialized property.
            get { return _OutOrIn; }
            set { _OutOrIn = value; }
        }

        /// <summary>
        ///  7
        /// </summary>
        [DefaultValue((double) 0)]
        [ProtoMember(7, IsRequired = false, Name = "PL", DataFormat = DataFormat.TwosComplement)]
        public double PL
        {
            // PL is stored as sent and is not computed here from TradePrice, TradeQty or charge.
            get { return _PL; }
            set { _PL = value; }
        }

        /// <summary>
        ///  8
        /// </summary>
        [DefaultValue((double) 0)]
        [ProtoMember(8, IsRequired = false, Name = "charge", DataFormat = DataFormat.TwosComplement)]
        public double charge
        {
            // Both the property and its wire Name are lowercase "charge". Only the tag number is
            // encoded, so renaming the property leaves stored data readable.
            get { return _charge; }
            set { _charge = value; }
        }

        /// <summary>
        ///  9
        /// </summary>
        [DefaultValue((double) 0)]
        [ProtoMember(9, IsRequired = false, Name = "TradePrice", DataFormat = DataFormat.TwosComplement)]
        public double TradePrice
        {
            get { return _TradePrice; }
            set { _TradePrice = value; }
        }

        /// <summary>
        ///  10
        /// </summary>
        [DefaultValue((int) 0)]
        [ProtoMember(10, IsRequired = false, Name = "OrderNo", DataFormat = DataFormat.TwosComplement)]
        public int OrderNo
        {
            get { return _OrderNo; }
            set { _OrderNo = value; }
        }

        /// <summary>
        ///  11
        /// </summary>
        [DefaultValue((double) 0)]
        [ProtoMember(11, IsRequired = false, Name = "CurrentPrice", DataFormat = DataFormat.TwosComplement)]
        public double CurrentPrice
        {
            // CurrentPrice, OrderLimitPrice and OrderStopPrice are stored as sent, with 0
            // indistinguishable from unset.
            get { return _CurrentPrice; }
            set { _CurrentPrice = value; }
        }

        /// <summary>
        ///  12
        /// </summary>
        [DefaultValue((double) 0)]
        [ProtoMember(12, IsRequired = false, Name = "OrderLimitPrice", DataFormat = DataFormat.TwosComplement)]
        public double OrderLimitPrice
        {
            get { return _OrderLimitPrice; }
            set { _OrderLimitPrice = value; }
        }

        /// <summary>
        ///  13
        /// </summary>
        [DefaultValue((double) 0)]
        [ProtoMember(13, IsRequired = false, Name = "OrderStopPrice", DataFormat = DataFormat.TwosComplement)]
        public double OrderStopPrice
        {
            get { return _OrderStopPrice; }
            set { _OrderStopPrice = value; }
        }

        /// <summary>
        ///  14
        /// </summary>
        [ProtoMember(14, IsRequired = false, Name = "InstrumentCode", DataFormat = DataFormat.Default)]
        [DefaultValue("")]
        public string InstrumentCode
        {
            get { return _InstrumentCode; }
            set { _InstrumentCode = value; }
        }

        /// <summary>
        ///  15
        /// </summary>

        [ProtoMember(15, IsRequired = false, Name = "InstrumentName", DataFormat = DataFormat.Default)]
        [DefaultValue("")]
        public string InstrumentName
        {
            get { return _InstrumentName; }
            set { _InstrumentName = value; }
        }

        /// <summary>
        ///  16
        /// </summary>
        [DefaultValue((int) 0)]
        [ProtoMember(16, IsRequired = false, Name = "AreaId", DataFormat = DataFormat.TwosComplement)]
        public int AreaId
        {
            get { return _AreaId; }
            set { _AreaId = value; }
        }

        /// <summary>
        ///  17
        /// </summary>

        [ProtoMember(17, IsRequired = false, Name = "AreaCode", DataFormat = DataFormat.Default)]
        [DefaultValue("")]
        public string AreaCode
        {
            get { return _AreaCode; }
            set { _AreaCode = value; }
        }

        /// <summary>
        ///  18
        /// </summary>
        [DefaultValue((int) 0)]
        [ProtoMember(18, IsRequired = false, Name = "OrderType", DataFormat = DataFormat.TwosComplement)]
        public int OrderType
        {
            // Tag 18 is declared after the instrument and area fields. Tag values, not declaration
            // order, fix the wire layout, so moving this property changes nothing on the wire.
            get { return _OrderType; }
            set { _OrderType = value; }
        }

        /// <summary>
        ///  19
        /// </summary>
        [DefaultValue("")]
        [ProtoMember(19, IsRequired = false, Name = "TACode", DataFormat = DataFormat.Default)]
        public string TACode
        {
            get { return _TACode; }
            set { _TACode = value; }
        }

        /// <summary>
        ///  20
        /// </summary>

        [ProtoMember(20, IsRequired = false, Name = "TAName", DataFormat = DataFormat.Default)]
        [DefaultValue("")]
        public string TAName
        {
            get { return _TAName; }
            set { _TAName = value; }
        }

        /// <summary>
        ///  21
        /// </summary>
        [DefaultValue((int) 0)]
        [ProtoMember(21, IsRequired = false, Name = "MID", DataFormat = DataFormat.TwosComplement)]
        public int MID
        {
            get { return _MID; }
            set { _MID = value; }
        }

        /// <summary>
        ///  22
        /// </summary>

        [ProtoMember(22, IsRequired = false, Name = "AreaName", DataFormat = DataFormat.Default)]
        [DefaultValue("")]
        public string AreaName
        {
            get { return _AreaName; }
            set { _AreaName = value; }
        }

        /// <summary>
        /// Holds tags from the stream that no ProtoMember here matches. It is null until requested
        /// with createIfMissing set.
        /// </summary>
        IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            // The helper gets the field by ref so it can create the extension object on first use
            // and store it in this instance.
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
#endregion
    }
}
