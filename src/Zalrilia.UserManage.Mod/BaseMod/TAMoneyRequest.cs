/*
 * Defines a protobuf-net message of nineteen values: twelve double amounts under tags 1 to 12,
 * then five strings and two ints under tags 15 to 21. The class is also the element type of
 * TAReportResponseList.TAMoneyResponses. Each property only stores and returns its backing field,
 * and no amount is derived from another. Any relation among them, such as between UsedMargin and
 * AvailableMargin, therefore rests on whoever fills the object.
 */
using System;
using ProtoBuf;
using System.ComponentModel;

namespace Zalrilia.UserManage.Mod.BaseMod
{
    /// <summary>
    /// TA权益
    /// </summary>
    [Serializable, ProtoContract(Name = @"TAMoneyRequest")]
    public class TAMoneyRequest : IExtensible
    {
        /// <summary>
        /// Keeps any fields whose tags are not declared, including 13 and 14, which no property
        /// uses. They are written back unchanged when the object is serialized again.
        /// </summary>
        private IExtension extensionObject;

        /// <summary>
        /// An amount of exactly 0.0 matches its DefaultValue and is skipped on the wire. A receiver
        /// therefore sees 0 both for a real zero and for a value that was never set.
        /// </summary>
        private double _PreRemainMargin = default(double);
        /// <summary>
        /// These amounts are binary doubles, so a value like 0.1 round-trips as the same double but
        /// is not an exact decimal. Sums built from several of these fields can show tiny rounding
        /// differences.
        /// </summary>
        private double _FloatPL = default(double);
        private double _AmountInOut = default(double);
        private double _CreditBalance = default(double);
        private double _CapitalAdjustments = default(double);
        private double _NetValue = default(double);
        private double _NetProfit = default(double);
        private double _UsedMargin = default(double);
        private double _RemainMargin = default(double);
        private double _FreezeMargin = default(double);
        private double _Charge = default(double);
        private double _AvailableMargin = default(double);
        private string _TACode = "";
        private string _TAName = "";
        private string _AreaName = "";
        private string _BaseCurrency = "";
        private int _AreaId = default(int);
        private string _AreaCode = "";
        private int _MID = default(int);




        /// <summary>
        /// Each amount is identified on the wire by its tag, not its property name. Renaming a
        /// property leaves the format intact, but renumbering a tag stops peers that use the old
        /// numbers from decoding it.
        /// </summary>
        [ProtoMember(1, IsRequired = false, Name = @"PreRemainMargin", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(double))]
        public double PreRemainMargin
        {
            get { return _PreRemainMargin; }
            set { _PreRemainMargin = value; }
        }
        [ProtoMember(2, IsRequired = false, Name = @"FloatPL", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(double))]
        public double FloatPL
        {
            get { return _FloatPL; }
            set { _FloatPL = value; }
        }
        [DefaultValue(default(double))]
        [ProtoMember(3, IsRequired = false, Name = @"AmountInOut", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public double AmountInOut
        {
            get { return _AmountInOut; }
            set { _AmountInOut = value; }
        }
        [DefaultValue(default(double))]
        [ProtoMember(4, IsRequired = false, Name = @"CreditBalance", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public double CreditBalance
        {
            get { return _CreditBalance; }
            set { _CreditBalance = value; }
        }
        [ProtoMember(5, IsRequired = false, Name = @"CapitalAdjustments", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(double))]
        public double CapitalAdjustments
        {
            get { return _CapitalAdjustments; }
            set { _CapitalAdjustments = value; }
        }
        [DefaultValue(default(double))]
        [ProtoMember(6, IsRequired = false, Name = @"NetValue", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public double NetValue
        {
            get { return _NetValue; }
            set { _NetValue = value; }
        }
        [DefaultValue(default(double))]
        [ProtoMember(7, IsRequired = false, Name = @"NetProfit", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public double NetProfit
        {
            get { return _NetProfit; }
            set { _NetProfit = value; }
        }
        [DefaultValue(default(double))]
        [ProtoMember(8, IsRequired = false, Name = @"UsedMargin", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public double UsedMargin
        {
            get { return _UsedMargin; }
            set { _UsedMargin = value; }
        }
        [DefaultValue(default(double))]
        [ProtoMember(9, IsRequired = false, Name = @"RemainMargin", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public double RemainMargin
        {
            get { return _RemainMargin; }
            set { _RemainMargin = value; }
        }
        [ProtoMember(10, IsRequired = false, Name = @"FreezeMargin", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(double))]
        public double FreezeMargin
        {
            get { return _FreezeMargin; }
            set { _FreezeMargin = value; }
        }
        [ProtoMember(11, IsRequired = false, Name = @"Charge", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(double))]
        public double Charge
        {
            get { return _Charge; }
            set { _Charge = value; }
        }
        [DefaultValue(default(double))]
        [ProtoMember(12, IsRequired = false, Name = @"AvailableMargin", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public double AvailableMargin
        {
            get { return _AvailableMargin; }
            set { _AvailableMargin = value; }
        }





        /// <summary>
        /// Tags jump from 12 to 15 here. Tags 13 and 14 have no property in this class, so data
        /// arriving under them goes to the extension object instead of a field.
        /// </summary>
        [ProtoMember(15, IsRequired = false, Name = @"TACode", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue("")]
        public string TACode
        {
            get { return _TACode; }
            set { _TACode = value; }
        }
        [DefaultValue("")]
        [ProtoMember(16, IsRequired = false, Name = @"TAName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string TAName
        {
            get { return _TAName; }
            set { _TAName = value; }
        }
        [DefaultValue("")]
        [ProtoMember(17, IsRequired = false, Name = @"AreaName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string AreaName
        {
            get { return _AreaName; }
            set { _AreaName = value; }
        }
        /// <summary>
        /// The only currency field in this message. The twelve amounts carry no unit of their own.
        /// </summary>
        [DefaultValue("")]
        [ProtoMember(18, IsRequired = false, Name = @"BaseCurrency", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string BaseCurrency
        {
            get { return _BaseCurrency; }
            set { _BaseCurrency = value; }
        }
        /// <summary>
        /// AreaId, AreaCode and AreaName are three independent fields, and nothing here checks that
        /// they agree with one another.
        /// </summary>
        [ProtoMember(19, IsRequired = false, Name = @"AreaId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int AreaId
        {
            get { return _AreaId; }
            set { _AreaId = value; }
        }
        [ProtoMember(20, IsRequired = false, Name = @"AreaCode", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue("")]
        public string AreaCode
        {
            get { return _AreaCode; }
            set { _AreaCode = value; }
        }
        /// <summary>
        /// Like the other ints it uses TwosComplement, so 0 is omitted and a negative MID takes ten
        /// varint bytes.
        /// </summary>
        [ProtoMember(21, IsRequired = false, Name = @"MID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int MID
        {
            get { return _MID; }
            set { _MID = value; }
        }
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
