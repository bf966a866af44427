/*
 * Defines the protobuf-net contract for a tradable instrument. Every serialized field is marked
 * required: instrument id, market id and name, exchange id and name, code and name. A computed
 * Text property joins the code and name for display.
 */
namespace Zalrilia.UserManage.Mod.OrderSignalSystem {
  using System;

  using ProtoBuf;
  [Serializable, ProtoContract(Name=@"instrument_info")]
  public class instrument_info : global::ProtoBuf.IExtensible {
    /// <summary>
    /// Text is computed as code, a space, then name. For example, code "AB1" with name "Alpha"
    /// gives "AB1 Alpha". A null code renders as empty, giving " Alpha". The setter discards its
    /// value, so any assignment leaves Text unchanged.
    /// </summary>
    public string Text { get {return string.Format("{0} {1}",code,name);} set {} }
    
    public instrument_info() {
    }
    

    private uint _id;
    /// <summary>
    /// IsRequired = true makes protobuf-net write this member even when it holds its default value.
    /// uint values use TwosComplement, which is a plain varint.
    /// </summary>
    [ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = DataFormat.TwosComplement)]
    public uint id {
      get { return _id; }
      set { _id = value; }
    }
    private uint _marketid;
    [ProtoMember(2, IsRequired = true, Name=@"marketid", DataFormat = DataFormat.TwosComplement)]
    public uint marketid {
      get { return _marketid; }
      set { _marketid = value; }
    }
    private string _market_name;
    [ProtoMember(3, IsRequired = true, Name=@"market_name", DataFormat = DataFormat.Default)]
    public string market_name {
      get { return _market_name; }
      set { _market_name = value; }
    }
    private uint _exchangeid;
    [ProtoMember(4, IsRequired = true, Name=@"exchangeid", DataFormat = DataFormat.TwosComplement)]
    public uint exchangeid {
      get { return _exchangeid; }
      set { _exchangeid = value; }
    }
    private string _exchange_name;
    [ProtoMember(5, IsRequired = true, Name=@"exchange_name", DataFormat = DataFormat.Default)]
    public string exchange_name {
      get { return _exchange_name; }
      set { _exchange_name = value; }
    }
    private string _code;
    [ProtoMember(6, IsRequired = true, Name=@"code", DataFormat = DataFormat.Default)]
    public string code {
      get { return _code; }
      set { _code = value; }
    }
    private string _name;
    [ProtoMember(7, IsRequired = true, Name=@"name", DataFormat = DataFormat.Default)]
    public string name {
      get { return _name; }
      set { _name = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
