/*
 * Carries a fund-operation log entry over protobuf-net. Fields 1–24 describe the operation and
 * fields 25–29 carry list settings: sort field and order, page, lines per page and a paging flag.
 * Several display values have no ProtoMember, so they never cross the wire and have to be filled
 * in locally after a message is read. ComparisonByExecuteType matches the Comparison<T> delegate
 * shape, so it can be passed to List.Sort or Array.Sort to order entries by operation type.
 */
using System;
using System.ComponentModel;

namespace Zalrilia.UserManage.Mod.BaseMod
{
    /// <summary>
    /// 资金管理事物记录序列化类
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"TAAmountLogRequest")]
    public class TAAmountLogRequest : global::ProtoBuf.IExtensible
    {
		/// <summary>
		/// protobuf-net calls this constructor by default before reading. The initializers
		/// therefore decide what an absent tag becomes, for example 50 for Lines.
		/// </summary>
		public TAAmountLogRequest() {}

		/// <summary>
		/// Like every serialized field here, a value equal to its DefaultValue is not written. A
		/// receiver cannot tell MID 0 apart from MID not sent.
		/// </summary>
		private int _MID = 0;
		/// <summary>
		/// 管理资金事物记录表主键ID
		/// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"MID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue((int)0)]
        public int MID
        {
            get { return _MID; }
            set { _MID = value; }
        }
        
		private string _TACode = "";
		/// <summary>
		/// 名称 Code
		/// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"TACode", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue("")]
        public string TACode
        {
            get { return _TACode; }
            set { _TACode = value; }
        }
        
		private string _TAName = "";
		/// <summary>
		/// 名称 Name
		/// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"TAName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue("")]
        public string TAName
        {
            get { return _TAName; }
            set { _TAName = value; }
        }
        
		private int _OperatorID = 0;
		/// <summary>
		/// 操作员ID
		/// </summary>
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"OperatorID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue((int)0)]
        public int OperatorID
        {
            get { return _OperatorID; }
            set { _OperatorID = value; }
        }
        
		private string _OperatorCode = "";
		/// <summary>
		/// 操作员编码
		/// </summary>
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"OperatorCode", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue("")]
        public string OperatorCode
        {
            get { return _OperatorCode; }
            set { _OperatorCode = value; }
        }
        
		private string _OperatorName = "";
		/// <summary>
		/// 操作员名称
		/// </summary>
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"OperatorName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue("")]
        public string OperatorName
        {
            get { return _OperatorName; }
            set { _OperatorName = value; }
        }
        
		/// <summary>
		/// Range bounds kept as strings. This class neither parses them nor checks that StartTime
		/// is earlier than EndTime.
		/// </summary>
		private string _StartTime = "";
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"StartTime", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue("")]
        public string StartTime
        {
            get { return _StartTime; }
            set { _StartTime = value; }
        }
        
		private string _EndTime = "";
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"EndTime", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue("")]
        public string EndTime
        {
            get { return _EndTime; }
            set { _EndTime = value; }
        }
        
		/// <summary>
		/// One string holding the set of area IDs. No splitting or validation happens in this
		/// class.
		/// </summary>
		private string _AreaIds = "";
		/// <summary>
		/// 用户下所有子节点
		/// </summary>
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"AreaIds", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue("")]
        public string AreaIds
        {
            get { return _AreaIds; }
            set { _AreaIds = value; }
        }
        
		private int _AreaID = 0;
		/// <summary>
		/// 自治区主键ID
		/// </summary>
        [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"AreaID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue((int)0)]
        public int AreaID
        {
            get { return _AreaID; }
            set { _AreaID = value; }
        }
        
		private string _AreaCode = "";
		/// <summary>
		/// 自治区编码
		/// </summary>
        [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"AreaCode", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue("")]
        public string AreaCode
        {
            get { return _AreaCode; }
            set { _AreaCode = value; }
        }
        
		private string _AreaName = "";
		/// <summary>
		/// 自治区名称
		/// </summary>
        [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"AreaName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue("")]
        public string AreaName
        {
            get { return _AreaName; }
            set { _AreaName = value; }
        }
        
		/// <summary>
		/// This is the value ComparisonByExecuteType sorts on, and 0 gets special treatment there.
		/// It is independent of ExecuteTypes: setting one does not update the other.
		/// </summary>
		private int _ExecuteType = 0;
		/// <summary>
		/// 金额操作类型
		/// </summary>
        [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"ExecuteType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue((int)0)]
        public int ExecuteType
        {
            get { return _ExecuteType; }
            set { _ExecuteType = value; }
        }
        
		private string _ExecuteTypes = "";
		/// <summary>
		/// 金额操作类型集合
		/// </summary>
        [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"ExecuteTypes", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue("")]
        public string ExecuteTypes
        {
            get { return _ExecuteTypes; }
            set { _ExecuteTypes = value; }
        }
        
		/// <summary>
		/// The enum travels as its underlying integer. NoStatistics is both the initializer and the
		/// DefaultValue, so it is never written and is restored on read by the initializer.
		/// </summary>
		private EStatisticalMethods _StatisticalMethods = EStatisticalMethods.NoStatistics;
		/// <summary>
		/// 统计方式
		/// </summary>
        [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name=@"StatisticalMethods", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(EStatisticalMethods.NoStatistics)]
        public EStatisticalMethods StatisticalMethods
        {
            get { return _StatisticalMethods; }
            set { _StatisticalMethods = value; }
        }
        
		private int _RelationTicket = 0;
		/// <summary>
		/// 相关票据
		/// </summary>
        [global::ProtoBuf.ProtoMember(16, IsRequired = false, Name=@"RelationTicket", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue((int)0)]
        public int RelationTicket
        {
            get { return _RelationTicket; }
            set { _RelationTicket = value; }
        }
        
		private double _Amount = 0d;
		/// <summary>
		/// 金额
		/// </summary>
        [global::ProtoBuf.ProtoMember(17, IsRequired = false, Name=@"Amount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(0d)]
        public double Amount
        {
            get { return _Amount; }
            set { _Amount = value; }
        }
        
		private double _Balance = 0d;
		/// <summary>
		/// 余额
		/// </summary>
        [global::ProtoBuf.ProtoMember(18, IsRequired = false, Name=@"Balance", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(0d)]
        public double Balance
        {
            get { return _Balance; }
            set { _Balance = value; }
        }
        
		private string _ExecuteDate = "";
        [global::ProtoBuf.ProtoMember(19, IsRequired = false, Name=@"ExecuteDate", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue("")]
        public string ExecuteDate
        {
            get { return _ExecuteDate; }
            set { _ExecuteDate = value; }
        }
        
		private string _Remark = "";
        [global::ProtoBuf.ProtoMember(20, IsRequired = false, Name=@"Remark", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue("")]
        public string Remark
        {
            get { return _Remark; }
            set { _Remark = value; }
        }
        
		private string _Currency = "";
        [global::ProtoBuf.ProtoMember(21, IsRequired = false, Name=@"Currency", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue("")]
        public string Currency
        {
            get { return _Currency; }
            set { _Currency = value; }
        }
        
		/// <summary>
		/// Fields 22–24 identify the customer. As with the other fields, UID 0 and an empty LoginID
		/// or CustomerName are indistinguishable from "not sent".
		/// </summary>
		private int _UID = 0;
		/// <summary>
		/// 前台客户ID
		/// </summary>
        [global::ProtoBuf.ProtoMember(22, IsRequired = false, Name=@"UID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue((int)0)]
        public int UID
        {
            get { return _UID; }
            set { _UID = value; }
        }
        
		private string _LoginID = "";
		/// <summary>
		/// 登录账号
		/// </summary>
        [global::ProtoBuf.ProtoMember(23, IsRequired = false, Name=@"LoginID", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue("")]
        public string LoginID
        {
            get { return _LoginID; }
            set { _LoginID = value; }
        }
        
		private string _CustomerName = "";
		/// <summary>
		/// 客户名称
		/// </summary>
        [global::ProtoBuf.ProtoMember(24, IsRequired = false, Name=@"CustomerName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue("")]
        public string CustomerName
        {
            get { return _CustomerName; }
            set { _CustomerName = value; }
        }

        /// <summary>
        /// Fields 25 to 29 are list settings rather than log data. Each has its own initializer
        /// matching its DefaultValue, so an untouched request sends none of them.
        /// </summary>
        private string _SortField = "";
        /// <summary>
        /// 排序字段
        /// </summary>
        [global::ProtoBuf.ProtoMember(25, IsRequired = false, Name = @"SortField", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue("")]
        public string SortField
        {
            get { return _SortField; }
            set { _SortField = value; }
        }
        /// <summary>
        /// 排序方式
        /// </summary>
        private ESortOrder _SortOrder = ESortOrder.Asc;
        /// <summary>
        /// 排序方式
        /// </summary>
        [global::ProtoBuf.ProtoMember(26, IsRequired = false, Name = @"SortOrder", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(ESortOrder.Asc)]
        public ESortOrder SortOrder
        {
            // Asc is both the starting value and the DefaultValue, so ascending order is never
            // written explicitly.
            get { return _SortOrder; }
            set { _SortOrder = value; }
        }

        /// <summary>
        /// 页码
        /// </summary>
        private int _Page = 0;
        /// <summary>
        /// 页码
        /// </summary>
        [global::ProtoBuf.ProtoMember(27, IsRequired = false, Name = @"Page", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue((int)0)]
        public int Page
        {
            // No range check is made, so any int, including a negative one, is stored and sent.
            get { return _Page; }
            set { _Page = value; }
        }

        /// <summary>
        /// 每页行数
        /// </summary>
        private int _Lines = 50;
        /// <summary>
        /// 每页行数
        /// </summary>
        [global::ProtoBuf.ProtoMember(28, IsRequired = false, Name = @"Lines", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue((int)50)]
        public int Lines
        {
            get { return _Lines; }
            set { _Lines = value; }
        }

        /// <summary>
        /// 是否分页
        /// 0：不分页 1：分页
        /// </summary>
        private EISPage _IsPage = EISPage.NPage;
        /// <summary>
        /// 是否分页
        /// 0：不分页 1：分页
        /// </summary>
        [global::ProtoBuf.ProtoMember(29, IsRequired = false, Name = @"IsPage", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue((EISPage)EISPage.NPage)]
        public EISPage IsPage
        {
            // NPage is the initializer and the DefaultValue, so a request that never sets this is
            // read by the receiver as NPage.
            get { return _IsPage; }
            set { _IsPage = value; }
        }

        /// <summary>
        /// Extension storage created on demand for tags this class does not declare, so they are
        /// re-emitted on the next write.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

        /// <summary>
        /// This and the following properties through Index carry no ProtoMember, so protobuf-net
        /// skips them. After deserialization the strings are null and BeginBalance is 0 until local
        /// code fills them in.
        /// </summary>
        private string _ExecuteType_Text;
        /// <summary>
        /// 类型
        /// </summary>
        public string ExecuteType_Text
        {
            get { return _ExecuteType_Text; }
            set { _ExecuteType_Text = value; }
        }

        private string _Balance_Text;
        /// <summary>
        /// 余额
        /// </summary>
        public string Balance_Text
        {
            get { return _Balance_Text; }
            set { _Balance_Text = value; }
        }

        private string _BeginBalance_Text;
        /// <summary>
        /// 期初余额
        /// </summary>
        public string BeginBalance_Text
        {
            get { return _BeginBalance_Text; }
            set { _BeginBalance_Text = value; }
        }

        private string _RelationTicket_Text;
        /// <summary>
        /// 关联单据
        /// </summary>
        public string RelationTicket_Text
        {
            get { return _RelationTicket_Text; }
            set { _RelationTicket_Text = value; }
        }

        /// <summary>
        /// Unlike Balance (field 18), this value is not transmitted. It starts at 0 on every new or
        /// deserialized instance.
        /// </summary>
        private double _BeginBalance;
        /// <summary>
        /// 期初余额
        /// </summary>
        public double BeginBalance
        {
            get { return _BeginBalance; }
            set { _BeginBalance = value; }
        }

        private string _Index;
        /// <summary>
        /// 记录数
        /// </summary>
        public string Index
        {
            get { return _Index; }
            set { _Index = value; }
        }

        #region 比较--根据金额操作类型
        /// <summary>
        /// 比较--根据金额操作类型
        /// </summary>
        /// <param name="a">实体对象A</param>
        /// <param name="b">实体对象B</param>
        /// <returns></returns>
        public static int ComparisonByExecuteType(TAAmountLogRequest a, TAAmountLogRequest b)
        {
            // b is checked first. If both are null they are equal (0); a non-null a against a null
            // b returns -1, so nulls sort last.
            if (b == null)
            {
                if (a == null)
                    return 0;
                else
                    return -1;
            }

            // b has type 0. A null a goes after it (1), two zeros tie (0), and any non-zero a goes
            // before it (-1).
            if (b.ExecuteType == 0)
            {
                if (a == null)
                    return 1;
                else if (a.ExecuteType == 0)
                    return 0;
                else
                    return -1;
            }
            else
            {
                // b has a non-zero type, so a null or zero-type a goes after it. Otherwise the
                // arguments are swapped in CompareTo, giving descending order. For a=1, b=3,
                // 3.CompareTo(1) is 1, so 3 sorts first. The overall order is non-zero types from
                // high to low, then zeros, then nulls.
                if (a == null || a.ExecuteType == 0)
                    return 1;
                else
                    return b.ExecuteType.CompareTo(a.ExecuteType);
            }
        }
        #endregion

    }
}
