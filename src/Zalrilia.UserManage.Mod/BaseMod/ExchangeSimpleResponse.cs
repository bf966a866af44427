/*
 * Represents an exchange as an id, a code and a name in a three-field protobuf-net message.
 * Unknown fields are kept in extensionObject across a read and a re-write.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace Zalrilia.UserManage.Mod.BaseMod {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ExchangeSimpleResponse")]
  public class ExchangeSimpleResponse : global::ProtoBuf.IExtensible
  {
    private global::ProtoBuf.IExtension extensionObject;
    
    private int _ExchId = default(int);
    /// <summary>
    /// ExchId uses TwosComplement varint encoding. Small non-negative ids take one or two bytes,
    /// while a negative id takes ten, and 0 is omitted as the default.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"ExchId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int ExchId
    {
      get { return _ExchId; }
      set { _ExchId = value; }
    }
    private string _ExchCode = "";
    /// <summary>
    /// The empty string is the default here, so an empty code is not written and an absent field 2
    /// reads back as an empty string.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"ExchCode", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string ExchCode
    {
      get { return _ExchCode; }
      set { _ExchCode = value; }
    }
    private string _ExchName = "";
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"ExchName", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string ExchName
    {
      get { return _ExchName; }
      set { _ExchName = value; }
    }
    ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}
  
}
