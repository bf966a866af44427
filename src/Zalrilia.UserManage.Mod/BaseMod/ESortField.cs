/*
 * Names the fields a sort can key on, with a protobuf wire number set on each member.
 */
namespace Zalrilia.UserManage.Mod.BaseMod
{
    public enum ESortField
    {
        /// <summary>
        /// Later members count up implicitly from 1, and each must stay equal to its ProtoEnum
        /// Value.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name="LoginIDField", Value=1)]
        LoginIDField=1,
        [global::ProtoBuf.ProtoEnum(Name="AreaIDField", Value=2)]
        AreaIDField,
        [global::ProtoBuf.ProtoEnum(Name="UIDField", Value=3)]
        UIDField,
        [global::ProtoBuf.ProtoEnum(Name="TaGroupIDField", Value=4)]
        TaGroupIDField,
        [global::ProtoBuf.ProtoEnum(Name="MIDField", Value=5)]
        MIDField,
        [global::ProtoBuf.ProtoEnum(Name="TACodeField", Value=6)]
        TACodeField,
    }
}
