/*
 * Defines a ten-field protobuf-net message of filters: AreaIDs, TACode, TAName, a StartDate and
 * EndDate range, Instrumentid, BuyOrSell, InOrOut, StatisticalMethods and Currency. Tags 1 to 5
 * and their names match MoneyReportRequest. From tag 6 on the two differ: here StatisticalMethods
 * is tag 9 and Currency tag 10, so their bytes cannot be swapped between the two types.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace Zalrilia.UserManage.Mod.BaseMod
{
    /// <summary>
    /// TA交易请求
    /// </summary>
    [Serializable, ProtoContract(Name = @"TradeRequest")]
    public class TradeRequest : IExtensible
    {
        private IExtension extensionObject;

        /// <summary>
        /// AreaIDs and the dates are kept as raw strings, with no format, range or start-before-end
        /// check here. The empty string is the default and is left off the wire.
        /// </summary>
        private string _AreaIDs = "";
        private string _TACode = "";
        private string _TAName = "";
        private string _StartDate = "";
        private string _EndDate = "";
        /// <summary>
        /// Instrumentid, BuyOrSell and InOrOut are ints whose default, 0, is never sent, so a
        /// receiver reads 0 both for an explicit 0 and for an unset field. Any value, negative ones
        /// included, is accepted here.
        /// </summary>
        private int _Instrumentid = default(int);
        /// <summary>
        /// Under TwosComplement, a value such as 1 takes a single varint byte after the tag, while
        /// -1 takes ten.
        /// </summary>
        private int _BuyOrSell = default(int);
        private int _InOrOut = default(int);
        /// <summary>
        /// The enum travels as its integer value under tag 9. NoStatistics is both the initializer
        /// and the DefaultValue, so it is never written and is what an absent tag decodes to.
        /// </summary>
        private EStatisticalMethods _StatisticalMethods = EStatisticalMethods.NoStatistics;
        private string _Currency = "";



        [DefaultValue("")]
        [ProtoMember(1, IsRequired = false, Name = @"AreaIDs", DataFormat = global::ProtoBuf.DataFormat.Default)]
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
        [DefaultValue(default(int))]
        [ProtoMember(6, IsRequired = false, Name = @"Instrumentid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int Instrumentid
        {
            get { return _Instrumentid; }
            set { _Instrumentid = value; }
        }
        [DefaultValue(default(int))]
        [ProtoMember(7, IsRequired = false, Name = @"BuyOrSell", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int BuyOrSell
        {
            get { return _BuyOrSell; }
            set { _BuyOrSell = value; }
        }
        [ProtoMember(8, IsRequired = false, Name = @"InOrOut", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int InOrOut
        {
            get { return _InOrOut; }
            set { _InOrOut = value; }
        }
        [ProtoMember(9, IsRequired = false, Name = @"StatisticalMethods", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(EStatisticalMethods.NoStatistics)]
        public EStatisticalMethods StatisticalMethods
        {
            get { return _StatisticalMethods; }
            set { _StatisticalMethods = value; }
        }
        [DefaultValue("")]
        [ProtoMember(10, IsRequired = false, Name = @"Currency", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string Currency
        {
            get { return _Currency; }
            set { _Currency = value; }
        }
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
