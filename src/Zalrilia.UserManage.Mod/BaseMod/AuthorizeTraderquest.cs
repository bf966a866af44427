/*
 * Holds one trader record that also carries sort, paging and page-size settings, serialized by
 * protobuf-net as twelve optional fields numbered 1 to 12. Every field has an initializer that
 * matches its DefaultValue attribute. A value left at its default is therefore not written, and a
 * field missing from the wire leaves that default in place. The same type is the item type of both
 * lists in AuthorizeTraderResponseList.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace Zalrilia.UserManage.Mod.BaseMod {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"AuthorizeTraderquest")]
  public class AuthorizeTraderquest : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Stores fields whose numbers this class does not declare. GetExtensionObject creates it
    /// lazily, and its contents are written back out when the message is serialized again.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    
    private int _TraderID = default(int);
    /// <summary>
    /// Field numbers, not property names, identify values on the wire. Renumbering any member here
    /// breaks exchange with peers built against the current numbers.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"TraderID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int TraderID
    {
      get { return _TraderID; }
      set { _TraderID = value; }
    }
    /// <summary>
    /// String members start as "" rather than null, so an untouched instance returns "" from these
    /// getters and nothing is written for them.
    /// </summary>
    private string _TraderCode = "";
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"TraderCode", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string TraderCode
    {
      get { return _TraderCode; }
      set { _TraderCode = value; }
    }
    private string _TraderName = "";
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"TraderName", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string TraderName
    {
      get { return _TraderName; }
      set { _TraderName = value; }
    }
    private int _MID = default(int);
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"MID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int MID
    {
      get { return _MID; }
      set { _MID = value; }
    }
    private string _TACode = "";
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"TACode", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string TACode
    {
      get { return _TACode; }
      set { _TACode = value; }
    }
    private string _TAName = "";
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"TAName", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string TAName
    {
      get { return _TAName; }
      set { _TAName = value; }
    }
    private string _LoginName = "";
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"LoginName", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string LoginName
    {
      get { return _LoginName; }
      set { _LoginName = value; }
    }
    /// <summary>
    /// Enums go on the wire as the varint of their underlying number. LoginIDField is both the
    /// initial value and the omitted default, so an incoming message without field 8 reads back as
    /// LoginIDField.
    /// </summary>
    private Zalrilia.UserManage.Mod.BaseMod.ESortField _SortField = Zalrilia.UserManage.Mod.BaseMod.ESortField.LoginIDField;
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"SortField", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(Zalrilia.UserManage.Mod.BaseMod.ESortField.LoginIDField)]
    public Zalrilia.UserManage.Mod.BaseMod.ESortField SortField
    {
      get { return _SortField; }
      set { _SortField = value; }
    }
    private Zalrilia.UserManage.Mod.BaseMod.ESortOrder _SortOrder = Zalrilia.UserManage.Mod.BaseMod.ESortOrder.Asc;
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"SortOrder", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(Zalrilia.UserManage.Mod.BaseMod.ESortOrder.Asc)]
    public Zalrilia.UserManage.Mod.BaseMod.ESortOrder SortOrder
    {
      get { return _SortOrder; }
      set { _SortOrder = value; }
    }
    private int _Page = default(int);
    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"Page", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int Page
    {
      get { return _Page; }
      set { _Page = value; }
    }
    /// <summary>
    /// Lines starts at 50, and 50 is also the DefaultValue. So 50 is never transmitted, and a
    /// reader gets 50 when field 11 is absent. An explicit 0, by contrast, is written and arrives
    /// as 0.
    /// </summary>
    private int _Lines = 50;
    [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"Lines", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(50)]
    public int Lines
    {
      get { return _Lines; }
      set { _Lines = value; }
    }
    /// <summary>
    /// IsPage defaults to NPage on both sides in the same way, so field 12 is added to the message
    /// only when it holds a different EISPage value.
    /// </summary>
    private Zalrilia.UserManage.Mod.BaseMod.EISPage _IsPage = Zalrilia.UserManage.Mod.BaseMod.EISPage.NPage;
    [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"IsPage", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(Zalrilia.UserManage.Mod.BaseMod.EISPage.NPage)]
    public Zalrilia.UserManage.Mod.BaseMod.EISPage IsPage
    {
      get { return _IsPage; }
      set { _IsPage = value; }
    }
    ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}
  
}
