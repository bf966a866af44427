/*
 * Lists software kinds as protobuf enum values whose ProtoEnum Value fixes each wire number. No
 * member is zero, so default(ESoftType) is an unnamed value.
 */
namespace Zalrilia.UserManage.Mod.BaseMod
{
    [global::ProtoBuf.ProtoContract(Name="ESoftType")]
    public enum ESoftType
    {
            
        /// <summary>
        /// Trade client kinds occupy 16 to 18, and the other kinds start at 32, 48 and 64, each
        /// sixteen apart.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name="SOFT_TYPE_FOR_TRADE_TRADER_CLIENT", Value=16)]
        SOFT_TYPE_FOR_TRADE_TRADER_CLIENT = 16,
        
        [global::ProtoBuf.ProtoEnum(Name="SOFT_TYPE_FOR_TRADE_MANAGE_CLIENT", Value=17)]
        SOFT_TYPE_FOR_TRADE_MANAGE_CLIENT = 17,
        
        [global::ProtoBuf.ProtoEnum(Name="SOFT_TYPE_FOR_TRADE_BORKET_CLIENT", Value=18)]
        SOFT_TYPE_FOR_TRADE_BORKET_CLIENT = 18,
        
        [global::ProtoBuf.ProtoEnum(Name="SOFT_TYPE_FOR_QUOTE", Value=32)]
        SOFT_TYPE_FOR_QUOTE = 32,
        
        [global::ProtoBuf.ProtoEnum(Name="SOFT_TYPE_FOR_DATA", Value=48)]
        SOFT_TYPE_FOR_DATA = 48,
        
        [global::ProtoBuf.ProtoEnum(Name="SOFT_TYPE_FOR_ANALYSIS", Value=64)]
        SOFT_TYPE_FOR_ANALYSIS = 64
    }
}
