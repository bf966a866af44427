/*
 * Kinds of indicator in the order signal system, numbered for protobuf wire use.
 */
namespace Zalrilia.UserManage.Mod.OrderSignalSystem
{
    [global::ProtoBuf.ProtoContract(Name="indicator_type_id")]
    public enum indicator_type_id
    {
            
        [global::ProtoBuf.ProtoEnum(Name="INDICATOR_TYPE_EXECUTION_REPORT", Value=1)]
        INDICATOR_TYPE_EXECUTION_REPORT = 1,
        
        [global::ProtoBuf.ProtoEnum(Name="INDICATOR_TYPE_INPUT_ORDER", Value=2)]
        INDICATOR_TYPE_INPUT_ORDER = 2,
        
        [global::ProtoBuf.ProtoEnum(Name="INDICATOR_TYPE_NET_POSITION", Value=3)]
        INDICATOR_TYPE_NET_POSITION = 3,
        
        /// <summary>
        /// The invalid marker is 4 rather than 0, so default(indicator_type_id) is 0, which matches
        /// no member.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name="INDICATOR_TYPE_INVALID", Value=4)]
        INDICATOR_TYPE_INVALID = 4
    }
}
