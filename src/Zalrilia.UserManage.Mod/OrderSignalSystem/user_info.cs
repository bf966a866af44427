/*
 * Defines the protobuf-net contract for an order signal user account. account is the only required
 * field. The optional fields cover the password, display name, producer and exchange ids with
 * their names, a login status enum, status and system messages with update times, a disable flag
 * and a description. Two extra members, ischecked and disable_text, are local helpers and are
 * never serialized.
 */
namespace Zalrilia.UserManage.Mod.OrderSignalSystem {
  using System;

  using ProtoBuf;
  using System.ComponentModel;

    [Serializable, ProtoContract(Name=@"user_info")]
    public class user_info : global::ProtoBuf.IExtensible {
        /// <summary>
        /// id is optional with default 0. A zero id is omitted on the wire and reads back as 0.
        /// </summary>
        private uint _id = 0;
        [ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint id
        {
          get { return _id; }
          set { _id = value; }
        }
        /// <summary>
        /// account has no initializer, unlike the optional strings here, which start as "". It
        /// therefore starts as null, and because it is required it is written even when empty.
        /// </summary>
        private string _account;
        [ProtoMember(2, IsRequired = true, Name=@"account", DataFormat = DataFormat.Default)]
        public string account
        {
          get { return _account; }
          set { _account = value; }
        }
        private string _password = "";
        [ProtoMember(3, IsRequired = false, Name=@"password", DataFormat = DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string password
        {
          get { return _password; }
          set { _password = value; }
        }
        private string _name = "";
        [ProtoMember(4, IsRequired = false, Name=@"name", DataFormat = DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string name
        {
          get { return _name; }
          set { _name = value; }
        }
        private uint _producerid = 0;
        [ProtoMember(5, IsRequired = false, Name=@"producerid", DataFormat = DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint producerid
        {
          get { return _producerid; }
          set { _producerid = value; }
        }
        private string _producer_name = "";
        [ProtoMember(6, IsRequired = false, Name=@"producer_name", DataFormat = DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string producer_name
        {
          get { return _producer_name; }
          set { _producer_name = value; }
        }
        private uint _exchangeid = 0;
        [ProtoMember(7, IsRequired = false, Name=@"exchangeid", DataFormat = DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint exchangeid
        {
          get { return _exchangeid; }
          set { _exchangeid = value; }
        }
        private string _exchange_name = "";
        [ProtoMember(8, IsRequired = false, Name=@"exchange_name", DataFormat = DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string exchange_name
        {
          get { return _exchange_name; }
          set { _exchange_name = value; }
        }
        /// <summary>
        /// status starts at not_started, which equals its DefaultValue, so that state is not
        /// written. The enum travels as its numeric value, in the range 0 to 3.
        /// </summary>
        private login_status _status = login_status.not_started;
        [ProtoMember(9, IsRequired = false, Name=@"status", DataFormat = DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(login_status.not_started)]
        public login_status status
        {
          get { return _status; }
          set { _status = value; }
        }
        private string _login_describe = "";
        [ProtoMember(10, IsRequired = false, Name=@"login_describe", DataFormat = DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string login_describe
        {
          get { return _login_describe; }
          set { _login_describe = value; }
        }
        private string _last_updatatime = "";
        [ProtoMember(11, IsRequired = false, Name=@"last_updatatime", DataFormat = DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string last_updatatime
        {
          get { return _last_updatatime; }
          set { _last_updatatime = value; }
        }
        /// <summary>
        /// Tags 14 and 15 are declared before 12 and 13. Declaration order has no effect on the
        /// wire; the tag number alone identifies each field.
        /// </summary>
        private string _system_message = "";
        [ProtoMember(14, IsRequired = false, Name=@"system_message", DataFormat = DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string system_message
        {
          get { return _system_message; }
          set { _system_message = value; }
        }
        private string _last_system_updatatime = "";
        [ProtoMember(15, IsRequired = false, Name=@"last_system_updatatime", DataFormat = DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string last_system_updatatime
        {
          get { return _last_system_updatatime; }
          set { _last_system_updatatime = value; }
        }
        /// <summary>
        /// The disable flag is stored as a number. disable_text treats 0 as one state and any other
        /// value as the other.
        /// </summary>
        private uint _disable = 0;
        [ProtoMember(12, IsRequired = false, Name=@"disable", DataFormat = DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint disable
        {
          get { return _disable; }
          set { _disable = value; }
        }
        private string _describe = "";
        [ProtoMember(13, IsRequired = false, Name=@"describe", DataFormat = DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string describe
        {
          get { return _describe; }
          set { _describe = value; }
        }
        /// <summary>
        /// ischecked is a local flag that is not serialized. It starts as false, and its backing
        /// field is declared inside the region below.
        /// </summary>
        public bool ischecked
        {
            get { return _ischecked; }
            set { _ischecked = value; }
        }

        #region opshelper
        private bool _ischecked;
        /// <summary>
        /// Returns the first text when disable is 0 and the second for any other value. For
        /// example, 0 gives "禁用", while 1 or 7 gives "启用". The property is read only.
        /// </summary>
        public string disable_text
        {
            get { return disable == 0 ? "禁用" : "启用"; }
        }
        #endregion

        /// <summary>
        /// Login states sent as their numeric values 0 to 3. The ProtoEnum values fix those numbers
        /// on the wire, so existing members must keep the same numbers.
        /// </summary>
        [ProtoContract(Name=@"login_status")]
        public enum login_status
        {

            [ProtoEnum(Name=@"not_started", Value=0)]
            not_started = 0,

            [ProtoEnum(Name=@"logged_on", Value=1)]
            logged_on = 1,

            [ProtoEnum(Name=@"logged_failed", Value=2)]
            logged_failed = 2,

            [ProtoEnum(Name=@"stopped", Value=3)]
            stopped = 3
        }

        /// <summary>
        /// Holds fields not declared in this class, so they survive a read and a later write.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        /// <summary>
        /// The parameterless constructor lets protobuf-net create an instance before filling in its
        /// fields.
        /// </summary>
        public user_info() {
        }
    }
}
