/*
 * Defines a seven-field protobuf-net message of report filters: AreaIDs, TACode, TAName, a
 * StartDate and EndDate range, a StatisticalMethods choice and a Currency. The properties only
 * store and return their backing fields. Each field is omitted on the wire while it equals its
 * DefaultValue.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace Zalrilia.UserManage.Mod.BaseMod
{
    /// <summary>
    /// 权益报表请求
    /// </summary>
    [Serializable, ProtoContract(Name = @"MoneyReportRequest")]
    public class MoneyReportRequest : IExtensible
    {
        private IExtension extensionObject;

        /// <summary>
        /// Held as one string rather than a repeated field. How several ids would be laid out in it
        /// is not defined by this type.
        /// </summary>
        private string _AreaIDs = "";
        private string _TACode = "";
        private string _TAName = "";
        /// <summary>
        /// StartDate and EndDate are raw strings, so neither their format nor their order is
        /// enforced here. The empty string is the default and is not sent.
        /// </summary>
        private string _StartDate = "";
        private string _EndDate = "";
        /// <summary>
        /// The enum travels as its integer value. NoStatistics is both the initializer and the
        /// DefaultValue, so it is never written and is what an absent tag 6 decodes to. If the two
        /// ever differed, an unset field would read back differently from a default one.
        /// </summary>
        private EStatisticalMethods _StatisticalMethods = EStatisticalMethods.NoStatistics;
        private string _Currency = "";

        [ProtoMember(1, IsRequired = false, Name = @"AreaIDs", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue("")]
        public string AreaIDs
        {
            get { return _AreaIDs; }
            set { _AreaIDs = value; }
        }
        [ProtoMember(2, IsRequired = false, Name = @"TACode", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue("")]
        public string TACode
        {
            get { return _TACode; }
            set { _TACode = value; }
        }
        [ProtoMember(3, IsRequired = false, Name = @"TAName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue("")]
        public string TAName
        {
            get { return _TAName; }
            set { _TAName = value; }
        }
        [ProtoMember(4, IsRequired = false, Name = @"StartDate", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue("")]
        public string StartDate
        {
            get { return _StartDate; }
            set { _StartDate = value; }
        }
        [ProtoMember(5, IsRequired = false, Name = @"EndDate", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue("")]
        public string EndDate
        {
            get { return _EndDate; }
            set { _EndDate = value; }
        }
        [ProtoMember(6, IsRequired = false, Name = @"StatisticalMethods", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(EStatisticalMethods.NoStatistics)]
        public EStatisticalMethods StatisticalMethods
        {
            get { return _StatisticalMethods; }
            set { _StatisticalMethods = value; }
        }
        [ProtoMember(7, IsRequired = false, Name = @"Currency", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue("")]
        public string Currency
        {
            get { return _Currency; }
            set { _Currency = value; }
        }
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
