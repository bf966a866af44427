/*
 * Defines the protobuf-net message contracts for an authorization query and related lookup
 * records. AccountAuthInfoQueryReq carries an OperatorMsg. AccountAuthInfoQueryRsp returns a
 * RoleAuth, and RoleAuth nests three parts: FunctionAuthItem with bool flags, LimitAuthItem with
 * int values and ContentAuthItem with string lists. Exchange owns an ordered list of Indicator
 * records, while OrderSystemInfoQueryReq and Member are standalone messages. No class has logic
 * beyond holding values and keeping unknown fields, so every rule about defaults, nulls and
 * encoding comes from the attributes.
 */
namespace Zalrilia.UserManage.Mod.AccountServiceHostProtocol
{
  /// <summary>
  /// Holds 31 optional bool flags on tags 1 through 31. On the wire each flag is identified only by
  /// its tag number. Renaming a C# property is therefore harmless, but renumbering or reusing a tag
  /// breaks any peer still built against the old numbers.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"FunctionAuthItem")]
  public class FunctionAuthItem : global::System.Object, global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Stores fields read from the wire whose tags this class does not declare. protobuf-net writes
    /// them back when the object is serialized again, so flags added by a peer with a newer
    /// contract survive a round trip through this code. The field stays null until
    /// GetExtensionObject is asked to create it.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    
    
    /// <summary>
    /// Every flag below follows the same pattern. The backing field starts at false, and
    /// DefaultValue(false) tells protobuf-net to skip the member while it equals false, so only
    /// true flags reach the wire. A reader therefore sees an omitted flag and an explicit false the
    /// same way, both as false.
    /// </summary>
    private bool _bMarket_CustomItem = default(bool);
    /// <summary>
    /// Worked size: tag 1 with the varint wire type gives the key (1 &lt;&lt; 3) | 0 = 8, one byte,
    /// and true encodes as the single byte 1. A set bMarket_CustomItem costs two bytes, while a
    /// false one costs none.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"bMarket_CustomItem", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(bool))]
    public bool bMarket_CustomItem
    {
      get { return this._bMarket_CustomItem; }
      set { this._bMarket_CustomItem = value; }
    }
    
    private bool _bStrategy = default(bool);
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"bStrategy", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(bool))]
    public bool bStrategy
    {
      get { return this._bStrategy; }
      set { this._bStrategy = value; }
    }
    
    private bool _bScene = default(bool);
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"bScene", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(bool))]
    public bool bScene
    {
      get { return this._bScene; }
      set { this._bScene = value; }
    }
    
    private bool _bScene_ManualOrder = default(bool);
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"bScene_ManualOrder", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(bool))]
    public bool bScene_ManualOrder
    {
      get { return this._bScene_ManualOrder; }
      set { this._bScene_ManualOrder = value; }
    }
    
    private bool _bScene_ReverseTradeItem = default(bool);
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"bScene_ReverseTradeItem", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(bool))]
    public bool bScene_ReverseTradeItem
    {
      get { return this._bScene_ReverseTradeItem; }
      set { this._bScene_ReverseTradeItem = value; }
    }
    
    private bool _bTrade_StrategyRiskControl = default(bool);
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"bTrade_StrategyRiskControl", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(bool))]
    public bool bTrade_StrategyRiskControl
    {
      get { return this._bTrade_StrategyRiskControl; }
      set { this._bTrade_StrategyRiskControl = value; }
    }
    
    private bool _bTrade_OneClickSync = default(bool);
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"bTrade_OneClickSync", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(bool))]
    public bool bTrade_OneClickSync
    {
      get { return this._bTrade_OneClickSync; }
      set { this._bTrade_OneClickSync = value; }
    }
    
    private bool _bMultiFollow = default(bool);
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"bMultiFollow", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(bool))]
    public bool bMultiFollow
    {
      get { return this._bMultiFollow; }
      set { this._bMultiFollow = value; }
    }
    
    private bool _bAccount_LocalSimulationSet = default(bool);
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"bAccount_LocalSimulationSet", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(bool))]
    public bool bAccount_LocalSimulationSet
    {
      get { return this._bAccount_LocalSimulationSet; }
      set { this._bAccount_LocalSimulationSet = value; }
    }
    
    private bool _bSystem_NavPanel_singal = default(bool);
    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"bSystem_NavPanel_singal", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(bool))]
    public bool bSystem_NavPanel_singal
    {
      get { return this._bSystem_NavPanel_singal; }
      set { this._bSystem_NavPanel_singal = value; }
    }
    
    private bool _bSystem_NavPanel_strategy = default(bool);
    [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"bSystem_NavPanel_strategy", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(bool))]
    public bool bSystem_NavPanel_strategy
    {
      get { return this._bSystem_NavPanel_strategy; }
      set { this._bSystem_NavPanel_strategy = value; }
    }
    
    private bool _bSystem_NavPanel_simulation = default(bool);
    [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"bSystem_NavPanel_simulation", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(bool))]
    public bool bSystem_NavPanel_simulation
    {
      get { return this._bSystem_NavPanel_simulation; }
      set { this._bSystem_NavPanel_simulation = value; }
    }
    
    private bool _bSystem_NavPanel_actual = default(bool);
    [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"bSystem_NavPanel_actual", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(bool))]
    public bool bSystem_NavPanel_actual
    {
      get { return this._bSystem_NavPanel_actual; }
      set { this._bSystem_NavPanel_actual = value; }
    }
    
    private bool _bSystem_AccPanel_simulation = default(bool);
    [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"bSystem_AccPanel_simulation", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(bool))]
    public bool bSystem_AccPanel_simulation
    {
      get { return this._bSystem_AccPanel_simulation; }
      set { this._bSystem_AccPanel_simulation = value; }
    }
    
    private bool _bSystem_AccPanel_actual = default(bool);
    [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name=@"bSystem_AccPanel_actual", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(bool))]
    public bool bSystem_AccPanel_actual
    {
      get { return this._bSystem_AccPanel_actual; }
      set { this._bSystem_AccPanel_actual = value; }
    }
    
    /// <summary>
    /// Tag 16 is the first flag whose key no longer fits in one byte. (16 &lt;&lt; 3) | 0 = 128,
    /// which is above 127 and needs a two-byte varint, so a true value here takes three bytes on
    /// the wire instead of two.
    /// </summary>
    private bool _bSystem_AccPanel_remote = default(bool);
    [global::ProtoBuf.ProtoMember(16, IsRequired = false, Name=@"bSystem_AccPanel_remote", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(bool))]
    public bool bSystem_AccPanel_remote
    {
      get { return this._bSystem_AccPanel_remote; }
      set { this._bSystem_AccPanel_remote = value; }
    }
    
    private bool _bOrder_Market_Price = default(bool);
    [global::ProtoBuf.ProtoMember(17, IsRequired = false, Name=@"bOrder_Market_Price", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(bool))]
    public bool bOrder_Market_Price
    {
      get { return this._bOrder_Market_Price; }
      set { this._bOrder_Market_Price = value; }
    }
    
    private bool _bOrder_Limit_Price = default(bool);
    [global::ProtoBuf.ProtoMember(18, IsRequired = false, Name=@"bOrder_Limit_Price", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(bool))]
    public bool bOrder_Limit_Price
    {
      get { return this._bOrder_Limit_Price; }
      set { this._bOrder_Limit_Price = value; }
    }
    
    private bool _bOrder_Cancel = default(bool);
    [global::ProtoBuf.ProtoMember(19, IsRequired = false, Name=@"bOrder_Cancel", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(bool))]
    public bool bOrder_Cancel
    {
      get { return this._bOrder_Cancel; }
      set { this._bOrder_Cancel = value; }
    }
    
    private bool _bOrderStream = default(bool);
    [global::ProtoBuf.ProtoMember(20, IsRequired = false, Name=@"bOrderStream", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(bool))]
    public bool bOrderStream
    {
      get { return this._bOrderStream; }
      set { this._bOrderStream = value; }
    }
    
    /// <summary>
    /// protobuf-net writes members ordered by tag, not by where they are declared. Moving this
    /// property elsewhere in the class therefore leaves the encoded bytes unchanged.
    /// </summary>
    private bool _bSystem_AccPanel = default(bool);
    [global::ProtoBuf.ProtoMember(21, IsRequired = false, Name=@"bSystem_AccPanel", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(bool))]
    public bool bSystem_AccPanel
    {
      get { return this._bSystem_AccPanel; }
      set { this._bSystem_AccPanel = value; }
    }
    
    private bool _bTrade_AccLogin = default(bool);
    [global::ProtoBuf.ProtoMember(22, IsRequired = false, Name=@"bTrade_AccLogin", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(bool))]
    public bool bTrade_AccLogin
    {
      get { return this._bTrade_AccLogin; }
      set { this._bTrade_AccLogin = value; }
    }
    
    private bool _bTrade_BeatchOrder = default(bool);
    [global::ProtoBuf.ProtoMember(23, IsRequired = false, Name=@"bTrade_BeatchOrder", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(bool))]
    public bool bTrade_BeatchOrder
    {
      get { return this._bTrade_BeatchOrder; }
      set { this._bTrade_BeatchOrder = value; }
    }
    
    private bool _bTrade_OneClickCloseOut = default(bool);
    [global::ProtoBuf.ProtoMember(24, IsRequired = false, Name=@"bTrade_OneClickCloseOut", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(bool))]
    public bool bTrade_OneClickCloseOut
    {
      get { return this._bTrade_OneClickCloseOut; }
      set { this._bTrade_OneClickCloseOut = value; }
    }
    
    private bool _bView_Chart_Indicator = default(bool);
    [global::ProtoBuf.ProtoMember(25, IsRequired = false, Name=@"bView_Chart_Indicator", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(bool))]
    public bool bView_Chart_Indicator
    {
      get { return this._bView_Chart_Indicator; }
      set { this._bView_Chart_Indicator = value; }
    }
    
    private bool _bBillMonitorSet = default(bool);
    [global::ProtoBuf.ProtoMember(26, IsRequired = false, Name=@"bBillMonitorSet", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(bool))]
    public bool bBillMonitorSet
    {
      get { return this._bBillMonitorSet; }
      set { this._bBillMonitorSet = value; }
    }
    
    private bool _bDataExcavate = default(bool);
    [global::ProtoBuf.ProtoMember(27, IsRequired = false, Name=@"bDataExcavate", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(bool))]
    public bool bDataExcavate
    {
      get { return this._bDataExcavate; }
      set { this._bDataExcavate = value; }
    }
    
    private bool _bRiskClientHedging = default(bool);
    [global::ProtoBuf.ProtoMember(28, IsRequired = false, Name=@"bRiskClientHedging", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(bool))]
    public bool bRiskClientHedging
    {
      get { return this._bRiskClientHedging; }
      set { this._bRiskClientHedging = value; }
    }
    
    private bool _bNetPositionHedging = default(bool);
    [global::ProtoBuf.ProtoMember(29, IsRequired = false, Name=@"bNetPositionHedging", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(bool))]
    public bool bNetPositionHedging
    {
      get { return this._bNetPositionHedging; }
      set { this._bNetPositionHedging = value; }
    }
    
    private bool _bFollow = default(bool);
    [global::ProtoBuf.ProtoMember(30, IsRequired = false, Name=@"bFollow", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(bool))]
    public bool bFollow
    {
      get { return this._bFollow; }
      set { this._bFollow = value; }
    }
    
    /// <summary>
    /// Tag 31 is the highest flag in this message, and its key (31 &lt;&lt; 3) | 0 = 248 also takes
    /// two bytes. A new flag needs a tag above 31, because reusing one listed here would make old
    /// and new peers read each other's flags as the wrong setting.
    /// </summary>
    private bool _bTradeTrace = default(bool);
    [global::ProtoBuf.ProtoMember(31, IsRequired = false, Name=@"bTradeTrace", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(bool))]
    public bool bTradeTrace
    {
      get { return this._bTradeTrace; }
      set { this._bTradeTrace = value; }
    }
    /// <summary>
    /// Explicit IExtensible implementation that delegates to Extensible.GetExtensionObject. That
    /// call returns the stored extension, or, when createIfMissing is true and none exists yet,
    /// creates one and stores it through the ref so later calls see the same instance.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Holds 11 optional int values on tags 1 through 11. Each one starts at 0 and is left off the
  /// wire while it is 0, so a reader cannot tell an absent value from an explicit 0.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"LimitAuthItem")]
  public class LimitAuthItem : global::System.Object, global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Keeps fields with undeclared tags across a round trip, exactly as in FunctionAuthItem, and
    /// is created on demand through GetExtensionObject.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    
    
    /// <summary>
    /// The backing field and DefaultValue both start at 0. This keeps a freshly constructed object
    /// equal to one decoded from a message that lacks this field.
    /// </summary>
    private int _iMarket_CustomItem = default(int);
    /// <summary>
    /// TwosComplement writes the int as a plain varint: 5 takes one byte and 300 takes two (0xAC
    /// 0x02). Any negative value is sign-extended to 64 bits and always takes ten bytes, so
    /// negative values round-trip correctly but cost more space.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"iMarket_CustomItem", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int iMarket_CustomItem
    {
      get { return this._iMarket_CustomItem; }
      set { this._iMarket_CustomItem = value; }
    }
    
    private int _iStrategy_Create = default(int);
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"iStrategy_Create", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int iStrategy_Create
    {
      get { return this._iStrategy_Create; }
      set { this._iStrategy_Create = value; }
    }
    
    private int _iScene_SingalItem = default(int);
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"iScene_SingalItem", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int iScene_SingalItem
    {
      get { return this._iScene_SingalItem; }
      set { this._iScene_SingalItem = value; }
    }
    
    private int _iScene_TradeItem = default(int);
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"iScene_TradeItem", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int iScene_TradeItem
    {
      get { return this._iScene_TradeItem; }
      set { this._iScene_TradeItem = value; }
    }
    
    private int _iScene_TradeAcc = default(int);
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"iScene_TradeAcc", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int iScene_TradeAcc
    {
      get { return this._iScene_TradeAcc; }
      set { this._iScene_TradeAcc = value; }
    }
    
    private int _iScene_RunScene = default(int);
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"iScene_RunScene", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int iScene_RunScene
    {
      get { return this._iScene_RunScene; }
      set { this._iScene_RunScene = value; }
    }
    
    private int _iScene_Create = default(int);
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"iScene_Create", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int iScene_Create
    {
      get { return this._iScene_Create; }
      set { this._iScene_Create = value; }
    }
    
    /// <summary>
    /// Tags 8 through 11 are read and written independently like every member here. Nothing in the
    /// class checks ranges or relations between values, so any int, including a negative one,
    /// reaches the receiver unchanged.
    /// </summary>
    private int _iMultiFollow_RunScheme = default(int);
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"iMultiFollow_RunScheme", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int iMultiFollow_RunScheme
    {
      get { return this._iMultiFollow_RunScheme; }
      set { this._iMultiFollow_RunScheme = value; }
    }
    
    private int _iMultiFollow_TradeAcc = default(int);
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"iMultiFollow_TradeAcc", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int iMultiFollow_TradeAcc
    {
      get { return this._iMultiFollow_TradeAcc; }
      set { this._iMultiFollow_TradeAcc = value; }
    }
    
    private int _iMultiFollow_TradeItem = default(int);
    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"iMultiFollow_TradeItem", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int iMultiFollow_TradeItem
    {
      get { return this._iMultiFollow_TradeItem; }
      set { this._iMultiFollow_TradeItem = value; }
    }
    
    private int _iMultiFollow_TradeAccLogin = default(int);
    [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"iMultiFollow_TradeAccLogin", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int iMultiFollow_TradeAccLogin
    {
      get { return this._iMultiFollow_TradeAccLogin; }
      set { this._iMultiFollow_TradeAccLogin = value; }
    }
    /// <summary>
    /// Same delegation to Extensible.GetExtensionObject as in FunctionAuthItem, acting on this
    /// instance's own extensionObject.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Holds three repeated string fields. Each list element is written as its own length-delimited
  /// entry under its list's tag, in list order, and duplicate strings are kept as separate entries.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ContentAuthItem")]
  public class ContentAuthItem : global::System.Object, global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Keeps unknown tags across a round trip and stays null until GetExtensionObject creates it.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// The list is created with the object and exposed only through a getter, so callers fill it
    /// with Add rather than replacing it. protobuf-net appends decoded elements to this existing
    /// list, so merging data into an instance that already holds entries adds to them instead of
    /// clearing them.
    /// </summary>
    private readonly global::System.Collections.Generic.List<string> _strExchange = new global::System.Collections.Generic.List<string>();
    /// <summary>
    /// There is no DefaultValue here. An empty list writes nothing, and a missing field decodes as
    /// an empty list, never null. Worked encoding: tag 1 with the length-delimited wire type gives
    /// the key (1 &lt;&lt; 3) | 2 = 10, so the string "ab" becomes 0x0A, the length 0x02, then its
    /// two bytes.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, Name=@"strExchange", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<string> strExchange
    {
      get { return this._strExchange; }
    }
  
    /// <summary>
    /// Each element of this list is written under tag 2 with the key (2 &lt;&lt; 3) | 2 = 18.
    /// Otherwise it has the same semantics as strExchange: created on construction, getter only,
    /// empty when absent.
    /// </summary>
    private readonly global::System.Collections.Generic.List<string> _strGetMarketPriceWay = new global::System.Collections.Generic.List<string>();
    [global::ProtoBuf.ProtoMember(2, Name=@"strGetMarketPriceWay", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<string> strGetMarketPriceWay
    {
      get { return this._strGetMarketPriceWay; }
    }
  
    /// <summary>
    /// Elements go under tag 3 with the key 26. No code here checks their contents, case or
    /// uniqueness, so whatever strings are added are sent as they are.
    /// </summary>
    private readonly global::System.Collections.Generic.List<string> _strAccPanel = new global::System.Collections.Generic.List<string>();
    [global::ProtoBuf.ProtoMember(3, Name=@"strAccPanel", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<string> strAccPanel
    {
      get { return this._strAccPanel; }
    }
    /// <summary>
    /// Unknown-field access for ContentAuthItem, delegating to Extensible.GetExtensionObject the
    /// same way as the other messages.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Groups the three authorization parts as nested messages on tags 1 to 3. Each part is written
  /// length-prefixed, so its byte count appears before its fields inside this message.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RoleAuth")]
  public class RoleAuth : global::System.Object, global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Holds tags this class does not declare so they survive a round trip, and is created on
    /// demand.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    
    
    /// <summary>
    /// Starts null, and DefaultValue(null) matches, so an unassigned FunctionAuthItem writes
    /// nothing and a reader gets null back. Code reading any flag must check this reference first
    /// rather than assume all-false.
    /// </summary>
    private global::Zalrilia.UserManage.Mod.AccountServiceHostProtocol.FunctionAuthItem _functionAuthItem = default(global::Zalrilia.UserManage.Mod.AccountServiceHostProtocol.FunctionAuthItem);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"functionAuthItem", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public global::Zalrilia.UserManage.Mod.AccountServiceHostProtocol.FunctionAuthItem functionAuthItem
    {
      get { return this._functionAuthItem; }
      set { this._functionAuthItem = value; }
    }
    
    /// <summary>
    /// Behaves the same way: null when unassigned on the sending side and null after decoding. It
    /// is independent of the other two parts, so any combination of them may be present.
    /// </summary>
    private global::Zalrilia.UserManage.Mod.AccountServiceHostProtocol.LimitAuthItem _limitAuthItem = default(global::Zalrilia.UserManage.Mod.AccountServiceHostProtocol.LimitAuthItem);
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"limitAuthItem", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public global::Zalrilia.UserManage.Mod.AccountServiceHostProtocol.LimitAuthItem limitAuthItem
    {
      get { return this._limitAuthItem; }
      set { this._limitAuthItem = value; }
    }
    
    /// <summary>
    /// An assigned but empty ContentAuthItem is still written as a zero-length entry (key 26,
    /// length 0). It decodes as a non-null object with three empty lists. An unassigned one decodes
    /// as null, so the two cases stay distinguishable.
    /// </summary>
    private global::Zalrilia.UserManage.Mod.AccountServiceHostProtocol.ContentAuthItem _contentAuthItem = default(global::Zalrilia.UserManage.Mod.AccountServiceHostProtocol.ContentAuthItem);
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"contentAuthItem", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public global::Zalrilia.UserManage.Mod.AccountServiceHostProtocol.ContentAuthItem contentAuthItem
    {
      get { return this._contentAuthItem; }
      set { this._contentAuthItem = value; }
    }
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Carries only an OperatorMsg on tag 1, along with the storage for unknown tags.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"AccountAuthInfoQueryReq")]
  public class AccountAuthInfoQueryReq : global::System.Object, global::ProtoBuf.IExtensible
  {
    private global::ProtoBuf.IExtension extensionObject;
    
    
    /// <summary>
    /// Stays null until assigned. A request with no operatormsg encodes to zero bytes and decodes
    /// back to an object whose operatormsg is null.
    /// </summary>
    private global::Zalrilia.UserManage.Mod.AccountServiceHostProtocol.OperatorMsg _operatormsg = default(global::Zalrilia.UserManage.Mod.AccountServiceHostProtocol.OperatorMsg);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"operatormsg", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public global::Zalrilia.UserManage.Mod.AccountServiceHostProtocol.OperatorMsg operatormsg
    {
      get { return this._operatormsg; }
      set { this._operatormsg = value; }
    }
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Carries a RoleAuth on tag 1 and an ErrorMsg on tag 2 as separate optional members. Nothing in
  /// the class makes them mutually exclusive, so a reader must handle either, both or neither being
  /// null.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"AccountAuthInfoQueryRsp")]
  public class AccountAuthInfoQueryRsp : global::System.Object, global::ProtoBuf.IExtensible
  {
    private global::ProtoBuf.IExtension extensionObject;
    
    
    /// <summary>
    /// Null unless assigned. When it is present, its own three parts may still be null
    /// individually, as described in RoleAuth.
    /// </summary>
    private global::Zalrilia.UserManage.Mod.AccountServiceHostProtocol.RoleAuth _roleAuth = default(global::Zalrilia.UserManage.Mod.AccountServiceHostProtocol.RoleAuth);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"roleAuth", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public global::Zalrilia.UserManage.Mod.AccountServiceHostProtocol.RoleAuth roleAuth
    {
      get { return this._roleAuth; }
      set { this._roleAuth = value; }
    }
    
    /// <summary>
    /// Independent of roleAuth on the wire. A decoded response can hold an errorMsg and a roleAuth
    /// at the same time, so checking one does not say anything about the other.
    /// </summary>
    private global::Zalrilia.UserManage.Mod.AccountServiceHostProtocol.ErrorMsg _errorMsg = default(global::Zalrilia.UserManage.Mod.AccountServiceHostProtocol.ErrorMsg);
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"errorMsg", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public global::Zalrilia.UserManage.Mod.AccountServiceHostProtocol.ErrorMsg errorMsg
    {
      get { return this._errorMsg; }
      set { this._errorMsg = value; }
    }
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Holds two strings, an int and a third string on tags 1 to 4. Exchange.indicators stores it as
  /// a list element.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Indicator")]
  public class Indicator : global::System.Object, global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Keeps unknown tags for round trips and is created on demand.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    
    
    /// <summary>
    /// Strings start as "", and DefaultValue("") matches. An empty string is therefore not written,
    /// and a decoded message without this field holds "" rather than null.
    /// </summary>
    private string _strCode = "";
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"strCode", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string strCode
    {
      get { return this._strCode; }
      set { this._strCode = value; }
    }
    
    private string _strName = "";
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"strName", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string strName
    {
      get { return this._strName; }
      set { this._strName = value; }
    }
    
    /// <summary>
    /// Encoded as a plain varint like the other ints and left off the wire when 0. No code here
    /// restricts which values iType may take.
    /// </summary>
    private int _iType = default(int);
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"iType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int iType
    {
      get { return this._iType; }
      set { this._iType = value; }
    }
    
    private string _strDesc = "";
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"strDesc", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string strDesc
    {
      get { return this._strDesc; }
      set { this._strDesc = value; }
    }
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Holds an id, a code and a name on tags 1 to 3, followed by a repeated list of Indicator
  /// messages on tag 4.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Exchange")]
  public class Exchange : global::System.Object, global::ProtoBuf.IExtensible
  {
    private global::ProtoBuf.IExtension extensionObject;
    
    
    /// <summary>
    /// Defaults to 0 and is omitted when 0, so an id of 0 and a missing id decode identically.
    /// </summary>
    private int _iId = default(int);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"iId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int iId
    {
      get { return this._iId; }
      set { this._iId = value; }
    }
    
    private string _strCode = "";
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"strCode", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string strCode
    {
      get { return this._strCode; }
      set { this._strCode = value; }
    }
    
    private string _strName = "";
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"strName", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string strName
    {
      get { return this._strName; }
      set { this._strName = value; }
    }
    
    /// <summary>
    /// Created with the object and exposed through a getter only. Each Indicator is written as its
    /// own length-delimited entry under tag 4, with the key (4 &lt;&lt; 3) | 2 = 34, in list order.
    /// Decoding appends to this same list.
    /// </summary>
    private readonly global::System.Collections.Generic.List<global::Zalrilia.UserManage.Mod.AccountServiceHostProtocol.Indicator> _indicators = new global::System.Collections.Generic.List<global::Zalrilia.UserManage.Mod.AccountServiceHostProtocol.Indicator>();
    [global::ProtoBuf.ProtoMember(4, Name=@"indicators", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<global::Zalrilia.UserManage.Mod.AccountServiceHostProtocol.Indicator> indicators
    {
      get { return this._indicators; }
    }
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Has the same shape as AccountAuthInfoQueryReq: one OperatorMsg on tag 1. The wire carries tags
  /// but no type names, so bytes from either decode cleanly as the other, and the receiver must
  /// know from context which one it holds.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"OrderSystemInfoQueryReq")]
  public class OrderSystemInfoQueryReq : global::System.Object, global::ProtoBuf.IExtensible
  {
    private global::ProtoBuf.IExtension extensionObject;
    
    
    /// <summary>
    /// Null until assigned. When unassigned, the whole request encodes to zero bytes.
    /// </summary>
    private global::Zalrilia.UserManage.Mod.AccountServiceHostProtocol.OperatorMsg _operatormsg = default(global::Zalrilia.UserManage.Mod.AccountServiceHostProtocol.OperatorMsg);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"operatormsg", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public global::Zalrilia.UserManage.Mod.AccountServiceHostProtocol.OperatorMsg operatormsg
    {
      get { return this._operatormsg; }
      set { this._operatormsg = value; }
    }
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Holds an id, code, name, type and description on tags 1 to 5. The first three tags match
  /// Exchange's iId, strCode and strName, so an encoded Exchange with no indicators also decodes as
  /// a Member carrying those three values.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Member")]
  public class Member : global::System.Object, global::ProtoBuf.IExtensible
  {
    private global::ProtoBuf.IExtension extensionObject;
    
    
    /// <summary>
    /// Defaults to 0 and is omitted when 0. A Member with iId 0 is indistinguishable on the wire
    /// from one that never set it.
    /// </summary>
    private int _iId = default(int);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"iId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int iId
    {
      get { return this._iId; }
      set { this._iId = value; }
    }
    
    private string _strCode = "";
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"strCode", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string strCode
    {
      get { return this._strCode; }
      set { this._strCode = value; }
    }
    
    private string _strName = "";
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"strName", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string strName
    {
      get { return this._strName; }
      set { this._strName = value; }
    }
    
    /// <summary>
    /// Sits on tag 4 here but on tag 3 in Indicator. Members with the same name therefore do not
    /// share tag numbers across these classes, and each class has to be read against its own
    /// attributes.
    /// </summary>
    private int _iType = default(int);
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"iType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int iType
    {
      get { return this._iType; }
      set { this._iType = value; }
    }
    
    /// <summary>
    /// Starts as "" and is skipped while empty, like the other strings. A decoded Member without a
    /// description holds "", not null.
    /// </summary>
    private string _strDesc = "";
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"strDesc", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string strDesc
    {
      get { return this._strDesc; }
      set { this._strDesc = value; }
    }
    /// <summary>
    /// Unknown-field access for Member. It lets tags outside 1 to 5 pass through deserialization
    /// and reserialization without being dropped.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing); }
  }
  
}
