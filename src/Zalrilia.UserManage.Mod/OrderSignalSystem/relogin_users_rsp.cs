#pragma warning disable CS1591, CS0612, CS3021, IDE1006
namespace Zalrilia.UserManage.Mod.OrderSignalSystem
{

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"relogin_users_rsp")]
    public class relogin_users_rsp : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Tag 2, declared before tag 1. Tags, not declaration order, define the fields, so the
        /// order in this file has no effect on the wire. Never null, appended to on read, and
        /// omitted when empty.
        /// </summary>
        private readonly global::System.Collections.Generic.List<string> _failed_accounts = new global::System.Collections.Generic.List<string>();
        [global::ProtoBuf.ProtoMember(2, Name = @"failed_accounts", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<string> failed_accounts
        {
            get
            {
                return _failed_accounts;
            }
        }

        /// <summary>
        /// The only member marked IsRequired = true, so it is written even when it holds its
        /// default; the backing field still starts null until a value is assigned.
        /// </summary>
        private Zalrilia.UserManage.Mod.OrderSignalSystem.error_info _error = null;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"error", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public Zalrilia.UserManage.Mod.OrderSignalSystem.error_info error
        {
            get
            {
                return _error;
            }
            set
            {
                _error = value;
            }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

}
