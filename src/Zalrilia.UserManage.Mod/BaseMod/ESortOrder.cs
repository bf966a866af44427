/*
 * Sort direction for protobuf messages; with no zero member, default(ESortOrder) names neither
 * direction.
 */
namespace Zalrilia.UserManage.Mod.BaseMod
{
    [global::ProtoBuf.ProtoContract(Name="ESortOrder")]
    public enum ESortOrder
    {
            
        [global::ProtoBuf.ProtoEnum(Name="Asc", Value=1)]
        Asc = 1,
        
        [global::ProtoBuf.ProtoEnum(Name="Desc", Value=2)]
        Desc = 2
    }
}
