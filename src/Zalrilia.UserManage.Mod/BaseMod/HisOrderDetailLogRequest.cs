/*
 * Holds one historical order-detail record as a protobuf-net message with 23 optional wire fields,
 * tagged 1 to 23. Each wire field is a plain property over a private field whose initializer
 * matches its DefaultValue. The properties in the first region (the four *_Text strings and
 * OrderPrice) have no ProtoMember attribute, so protobuf-net neither writes nor reads them. They
 * start as null or 0 unless code sets them. CompareByInstrumentId fits the Comparison<T> shape, so
 * it can be passed to List<T>.Sort. Unknown tags met while reading are kept in the extension
 * object behind IExtensible, so they survive a read-then-write round trip.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace Zalrilia.UserManage.Mod.BaseMod
{
    /// <summary>
    /// The Name given to ProtoContract is the message name protobuf-net uses for schema output, so
    /// renaming the class does not change it.
    /// </summary>
    [Serializable, ProtoContract(Name = "HisOrderDetailLogRequest")]
    public class HisOrderDetailLogRequest : IExtensible
    {
        #region 扩展属性
        /// <summary>
        /// Display text for BuyOrSell. It is not a ProtoMember, so it never goes on the wire and
        /// starts null, unlike the wire strings, which start empty. Nothing in this class keeps it
        /// in step with BuyOrSell.
        /// </summary>
        private string _BuyOrSell_Text;
        public string BuyOrSell_Text
        {
            get { return _BuyOrSell_Text; }
            set { _BuyOrSell_Text = value; }
        }

        /// <summary>
        /// Display text for InOrOut. Like the other *_Text values it is local only and is not
        /// derived from InOrOut here.
        /// </summary>
        private string _InOrOut_Text;
        public string InOrOut_Text
        {
            get { return this._InOrOut_Text; }
            set { _InOrOut_Text = value; }
        }

        /// <summary>
        /// Display text for OrderType. It is local only and stays null until assigned.
        /// </summary>
        private string _OrderType_Text;
        public string OrderType_Text
        {
            get { return _OrderType_Text; }
            set { _OrderType_Text = value; }
        }

        /// <summary>
        /// Display text for ValidityType. It is local only and stays null until assigned.
        /// </summary>
        private string _ValidityType_Text;
        public string ValidityType_Text
        {
            get { return _ValidityType_Text; }
            set { _ValidityType_Text = value; }
        }

        /// <summary>
        /// OrderPrice is also off the wire and defaults to 0. It is a separate value from
        /// OrderLimitPrice and OrderStopPrice, and nothing here computes it from them.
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
        public static int CompareByInstrumentId(HisOrderDetailLogRequest a, HisOrderDetailLogRequest b)
        {
            // Sorts by InstrumentId in descending order, puts records with id 0 after all others,
            // and puts null entries last. The descending order comes from comparing b to a rather
            // than a to b. Here b is null, so a non-null a sorts first (-1), and two nulls tie.
            if (b == null)
                return (a == null) ? 0 : -1;
            // b is non-null with id 0. A null a sorts after it (1), a non-zero a sorts before it
            // (-1), and two zero ids tie (0).
            if (b.InstrumentId == 0)
            {
                if (a == null)
                    return 1;
                return (a.InstrumentId == 0) ? 0 : -1;
            }
            // b has a non-zero id, so an a that is null or has id 0 sorts after b.
            if ((a == null) || (a.InstrumentId == 0))
                return 1;
            // Both ids are non-zero. For example, a=7 and b=3 gives 3.CompareTo(7) = -1, so 7
            // sorts before 3.
            return b.InstrumentId.CompareTo(a.InstrumentId);
        }
        #endregion

        /// <summary>
        /// Every initializer here equals the DefaultValue on its property. protobuf-net skips
        /// writing fields left at these values, and a field absent from the stream keeps its
        /// initializer value. A real 0 or "" therefore cannot be told apart from "not sent".
        /// </summary>
        private int _OrderNo = 0;
        private string _OrderTime = "";
        private int _InOrOut = 0;
        private int _InstrumentId = 0;
        private double _Qty = 0;
        private int _BuyOrSell = 0;
        private double _CurrentPrice = 0;
        private double _OrderLimitPrice = 0;
        private double _OrderStopPrice = 0;
        private int _OrderType = 0;
        private int _ValidityType = 0;
        private string _DeadLineTime = "";
        private string _DeadLineDate = "";
        private double _CloseQty = 0;
        private double _PendingQty = 0;
        private string _InstrumentCode = "";
        private string _InstrumentName = "";
        private int _AreaId = 0;
        private string _AreaCode = "";
        private string _TACode = "";
        private string _TAName = "";
        private int _MID = 0;
        private string _AreaName = "";

        /// <summary>
        /// Left empty: all initial state comes from the field initializers. Deserialization depends
        /// on those initializers for any tag that is missing from the stream.
        /// </summary>
        public HisOrderDetailLogRequest()
        {
        }

#region repeated inner class types begin...end

#endregion

#region public properties

        /// <summary>
        ///  1
        /// </summary>
        [DefaultValue((int) 0)]
        [ProtoMember(1, IsRequired = false, Name = "OrderNo", DataFormat = DataFormat.TwosComplement)]
        public int OrderNo
        {
            // Tag 1. Fields are identified on the wire by tag number, not by property name, so
            // changing or reusing a number breaks compatibility with data already written.
            get { return _OrderNo; }
            set { _OrderNo = value; }
        }

        /// <summary>
        ///  2
        /// </summary>
        [DefaultValue("")]
        [ProtoMember(2, IsRequired = false, Name = "OrderTime", DataFormat = DataFormat.Default)]
        public string OrderTime
        {
            // The time travels as a plain string; no format is parsed or checked here.
            get { return _OrderTime; }
            set { _OrderTime = value; }
        }

        /// <summary>
        ///  3
        /// </summary>
        [ProtoMember(3, IsRequired = false, Name = "InOrOut", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue((int) 0)]
        public int InOrOut
        {
            get { return _InOrOut; }
            set { _InOrOut = value; }
        }

        /// <summary>
        ///  4
        /// </summary>
        [ProtoMember(4, IsRequired = false, Name = "InstrumentId", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue((int) 0)]
        public int InstrumentId
        {
            // InstrumentId is the key that CompareByInstrumentId sorts on, and that method treats
            // 0 as "no id".
            get { return _InstrumentId; }
            set { _InstrumentId = value; }
        }

        /// <summary>
        ///  5
        /// </summary>
        [DefaultValue((double) 0)]
        [ProtoMember(5, IsRequired = false, Name = "Qty", DataFormat = DataFormat.TwosComplement)]
        public double Qty
        {
            // Quantities are doubles, so fractional amounts pass through unchanged.
            get { return _Qty; }
            set { _Qty = value; }
        }

        /// <summary>
        ///  6
        /// </summary>
        [ProtoMember(6, IsRequired = false, Name = "BuyOrSell", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue((int) 0)]
        public int BuyOrSell
        {
            get { return _BuyOrSell; }
            set { _BuyOrSell = value; }
        }

        /// <summary>
        ///  7
        /// </summary>
        [DefaultValue((double) 0)]
        [ProtoMember(7, IsRequired = false, Name = "CurrentPrice", DataFormat = DataFormat.TwosComplement)]
        public double CurrentPrice
        {
            get { return _CurrentPrice; }
            set { _CurrentPrice = value; }
        }

        /// <summary>
        ///  8
        /// </summary>
        [DefaultValue((double) 0)]
        [ProtoMember(8, IsRequired = false, Name = "OrderLimitPrice", DataFormat = DataFormat.TwosComplement)]
        public double OrderLimitPrice
        {
            get { return _OrderLimitPrice; }
            set { _OrderLimitPrice = value; }
        }

        /// <summary>
        ///  9
        /// </summary>
        [DefaultValue((double) 0)]
        [ProtoMember(9, IsRequired = false, Name = "OrderStopPrice", DataFormat = DataFormat.TwosComplement)]
        public double OrderStopPrice
        {
            get { return _OrderStopPrice; }
            set { _OrderStopPrice = value; }
        }

        /// <summary>
        ///  10
        /// </summary>
        [ProtoMember(10, IsRequired = false, Name = "OrderType", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue((int) 0)]
        public int OrderType
        {
            get { return _OrderType; }
            set { _OrderType = value; }
        }

        /// <summary>
        ///  11
        /// </summary>
        [ProtoMember(11, IsRequired = false, Name = "ValidityType", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue((int) 0)]
        public int ValidityType
        {
            get { return _ValidityType; }
            set { _ValidityType = value; }
        }

        /// <summary>
        ///  12
        /// </summary>
        [DefaultValue("")]
        [ProtoMember(12, IsRequired = false, Name = "DeadLineTime", DataFormat = DataFormat.Default)]
        public string DeadLineTime
        {
            // DeadLineTime and DeadLineDate are separate free strings. Nothing here combines or
            // validates them against ValidityType.
            get { return _DeadLineTime; }
            set { _DeadLineTime = value; }
        }

        /// <summary>
        ///  13
        /// </summary>
        [DefaultValue("")]
        [ProtoMember(13, IsRequired = false, Name = "DeadLineDate", DataFormat = DataFormat.Default)]
        public string DeadLineDate
        {
            get { return _DeadLineDate; }
            set { _DeadLineDate = value; }
        }

        /// <summary>
        ///  14
        /// </summary>
        [DefaultValue((double) 0)]
        [ProtoMember(14, IsRequired = false, Name = "CloseQty", DataFormat = DataFormat.TwosComplement)]
        public double CloseQty
        {
            // CloseQty and PendingQty are stored as given; no check ties them to Qty.
            get { return _CloseQty; }
            set { _CloseQty = value; }
        }

        /// <summary>
        ///  15
        /// </summary>
        [DefaultValue((double) 0)]
        [ProtoMember(15, IsRequired = false, Name = "PendingQty", DataFormat = DataFormat.TwosComplement)]
        public double PendingQty
        {
            get { return _PendingQty; }
            set { _PendingQty = value; }
        }

        /// <summary>
        ///  16
        /// </summary>
        [ProtoMember(16, IsRequired = false, Name = "InstrumentCode", DataFormat = DataFormat.Default)]
        [DefaultValue("")]
        public string InstrumentCode
        {
            get { return _InstrumentCode; }
            set { _InstrumentCode = value; }
        }

        /// <summary>
        ///  17
        /// </summary>
        [ProtoMember(17, IsRequired = false, Name = "InstrumentName", DataFormat = DataFormat.Default)]
        [DefaultValue("")]
        public string InstrumentName
        {
            get { return _InstrumentName; }
            set { _InstrumentName = value; }
        }

        /// <summary>
        ///  18
        /// </summary>
        [DefaultValue((int) 0)]
        [ProtoMember(18, IsRequired = false, Name = "AreaId", DataFormat = DataFormat.TwosComplement)]
        public int AreaId
        {
            get { return _AreaId; }
            set { _AreaId = value; }
        }

        /// <summary>
        ///  19
        /// </summary>
        [ProtoMember(19, IsRequired = false, Name = "AreaCode", DataFormat = DataFormat.Default)]
        [DefaultValue("")]
        public string AreaCode
        {
            get { return _AreaCode; }
            set { _AreaCode = value; }
        }

        /// <summary>
        ///  20
        /// </summary>
        [DefaultValue("")]
        [ProtoMember(20, IsRequired = false, Name = "TACode", DataFormat = DataFormat.Default)]
        public string TACode
        {
            get { return _TACode; }
            set { _TACode = value; }
        }

        /// <summary>
        ///  21
        /// </summary>
        [ProtoMember(21, IsRequired = false, Name = "TAName", DataFormat = DataFormat.Default)]
        [DefaultValue("")]
        public string TAName
        {
            get { return _TAName; }
            set { _TAName = value; }
        }

        /// <summary>
        ///  22
        /// </summary>
        [ProtoMember(22, IsRequired = false, Name = "MID", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue((int) 0)]
        public int MID
        {
            get { return _MID; }
            set { _MID = value; }
        }

        /// <summary>
        ///  23
        /// </summary>
        [DefaultValue("")]
        [ProtoMember(23, IsRequired = false, Name = "AreaName", DataFormat = DataFormat.Default)]
        public string AreaName
        {
            get { return _AreaName; }
            set { _AreaName = value; }
        }

        /// <summary>
        /// Holds fields read from the stream that match no ProtoMember tag. It stays null until the
        /// serializer asks for it with createIfMissing set.
        /// </summary>
        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            // Passing the field by ref lets the helper create and store the extension object in
            // this instance on first use.
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
#endregion
    }
}
