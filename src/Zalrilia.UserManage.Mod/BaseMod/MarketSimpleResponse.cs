/*
 * Represents a market as an id, a code and a name plus two further integer ids, PMarkId and
 * ExchId, in a five-field protobuf-net message. ExchId has the same name and type as
 * ExchangeSimpleResponse.ExchId. Nothing in this class checks that a matching exchange exists.
 * Unknown fields are carried along in extensionObject.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace Zalrilia.UserManage.Mod.BaseMod {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MarketSimpleResponse")]
  public class MarketSimpleResponse : global::ProtoBuf.IExtensible
  {
    private global::ProtoBuf.IExtension extensionObject;
    
    private int _MarkId = default(int);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"MarkId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int MarkId
    {
      get { return _MarkId; }
      set { _MarkId = value; }
    }
    private string _MarkCode = "";
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"MarkCode", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string MarkCode
    {
      get { return _MarkCode; }
      set { _MarkCode = value; }
    }
    private string _MarkName = "";
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"MarkName", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string MarkName
    {
      get { return _MarkName; }
      set { _MarkName = value; }
    }
    private int _PMarkId = default(int);
    /// <summary>
    /// PMarkId is another plain integer id. As with the other ints, 0 is the omitted default, so a
    /// receiver cannot tell an explicit 0 from an unset value.
    /// </summary>
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"PMarkId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int PMarkId
    {
      get { return _PMarkId; }
      set { _PMarkId = value; }
    }
    private int _ExchId = default(int);
    /// <summary>
    /// Field number 5 here is independent of ExchangeSimpleResponse's numbering, because each
    /// contract numbers its own members starting at 1.
    /// </summary>
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"ExchId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int ExchId
    {
      get { return _ExchId; }
      set { _ExchId = value; }
    }
    ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}
  
}
