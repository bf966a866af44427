/*
 * Defines a nine-field protobuf-net message of report filters: a StartTime and EndTime range,
 * TACode, TAName, AreaIDS, StatisticalMethods, the ints ShowItems and ReportStructures, and
 * Currency. Every field is optional and left off the wire while it equals its DefaultValue.
 * Because protobuf-net runs the constructor, absent fields read back as their initializers.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace Zalrilia.UserManage.Mod.BaseMod
{
    /// <summary>
    /// 交易历史报表请求
    /// </summary>
    [Serializable, ProtoContract(Name = @"TAReportRequest")]
    public class TAReportRequest : IExtensible
    {
        private IExtension extensionObject;

        /// <summary>
        /// Times are carried as strings. The type neither parses them nor checks that StartTime
        /// precedes EndTime.
        /// </summary>
        private string _StartTime = "";
        private string _EndTime = "";
        private string _TACode = "";
        private string _TAName = "";
        /// <summary>
        /// Spelled AreaIDS here, unlike AreaIDs in MoneyReportRequest and TradeRequest. Only the
        /// ProtoMember Name differs, and the binary format matches on the tag number, 5.
        /// </summary>
        private string _AreaIDS = "";
        /// <summary>
        /// NoStatistics serves as both the initializer and the DefaultValue. An unset choice is
        /// therefore not written, and an absent tag 6 decodes to NoStatistics.
        /// </summary>
        private EStatisticalMethods _StatisticalMethods = EStatisticalMethods.NoStatistics;
        /// <summary>
        /// ShowItems and ReportStructures are plain ints with no range check. Their default, 0, is
        /// not sent, so a receiver cannot tell 0 from unset.
        /// </summary>
        private int _ShowItems = default(int);
        private int _ReportStructures = default(int);
        private string _Currency = "";

        [ProtoMember(1, IsRequired = false, Name = @"StartTime", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue("")]
        public string StartTime
        {
            get { return _StartTime; }
            set { _StartTime = value; }
        }
        [ProtoMember(2, IsRequired = false, Name = @"EndTime", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue("")]
        public string EndTime
        {
            get { return _EndTime; }
            set { _EndTime = value; }
        }
        [ProtoMember(3, IsRequired = false, Name = @"TACode", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue("")]
        public string TACode
        {
            get { return _TACode; }
            set { _TACode = value; }
        }
        [ProtoMember(4, IsRequired = false, Name = @"TAName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue("")]
        public string TAName
        {
            get { return _TAName; }
            set { _TAName = value; }
        }
        [ProtoMember(5, IsRequired = false, Name = @"AreaIDS", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue("")]
        public string AreaIDS
        {
            get { return _AreaIDS; }
            set { _AreaIDS = value; }
        }
        [ProtoMember(6, IsRequired = false, Name = @"StatisticalMethods", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(EStatisticalMethods.NoStatistics)]
        public EStatisticalMethods StatisticalMethods
        {
            get { return _StatisticalMethods; }
            set { _StatisticalMethods = value; }
        }
        [DefaultValue(default(int))]
        [ProtoMember(7, IsRequired = false, Name = @"ShowItems", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int ShowItems
        {
            get { return _ShowItems; }
            set { _ShowItems = value; }
        }
        [DefaultValue(default(int))]
        [ProtoMember(8, IsRequired = false, Name = @"ReportStructures", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int ReportStructures
        {
            get { return _ReportStructures; }
            set { _ReportStructures = value; }
        }
        [DefaultValue("")]
        [ProtoMember(9, IsRequired = false, Name = @"Currency", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string Currency
        {
            get { return _Currency; }
            set { _Currency = value; }
        }
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
