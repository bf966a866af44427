/*
 * Holds one historical position record as a protobuf-net message with 17 optional wire fields,
 * tagged 1 to 17, each backed by a private field whose initializer matches its DefaultValue.
 * BuyOrSell_Text has no ProtoMember attribute, so it stays off the wire and is null until set.
 * CompareByInstrumentId can be passed to List<T>.Sort to order records by instrument. Tags not
 * known to this class are kept in the IExtensible extension object across a read-then-write round
 * trip.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace Zalrilia.UserManage.Mod.BaseMod
{
    /// <summary>
    ///  持仓
    /// </summary>
    [Serializable, ProtoContract(Name = "HisPositionRequest")]
    public class HisPositionRequest : IExtensible
    {
        #region 扩展属性
        /// <summary>
        /// Display text for BuyOrSell. It is not serialized, starts null, and is not filled from
        /// BuyOrSell by this class.
        /// </summary>
        private string _BuyOrSell_Text;
        public string BuyOrSell_Text
        {
            get { return _BuyOrSell_Text; }
            set { _BuyOrSell_Text = value; }
        }

        /// <summary>
        /// 排序字段
        /// </summary>
        public static int CompareByInstrumentId(HisPositionRequest a, HisPositionRequest b)
        {
            // Sorts by InstrumentId in descending order (b is compared to a), then records with id
            // 0, then nulls. Here b is null, so a non-null a sorts first, and two nulls tie.
            if (b == null)
                return (a == null) ? 0 : -1;
            // b has id 0. A null a goes after it, a non-zero a goes before it, and two zero ids
            // tie.
            if (b.InstrumentId == 0)
            {
                if (a == null)
                    return 1;
                return (a.InstrumentId == 0) ? 0 : -1;
            }
            // b has a real id, so an a that is null or has id 0 is placed after b.
            if ((a == null) || (a.InstrumentId == 0))
                return 1;
            // For example, a=12 and b=40 gives 40.CompareTo(12) = 1, so 40 sorts ahead of 12.
            return b.InstrumentId.CompareTo(a.InstrumentId);
        }
        #endregion

        /// <summary>
        /// Initializers equal the DefaultValue attributes, so fields left at these values are not
        /// written, and absent tags read back as these same values.
        /// </summary>
        private int _BuyOrSell = 0;
        private int _InstrumentId = 0;
        private double _Qty = 0;
        private double _HolderPrice = 0;
        private double _Interest = 0;
        private double _ReckonPrice = 0;
        private double _ReckonPL = 0;
        private double _StopLoss = 0;
        private double _TakeProfit = 0;
        private string _InstrumentCode = "";
        private string _InstrumentName = "";
        private int _AreaId = 0;
        private string _AreaCode = "";
        private string _TACode = "";
        private string _TAName = "";
        private int _MID = 0;
        private string _AreaName = "";

        /// <summary>
        /// Empty: field initializers supply the state that missing tags fall back to.
        /// </summary>
        public HisPositionRequest()
        {
        }

#region repeated inner class types begin...end
#endregion

#region public properties

        /// <summary>
        ///  1
        /// </summary>
        [ProtoMember(1, IsRequired = false, Name = "BuyOrSell", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue((int) 0)]
        public int BuyOrSell
        {
            // Tag 1. The wire identifies fields by tag number, so these numbers must not be
            // changed or reused.
            get { return _BuyOrSell; }
            set { _BuyOrSell = value; }
        }

        /// <summary>
        ///  2
        /// </summary>
        [ProtoMember(2, IsRequired = false, Name = "InstrumentId", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue((int) 0)]
        public int InstrumentId
        {
            // InstrumentId is the sort key for CompareByInstrumentId, where 0 means "no id".
            get { return _InstrumentId; }
            set { _InstrumentId = value; }
        }

        /// <summary>
        ///  3
        /// </summary>
        [DefaultValue((double) 0)]
        [ProtoMember(3, IsRequired = false, Name = "Qty", DataFormat = DataFormat.TwosComplement)]
        public double Qty
        {
            get { return _Qty; }
            set { _Qty = value; }
        }

        /// <summary>
        ///  4
        /// </summary>
        [DefaultValue((double) 0)]
        [ProtoMember(4, IsRequired = false, Name = "HolderPrice", DataFormat = DataFormat.TwosComplement)]
        public double HolderPrice
        {
            // HolderPrice is stored as sent; nothing here relates it to ReckonPrice or ReckonPL.
            get { return _HolderPrice; }
            set { _HolderPrice = value; }
        }

        /// <summary>
        ///  5
        /// </summary>
        [DefaultValue((double) 0)]
        [ProtoMember(5, IsRequired = false, Name = "Interest", DataFormat = DataFormat.TwosComplement)]
        public double Interest
        {
            get { return _Interest; }
            set { _Interest = value; }
        }

        /// <summary>
        ///  6
        /// </summary>
        [ProtoMember(6, IsRequired = false, Name = "ReckonPrice", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue((double) 0)]
        public double ReckonPrice
        {
            get { return _ReckonPrice; }
            set { _ReckonPrice = value; }
        }

        /// <summary>
        ///  7
        /// </summary>
        [DefaultValue((double) 0)]
        [ProtoMember(7, IsRequired = false, Name = "ReckonPL", DataFormat = DataFormat.TwosComplement)]
        public double ReckonPL
        {
            // ReckonPL is a stored value, not computed from Qty, HolderPrice or ReckonPrice in
            // this class.
            get { return _ReckonPL; }
            set { _ReckonPL = value; }
        }

        /// <summary>
        ///  8
        /// </summary>
        [ProtoMember(8, IsRequired = false, Name = "StopLoss", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue((double) 0)]
        public double StopLoss
        {
            // A StopLoss or TakeProfit of 0 equals the default. It is therefore not written, and
            // on reading it cannot be distinguished from a level that was never set.
            get { return _StopLoss; }
            set { _StopLoss = value; }
        }

        /// <summary>
        ///  9
        /// </summary>
        [DefaultValue((double) 0)]
        [ProtoMember(9, IsRequired = false, Name = "TakeProfit", DataFormat = DataFormat.TwosComplement)]
        public double TakeProfit
        {
            get { return _TakeProfit; }
            set { _TakeProfit = value; }
        }

        /// <summary>
        ///  10
        /// </summary>
        [ProtoMember(10, IsRequired = false, Name = "InstrumentCode", DataFormat = DataFormat.Default)]
        [DefaultValue("")]
        public string InstrumentCode
        {
            // Strings default to empty rather than null, and an empty string is not written.
            get { return _InstrumentCode; }
            set { _InstrumentCode = value; }
        }

        /// <summary>
        ///  11
        /// </summary>
        [ProtoMember(11, IsRequired = false, Name = "InstrumentName", DataFormat = DataFormat.Default)]
        [DefaultValue("")]
        public string InstrumentName
        {
            get { return _InstrumentName; }
            set { _InstrumentName = value; }
        }

        /// <summary>
        ///  12
        /// </summary>
        [DefaultValue((int) 0)]
        [ProtoMember(12, IsRequired = false, Name = "AreaId", DataFormat = DataFormat.TwosComplement)]
        public int AreaId
        {
            get { return _AreaId; }
            set { _AreaId = value; }
        }

        /// <summary>
        ///  13
        /// </summary>
        [DefaultValue("")]
        [ProtoMember(13, IsRequired = false, Name = "AreaCode", DataFormat = DataFormat.Default)]
        public string AreaCode
        {
            get { return _AreaCode; }
            set { _AreaCode = value; }
        }

        /// <summary>
        ///  14
        /// </summary>
        [ProtoMember(14, IsRequired = false, Name = "TACode", DataFormat = DataFormat.Default)]
        [DefaultValue("")]
        public string TACode
        {
            get { return _TACode; }
            set { _TACode = value; }
        }

        /// <summary>
        ///  15
        /// </summary>
        [DefaultValue("")]
        [ProtoMember(15, IsRequired = false, Name = "TAName", DataFormat = DataFormat.Default)]
        public string TAName
        {
            get { return _TAName; }
            set { _TAName = value; }
        }

        /// <summary>
        ///  16
        /// </summary>
        [DefaultValue((int) 0)]
        [ProtoMember(16, IsRequired = false, Name = "MID", DataFormat = DataFormat.TwosComplement)]
        public int MID
        {
            get { return _MID; }
            set { _MID = value; }
        }

        /// <summary>
        ///  17
        /// </summary>
        [ProtoMember(17, IsRequired = false, Name = "AreaName", DataFormat = DataFormat.Default)]
        [DefaultValue("")]
        public string AreaName
        {
            get { return _AreaName; }
            set { _AreaName = value; }
        }

        /// <summary>
        /// Stores unknown tags read from the stream. It stays null until requested with
        /// createIfMissing set.
        /// </summary>
        IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            // The ref parameter lets the helper create the extension object lazily and store it in
            // this instance.
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
        #endregion
    }
}
