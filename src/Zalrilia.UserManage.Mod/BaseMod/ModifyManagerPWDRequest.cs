/*
 * Defines a four-field protobuf-net message holding UID, LoginID and the current and new
 * LoginPassword strings. Each field is omitted on the wire while it equals its default.
 */
using System;
using ProtoBuf;
using System.ComponentModel;

namespace Zalrilia.UserManage.Mod.BaseMod
{
    /// <summary>
    /// Ta端修改密码请求
    /// </summary>
    [Serializable, ProtoContract(Name = @"ModifyManagerPWDRequest")]
    public class ModifyManagerPWDRequest : IExtensible
    {
        private IExtension extensionObject;
        /// <summary>
        /// UID 0 matches the DefaultValue and is never transmitted, so a receiver cannot tell an
        /// explicit 0 apart from an absent UID.
        /// </summary>
        private int _UID = default(int);
        /// <summary>
        /// The current and new passwords are plain strings under tags 2 and 3. This type checks
        /// neither of them, so whether they are non-empty or differ from each other is left to
        /// whoever builds or reads the message.
        /// </summary>
        private string _LoginPassword = "";
        private string _NewLoginPassword = "";
        private string _LoginID = "";
        [DefaultValue(default(int))]
        [ProtoMember(1, IsRequired = false, Name = @"UID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int UID
        {
            get { return _UID; }
            set { _UID = value; }
        }
        [ProtoMember(2, IsRequired = false, Name = @"LoginPassword", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue("")]
        public string LoginPassword
        {
            get { return _LoginPassword; }
            set { _LoginPassword = value; }
        }
        [ProtoMember(3, IsRequired = false, Name = @"NewLoginPassword", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue("")]
        public string NewLoginPassword
        {
            get { return _NewLoginPassword; }
            set { _NewLoginPassword = value; }
        }
        [ProtoMember(4, IsRequired = false, Name = @"LoginID", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue("")]
        public string LoginID
        {
            get { return _LoginID; }
            set { _LoginID = value; }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

    }
}
