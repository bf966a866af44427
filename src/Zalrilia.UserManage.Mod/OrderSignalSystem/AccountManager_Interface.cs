/*
 * Defines protobuf-net contracts for creating, deleting and updating user accounts within an
 * exchange. Each request names an exchangeid, and create and delete replies report an error_info
 * plus lists of account strings. Unlike the profile messages, many members are IsRequired with no
 * initializer, so they start at 0 or null and are written even when zero. The repeated lists are
 * readonly and never null, and every class keeps unknown fields in its extension object.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using scg = global::System.Collections.Generic;
namespace Zalrilia.UserManage.Mod.OrderSignalSystem {
  #region Messages
  /// <summary>
  /// A required code and text pair, embedded as field 1 of the create and delete replies.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"error_info")]
  public class error_info : global::ProtoBuf.IExtensible {
    /// <summary>
    /// There is no initializer, so the field starts at 0.
    /// </summary>
    private int _error_no;
    /// <summary>
    /// IsRequired makes the code go out on every write, so an explicit 0 is present on the wire as
    /// key 0x08 then 0x00.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"error_no", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int error_no {
      get { return _error_no; }
      set { _error_no = value; }
    }
    /// <summary>
    /// This starts as null rather than "", unlike the optional strings in the profile messages.
    /// </summary>
    private string _error_text;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"error_text", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string error_text {
      get { return _error_text; }
      set { _error_text = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Creates a batch of users. exchangeid is required, while producerid and indicatorid are
  /// optional and default to 0.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"create_users_req")]
  public class create_users_req : global::ProtoBuf.IExtensible {
    private uint _exchangeid;
    /// <summary>
    /// Always written, so an exchangeid of 0 still appears on the wire.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"exchangeid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint exchangeid {
      get { return _exchangeid; }
      set { _exchangeid = value; }
    }
    private uint _producerid = default(uint);
    /// <summary>
    /// Optional with DefaultValue 0, so a producerid of 0 is left off and reads back as 0.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"producerid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint producerid {
      get { return _producerid; }
      set { _producerid = value; }
    }
    private uint _indicatorid = default(uint);
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"indicatorid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint indicatorid {
      get { return _indicatorid; }
      set { _indicatorid = value; }
    }
    /// <summary>
    /// Each user_info is its own tag-4 entry. An empty list sends no users, while the exchangeid is
    /// still written.
    /// </summary>
    private readonly global::System.Collections.Generic.List<user_info> _users = new global::System.Collections.Generic.List<user_info>();
    [global::ProtoBuf.ProtoMember(4, Name=@"users", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<user_info> users {
      get { return _users; }
    }
  
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// The outcome of a create: the required error plus two account lists.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"create_users_rsp")]
  public class create_users_rsp : global::ProtoBuf.IExtensible {
    /// <summary>
    /// This is null until assigned, because no initializer exists.
    /// </summary>
    private error_info _error;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"error", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public error_info error {
      get { return _error; }
      set { _error = value; }
    }
    private readonly global::System.Collections.Generic.List<string> _overlain_accounts = new global::System.Collections.Generic.List<string>();
    /// <summary>
    /// The overlain accounts returned as plain strings, one tag-2 entry each.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, Name=@"overlain_accounts", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<string> overlain_accounts {
      get { return _overlain_accounts; }
    }
  
    private readonly global::System.Collections.Generic.List<string> _failed_accounts = new global::System.Collections.Generic.List<string>();
    /// <summary>
    /// The failed accounts as strings at tag 3, kept separate from the overlain ones at tag 2.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, Name=@"failed_accounts", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<string> failed_accounts {
      get { return _failed_accounts; }
    }
  
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Deletes accounts by string identifier within one exchange.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"delete_users_req")]
  public class delete_users_req : global::ProtoBuf.IExtensible {
    private uint _exchangeid;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"exchangeid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint exchangeid {
      get { return _exchangeid; }
      set { _exchangeid = value; }
    }
    private readonly global::System.Collections.Generic.List<string> _accounts = new global::System.Collections.Generic.List<string>();
    /// <summary>
    /// An empty list sends only the exchangeid.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, Name=@"accounts", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<string> accounts {
      get { return _accounts; }
    }
  
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// A delete reply with the required error and the accounts that could not be deleted.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"delete_users_rsp")]
  public class delete_users_rsp : global::ProtoBuf.IExtensible {
    private error_info _error;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"error", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public error_info error {
      get { return _error; }
      set { _error = value; }
    }
    private readonly global::System.Collections.Generic.List<string> _failed_accounts = new global::System.Collections.Generic.List<string>();
    [global::ProtoBuf.ProtoMember(2, Name=@"failed_accounts", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<string> failed_accounts {
      get { return _failed_accounts; }
    }
  
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Updates a single user, not a batch. Both members are required.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"updata_user_req")]
  public class updata_user_req : global::ProtoBuf.IExtensible {
    private uint _exchangeid;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"exchangeid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint exchangeid {
      get { return _exchangeid; }
      set { _exchangeid = value; }
    }
    private user_info _user;
    /// <summary>
    /// This starts as null. The nested user_info is written as a length-delimited block under key
    /// 0x12.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"user", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public user_info user {
      get { return _user; }
      set { _user = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  #endregion
}

#endregion Designer generated code
