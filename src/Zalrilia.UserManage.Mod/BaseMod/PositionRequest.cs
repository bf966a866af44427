/*
 * Defines a protobuf-net message that holds filter members such as StartDate, EndDate, ExchIDS and
 * AreaIDS, sort and paging members, and position figures such as Qty and FloatPL in one class.
 * Twenty-nine properties carry ProtoMember numbers 1 to 29 and form the wire contract. NowPrice,
 * InstrumentName and BuyOrSell_Text carry none, so protobuf-net neither writes nor reads them.
 * Each numbered property is backed by a private field whose initializer equals its DefaultValue
 * attribute, so a value left at the default is omitted on write and restored by the initializer on
 * read. ComparisonByTAName fits the Comparison<PositionRequest> shape for List.Sort.
 */
using System;
using ProtoBuf;
using System.ComponentModel;

namespace Zalrilia.UserManage.Mod.BaseMod
{
    /// <summary>
    /// 持仓结构体
    /// </summary>
    [Serializable, ProtoContract(Name = @"PositionRequest")]
    public class PositionRequest :
        IExtensible
    {
        /// <summary>
        /// 现价
        /// </summary>
        public string NowPrice
        {
            // This auto-property has no ProtoMember, unlike the numbered members below, so an
            // instance built by protobuf-net deserialization leaves it null until code sets it.
            // The same holds for InstrumentName and BuyOrSell_Text.
            get;
            set;
        }

        /// <summary>
        /// 标的名称
        /// </summary>
        public string InstrumentName
        {
            get;
            set;
        }

        /// <summary>
        /// 买卖方向
        /// </summary>
        public string BuyOrSell_Text
        {
            // Only the int BuyOrSell (member 22) is serialized; this text is held separately, and
            // nothing in this class keeps the two in step.
            get;
            set;
        }

        #region 比较器

        /// <summary>
        /// 按交易账户编号升序比较（注意：当值为字符串时，请使用此方法进行比较，不然将会出现诸如A100001在A100002之后的情况（原因是比较时会转换为long型，造成不能识别A字母的情况））
        /// </summary>
        /// <param name="a"></param>
        /// <param name="b"></param>
        /// <returns></returns>
        public static int ComparisonByTAName(PositionRequest a, PositionRequest b)
        {
            // Orders null instances first, then instances whose TAName is null or empty, then the
            // rest by string comparison of TAName. Swapping the arguments always flips the sign
            // (null against empty-named gives -1 one way and 1 the other), which List.Sort relies
            // on for a consistent order.
            if (a == null)
            {
                if (b == null)
                    return 0;
                else
                    return -1;
            }
            else
            {
                if (string.IsNullOrEmpty(a.TAName))
                {
                    // A null b ranks below even an empty-named a, hence 1 here; two null or empty
                    // names count as equal.
                    if (b == null)
                        return 1;
                    else if (string.IsNullOrEmpty(b.TAName))
                        return 0;
                    else
                        return -1;
                }
                else
                {
                    if (b == null || string.IsNullOrEmpty(b.TAName))
                        return 1;
                    // TAName is non-empty here, so CompareTo runs on a real string. It compares
                    // text under the current culture rather than as numbers, so "A100001" against
                    // "A100002" gives a negative result and the first sorts earlier.
                    return a.TAName.CompareTo(b.TAName);
                }
            }
        }

        #endregion
        /// <summary>
        /// Member number 1. protobuf-net identifies each field on the wire by this number, not by
        /// the property name, so the numbers 1 to 29 must stay unique and unchanged while other
        /// parties read or write this message.
        /// </summary>
        private int _UID = 0;
        [ProtoMember(1, IsRequired = false, Name = @"UID", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int UID
        {
            get { return _UID; }
            set { _UID = value; }
        }
        private int _MID = 0;
        [ProtoMember(2, IsRequired = false, Name = @"MID", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int MID
        {
            get { return _MID; }
            set { _MID = value; }
        }
        /// <summary>
        /// String members start as an empty string to match DefaultValue(""), so an empty value is
        /// left off the wire. An assigned null is also skipped on write, and the receiver then
        /// holds the empty initializer instead of null.
        /// </summary>
        private string _ExchIDS = "";
        [ProtoMember(3, IsRequired = false, Name = @"ExchIDS", DataFormat = DataFormat.Default)]
        [DefaultValue("")]
        public string ExchIDS
        {
            get { return _ExchIDS; }
            set { _ExchIDS = value; }
        }
        private string _AreaIDS = "";
        [ProtoMember(4, IsRequired = false, Name = @"AreaIDS", DataFormat = DataFormat.Default)]
        [DefaultValue("")]
        public string AreaIDS
        {
            get { return _AreaIDS; }
            set { _AreaIDS = value; }
        }
        private string _TACode = "";
        [ProtoMember(5, IsRequired = false, Name = @"TACode", DataFormat = DataFormat.Default)]
        [DefaultValue("")]
        public string TACode
        {
            get { return _TACode; }
            set { _TACode = value; }
        }
        /// <summary>
        /// ComparisonByTAName reads only this member; null and empty are treated alike there and
        /// sort before any named instance.
        /// </summary>
        private string _TAName = "";
        [ProtoMember(6, IsRequired = false, Name = @"TAName", DataFormat = DataFormat.Default)]
        [DefaultValue("")]
        public string TAName
        {
            get { return _TAName; }
            set { _TAName = value; }
        }
        private int _InstrumentId = 0;
        [ProtoMember(7, IsRequired = false, Name = @"InstrumentId", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int InstrumentId
        {
            get { return _InstrumentId; }
            set { _InstrumentId = value; }
        }
        private string _StartDate = "";
        [ProtoMember(8, IsRequired = false, Name = @"StartDate", DataFormat = DataFormat.Default)]
        [DefaultValue("")]
        public string StartDate
        {
            get { return _StartDate; }
            set { _StartDate = value; }
        }
        private string _EndDate = "";
        [ProtoMember(9, IsRequired = false, Name = @"EndDate", DataFormat = DataFormat.Default)]
        [DefaultValue("")]
        public string EndDate
        {
            get { return _EndDate; }
            set { _EndDate = value; }
        }
        /// <summary>
        /// The enum is written by its numeric value and omitted when it equals NoStatistics, which
        /// is also what a reader gets when the field is absent.
        /// </summary>
        private EStatisticalMethods _StatisticalMethods = EStatisticalMethods.NoStatistics;
        [ProtoMember(10, IsRequired = false, Name = @"StatisticalMethods", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(EStatisticalMethods.NoStatistics)]
        public EStatisticalMethods StatisticalMethods
        {
            get { return _StatisticalMethods; }
            set { _StatisticalMethods = value; }
        }
        /// <summary>
        /// Doubles start at 0 and DefaultValue is 0, so a 0 is not written and a reader cannot tell
        /// an explicit 0 from an unset value. The same holds for every double member below.
        /// </summary>
        private double _Qty = 0d;
        [ProtoMember(11, IsRequired = false, Name = @"Qty", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(double))]
        public double Qty
        {
            get { return _Qty; }
            set { _Qty = value; }
        }
        private double _HolderPrice = 0d;
        [ProtoMember(12, IsRequired = false, Name = @"HolderPrice", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(double))]
        public double HolderPrice
        {
            get { return _HolderPrice; }
            set { _HolderPrice = value; }
        }
        private double _Interest = 0d;
        [ProtoMember(13, IsRequired = false, Name = @"Interest", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(double))]
        public double Interest
        {
            get { return _Interest; }
            set { _Interest = value; }
        }
        private double _UsedMargin = 0d;
        [ProtoMember(14, IsRequired = false, Name = @"UsedMargin", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(double))]
        public double UsedMargin
        {
            get { return _UsedMargin; }
            set { _UsedMargin = value; }
        }
        private double _ReckonPrice = 0d;
        [ProtoMember(15, IsRequired = false, Name = @"ReckonPrice", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(double))]
        public double ReckonPrice
        {
            get { return _ReckonPrice; }
            set { _ReckonPrice = value; }
        }
        private double _SLPrice = 0d;
        [ProtoMember(16, IsRequired = false, Name = @"SLPrice", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(double))]
        public double SLPrice
        {
            get { return _SLPrice; }
            set { _SLPrice = value; }
        }
        private double _TPPrice = 0d;
        [ProtoMember(17, IsRequired = false, Name = @"TPPrice", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(double))]
        public double TPPrice
        {
            get { return _TPPrice; }
            set { _TPPrice = value; }
        }
        private double _ReckonPL = 0d;
        [ProtoMember(18, IsRequired = false, Name = @"ReckonPL", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(double))]
        public double ReckonPL
        {
            get { return _ReckonPL; }
            set { _ReckonPL = value; }
        }
        private int _AreaID = 0;
        [ProtoMember(19, IsRequired = false, Name = @"AreaID", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int AreaID
        {
            get { return _AreaID; }
            set { _AreaID = value; }
        }
        private string _AreaCode = "";
        [ProtoMember(20, IsRequired = false, Name = @"AreaCode", DataFormat = DataFormat.Default)]
        [DefaultValue("")]
        public string AreaCode
        {
            get { return _AreaCode; }
            set { _AreaCode = value; }
        }
        private string _AreaName = "";
        [ProtoMember(21, IsRequired = false, Name = @"AreaName", DataFormat = DataFormat.Default)]
        [DefaultValue("")]
        public string AreaName
        {
            get { return _AreaName; }
            set { _AreaName = value; }
        }
        private int _BuyOrSell = 0;
        [ProtoMember(22, IsRequired = false, Name = @"BuyOrSell", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int BuyOrSell
        {
            get { return _BuyOrSell; }
            set { _BuyOrSell = value; }
        }
        private string _Currency = "";
        [ProtoMember(23, IsRequired = false, Name = @"Currency", DataFormat = DataFormat.Default)]
        [DefaultValue("")]
        public string Currency
        {
            get { return _Currency; }
            set { _Currency = value; }
        }
        private double _FloatPL = 0d;
        [ProtoMember(24, IsRequired = false, Name = @"FloatPL", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(double))]
        public double FloatPL
        {
            get { return _FloatPL; }
            set { _FloatPL = value; }
        }
        /// <summary>
        /// Sort and paging members travel with the rest of the message; at their defaults
        /// (LoginIDField, Asc, page 0, NPage) they are omitted from the wire like any other
        /// default.
        /// </summary>
        private ESortField _SortField = ESortField.LoginIDField;
        [ProtoMember(25, IsRequired = false, Name = @"SortField", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(ESortField.LoginIDField)]
        public ESortField SortField
        {
            get { return _SortField; }
            set { _SortField = value; }
        }
        private ESortOrder _SortOrder = ESortOrder.Asc;
        [ProtoMember(26, IsRequired = false, Name = @"SortOrder", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(ESortOrder.Asc)]
        public ESortOrder SortOrder
        {
            get { return _SortOrder; }
            set { _SortOrder = value; }
        }
        private int _Page = 0;
        [ProtoMember(27, IsRequired = false, Name = @"Page", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int Page
        {
            get { return _Page; }
            set { _Page = value; }
        }
        /// <summary>
        /// Lines starts at 50 and DefaultValue is 50, so a value of 50 is omitted and the reader's
        /// initializer restores it, while 20 or 0 is written out. If the initializer and the
        /// attribute are changed separately, a value equal to the attribute is dropped on write and
        /// read back as the initializer.
        /// </summary>
        private int _Lines = 50;
        [ProtoMember(28, IsRequired = false, Name = @"Lines", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(50)]
        public int Lines
        {
            get { return _Lines; }
            set { _Lines = value; }
        }
        private EISPage _IsPage = EISPage.NPage;
        [ProtoMember(29, IsRequired = false, Name = @"IsPage", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(EISPage.NPage)]
        public EISPage IsPage
        {
            get { return _IsPage; }
            set { _IsPage = value; }
        }
        #region IExtensible成员

        /// <summary>
        /// Starts null and is created only when GetExtensionObject is called with createIfMissing
        /// true. protobuf-net does this when a read meets a field number this class does not
        /// declare, and writes those stored fields back out, so they survive a round trip.
        /// </summary>
        private ProtoBuf.IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

        #endregion
    }
}
