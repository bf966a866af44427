/*
 * Defines a protobuf-net message for trade detail requests. It mixes filter members such as
 * StartDate, EndDate, AreaIDS and InstrumentIds with per-trade values such as TradeNo, TradePrice,
 * PL and Charge, plus sort and paging members. Thirty-nine properties carry ProtoMember numbers 1
 * to 39 and make up the wire contract. Six text properties and OrderPrice, declared first, have no
 * ProtoMember and are never written or read by protobuf-net. Every numbered property is backed by
 * a field initialised to its DefaultValue, so defaults are left off the wire and rebuilt by the
 * reader's initializers.
 */
using System;
using ProtoBuf;
using System.ComponentModel;

namespace Zalrilia.UserManage.Mod.BaseMod
{
    /// <summary>
    /// 交易明细请求结构体
    /// </summary>
    [Serializable, ProtoContract(Name = @"TradeDetailRequest")]
    public class TradeDetailRequest : IExtensible
    {
        /// <summary>
        /// 买卖方向文本
        /// </summary>
        private string _BuyOrSell_Text;
        /// <summary>
        /// 买卖方向文本
        /// </summary>
        public string BuyOrSell_Text
        {
            // The backing field has no ProtoMember, so this text never reaches the wire. Only the
            // int BuyOrSell (member 13) is serialized, and nothing in this class keeps the two in
            // step.
            get { return _BuyOrSell_Text; }
            set { _BuyOrSell_Text = value; }
        }

        /// <summary>
        /// 订单类型文本
        /// </summary>
        private string _ExecuteType_Text;
        /// <summary>
        /// 订单类型文本
        /// </summary>
        public string ExecuteType_Text
        {
            // Works the same way as BuyOrSell_Text: the text stays local, while the int
            // ExecuteType travels as member 14.
            get { return _ExecuteType_Text; }
            set { _ExecuteType_Text = value; }
        }

        /// <summary>
        /// 现价
        /// </summary>
        public string NowPrice
        {
            // A string auto-property outside the contract; after deserialization it is null until
            // set.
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
        /// 交易价
        /// </summary>
        public double OrderPrice
        {
            // A double that is not serialized, unlike OrderLimitPrice (member 19) and TradePrice
            // (member 22), so a deserialized instance holds 0 here.
            get;
            set;
        }

        /// <summary>
        /// 类型
        /// </summary>
        public string Type_Text
        {
            // Held locally only; the int Type travels as member 31.
            get;
            set;
        }

        /// <summary>
        /// 平仓方式
        /// </summary>
        public string CreateOperatorType_Text
        {
            // Held locally only; the int CreateOperatorType travels as member 10.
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
        public static int ComparisonByTAName(TradeDetailRequest a, TradeDetailRequest b)
        {
            // Uses the same ordering as PositionRequest.ComparisonByTAName: nulls first, then null
            // or empty names, then named instances in culture-aware string order. For a with
            // TAName "" against b with "T1": a is not null, its name is empty and b is named, so
            // the result is -1 and a sorts first. Swapping the two reaches the named branch below
            // and returns 1.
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
                    // A null b still ranks below an empty-named a, so 1 is returned; two null or
                    // empty names are equal.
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
                    // Both names are non-empty here. Text is compared character by character, not
                    // numerically, so "A100001" sorts before "A100002", but "A9" sorts after
                    // "A10".
                    return a.TAName.CompareTo(b.TAName);
                }
            }
        }

        #endregion

        /// <summary>
        /// Members are numbered 1 to 39 without gaps. protobuf-net matches fields by these numbers,
        /// so renumbering or reusing one breaks compatibility with any peer built on the current
        /// numbering.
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
        private string _AreaIDS = "";
        [ProtoMember(3, IsRequired = false, Name = @"AreaIDS", DataFormat = DataFormat.Default)]
        [DefaultValue("")]
        public string AreaIDS
        {
            get { return _AreaIDS; }
            set { _AreaIDS = value; }
        }
        /// <summary>
        /// InstrumentIds (member 4, a string) and InstrumentId (member 23, an int) are separate
        /// wire fields; setting one does not change the other.
        /// </summary>
        private string _InstrumentIds = "";
        [ProtoMember(4, IsRequired = false, Name = @"InstrumentIds", DataFormat = DataFormat.Default)]
        [DefaultValue("")]
        public string InstrumentIds
        {
            get { return _InstrumentIds; }
            set { _InstrumentIds = value; }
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
        /// ComparisonByTAName sorts by this member; null and empty are treated the same there.
        /// </summary>
        private string _TAName = "";
        [ProtoMember(6, IsRequired = false, Name = @"TAName", DataFormat = DataFormat.Default)]
        [DefaultValue("")]
        public string TAName
        {
            get { return _TAName; }
            set { _TAName = value; }
        }
        private int _CreateOperatorid = 0;
        [ProtoMember(7, IsRequired = false, Name = @"CreateOperatorid", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int CreateOperatorid
        {
            get { return _CreateOperatorid; }
            set { _CreateOperatorid = value; }
        }
        private string _CreateOperatorCode = "";
        [ProtoMember(8, IsRequired = false, Name = @"CreateOperatorCode", DataFormat = DataFormat.Default)]
        [DefaultValue("")]
        public string CreateOperatorCode
        {
            get { return _CreateOperatorCode; }
            set { _CreateOperatorCode = value; }
        }
        private string _CreateOperatorName = "";
        [ProtoMember(9, IsRequired = false, Name = @"CreateOperatorName", DataFormat = DataFormat.Default)]
        [DefaultValue("")]
        public string CreateOperatorName
        {
            get { return _CreateOperatorName; }
            set { _CreateOperatorName = value; }
        }
        /// <summary>
        /// Int codes such as CreateOperatorType, BuyOrSell and ExecuteType are written as varints
        /// and omitted when 0, so a reader sees 0 both for an explicit 0 and for an unset value.
        /// </summary>
        private int _CreateOperatorType = 0;
        [ProtoMember(10, IsRequired = false, Name = @"CreateOperatorType", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int CreateOperatorType
        {
            get { return _CreateOperatorType; }
            set { _CreateOperatorType = value; }
        }
        private string _StartDate = "";
        [ProtoMember(11, IsRequired = false, Name = @"StartDate", DataFormat = DataFormat.Default)]
        [DefaultValue("")]
        public string StartDate
        {
            get { return _StartDate; }
            set { _StartDate = value; }
        }
        private string _EndDate = "";
        [ProtoMember(12, IsRequired = false, Name = @"EndDate", DataFormat = DataFormat.Default)]
        [DefaultValue("")]
        public string EndDate
        {
            get { return _EndDate; }
            set { _EndDate = value; }
        }
        private int _BuyOrSell = 0;
        [ProtoMember(13, IsRequired = false, Name = @"BuyOrSell", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int BuyOrSell
        {
            get { return _BuyOrSell; }
            set { _BuyOrSell = value; }
        }
        private int _ExecuteType = 0;
        [ProtoMember(14, IsRequired = false, Name = @"ExecuteType", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int ExecuteType
        {
            get { return _ExecuteType; }
            set { _ExecuteType = value; }
        }
        /// <summary>
        /// The enum is written by number and omitted when it equals NoStatistics.
        /// </summary>
        private EStatisticalMethods _StatisticalMethods = EStatisticalMethods.NoStatistics;
        [ProtoMember(15, IsRequired = false, Name = @"StatisticalMethods", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(EStatisticalMethods.NoStatistics)]
        public EStatisticalMethods StatisticalMethods
        {
            get { return _StatisticalMethods; }
            set { _StatisticalMethods = value; }
        }
        private int _TradeNo = 0;
        [ProtoMember(16, IsRequired = false, Name = @"TradeNo", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int TradeNo
        {
            get { return _TradeNo; }
            set { _TradeNo = value; }
        }
        private int _OrderNo = 0;
        [ProtoMember(17, IsRequired = false, Name = @"OrderNo", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int OrderNo
        {
            get { return _OrderNo; }
            set { _OrderNo = value; }
        }
        /// <summary>
        /// Double members start at 0 with DefaultValue 0, so 0 is not written; a price of 0 and a
        /// missing price read back identically.
        /// </summary>
        private double _CurrentPrice = 0d;
        [ProtoMember(18, IsRequired = false, Name = @"CurrentPrice", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(double))]
        public double CurrentPrice
        {
            get { return _CurrentPrice; }
            set { _CurrentPrice = value; }
        }
        private double _OrderLimitPrice = 0d;
        [ProtoMember(19, IsRequired = false, Name = @"OrderLimitPrice", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(double))]
        public double OrderLimitPrice
        {
            get { return _OrderLimitPrice; }
            set { _OrderLimitPrice = value; }
        }
        private double _OrderStopPrice = 0d;
        [ProtoMember(20, IsRequired = false, Name = @"OrderStopPrice", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(double))]
        public double OrderStopPrice
        {
            get { return _OrderStopPrice; }
            set { _OrderStopPrice = value; }
        }
        /// <summary>
        /// TradeTime is kept as text, as are StartDate and EndDate; nothing in this class parses or
        /// checks their format.
        /// </summary>
        private string _TradeTime = "";
        [ProtoMember(21, IsRequired = false, Name = @"TradeTime", DataFormat = DataFormat.Default)]
        [DefaultValue("")]
        public string TradeTime
        {
            get { return _TradeTime; }
            set { _TradeTime = value; }
        }
        private double _TradePrice = 0d;
        [ProtoMember(22, IsRequired = false, Name = @"TradePrice", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(double))]
        public double TradePrice
        {
            get { return _TradePrice; }
            set { _TradePrice = value; }
        }
        private int _InstrumentId = 0;
        [ProtoMember(23, IsRequired = false, Name = @"InstrumentId", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int InstrumentId
        {
            get { return _InstrumentId; }
            set { _InstrumentId = value; }
        }
        private double _TradeQty = 0d;
        [ProtoMember(24, IsRequired = false, Name = @"TradeQty", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(double))]
        public double TradeQty
        {
            get { return _TradeQty; }
            set { _TradeQty = value; }
        }
        private double _PL = 0d;
        [ProtoMember(25, IsRequired = false, Name = @"PL", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(double))]
        public double PL
        {
            get { return _PL; }
            set { _PL = value; }
        }
        private double _Charge = 0d;
        [ProtoMember(26, IsRequired = false, Name = @"Charge", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(double))]
        public double Charge
        {
            get { return _Charge; }
            set { _Charge = value; }
        }
        private int _AreaID = 0;
        [ProtoMember(27, IsRequired = false, Name = @"AreaID", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int AreaID
        {
            get { return _AreaID; }
            set { _AreaID = value; }
        }
        private string _AreaCode = "";
        [ProtoMember(28, IsRequired = false, Name = @"AreaCode", DataFormat = DataFormat.Default)]
        [DefaultValue("")]
        public string AreaCode
        {
            get { return _AreaCode; }
            set { _AreaCode = value; }
        }
        private string _AreaName = "";
        [ProtoMember(29, IsRequired = false, Name = @"AreaName", DataFormat = DataFormat.Default)]
        [DefaultValue("")]
        public string AreaName
        {
            get { return _AreaName; }
            set { _AreaName = value; }
        }
        private int _OrderType = 0;
        [ProtoMember(30, IsRequired = false, Name = @"OrderType", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int OrderType
        {
            get { return _OrderType; }
            set { _OrderType = value; }
        }
        private int _Type = 0;
        [ProtoMember(31, IsRequired = false, Name = @"Type", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int Type
        {
            get { return _Type; }
            set { _Type = value; }
        }
        /// <summary>
        /// ISSellOrLoss starts at 50 and DefaultValue is also 50, so 50 is left off the wire and
        /// restored by the reader's initializer, while 0 differs from the default and is written. A
        /// receiver therefore sees 50, not 0, when the sender never set this member.
        /// </summary>
        private int _ISSellOrLoss = 50;
        [ProtoMember(32, IsRequired = false, Name = @"ISSellOrLoss", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(50)]
        public int ISSellOrLoss
        {
            get { return _ISSellOrLoss; }
            set { _ISSellOrLoss = value; }
        }
        private string _Currency = "";
        [ProtoMember(33, IsRequired = false, Name = @"Currency", DataFormat = DataFormat.Default)]
        [DefaultValue("")]
        public string Currency
        {
            get { return _Currency; }
            set { _Currency = value; }
        }
        private double _HoldPrice = 0d;
        [ProtoMember(34, IsRequired = false, Name = @"HoldPrice", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(double))]
        public double HoldPrice
        {
            get { return _HoldPrice; }
            set { _HoldPrice = value; }
        }
        /// <summary>
        /// Sort and paging members default to LoginIDField, Asc, page 0, 50 lines and NPage, and
        /// each is omitted from the wire while at that default.
        /// </summary>
        private ESortField _SortField = ESortField.LoginIDField;
        [ProtoMember(35, IsRequired = false, Name = @"SortField", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(ESortField.LoginIDField)]
        public ESortField SortField
        {
            get { return _SortField; }
            set { _SortField = value; }
        }
        private ESortOrder _SortOrder = ESortOrder.Asc;
        [ProtoMember(36, IsRequired = false, Name = @"SortOrder", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(ESortOrder.Asc)]
        public ESortOrder SortOrder
        {
            get { return _SortOrder; }
            set { _SortOrder = value; }
        }
        private int _Page = 0;
        [ProtoMember(37, IsRequired = false, Name = @"Page", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int Page
        {
            get { return _Page; }
            set { _Page = value; }
        }
        /// <summary>
        /// The initializer 50 is paired with DefaultValue(50). Changing one without the other would
        /// make a value equal to the attribute vanish on write and come back as the initializer.
        /// </summary>
        private int _Lines = 50;
        [ProtoMember(38, IsRequired = false, Name = @"Lines", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(50)]
        public int Lines
        {
            get { return _Lines; }
            set { _Lines = value; }
        }
        private EISPage _IsPage = EISPage.NPage;
        [ProtoMember(39, IsRequired = false, Name = @"IsPage", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(EISPage.NPage)]
        public EISPage IsPage
        {
            get { return _IsPage; }
            set { _IsPage = value; }
        }
        #region IExtensible成员

        /// <summary>
        /// Null until protobuf-net asks for it with createIfMissing true, which happens when a read
        /// meets a field number not declared here. The stored fields are written back on
        /// serialization, so unknown data survives a read-then-write cycle.
        /// </summary>
        private ProtoBuf.IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

        #endregion
    }
}
