/*
 * Defines the protobuf-net contract for a publisher endpoint: id, code, name, IP, port and
 * description, all marked required. A computed Text property joins the code and name for display.
 */
namespace Zalrilia.UserManage.Mod.OrderSignalSystem {
  using System;

  using ProtoBuf;
  [Serializable, ProtoContract(Name=@"publisher_info")]
  public class publisher_info : global::ProtoBuf.IExtensible {
    /// <summary>
    /// Text is computed as code, a space, then name. For example, "P1" with "Main" gives "P1 Main".
    /// The empty setter ignores any value assigned to it.
    /// </summary>
    public string Text { get { return string.Format("{0} {1}", code, name);} set{}}
    
    public publisher_info() {
    }
    
    private uint _id;
    [ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = DataFormat.TwosComplement)]
    public uint id {
      get { return _id; }
      set { _id = value; }
    }
    private string _code;
    [ProtoMember(2, IsRequired = true, Name=@"code", DataFormat = DataFormat.Default)]
    public string code {
      get { return _code; }
      set { _code = value; }
    }
    private string _name;
    [ProtoMember(3, IsRequired = true, Name=@"name", DataFormat = DataFormat.Default)]
    public string name {
      get { return _name; }
      set { _name = value; }
    }
    private string _ip;
    [ProtoMember(4, IsRequired = true, Name=@"ip", DataFormat = DataFormat.Default)]
    public string ip {
      get { return _ip; }
      set { _ip = value; }
    }
    private uint _port;
    /// <summary>
    /// The port is an unsigned int with no range check, so values above 65535 are stored and sent
    /// as given.
    /// </summary>
    [ProtoMember(5, IsRequired = true, Name=@"port", DataFormat = DataFormat.TwosComplement)]
    public uint port {
      get { return _port; }
      set { _port = value; }
    }
    private string _describe;
    /// <summary>
    /// describe uses tag 8, and tags 6 and 7 are not used in this class. Keep the number at 8 so
    /// this class reads and writes the same field as data that already uses it.
    /// </summary>
    [ProtoMember(8, IsRequired = true, Name=@"describe", DataFormat = DataFormat.Default)]
    public string describe {
      get { return _describe; }
      set { _describe = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
