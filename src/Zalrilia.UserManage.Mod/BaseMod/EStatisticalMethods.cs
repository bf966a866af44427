/*
 * Lists the grouping modes for statistics, serialized by protobuf with fixed wire numbers; the
 * members run from 0 to 6 without gaps.
 */
namespace Zalrilia.UserManage.Mod.BaseMod
{
    [global::ProtoBuf.ProtoContract(Name="EStatisticalMethods")]
    public enum EStatisticalMethods
    {
            
        /// <summary>
        /// As the zero member, this is what default(EStatisticalMethods) holds, and it is distinct
        /// from NoStatistics at 1.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name="EStatisticalMethodsLimited", Value=0)]
        EStatisticalMethodsLimited = 0,
        
        [global::ProtoBuf.ProtoEnum(Name="NoStatistics", Value=1)]
        NoStatistics = 1,
        
        [global::ProtoBuf.ProtoEnum(Name="AreaStatistics", Value=2)]
        AreaStatistics = 2,
        
        [global::ProtoBuf.ProtoEnum(Name="InstrumentStatistics", Value=3)]
        InstrumentStatistics = 3,
        
        [global::ProtoBuf.ProtoEnum(Name="TAStatistics", Value=4)]
        TAStatistics = 4,
        
        [global::ProtoBuf.ProtoEnum(Name="CompanyStatistics", Value=5)]
        CompanyStatistics = 5,
        
        [global::ProtoBuf.ProtoEnum(Name="StockStatistics", Value=6)]
        StockStatistics = 6
    }
}
