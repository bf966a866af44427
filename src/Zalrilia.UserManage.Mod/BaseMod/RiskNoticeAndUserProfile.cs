#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using scg = global::System.Collections.Generic;
namespace Zalrilia.UserManage.Mod.BaseMod {
  #region Messages
  /// <summary>
  /// A flat risk-notice record with nine optional fields, tagged 1 to 9. The strings start as ""
  /// and the ints as 0, and RiskNoticeList reuses this record as its element type.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RiskNoticeRequest")]
  public class RiskNoticeRequest : global::ProtoBuf.IExtensible {
    /// <summary>
    /// The initializer must stay equal to the DefaultValue below. An empty NoticeType is never
    /// written, so reading it back leaves whatever the initializer set; if the two differed, ""
    /// would come back as the initializer's value.
    /// </summary>
    private string _NoticeType = "";
    /// <summary>
    /// Strings use tag 1 and the length-delimited wire type, so the key byte is (1&lt;&lt;3)|2 =
    /// 0x0A, followed by the UTF-8 length and bytes.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"NoticeType", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string NoticeType {
      get { return _NoticeType; }
      set { _NoticeType = value; }
    }
    private int _Notice = default(int);
    /// <summary>
    /// TwosComplement writes a plain varint. Notice = 300 is sent as key 0x10, then 0xAC 0x02. A
    /// negative value such as -1 is sign-extended and takes ten bytes.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"Notice", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int Notice {
      get { return _Notice; }
      set { _Notice = value; }
    }
    private int _Mail = default(int);
    /// <summary>
    /// Field 3 is a varint with key byte 0x18. A Mail of 0 is left out entirely.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"Mail", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int Mail {
      get { return _Mail; }
      set { _Mail = value; }
    }
    private int _Message = default(int);
    /// <summary>
    /// Field 4, key 0x20. It is an int like Notice, not text, despite the property name.
    /// </summary>
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"Message", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int Message {
      get { return _Message; }
      set { _Message = value; }
    }
    private int _Template = default(int);
    /// <summary>
    /// Field 5, key 0x28. A zero Template and a missing one cannot be told apart after reading.
    /// </summary>
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"Template", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int Template {
      get { return _Template; }
      set { _Template = value; }
    }
    private string _Theme = "";
    /// <summary>
    /// Field 6 is length-delimited, key byte (6&lt;&lt;3)|2 = 0x32.
    /// </summary>
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"Theme", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string Theme {
      get { return _Theme; }
      set { _Theme = value; }
    }
    private string _NoticeText = "";
    /// <summary>
    /// Field 7, key 0x3A. The text has no length limit here.
    /// </summary>
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"NoticeText", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string NoticeText {
      get { return _NoticeText; }
      set { _NoticeText = value; }
    }
    private string _Send = "";
    /// <summary>
    /// Field 8, key 0x42. This is a string value, not a method, and setting it has no side effect.
    /// </summary>
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"Send", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string Send {
      get { return _Send; }
      set { _Send = value; }
    }
    private int _FunctionNO = default(int);
    /// <summary>
    /// Field 9 is a varint with key (9&lt;&lt;3)|0 = 0x48. It is the highest tag in this message,
    /// so a new field needs 10 or above to avoid clashing.
    /// </summary>
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"FunctionNO", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int FunctionNO {
      get { return _FunctionNO; }
      set { _FunctionNO = value; }
    }
    /// <summary>
    /// Created lazily. It holds any fields read from the wire whose tags are not declared above, so
    /// they are written back out on reserialisation.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Passing false returns the existing extension, or null if none was ever created. Passing true
    /// creates and stores one first.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// A wrapper that sends a repeated RiskNoticeRequest under tag 1. The property name says
  /// responses, but the element type is the request record.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RiskNoticeList")]
  public class RiskNoticeList : global::ProtoBuf.IExtensible {
    /// <summary>
    /// The field is readonly and the getter is the only access, so the list is never null.
    /// Deserialising appends into this same instance.
    /// </summary>
    private readonly global::System.Collections.Generic.List<RiskNoticeRequest> _RiskNoticeResponses = new global::System.Collections.Generic.List<RiskNoticeRequest>();
    /// <summary>
    /// This has no DefaultValue or IsRequired, because a repeated field writes one tag-1 entry per
    /// element. An empty list writes nothing and reads back empty.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, Name=@"RiskNoticeResponses", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<RiskNoticeRequest> RiskNoticeResponses {
      // Callers fill the list through Add and similar calls. Assigning a new list is not possible.
      get { return _RiskNoticeResponses; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// An error code and text pair, embedded as field 1 by the profile and role-permission answers.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"AMErrorInfo")]
  public class AMErrorInfo : global::ProtoBuf.IExtensible {
    private int _errorcode = default(int);
    /// <summary>
    /// A code of 0 is not written, so a receiver sees 0 both when it was sent and when it was
    /// absent.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"errorcode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int errorcode {
      get { return _errorcode; }
      set { _errorcode = value; }
    }
    private string _errortext = "";
    /// <summary>
    /// An empty errortext is omitted the same way, giving "" on read.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"errortext", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string errortext {
      get { return _errortext; }
      set { _errortext = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// The requested page position and size for a query, nested as pageAsk in QueryUserProfileAsk.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"AMPageAsk")]
  public class AMPageAsk : global::ProtoBuf.IExtensible {
    private uint _currentpageno = default(uint);
    /// <summary>
    /// Unsigned varint, key 0x08. A page number of 0 is omitted and reads back as 0.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"currentpageno", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint currentpageno {
      get { return _currentpageno; }
      set { _currentpageno = value; }
    }
    private uint _currentpagesize = default(uint);
    /// <summary>
    /// currentpagesize = 20 goes out as key 0x10 followed by 0x14.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"currentpagesize", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint currentpagesize {
      get { return _currentpagesize; }
      set { _currentpagesize = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// The paging result returned in QueryUserProfileAns. Its tags differ from AMPageAsk:
  /// currentpageno is 2 here but 1 there. Bytes of one type read as the other would land the page
  /// number in totalpagenum.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"AMPageAns")]
  public class AMPageAns : global::ProtoBuf.IExtensible {
    private uint _totalpagenum = default(uint);
    /// <summary>
    /// Tag 1, unsigned. A total of 0 is not written.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"totalpagenum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint totalpagenum {
      get { return _totalpagenum; }
      set { _totalpagenum = value; }
    }
    private uint _currentpageno = default(uint);
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"currentpageno", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint currentpageno {
      get { return _currentpageno; }
      set { _currentpageno = value; }
    }
    private uint _currentpagesize = default(uint);
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"currentpagesize", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint currentpagesize {
      get { return _currentpagesize; }
      set { _currentpagesize = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// A generic reply holding a record count and an opaque byte payload. Its contents are not
  /// interpreted here.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CServerResponse")]
  public class CServerResponse : global::ProtoBuf.IExtensible {
    private int _ReturnRecord = default(int);
    /// <summary>
    /// A signed varint, so a negative count would cost ten bytes on the wire.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"ReturnRecord", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int ReturnRecord {
      get { return _ReturnRecord; }
      set { _ReturnRecord = value; }
    }
    /// <summary>
    /// This starts as null, matching DefaultValue(null). A null buffer is not written and reads
    /// back as null.
    /// </summary>
    private byte[] _DataBuffer = null;
    /// <summary>
    /// A byte array is sent as one length-delimited field with key 0x12, written exactly as given.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"DataBuffer", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public byte[] DataBuffer {
      get { return _DataBuffer; }
      set { _DataBuffer = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Carries the profile to add as two nested messages. Either one may stay null, and a null
  /// message is simply not written.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"AddUserProfileAsk")]
  public class AddUserProfileAsk : global::ProtoBuf.IExtensible {
    private UserBasicInfo _userBasicInfo = null;
    /// <summary>
    /// The nested message is encoded as a length-delimited block under key 0x0A.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"userBasicInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public UserBasicInfo userBasicInfo {
      get { return _userBasicInfo; }
      set { _userBasicInfo = value; }
    }
    private UserProduct _userproduct = null;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"userproduct", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public UserProduct userproduct {
      get { return _userproduct; }
      set { _userproduct = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// The result of an add: error info plus an Id.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"AddUserProfileAns")]
  public class AddUserProfileAns : global::ProtoBuf.IExtensible {
    private AMErrorInfo _errorInfo = null;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"errorInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public AMErrorInfo errorInfo {
      get { return _errorInfo; }
      set { _errorInfo = value; }
    }
    private uint _Id = default(uint);
    /// <summary>
    /// Tag 2 here, whereas QueryRolePremissionAsk puts its Id at tag 1. The numbers are per
    /// message, not shared.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"Id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint Id {
      get { return _Id; }
      set { _Id = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Tags 1 and 2 match AddUserProfileAsk, and Id is added at tag 3. Add bytes therefore read as a
  /// Modify with Id 0. Modify bytes read as an Add keep the Id in the extension object.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ModifyUserProfileAsk")]
  public class ModifyUserProfileAsk : global::ProtoBuf.IExtensible {
    private UserBasicInfo _userBasicInfo = null;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"userBasicInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public UserBasicInfo userBasicInfo {
      get { return _userBasicInfo; }
      set { _userBasicInfo = value; }
    }
    private UserProduct _userproduct = null;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"userproduct", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public UserProduct userproduct {
      get { return _userproduct; }
      set { _userproduct = value; }
    }
    private uint _Id = default(uint);
    /// <summary>
    /// An Id of 0 is omitted, so zero cannot be sent as a distinct target.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"Id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint Id {
      get { return _Id; }
      set { _Id = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Holds only error info. The changed profile is not echoed back.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ModifyUserProfileAns")]
  public class ModifyUserProfileAns : global::ProtoBuf.IExtensible {
    private AMErrorInfo _errorInfo = null;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"errorInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public AMErrorInfo errorInfo {
      get { return _errorInfo; }
      set { _errorInfo = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Holds the profile under tag 1, the same layout used by Modify and Query, so the shared part is
  /// interchangeable on the wire.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"DeleteUserProfileAsk")]
  public class DeleteUserProfileAsk : global::ProtoBuf.IExtensible {
    private UserBasicInfo _userBasicInfo = null;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"userBasicInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public UserBasicInfo userBasicInfo {
      get { return _userBasicInfo; }
      set { _userBasicInfo = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Delete answers return only error info, like ModifyUserProfileAns.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"DeleteUserProfileAns")]
  public class DeleteUserProfileAns : global::ProtoBuf.IExtensible {
    private AMErrorInfo _errorInfo = null;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"errorInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public AMErrorInfo errorInfo {
      get { return _errorInfo; }
      set { _errorInfo = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// A filter profile plus paging. Leaving pageAsk null sends no paging block, and it reads back
  /// null.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"QueryUserProfileAsk")]
  public class QueryUserProfileAsk : global::ProtoBuf.IExtensible {
    private UserBasicInfo _userBasicInfo = null;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"userBasicInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public UserBasicInfo userBasicInfo {
      get { return _userBasicInfo; }
      set { _userBasicInfo = value; }
    }
    private AMPageAsk _pageAsk = null;
    /// <summary>
    /// Tag 2, sent as a nested AMPageAsk block under key 0x12.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"pageAsk", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public AMPageAsk pageAsk {
      get { return _pageAsk; }
      set { _pageAsk = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// The query answer has three parts: error info at tag 1, the matching profiles repeated at tag
  /// 2, and page info at tag 3.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"QueryUserProfileAns")]
  public class QueryUserProfileAns : global::ProtoBuf.IExtensible {
    private AMErrorInfo _errorInfo = null;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"errorInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public AMErrorInfo errorInfo {
      get { return _errorInfo; }
      set { _errorInfo = value; }
    }
    /// <summary>
    /// Readonly and never null. Each profile is its own tag-2 entry, and an empty result reads back
    /// as an empty list.
    /// </summary>
    private readonly global::System.Collections.Generic.List<UserBasicInfo> _userBasicInfo = new global::System.Collections.Generic.List<UserBasicInfo>();
    [global::ProtoBuf.ProtoMember(2, Name=@"userBasicInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<UserBasicInfo> userBasicInfo {
      get { return _userBasicInfo; }
    }
  
    private AMPageAns _pageAns = null;
    /// <summary>
    /// Stays null when the sender left paging out, so readers must check it before use.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"pageAns", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public AMPageAns pageAns {
      get { return _pageAns; }
      set { _pageAns = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Asks for role permissions by a single unsigned Id at tag 1. An Id of 0 is not written.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"QueryRolePremissionAsk")]
  public class QueryRolePremissionAsk : global::ProtoBuf.IExtensible {
    private uint _Id = default(uint);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"Id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint Id {
      get { return _Id; }
      set { _Id = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Error info plus a repeated list of RolePremission entries.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"QueryRolePremissionAns")]
  public class QueryRolePremissionAns : global::ProtoBuf.IExtensible {
    private AMErrorInfo _errorInfo = null;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"errorInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public AMErrorInfo errorInfo {
      get { return _errorInfo; }
      set { _errorInfo = value; }
    }
    /// <summary>
    /// The list is created once and filled by the deserialiser through appends. Reading twice into
    /// the same object therefore doubles its entries.
    /// </summary>
    private readonly global::System.Collections.Generic.List<RolePremission> _rolepremission = new global::System.Collections.Generic.List<RolePremission>();
    [global::ProtoBuf.ProtoMember(2, Name=@"rolepremission", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<RolePremission> rolepremission {
      get { return _rolepremission; }
    }
  
    /// <summary>
    /// This keeps unknown tags from a newer sender, so that forwarding the object does not drop
    /// them.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  #endregion
  
}

#endregion Designer generated code
