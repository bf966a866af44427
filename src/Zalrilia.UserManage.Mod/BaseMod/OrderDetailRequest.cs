/*
 * Carries one order's details together with the filters, sorting and paging settings used to query
 * orders, in a form that protobuf-net can serialize. Each wire member pairs a ProtoMember tag with
 * a backing field whose initializer matches its DefaultValue attribute. A second group of display
 * properties, such as the *_Text strings, OrderPrice and InstrumentName, has no ProtoMember and is
 * filled in locally after the wire data arrives. TrigerPrice and OffsetPoint are not stored
 * values: each read picks one of several price or offset members according to OrderType.
 * ComparisonByTAName lets a list of these objects be sorted by TA name, with nulls and empty names
 * first.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace Zalrilia.UserManage.Mod.BaseMod
{
    /// <summary>
    /// 报单详细对象
    /// </summary>
    [Serializable, ProtoContract(Name = "OrderDetailRequest")]
    public class OrderDetailRequest : IExtensible
    {
        /// <summary>
        /// Each initializer here must equal the DefaultValue on its property. protobuf-net does not
        /// write a member whose value equals its DefaultValue, and a receiver that gets no value
        /// keeps its own initializer. If the two disagree, a value can change in transit.
        /// </summary>
        private int _UID = 0;
        private int _MID = 0;
        /// <summary>
        /// String members start as "" rather than null, matching their DefaultValue(""), so a
        /// freshly built or deserialized object gives empty strings for missing fields.
        /// </summary>
        private string _AreaIDS = "";
        private string _InstrumentIds = "";
        private string _TACode = "";
        private string _TAName = "";
        private int _CreateOperatorid = 0;
        private string _CreateOperatorCode = "";
        private string _CreateOperatorName = "";
        private int _CreateOperatorType = 0;
        private string _StartDate = "";
        private string _EndDate = "";
        private int _BuyOrSell = 0;
        private int _ExecuteType = 0;
        private int _OrderType = 0;
        private int _ValidityType = 0;
        private int _Status = 0;
        /// <summary>
        /// Starts at NoStatistics, which is also the DefaultValue on StatisticalMethods, so an
        /// unset statistics mode is never written to the wire.
        /// </summary>
        private EStatisticalMethods _StatisticalMethods = EStatisticalMethods.NoStatistics;
        /// <summary>
        /// With no access modifier this field is private by C# default, like the fields around it.
        /// </summary>
        int _OrderNo = 0;
        private string _OrderTime = "";
        private int _InstrumentId = 0;
        private double _Qty = 0;
        private double _CurrentPrice = 0;
        private double _OrderLimitPrice = 0;
        private double _OrderStopPrice = 0;
        private string _DeadlineDate = "";
        private string _DeadLineTime = "";
        private string _StatusDesc = "";
        private double _CloseQty = 0;
        private double _FreezeMargin = 0;
        private int _AreaID = 0;
        private string _AreaCode = "";
        private string _AreaName = "";
        private double _PriceOffsetPoint = 0;
        private double _LimitOffsetPoint = 0;
        private double _StopOffsetPoint = 0;
        private int _IsMainOrder = 0;
        private int _WithOCOOrders = 0;
        private int _MainOrderNo = 0;
        private int _OCONO = 0;
        private int _ExternalOrderNo = 0;
        private string _Currency = "";
        private ESortField _SortField = ESortField.LoginIDField;
        private ESortOrder _SortOrder = ESortOrder.Asc;
        private int _Page = 0;
        /// <summary>
        /// Page size starts at 50 and the Lines property declares DefaultValue 50. Both must change
        /// together, or a request asking for exactly the old default would arrive with the
        /// receiver's other initial value.
        /// </summary>
        private int _Lines = 50;
        /// <summary>
        /// Paging is off by default (NPage), matching the DefaultValue on IsPage.
        /// </summary>
        private EISPage _IsPage = EISPage.NPage;
        /// <summary>
        /// protobuf-net normally builds instances through this parameterless constructor, so the
        /// field initializers above run before any values from the wire are applied.
        /// </summary>
        public OrderDetailRequest()
        {
        }
        /// <summary>
        /// 买卖方向字符串描述
        /// </summary>
        public string BuyOrSell_Text
        {
            // Has no ProtoMember, so protobuf-net neither writes nor reads it. It stays null until
            // local code assigns a readable label for BuyOrSell. The other *_Text properties below
            // work the same way.
            get { return BuyOrSell_text; }
            set { BuyOrSell_text = value; }
        }
        /// <summary>
        /// 执行方式字符串描述
        /// </summary>
        public string ExecuteType_Text
        {
            get { return ExecuteType_text; }
            set { ExecuteType_text = value; }
        }
        /// <summary>
        /// 创建人类型字符串描述
        /// </summary>
        public string CreateOperatorType_Text
        {
            get { return CreateOperatorType_text; }
            set { CreateOperatorType_text = value; }
        }
        /// <summary>
        /// 状态字符串描述
        /// </summary>
        public string Status_Text
        {
            get { return Status_text; }
            set { Status_text = value; }
        }
        /// <summary>
        /// OCO下单字符串描述
        /// </summary>
        public string ISOCO_Text
        {
            get { return ISOCO_text; }
            set { ISOCO_text = value; }
        }
        /// <summary>
        /// OCO单结果是否成功字符串描述
        /// </summary>
        public string OCONO_Text
        {
            get { return OCONO_text; }
            set { OCONO_text = value; }
        }
        /// <summary>
        /// 报单类型字符串描述
        /// </summary>
        public string OrderType_Text
        {
            get { return OrderType_text; }
            set { OrderType_text = value; }
        }
        /// <summary>
        /// 有效期类型字符串描述
        /// </summary>
        public string ValidityType_Text
        {
            get { return ValidityType_text; }
            set { ValidityType_text = value; }
        }
        /// <summary>
        /// 是否已删除
        /// </summary>
        public string Delete
        {
            // Held as a string rather than a bool, and it is not part of the protobuf contract.
            get { return Delete_; }
            set { Delete_ = value; }
        }
        /// <summary>
        /// 报单价格，确定价格，现价，限价，止损价（实际下单价格，不可修改）
        /// </summary>
        public double OrderPrice
        {
            // A plain stored value not serialized by protobuf-net. It is separate from
            // TrigerPrice, which is recomputed from OrderType on every read.
            get { return OrderPrice_; }
            set { OrderPrice_ = value; }
        }
        /// <summary>
        /// 商品名称
        /// </summary>
        public string InstrumentName
        {
            // Display-only name for InstrumentId. It is not serialized, so only local code sets
            // it.
            get { return InstrumentName_; }
            set { InstrumentName_ = value; }
        }
        /// <summary>
        /// 主单号字符串描述
        /// </summary>
        public string MainOrderNo_Text
        {
            get { return MainOrderNo_text; }
            set { MainOrderNo_text = value; }
        }
        /// <summary>
        /// 触发价
        /// </summary>
        public double TrigerPrice
        {
            get
            {
                // OrderType is stored as an int and cast here to EOrderType to decide which price
                // counts as the trigger. For example, with OrderType equal to Limit and
                // OrderLimitPrice 12.5, the getter copies 12.5 into TrigerPrice_ and returns it.
                // Because the getter overwrites the backing field for these types, a value
                // assigned through the setter is replaced on the next read.
                switch ((EOrderType)OrderType)
                {
                    case EOrderType.Limit:
                        TrigerPrice_ = OrderLimitPrice;
                        break;
                    case EOrderType.Price:
                        TrigerPrice_ = CurrentPrice;
                        break;
                    // The two stop order types share one branch and both trigger at
                    // OrderStopPrice.
                    case EOrderType.SMarket:
                    case EOrderType.SLimited:
                        TrigerPrice_ = OrderStopPrice;
                        break;
                    default:
                        // For any other OrderType value the getter returns 0 directly and leaves
                        // TrigerPrice_ untouched, so whatever was last assigned stays in the field
                        // but is never returned.
                        return 0;
                }
                return TrigerPrice_;
            }
            // The assigned value is only visible until the next get. See the getter for how it is
            // overwritten.
            set { TrigerPrice_ = value; }
        }
        /// <summary>
        /// 偏移
        /// </summary>
        public double OffsetPoint
        {
            get
            {
                // Picks the offset that belongs to the order type, in parallel with TrigerPrice:
                // Limit reads LimitOffsetPoint, Price reads PriceOffsetPoint, and both stop types
                // read StopOffsetPoint. For example, a Price order with PriceOffsetPoint 3 returns
                // 3.
                switch ((EOrderType)OrderType)
                {
                    case EOrderType.Limit:
                        OffsetPoint_ = LimitOffsetPoint;
                        break;
                    case EOrderType.Price:
                        OffsetPoint_ = PriceOffsetPoint;
                        break;
                    case EOrderType.SMarket:
                    case EOrderType.SLimited:
                        OffsetPoint_ = StopOffsetPoint;
                        break;
                    default:
                        // Unlike TrigerPrice, the fallback case also resets the backing field to
                        // 0. A value assigned through the setter is therefore lost after any read,
                        // whatever the order type.
                        OffsetPoint_ = 0;
                        break;
                }
                return OffsetPoint_;
            }
            set { OffsetPoint_ = value; }
        }

        /// <summary>
        /// 组合ta名称
        /// </summary>
        public static int ComparisonByTAName(OrderDetailRequest a, OrderDetailRequest b)
        {
            // The signature fits Comparison<OrderDetailRequest>, so it can be passed to List.Sort.
            // The resulting order is null objects first, then objects whose TAName is null or
            // empty, then non-empty names in string order. It returns 0 only when both are null,
            // both names are empty, or the names compare equal.
            if (a == null)
            {
                if (b == null)
                {
                    return 0;
                }
                else
                {
                    // A null a sorts before any non-null b, even one whose TAName is empty.
                    return -1;
                }
            }
            else
            {
                // string.IsNullOrEmpty makes a null TAName and an empty one count the same, so
                // either kind sorts into the empty group.
                if (string.IsNullOrEmpty(a.TAName))
                {
                    if (b == null)
                    {
                        // A null b sorts before a non-null a, even when a has no name. This keeps
                        // nulls at the very front.
                        return 1;
                    }
                    else
                    {
                        if (string.IsNullOrEmpty(b.TAName))
                        {
                            // Two objects with empty or null names are treated as equal, so their
                            // relative order after sorting is not guaranteed by this comparison.
                            return 0;
                        }
                        else
                        {
                            // An empty name sorts before a non-empty one.
                            return -1;
                        }
                    }
                }
                else
                {
                    if (b == null)
                    {
                        return 1;
                    }
                    else
                    {
                        if (string.IsNullOrEmpty(b.TAName))
                        {
                            // A non-empty name sorts after an empty or null one, the mirror of the
                            // -1 returned above.
                            return 1;
                        }
                        else
                        {
                            // string.CompareTo uses a culture-sensitive comparison under the
                            // current culture, so the order of names can change with the thread's
                            // culture settings.
                            return a.TAName.CompareTo(b.TAName);
                        }
                    }
                }
            }
        }
        /// <summary>
        /// 报单用户UID
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"UID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int UID
        {
            // Wire tag 1. The tag numbers 1 through 47 on these properties identify fields on the
            // wire, so changing or reusing one breaks exchange with anything built from the
            // current contract.
            get { return _UID; }
            set { _UID = value; }
        }
        /// <summary>
        /// 组织编号
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"MID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int MID
        {
            get { return _MID; }
            set { _MID = value; }
        }
        /// <summary>
        /// 区域编号集
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"AreaIDS", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue("")]
        public string AreaIDS
        {
            // Several area IDs packed into one string. Nothing in this class checks or parses the
            // format.
            get { return _AreaIDS; }
            set { _AreaIDS = value; }
        }
        /// <summary>
        /// 商品编号集合
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"InstrumentIds", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue("")]
        public string InstrumentIds
        {
            // Like AreaIDS, a single string holding several instrument IDs, with no parsing here.
            get { return _InstrumentIds; }
            set { _InstrumentIds = value; }
        }
        /// <summary>
        /// 报单用户TA代码
        /// </summary>
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"TACode", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue("")]
        public string TACode
        {
            get { return _TACode; }
            set { _TACode = value; }
        }
        /// <summary>
        /// 报单用户TA名称
        /// </summary>
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"TAName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue("")]
        public string TAName
        {
            // The key used by ComparisonByTAName.
            get { return _TAName; }
            set { _TAName = value; }
        }
        /// <summary>
        /// 创建人UID（报单对象）
        /// </summary>
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"CreateOperatorid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int CreateOperatorid
        {
            get { return _CreateOperatorid; }
            set { _CreateOperatorid = value; }
        }
        /// <summary>
        /// 创建人代码
        /// </summary>
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = @"CreateOperatorCode", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue("")]
        public string CreateOperatorCode
        {
            get { return _CreateOperatorCode; }
            set { _CreateOperatorCode = value; }
        }
        /// <summary>
        /// 创建人名称
        /// </summary>
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name = @"CreateOperatorName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue("")]
        public string CreateOperatorName
        {
            get { return _CreateOperatorName; }
            set { _CreateOperatorName = value; }
        }
        /// <summary>
        /// 创建人类型(报单的创建人类型)
        /// </summary>
        [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name = @"CreateOperatorType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int CreateOperatorType
        {
            get { return _CreateOperatorType; }
            set { _CreateOperatorType = value; }
        }
        /// <summary>
        /// 开始日期
        /// </summary>
        [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name = @"StartDate", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue("")]
        public string StartDate
        {
            // Dates are plain strings with no parsing or range check here, so any validation of
            // StartDate and EndDate happens wherever they are used.
            get { return _StartDate; }
            set { _StartDate = value; }
        }
        /// <summary>
        /// 结束日期
        /// </summary>
        [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name = @"EndDate", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue("")]
        public string EndDate
        {
            get { return _EndDate; }
            set { _EndDate = value; }
        }
        /// <summary>
        /// 买卖方向
        /// </summary>
        [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name = @"BuyOrSell", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int BuyOrSell
        {
            get { return _BuyOrSell; }
            set { _BuyOrSell = value; }
        }
        /// <summary>
        /// 执行方式
        /// </summary>
        [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name = @"ExecuteType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int ExecuteType
        {
            get { return _ExecuteType; }
            set { _ExecuteType = value; }
        }
        /// <summary>
        /// 报单类型
        /// </summary>
        [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name = @"OrderType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int OrderType
        {
            // A raw int on the wire, cast to EOrderType by TrigerPrice and OffsetPoint. Values
            // outside Limit, Price, SMarket and SLimited make both of those return 0.
            get { return _OrderType; }
            set { _OrderType = value; }
        }
        /// <summary>
        /// 有效期类型
        /// </summary>
        [global::ProtoBuf.ProtoMember(16, IsRequired = false, Name = @"ValidityType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int ValidityType
        {
            get { return _ValidityType; }
            set { _ValidityType = value; }
        }
        /// <summary>
        /// 状态
        /// </summary>
        [global::ProtoBuf.ProtoMember(17, IsRequired = false, Name = @"Status", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int Status
        {
            get { return _Status; }
            set { _Status = value; }
        }
        /// <summary>
        /// 统计方式
        /// </summary>
        [global::ProtoBuf.ProtoMember(18, IsRequired = false, Name = @"StatisticalMethods", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(EStatisticalMethods.NoStatistics)]
        public EStatisticalMethods StatisticalMethods
        {
            // An enum member, so its underlying integer is what goes on the wire.
            get { return _StatisticalMethods; }
            set { _StatisticalMethods = value; }
        }
        /// <summary>
        /// 报单编号
        /// </summary>
        [global::ProtoBuf.ProtoMember(19, IsRequired = false, Name = @"OrderNo", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int OrderNo
        {
            // Without a modifier, _OrderNo still behaves as an ordinary private backing field for
            // this property.
            get { return _OrderNo; }
            set { _OrderNo = value; }
        }
        /// <summary>
        /// 报单时间
        /// </summary>
        [global::ProtoBuf.ProtoMember(20, IsRequired = false, Name = @"OrderTime", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue("")]
        public string OrderTime
        {
            get { return _OrderTime; }
            set { _OrderTime = value; }
        }
        /// <summary>
        /// 商品编号   
        /// </summary>
        [global::ProtoBuf.ProtoMember(21, IsRequired = false, Name = @"InstrumentId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int InstrumentId
        {
            get { return _InstrumentId; }
            set { _InstrumentId = value; }
        }
        /// <summary>
        /// 数量
        /// </summary>
        [global::ProtoBuf.ProtoMember(22, IsRequired = false, Name = @"Qty", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(double))]
        public double Qty
        {
            get { return _Qty; }
            set { _Qty = value; }
        }
        /// <summary>
        /// 当前价
        /// </summary>
        [global::ProtoBuf.ProtoMember(23, IsRequired = false, Name = @"CurrentPrice", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(double))]
        public double CurrentPrice
        {
            // Returned by TrigerPrice when OrderType is Price.
            get { return _CurrentPrice; }
            set { _CurrentPrice = value; }
        }
        /// <summary>
        /// 订单限价
        /// </summary>
        [global::ProtoBuf.ProtoMember(24, IsRequired = false, Name = @"OrderLimitPrice", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(double))]
        public double OrderLimitPrice
        {
            // Returned by TrigerPrice when OrderType is Limit.
            get { return _OrderLimitPrice; }
            set { _OrderLimitPrice = value; }
        }
        /// <summary>
        /// 订单止损
        /// </summary>
        [global::ProtoBuf.ProtoMember(25, IsRequired = false, Name = @"OrderStopPrice", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(double))]
        public double OrderStopPrice
        {
            // Returned by TrigerPrice for both stop order types.
            get { return _OrderStopPrice; }
            set { _OrderStopPrice = value; }
        }
        /// <summary>
        /// 到期日期
        /// </summary>
        [global::ProtoBuf.ProtoMember(26, IsRequired = false, Name = @"DeadlineDate", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue("")]
        public string DeadlineDate
        {
            get { return _DeadlineDate; }
            set { _DeadlineDate = value; }
        }
        /// <summary>
        /// 到期时间
        /// </summary>
        [global::ProtoBuf.ProtoMember(27, IsRequired = false, Name = @"DeadLineTime", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue("")]
        public string DeadLineTime
        {
            // Stored apart from DeadlineDate, so a full expiry needs both strings.
            get { return _DeadLineTime; }
            set { _DeadLineTime = value; }
        }
        /// <summary>
        /// 操作描述
        /// </summary>
        [global::ProtoBuf.ProtoMember(28, IsRequired = false, Name = @"StatusDesc", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue("")]
        public string StatusDesc
        {
            get { return _StatusDesc; }
            set { _StatusDesc = value; }
        }
        /// <summary>
        /// 已平数量
        /// </summary>
        [global::ProtoBuf.ProtoMember(29, IsRequired = false, Name = @"CloseQty", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(double))]
        public double CloseQty
        {
            get { return _CloseQty; }
            set { _CloseQty = value; }
        }
        /// <summary>
        /// 冻结预收保证金
        /// </summary>
        [global::ProtoBuf.ProtoMember(30, IsRequired = false, Name = @"FreezeMargin", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(double))]
        public double FreezeMargin
        {
            get { return _FreezeMargin; }
            set { _FreezeMargin = value; }
        }
        /// <summary>
        /// 所属品种区域ID
        /// </summary>
        [global::ProtoBuf.ProtoMember(31, IsRequired = false, Name = @"AreaID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int AreaID
        {
            get { return _AreaID; }
            set { _AreaID = value; }
        }
        /// <summary>
        /// 所属品种区域代码
        /// </summary>
        [global::ProtoBuf.ProtoMember(32, IsRequired = false, Name = @"AreaCode", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue("")]
        public string AreaCode
        {
            get { return _AreaCode; }
            set { _AreaCode = value; }
        }
        /// <summary>
        /// 所属品种区域名称
        /// </summary>
        [global::ProtoBuf.ProtoMember(33, IsRequired = false, Name = @"AreaName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue("")]
        public string AreaName
        {
            get { return _AreaName; }
            set { _AreaName = value; }
        }
        /// <summary>
        /// 价格偏移点数
        /// </summary>
        [global::ProtoBuf.ProtoMember(34, IsRequired = false, Name = @"PriceOffsetPoint", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(double))]
        public double PriceOffsetPoint
        {
            // Returned by OffsetPoint when OrderType is Price.
            get { return _PriceOffsetPoint; }
            set { _PriceOffsetPoint = value; }
        }
        /// <summary>
        /// 限价偏移点数
        /// </summary>
        [global::ProtoBuf.ProtoMember(35, IsRequired = false, Name = @"LimitOffsetPoint", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(double))]
        public double LimitOffsetPoint
        {
            // Returned by OffsetPoint when OrderType is Limit.
            get { return _LimitOffsetPoint; }
            set { _LimitOffsetPoint = value; }
        }
        /// <summary>
        /// 止损偏移点数
        /// </summary>
        [global::ProtoBuf.ProtoMember(36, IsRequired = false, Name = @"StopOffsetPoint", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(double))]
        public double StopOffsetPoint
        {
            // Returned by OffsetPoint for SMarket and SLimited orders.
            get { return _StopOffsetPoint; }
            set { _StopOffsetPoint = value; }
        }
        /// <summary>
        /// 是否主单
        /// </summary>
        [global::ProtoBuf.ProtoMember(37, IsRequired = false, Name = @"IsMainOrder", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int IsMainOrder
        {
            // An int flag rather than a bool. Nothing here limits it to 0 or 1.
            get { return _IsMainOrder; }
            set { _IsMainOrder = value; }
        }
        /// <summary>
        /// 是否有OCO单
        /// </summary>
        [global::ProtoBuf.ProtoMember(38, IsRequired = false, Name = @"WithOCOOrders", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int WithOCOOrders
        {
            get { return _WithOCOOrders; }
            set { _WithOCOOrders = value; }
        }
        /// <summary>
        /// 报单主单编号
        /// </summary>
        [global::ProtoBuf.ProtoMember(39, IsRequired = false, Name = @"MainOrderNo", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int MainOrderNo
        {
            // An int order number that links this order to another order by number. Nothing in
            // this class checks the link.
            get { return _MainOrderNo; }
            set { _MainOrderNo = value; }
        }
        /// <summary>
        /// OCO下单的结果 0未下单 1说明成功
        /// </summary>
        [global::ProtoBuf.ProtoMember(40, IsRequired = false, Name = @"OCONO", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int OCONO
        {
            get { return _OCONO; }
            set { _OCONO = value; }
        }
        /// <summary>
        /// 外部单据编号
        /// </summary>
        [global::ProtoBuf.ProtoMember(41, IsRequired = false, Name = @"ExternalOrderNo", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int ExternalOrderNo
        {
            get { return _ExternalOrderNo; }
            set { _ExternalOrderNo = value; }
        }
        /// <summary>
        /// 币种
        /// </summary>
        [global::ProtoBuf.ProtoMember(42, IsRequired = false, Name = @"Currency", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue("")]
        public string Currency
        {
            get { return _Currency; }
            set { _Currency = value; }
        }
        /// <summary>
        /// Sort column for the query. It defaults to LoginIDField, matching the _SortField
        /// initializer, so the default is not written to the wire.
        /// </summary>
        [global::ProtoBuf.ProtoMember(43, IsRequired = false, Name = @"SortField", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(ESortField.LoginIDField)]
        public ESortField SortField
        {
            get { return _SortField; }
            set { _SortField = value; }
        }
        /// <summary>
        /// Sort direction, ascending by default, kept in step with _SortOrder.
        /// </summary>
        [global::ProtoBuf.ProtoMember(44, IsRequired = false, Name = @"SortOrder", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(ESortOrder.Asc)]
        public ESortOrder SortOrder
        {
            get { return _SortOrder; }
            set { _SortOrder = value; }
        }
        /// <summary>
        /// 页码
        /// </summary>
        [global::ProtoBuf.ProtoMember(45, IsRequired = false, Name = @"Page", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int Page
        {
            // Page index starts at 0. Nothing here checks it against Lines or the number of
            // results.
            get { return _Page; }
            set { _Page = value; }
        }
        /// <summary>
        /// 每页显示数
        /// </summary>
        [global::ProtoBuf.ProtoMember(46, IsRequired = false, Name = @"Lines", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue((int)50)]
        public int Lines
        {
            // Together with Page, this sets which slice of results is asked for. Nothing here
            // rejects 0 or negative values.
            get { return _Lines; }
            set { _Lines = value; }
        }
        /// <summary>
        /// 是否分页 默认不分页
        /// </summary>
        [global::ProtoBuf.ProtoMember(47, IsRequired = false, Name = @"IsPage", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(EISPage.NPage)]
        public EISPage IsPage
        {
            // Whether Page and Lines apply at all. Not paging is the default, matching _IsPage.
            get { return _IsPage; }
            set { _IsPage = value; }
        }

        /// <summary>
        /// These display-side backing fields have no initializer, so the strings are null and the
        /// doubles are 0 until set. protobuf-net skips them because they carry no ProtoMember. The
        /// [Serializable] attribute still includes them in runtime field-based serialization.
        /// </summary>
        private string BuyOrSell_text;
        private string ExecuteType_text;
        private string CreateOperatorType_text;
        private string Status_text;
        private string ISOCO_text;
        private string OCONO_text;
        private string OrderType_text;
        private string ValidityType_text;
        private string Delete_;
        private double OrderPrice_;
        private string InstrumentName_;
        /// <summary>
        /// Only ever written by TrigerPrice's getter or setter, and overwritten on most reads.
        /// </summary>
        private double TrigerPrice_;
        private double OffsetPoint_;
        private string MainOrderNo_text;

        #region Implementation of IExtensible

        /// <summary>
        /// Holds protobuf fields this contract does not recognize, so they survive a deserialize
        /// and re-serialize round trip. It stays null until an extension is requested.
        /// </summary>
        private IExtension extensionObject;
        /// <summary>
        /// An explicit interface implementation, so it is reachable only through an IExtensible
        /// reference. Extensible.GetExtensionObject creates the store only when createIfMissing is
        /// true.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

        #endregion
    }
}
