/*
 * Carries a page count and two separate repeated lists of AuthorizeTraderquest entries as one
 * protobuf-net message. The two lists are told apart on the wire only by their field numbers, 2
 * and 3. Unknown fields read from a sender are kept in extensionObject so they survive a
 * re-serialize.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using ProtoBuf;

namespace Zalrilia.UserManage.Mod.BaseMod {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"AuthorizeTraderResponseList")]
  public class AuthorizeTraderResponseList : global::ProtoBuf.IExtensible
  {
    private global::ProtoBuf.IExtension extensionObject;
    
    private int _Pages = default(int);
    /// <summary>
    /// Pages is written as a varint. Because of the DefaultValue attribute, protobuf-net omits it
    /// when it is 0, and a missing field reads back as 0.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"Pages", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int Pages
    {
      get { return _Pages; }
      set { _Pages = value; }
    }
    /// <summary>
    /// The list is readonly with only a getter, so callers fill it in place. On deserialize
    /// protobuf-net appends items to this existing instance, and an empty list adds nothing to the
    /// message.
    /// </summary>
    private readonly global::System.Collections.Generic.List<Zalrilia.UserManage.Mod.BaseMod.AuthorizeTraderquest> _AddAuthorizeTraderResponses = new global::System.Collections.Generic.List<Zalrilia.UserManage.Mod.BaseMod.AuthorizeTraderquest>();
    [global::ProtoBuf.ProtoMember(2, Name=@"AddAuthorizeTraderResponses", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<Zalrilia.UserManage.Mod.BaseMod.AuthorizeTraderquest> AddAuthorizeTraderResponses
    {
      get { return _AddAuthorizeTraderResponses; }
    }
  
    private readonly global::System.Collections.Generic.List<Zalrilia.UserManage.Mod.BaseMod.AuthorizeTraderquest> _DeleteAuthorizeTraderResponses = new global::System.Collections.Generic.List<Zalrilia.UserManage.Mod.BaseMod.AuthorizeTraderquest>();
    [global::ProtoBuf.ProtoMember(3, Name=@"DeleteAuthorizeTraderResponses", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<Zalrilia.UserManage.Mod.BaseMod.AuthorizeTraderquest> DeleteAuthorizeTraderResponses
    {
      get { return _DeleteAuthorizeTraderResponses; }
    }
  
    ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}
  
}
