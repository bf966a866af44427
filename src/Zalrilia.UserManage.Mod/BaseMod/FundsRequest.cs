/*
 * Holds a funds query as a protobuf-net message: area and trading-account filters, a set of margin
 * and balance figures, a date range, customer details, and sort and paging settings. Each public
 * property wraps a private field and carries a ProtoMember number. That number is the member's
 * identity on the wire, so tags 1 to 30 must not be renumbered or reused. Every member is optional
 * and has a DefaultValue equal to its field initializer. protobuf-net does not write a value equal
 * to that default, and a receiver that finds the tag absent keeps its own initializer. Index sits
 * outside the contract and is never sent.
 */
using ProtoBuf;
using System;
using System.ComponentModel;

namespace Zalrilia.UserManage.Mod.BaseMod
{
    /// <summary>
    /// IExtensible lets protobuf-net keep fields it reads but cannot map to a member. When this
    /// object is written again, those fields go out with it, so a message from a peer with extra
    /// tags does not lose them in transit.
    /// </summary>
    [Serializable, ProtoContract(Name = @"FundsRequest")]
    public class FundsRequest : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// These sort and paging backing fields are declared apart from their properties further
        /// down. Their initial values must stay equal to the DefaultValue attributes on SortField,
        /// SortOrder, Page, Lines and IsPage. For example, if _Lines became 20 while the attribute
        /// still said 50, a sender asking for 50 lines would write nothing and the receiver would
        /// read 20.
        /// </summary>
        private EFundsSortField _SortField = EFundsSortField.NetWorthField;
        private ESortOrder _SortOrder = ESortOrder.Asc;
        /// <summary>
        /// Page and Lines accept any int, including zero or negative values, and this class applies
        /// no range check. What they mean, for example whether paging starts at 0, is decided by
        /// the code that handles the request.
        /// </summary>
        private int _Page = 0;
        private int _Lines = 50;
        /// <summary>
        /// IsPage is not linked to Page or Lines here. Each is sent or left out on its own, against
        /// its own default, so a request left at NPage can still carry a nonzero Page.
        /// </summary>
        private EISPage _IsPage = EISPage.NPage;
        /// <summary>
        /// 区域ids
        /// </summary>
        [ProtoMember(1, IsRequired = false, Name = @"AreaIDS", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue(@"")]
        public string AreaIDS
        {
            get { return _AreaIDS; }
            set { _AreaIDS = value; }
        }
        /// <summary>
        /// AreaIDS is one plain string. The class does not split or validate it, so any list format
        /// inside it is agreed between the sender and the reader.
        /// </summary>
        private string _AreaIDS = @"";

        /// <summary>
        /// 区域ID
        /// </summary>
        [ProtoMember(2, IsRequired = false, Name = @"AreaID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(0)]
        public int AreaID
        {
            get { return _AreaID; }
            set { _AreaID = value; }
        }
        /// <summary>
        /// The DataFormat of a member fixes its wire encoding, so both ends must use the same one.
        /// With TwosComplement, an int goes out as an ordinary varint, and a negative AreaID takes
        /// ten bytes.
        /// </summary>
        private int _AreaID = 0;

        /// <summary>
        /// 区域编码
        /// </summary>
        [ProtoMember(3, IsRequired = false, Name = @"AreaCode", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue(@"")]
        public string AreaCode
        {
            get { return _AreaCode; }
            set { _AreaCode = value; }
        }
        private string _AreaCode = @"";

        /// <summary>
        /// 区域名称
        /// </summary>
        [ProtoMember(4, IsRequired = false, Name = @"AreaName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue(@"")]
        public string AreaName
        {
            get { return _AreaName; }
            set { _AreaName = value; }
        }
        private string _AreaName = @"";

        /// <summary>
        /// 交易账户编码
        /// </summary>
        [ProtoMember(5, IsRequired = false, Name = @"TACode", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue(@"")]
        public string TACode
        {
            get { return _TACode; }
            set { _TACode = value; }
        }
        private string _TACode = @"";

        /// <summary>
        /// 交易账户名称
        /// </summary>
        [ProtoMember(6, IsRequired = false, Name = @"TAName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue(@"")]
        public string TAName
        {
            get { return _TAName; }
            set { _TAName = value; }
        }
        private string _TAName = @"";

        /// <summary>
        /// 显示选项
        /// </summary>
        [ProtoMember(7, IsRequired = false, Name = @"DisplayOptions", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(EDisplayOptions.ALLSHOW)]
        public EDisplayOptions DisplayOptions
        {
            get { return _DisplayOptions; }
            set { _DisplayOptions = value; }
        }
        /// <summary>
        /// Enum values go on the wire as their numbers, so both sides must give ALLSHOW the same
        /// number. Because ALLSHOW is also the DefaultValue, a request that keeps it writes no tag
        /// 7 at all.
        /// </summary>
        private EDisplayOptions _DisplayOptions = EDisplayOptions.ALLSHOW;

        /// <summary>
        /// 统计方式
        /// </summary>
        [ProtoMember(8, IsRequired = false, Name = @"StatisticalMethods", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(EStatisticalMethods.NoStatistics)]
        public EStatisticalMethods StatisticalMethods
        {
            get { return _StatisticalMethods; }
            set { _StatisticalMethods = value; }
        }
        private EStatisticalMethods _StatisticalMethods = EStatisticalMethods.NoStatistics;

        /// <summary>
        /// 剩余保证金
        /// </summary>
        [ProtoMember(9, IsRequired = false, Name = @"RemainMargin", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(double))]
        public double RemainMargin
        {
            get { return _RemainMargin; }
            set { _RemainMargin = value; }
        }
        /// <summary>
        /// For this and the other double members, a value of exactly 0 is omitted and the receiver
        /// reads 0 back from the initializer. As a result, 0 and "not set" cannot be told apart on
        /// the receiving side.
        /// </summary>
        private double _RemainMargin = 0d;

        /// <summary>
        /// 占用保证金
        /// </summary>
        [ProtoMember(10, IsRequired = false, Name = @"UsedMargin", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(double))]
        public double UsedMargin
        {
            get { return _UsedMargin; }
            set { _UsedMargin = value; }
        }
        private double _UsedMargin = 0d;

        /// <summary>
        /// 冻结保证金
        /// </summary>
        [ProtoMember(11, IsRequired = false, Name = @"FreezeMargin", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(double))]
        public double FreezeMargin
        {
            get { return _FreezeMargin; }
            set { _FreezeMargin = value; }
        }
        private double _FreezeMargin = 0d;

        /// <summary>
        /// 结算币种
        /// </summary>
        [ProtoMember(12, IsRequired = false, Name = @"DepositCurrency", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue(@"")]
        public string DepositCurrency
        {
            get { return _DepositCurrency; }
            set { _DepositCurrency = value; }
        }
        private string _DepositCurrency = @"";

        /// <summary>
        /// 结存
        /// </summary>
        [ProtoMember(13, IsRequired = false, Name = @"Balance", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(double))]
        public double Balance
        {
            get { return _Balance; }
            set { _Balance = value; }
        }
        private double _Balance = 0d;

        /// <summary>
        /// 净值
        /// </summary>
        [ProtoMember(14, IsRequired = false, Name = @"NetWorth", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(double))]
        public double NetWorth
        {
            get { return _NetWorth; }
            set { _NetWorth = value; }
        }
        private double _NetWorth = 0d;

        /// <summary>
        /// 浮动盈亏
        /// </summary>
        [ProtoMember(15, IsRequired = false, Name = @"FloatPL", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(double))]
        public double FloatPL
        {
            get { return _FloatPL; }
            set { _FloatPL = value; }
        }
        private double _FloatPL = 0d;

        /// <summary>
        /// 可用保证金
        /// </summary>
        [ProtoMember(16, IsRequired = false, Name = @"AvailableMargin", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(double))]
        public double AvailableMargin
        {
            get { return _AvailableMargin; }
            set { _AvailableMargin = value; }
        }
        private double _AvailableMargin = 0d;

        /// <summary>
        /// 风险点
        /// </summary>
        [ProtoMember(17, IsRequired = false, Name = @"RiskRate", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(double))]
        public double RiskRate
        {
            get { return _RiskRate; }
            set { _RiskRate = value; }
        }
        private double _RiskRate = 0d;

        /// <summary>
        /// BinValue follows the same optional-double pattern as tags 9 to 17: a value of 0 is not
        /// written and comes back from the initializer.
        /// </summary>
        [ProtoMember(18, IsRequired = false, Name = @"BinValue", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(double))]
        public double BinValue
        {
            get { return _BinValue; }
            set { _BinValue = value; }
        }
        private double _BinValue = 0d;

        /// <summary>
        /// 开始时间
        /// </summary>
        [ProtoMember(19, IsRequired = false, Name = @"StartDate", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue(@"")]
        public string StartDate
        {
            get { return _StartDate; }
            set { _StartDate = value; }
        }
        /// <summary>
        /// StartDate and EndDate are strings, not DateTime values. This class does no parsing, so
        /// the date format and the meaning of the range depend on the code that builds and reads
        /// the request.
        /// </summary>
        private string _StartDate = @"";

        /// <summary>
        /// 结束时间
        /// </summary>
        [ProtoMember(20, IsRequired = false, Name = @"EndDate", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue(@"")]
        public string EndDate
        {
            get { return _EndDate; }
            set { _EndDate = value; }
        }
        private string _EndDate = @"";

        /// <summary>
        /// 主键
        /// </summary>
        [ProtoMember(21, IsRequired = false, Name = @"UID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue((int)0)]
        public int UID
        {
            get { return _UID; }
            set { _UID = value; }
        }
        private int _UID = 0;

        /// <summary>
        /// 登录代码
        /// </summary>
        [ProtoMember(22, IsRequired = false, Name = @"LoginID", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue(@"")]
        public string LoginID
        {
            get { return _LoginID; }
            set { _LoginID = value; }
        }
        private string _LoginID = @"";

        /// <summary>
        /// 客户名称
        /// </summary>
        [ProtoMember(23, IsRequired = false, Name = @"CustomerName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue(@"")]
        public string CustomerName
        {
            get { return _CustomerName; }
            set { _CustomerName = value; }
        }
        private string _CustomerName = @"";

        /// <summary>
        /// 授信金额
        /// </summary>
        [ProtoMember(24, IsRequired = false, Name = @"CreditBalance", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(double))]
        public double CreditBalance
        {
            get { return _CreditBalance; }
            set { _CreditBalance = value; }
        }
        private double _CreditBalance = 0d;

        /// <summary>
        /// 币种
        /// </summary>
        [ProtoMember(25, IsRequired = false, Name = @"Currency", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue(@"")]
        public string Currency
        {
            get { return _Currency; }
            set { _Currency = value; }
        }
        private string _Currency = @"";

        /// <summary>
        /// 资金排序字段
        /// </summary>
        [ProtoMember(26, IsRequired = false, Name = @"SortField", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(EFundsSortField.NetWorthField)]
        public EFundsSortField SortField
        {
            get { return _SortField; }
            set { _SortField = value; }
        }

        /// <summary>
        /// 排序方向
        /// </summary>
        [ProtoMember(27, IsRequired = false, Name = @"SortOrder", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(ESortOrder.Asc)]
        public ESortOrder SortOrder
        {
            get { return _SortOrder; }
            set { _SortOrder = value; }
        }

        /// <summary>
        /// 页码
        /// </summary>
        [ProtoMember(28, IsRequired = false, Name = @"Page", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue((int)0)]
        public int Page
        {
            get { return _Page; }
            set { _Page = value; }
        }

        /// <summary>
        /// 行数
        /// </summary>
        [ProtoMember(29, IsRequired = false, Name = @"Lines", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue((int)50)]
        public int Lines
        {
            get { return _Lines; }
            set { _Lines = value; }
        }

        /// <summary>
        /// 是否分页
        /// </summary>
        [ProtoMember(30, IsRequired = false, Name = @"IsPage", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(EISPage.NPage)]
        public EISPage IsPage
        {
            get { return _IsPage; }
            set { _IsPage = value; }
        }

        /// <summary>
        /// SortField uses this nested enum. Each ProtoEnum Value equals its C# value, and those
        /// numbers are what gets sent. Renaming a member is therefore harmless on the wire, but
        /// renumbering one breaks existing peers. No member has the value 0.
        /// </summary>
        [global::ProtoBuf.ProtoContract(Name = @"EFundsSortField")]
        public enum EFundsSortField
        {
            /// <summary>
            /// NetWorthField is both the field initializer and the DefaultValue, so a request that
            /// sorts by net worth sends no tag 26.
            /// </summary>
            [global::ProtoBuf.ProtoEnum(Name = @"NetWorthField", Value = 1)]
            NetWorthField = 1,
            [global::ProtoBuf.ProtoEnum(Name = @"BalanceField", Value = 2)]
            BalanceField = 2,
            [global::ProtoBuf.ProtoEnum(Name = @"FloatPLField", Value = 3)]
            FloatPLField = 3,
            [global::ProtoBuf.ProtoEnum(Name = @"AvailableMarginField", Value = 4)]
            AvailableMarginField = 4,
            [global::ProtoBuf.ProtoEnum(Name = @"UsedMarginField", Value = 5)]
            UsedMarginField = 5,
            [global::ProtoBuf.ProtoEnum(Name = @"FreezeMarginField", Value = 6)]
            FreezeMarginField = 6
        }

        /// <summary>
        /// This stays null until protobuf-net asks for it with createIfMissing set to true, which
        /// happens when the reader meets a field it cannot map.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// 索引
        /// </summary>
        public int Index
        {
            // Index has no ProtoMember attribute, so protobuf-net neither writes nor reads it. A
            // freshly deserialized request has Index 0 until local code sets it.
            get; set;
        }
        /// <summary>
        /// This is an explicit interface implementation, so it can only be called through an
        /// IExtensible reference. The Extensible helper creates the extension store on demand when
        /// createIfMissing is true and may return null when it is false.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
