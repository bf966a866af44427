/*
 * Wraps a page count and a repeated list of TraderRequest items in one protobuf-net message,
 * keeping unknown fields in extensionObject.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using ProtoBuf;

namespace Zalrilia.UserManage.Mod.BaseMod {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TraderResponseList")]
  public class TraderResponseList : global::ProtoBuf.IExtensible
  {
    private global::ProtoBuf.IExtension extensionObject;
    
    private int _Pages = default(int);
    /// <summary>
    /// Pages is written as a varint and omitted when it is 0.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"Pages", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int Pages
    {
      get { return _Pages; }
      set { _Pages = value; }
    }
    /// <summary>
    /// The list is created once and exposed without a setter. Deserializing appends to it, so
    /// reading into an instance that already has items adds to them rather than replacing them.
    /// </summary>
    private readonly global::System.Collections.Generic.List<Zalrilia.UserManage.Mod.BaseMod.TraderRequest> _TraderResponses = new global::System.Collections.Generic.List<Zalrilia.UserManage.Mod.BaseMod.TraderRequest>();
    [global::ProtoBuf.ProtoMember(2, Name=@"TraderResponses", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<Zalrilia.UserManage.Mod.BaseMod.TraderRequest> TraderResponses
    {
      get { return _TraderResponses; }
    }
  
    ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}
  
}
