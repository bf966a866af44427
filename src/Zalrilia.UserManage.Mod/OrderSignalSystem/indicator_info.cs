/*
 * Defines the protocol-buffer message contracts, serialized by protobuf-net, that the order-signal
 * server uses: requests to search instruments and indicators and to create or update one
 * indicator, the matching search responses, and the indicator record itself. Each ProtoMember
 * number is the field's tag in the encoded bytes, so it must not change. An optional scalar whose
 * value equals its DefaultValue is left out when writing. Collections are read-only lists created
 * up front, which deserialization fills by adding items. Each contract keeps an extension object,
 * so fields with tags it does not declare are kept through a read and a write. indicator_type is a
 * plain class and is not a contract.
 */
#pragma warning disable 1591, 0612, 3021
using scg = global::System.Collections.Generic;
namespace Zalrilia.UserManage.Mod.OrderSignalSystem {
  /// <summary>
  /// An indicator (a signal source) of the order-signal system and the instruments it follows.
  /// type holds an indicator_type_id value; interval is used by the net-position type only.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"indicator_info")]
  public class indicator_info : global::ProtoBuf.IExtensible {
    /// <summary>
    /// TwosComplement on a uint is a plain varint, so small ids take one byte and the largest take
    /// five. Zero equals the default and is not written.
    /// </summary>
    private uint _id = default(uint);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint id {
      get { return _id; }
      set { _id = value; }
    }
    /// <summary>
    /// Starts as an empty string instead of null, so code that reads it after construction needs no
    /// null check. A value equal to the declared default is not written.
    /// </summary>
    private string _code = "";
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"code", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string code {
      get { return _code; }
      set { _code = value; }
    }
    private string _name = "";
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string name {
      get { return _name; }
      set { _name = value; }
    }
    private string _describe = "";
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"describe", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string describe {
      get { return _describe; }
      set { _describe = value; }
    }
    /// <summary>
    /// A number rather than a bool. When tag 5 is absent from a message, a reader sees 0.
    /// </summary>
    private uint _disable = default(uint);
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"disable", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint disable {
      get { return _disable; }
      set { _disable = value; }
    }
    /// <summary>
    /// Absent from the encoded message when 0, so a reader cannot tell "not sent" from 0.
    /// </summary>
    private uint _type = default(uint);
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint type {
      get { return _type; }
      set { _type = value; }
    }
    private uint _publisherid = default(uint);
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"publisherid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint publisherid {
      get { return _publisherid; }
      set { _publisherid = value; }
    }
    /// <summary>
    /// Same rule as the other scalars: a value of 0 is not written and reads back as 0.
    /// </summary>
    private uint _interval = default(uint);
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"interval", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint interval {
      get { return _interval; }
      set { _interval = value; }
    }
    /// <summary>
    /// The property has no setter, so callers fill or clear this list in place. Each element is
    /// written as its own tag-9 entry, and an empty list writes nothing.
    /// </summary>
    private readonly scg::List<instrument_info> _insts = new scg::List<instrument_info>();
    [global::ProtoBuf.ProtoMember(9, Name=@"insts", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public scg::List<instrument_info> insts {
      get { return _insts; }
    }
    /// <summary>
    /// Created only when protobuf-net asks for it with createIfMissing set, which happens when
    /// unknown fields have to be stored.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// A choice of indicator type for a drop-down: id holds an indicator_type_id value.
  /// </summary>
  public class indicator_type {
    /// <summary>
    /// Carries no contract attributes, so this class is not part of any encoded message; id and
    /// name are plain settable properties.
    /// </summary>
    public uint id { get; set; }
    public string name { get; set; }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"search_instruments_req")]
  public class search_instruments_req : global::ProtoBuf.IExtensible {
    /// <summary>
    /// IsRequired makes this field written even when it is 0, and it has no DefaultValue attribute.
    /// It starts at 0.
    /// </summary>
    private uint _exchangeid;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"exchangeid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint exchangeid {
      get { return _exchangeid; }
      set { _exchangeid = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"search_instruments_rsp")]
  public class search_instruments_rsp : global::ProtoBuf.IExtensible {
    /// <summary>
    /// Required and without an initializer, so this stays null until it is set or read from a
    /// message.
    /// </summary>
    private error_info _error;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"error", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public error_info error {
      get { return _error; }
      set { _error = value; }
    }
    /// <summary>
    /// Filled by adding one instrument_info for each tag-2 entry read.
    /// </summary>
    private readonly scg::List<instrument_info> _instruments = new scg::List<instrument_info>();
    [global::ProtoBuf.ProtoMember(2, Name=@"instruments", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public scg::List<instrument_info> instruments {
      get { return _instruments; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"create_indicator_req")]
  public class create_indicator_req : global::ProtoBuf.IExtensible {
    /// <summary>
    /// Carries one indicator_info under tag 1, whatever the plural name suggests.
    /// </summary>
    private indicator_info _indicators;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"indicators", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public indicator_info indicators {
      get { return _indicators; }
      set { _indicators = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"updata_indicator_req")]
  public class updata_indicator_req : global::ProtoBuf.IExtensible {
    /// <summary>
    /// Same shape and tag as create_indicator_req, so the two requests encode to identical bytes
    /// and the message body does not say which operation is meant.
    /// </summary>
    private indicator_info _indicators;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"indicators", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public indicator_info indicators {
      get { return _indicators; }
      set { _indicators = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Asks the order-signal server for what the order-follow screen lists: publishers, indicators
  /// and signal accounts.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"search_indicators_req")]
  public class search_indicators_req : global::ProtoBuf.IExtensible {
    /// <summary>
    /// Required like the exchangeid in search_instruments_req, so it is always written, even when
    /// it is 0.
    /// </summary>
    private uint _exchangeid;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"exchangeid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint exchangeid {
      get { return _exchangeid; }
      set { _exchangeid = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"search_indicators_rsp")]
  public class search_indicators_rsp : global::ProtoBuf.IExtensible {
    /// <summary>
    /// Null until set or read, as in search_instruments_rsp.
    /// </summary>
    private error_info _error;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"error", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public error_info error {
      get { return _error; }
      set { _error = value; }
    }
    /// <summary>
    /// The response returns three independent lists under tags 2, 3 and 4. Each one is filled by
    /// adding items during reading, and any of them can come back empty.
    /// </summary>
    private readonly scg::List<publisher_info> _publishers = new scg::List<publisher_info>();
    [global::ProtoBuf.ProtoMember(2, Name=@"publishers", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public scg::List<publisher_info> publishers {
      get { return _publishers; }
    }
    private readonly scg::List<indicator_info> _indicators = new scg::List<indicator_info>();
    [global::ProtoBuf.ProtoMember(3, Name=@"indicators", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public scg::List<indicator_info> indicators {
      get { return _indicators; }
    }
    private readonly scg::List<user_info> _users = new scg::List<user_info>();
    [global::ProtoBuf.ProtoMember(4, Name=@"users", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public scg::List<user_info> users {
      get { return _users; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
