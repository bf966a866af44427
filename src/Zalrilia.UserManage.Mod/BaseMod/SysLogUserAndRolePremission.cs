/*
 * Declares protobuf-net data contracts for operation log requests, user profiles, user product
 * assignments and role permission rows, plus a plain holder of quote price and amount strings.
 * Each contract maps its members to fixed wire tags with DefaultValue attributes that match the
 * field initializers. As a result, members equal to their default are omitted when serializing and
 * come back as the same default when decoding. Members without a ProtoMember attribute, such as
 * the *_txt and other display-text properties, are not part of the protobuf message and are filled
 * locally. UserBasicInfo and UserProduct implement IMod through Clear and FromIMod, which copy
 * another instance's private fields of the same type. The two classes differ in which members they
 * reset and in whether they clear before copying.
 */
using System;
using System.ComponentModel;

namespace Zalrilia.UserManage.Mod.BaseMod
{
    /// <summary>
    /// 日志请求
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"SysLogRequest")]
    public class SysLogRequest : global::ProtoBuf.IExtensible
    {
        #region 属性

        /// <summary>
        /// 访问类型(中文)
        /// </summary>
        private string _OperatorType_Text;
        /// <summary>
        /// Display text for the operation type. It has no ProtoMember, so protobuf-net skips it and
        /// a decoded request holds null here until it is filled locally.
        /// </summary>
        public string OperatorType_Text
        {
          get
          {
            return _OperatorType_Text;
          }
          set
          {
            _OperatorType_Text = value;
          }
        }

        #endregion
        /// <summary>
        /// Leaves every field at its initializer: 0 for the numbers, empty strings for the
        /// serialized text, and null for OperatorType_Text.
        /// </summary>
        public SysLogRequest() { }

        private int _OperatorID = 0;
        /// <summary>
        /// Optional tag 1. Because DefaultValue(0) matches the initializer, an OperatorID of 0 is
        /// not written, and a missing tag decodes back to 0. So a 0 cannot be told apart from a
        /// value that was never sent.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"OperatorID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(0)]
        public int OperatorID
        {
            get { return _OperatorID; }
            set { _OperatorID = value; }
        }

        /// <summary>
        /// Numeric operation type on tag 2. The same omit-when-zero rule applies, so 0 here is
        /// indistinguishable from an absent value.
        /// </summary>
        private int _FunctionCode = 0;
        /// <summary>
        /// 访问类型
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"FunctionCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(0)]
        public int FunctionCode
        {
            get { return _FunctionCode; }
            set { _FunctionCode = value; }
        }

        /// <summary>
        /// Free-form input text on tag 3. An empty string equals the default and is not written; a
        /// null is not written either. In both cases the receiver ends up with the initializer's
        /// empty string.
        /// </summary>
        private string _InputBuffer = "";
        /// <summary>
        /// 输入参数
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"InputBuffer", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue("")]
        public string InputBuffer
        {
            get { return _InputBuffer; }
            set { _InputBuffer = value; }
        }

        /// <summary>
        /// Client address kept as text. No format check is made here.
        /// </summary>
        private string _Ip = "";
        /// <summary>
        /// 访问客户端IP
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"Ip", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue("")]
        public string Ip
        {
            get { return _Ip; }
            set { _Ip = value; }
        }

        /// <summary>
        /// Held as a signed int, so values below 0 or above 65535 are accepted as given; 0 is the
        /// unsent default.
        /// </summary>
        private int _Port = 0;
        /// <summary>
        /// 访问客户端端口
        /// </summary>
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"Port", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(0)]
        public int Port
        {
            get { return _Port; }
            set { _Port = value; }
        }

        /// <summary>
        /// Session number on tag 6, omitted when 0.
        /// </summary>
        private int _SessionId = 0;
        /// <summary>
        /// 访问SESSID
        /// </summary>
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"SessionId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(0)]
        public int SessionId
        {
            get { return _SessionId; }
            set { _SessionId = value; }
        }

        /// <summary>
        /// Date kept as a string. Nothing in this class parses or validates its format.
        /// </summary>
        private string _LogDate = "";
        /// <summary>
        /// 访问日期Start:2011-01-05
        /// </summary>
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"LogDate", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue("")]
        public string LogDate
        {
            get { return _LogDate; }
            set { _LogDate = value; }
        }

        /// <summary>
        /// Held as one string on tag 8, separate from the numeric FunctionCode. How several codes
        /// would be packed into it is not defined in this class.
        /// </summary>
        private string _FunctionCodes = "";
        /// <summary>
        /// 菜单访问类型
        /// </summary>
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = @"FunctionCodes", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue("")]
        public string FunctionCodes
        {
            get { return _FunctionCodes; }
            set { _FunctionCodes = value; }
        }

        /// <summary>
        /// Start of a time range as an opaque string.
        /// </summary>
        private string _StartTime = "";
        /// <summary>
        /// 起始时间
        /// </summary>
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name = @"StartTime", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue("")]
        public string StartTime
        {
            get { return _StartTime; }
            set { _StartTime = value; }
        }

        /// <summary>
        /// End of the range. No check here makes sure StartTime comes before EndTime; both are
        /// compared, if at all, by the consumer.
        /// </summary>
        private string _EndTime = "";
        /// <summary>
        /// 结束时间
        /// </summary>
        [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name = @"EndTime", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue("")]
        public string EndTime
        {
            get { return _EndTime; }
            set { _EndTime = value; }
        }

        /// <summary>
        /// Company name on tag 11, empty by default and then omitted.
        /// </summary>
        private string _CustomerName = "";
        /// <summary>
        /// 公司名称
        /// </summary>
        [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name = @"CustomerName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue("")]
        public string CustomerName
        {
            get { return _CustomerName; }
            set { _CustomerName = value; }
        }

        /// <summary>
        /// 登录帐号
        /// </summary>
        private string _LoginID = "";
        /// <summary>
        /// Tag 12 is the highest in this message. A new member needs an unused tag so that existing
        /// peers keep decoding tags 1 to 12 as before.
        /// </summary>
        [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name = @"LoginID", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue("")]
        public string LoginID
        {
            get { return _LoginID; }
            set { _LoginID = value; }
        }

        /// <summary>
        /// Keeps unrecognised tags from peers so they survive re-serialization of the request.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    /// <summary>
    /// 用户基本信息
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"UserBasicInfo")]
    public class UserBasicInfo : IMod, global::ProtoBuf.IExtensible 
    {
        #region 属性

        /// <summary>
        /// 证件类型
        /// </summary>
        private string _CardType_txt;
        /// <summary>
        /// Display text for CardType. It is not serialized; Clear empties it and FromIMod copies
        /// it.
        /// </summary>
        public string CardType_txt
        {
          get { return _CardType_txt; }
          set
          {
            _CardType_txt = value;
          }
        }

        /// <summary>
        /// Local-only text for Sex. Clear resets it and FromIMod copies it.
        /// </summary>
        private string _Sex_txt;
        /// <summary>
        /// 性别
        /// </summary>
        public string Sex_txt
        {
          get { return _Sex_txt; }
          set
          {
            _Sex_txt = value;
          }
        }

        /// <summary>
        /// 用户状态
        /// </summary>
        private string _StateText;
        /// <summary>
        /// Not serialized and not reset by Clear. FromIMod copies it only when the source is a
        /// UserBasicInfo, so otherwise the previous text stays.
        /// </summary>
        public string StateText
        {
          get { return _StateText; }
          set
          {
            _StateText = value;
          }
        }

        /// <summary>
        /// Local-only text for Organization. Neither Clear nor FromIMod assigns it, so it keeps its
        /// value across both calls.
        /// </summary>
        private string _Organization_txt;
        /// <summary>
        /// OrganizationText
        /// </summary>
        public string Organization_txt
        {
          get { return _Organization_txt; }
          set
          {
            _Organization_txt = value;
          }
        }
        #endregion

        #region 成员函数
        /// <summary>
        /// 初始化
        /// </summary>
        public void Clear()
        {
            // Resets the profile text fields to empty strings. _UserId, _Organization, _state,
            // _StateText and _Organization_txt are left unchanged.
            this._Address = string.Empty;
            this._Account = string.Empty;
            this._Birthday = string.Empty;
            this._CardNumber = string.Empty;
            // CardType and Sex become "0" instead of the initializer's empty string. Because "0"
            // differs from DefaultValue(""), a cleared object writes both tags; for example, Sex
            // goes out as "0" rather than being omitted.
            this._CardType = "0";
            this._CardType_txt =  string.Empty;
            this._DateCreated = string.Empty;
            this._Email= string.Empty;
            this._Fax= string.Empty;
            this._Mobile= string.Empty;
            this._MSN= string.Empty;
            this._Name= string.Empty;
            this._Nickname= string.Empty;
            this._Password= string.Empty;
            this._Postalcode= string.Empty;
            this._QQ= string.Empty;
            this._Sex= "0";
            this._Sex_txt= string.Empty;
            this._Telephone= string.Empty;
        }

        /// <summary>
        /// 赋值用户基本信息
        /// </summary>
        /// <param name="imod">要赋值的用户基本信息</param>
        public void FromIMod(IMod imod)
        {
            // A null or non-UserBasicInfo argument gives null here, and the copy below is skipped.
            UserBasicInfo userBasic = imod as UserBasicInfo;
            // Clearing before the copy means a failed cast still leaves this object reset rather
            // than holding the old profile text, apart from the members Clear does not touch.
            this.Clear();
            if (userBasic != null)
            {
                // Reads the source's private fields directly, which is allowed because both
                // objects are the same class. No copied field depends on another, so the order of
                // assignments has no effect.
                this._Address = userBasic._Address;
                this._Account = userBasic._Account;
                this._Birthday = userBasic._Birthday;
                this._CardNumber = userBasic._CardNumber;
                this._CardType = userBasic._CardType;
                this._CardType_txt = userBasic._CardType_txt;
                this._DateCreated = userBasic._DateCreated;
                this._Email = userBasic._Email;
                this._Fax = userBasic._Fax;
                this._Mobile = userBasic._Mobile;
                this._MSN = userBasic._MSN;
                this._Name = userBasic._Name;
                this._Nickname = userBasic._Nickname;
                // Password is copied along with the rest, so the target ends up with the same
                // password string as its source.
                this._Password = userBasic._Password;
                this._Postalcode = userBasic._Postalcode;
                this._QQ = userBasic._QQ;
                this._Sex = userBasic._Sex;
                this._Sex_txt = userBasic._Sex_txt;
                // _state, UserId, StateText and Organization are copied here even though Clear
                // leaves them alone. Organization_txt is not copied.
                this._state = userBasic._state;
                this._Telephone = userBasic._Telephone;
                this.UserId = userBasic.UserId;
                this.StateText = userBasic.StateText;
                this.Organization = userBasic.Organization;
            }
        }
        #endregion

        /// <summary>
        /// Tag 1. Tags 1 to 20 in this message follow declaration order, and renumbering any of
        /// them changes how peers that use the old numbers decode the data.
        /// </summary>
        private string _Account = "";
        /// <summary>
        /// 用户帐户
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"Account", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue("")]
        public string Account
        {
            get { return _Account; }
            set { _Account = value; }
        }

        private string _Nickname = "";
        /// <summary>
        /// 用户昵称
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"Nickname", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue("")]
        public string Nickname
        {
            get { return _Nickname; }
            set { _Nickname = value; }
        }

        private string _Name = "";
        /// <summary>
        /// 用户姓名
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"Name", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue("")]
        public string Name
        {
            get { return _Name; }
            set { _Name = value; }
        }

        private string _Birthday = "";
        /// <summary>
        /// 出生日期
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"Birthday", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue("")]
        public string Birthday
        {
            get { return _Birthday; }
            set { _Birthday = value; }
        }

        /// <summary>
        /// Kept as a string rather than a number, so "1" and "01" are different values. Clear
        /// writes "0" here.
        /// </summary>
        private string _Sex = "";
        /// <summary>
        /// 性别(0:未知，1：男；2：女)
        /// </summary>
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"Sex", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue("")]
        public string Sex
        {
            get { return _Sex; }
            set { _Sex = value; }
        }

        /// <summary>
        /// Unsigned and written as a varint on tag 6. 0 is the unset default and is omitted.
        /// </summary>
        private uint _Organization = 0;
        /// <summary>
        /// 所属机构(1:内部，2：客户)
        /// </summary>
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"Organization", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue((uint)0)]
        public uint Organization
        {
            get { return _Organization; }
            set { _Organization = value; }
        }

        /// <summary>
        /// Identity document type as a string on tag 7. Clear sets it to "0", while a fresh
        /// instance holds an empty string.
        /// </summary>
        private string _CardType = "";
        /// <summary>
        /// 证件类型
        /// </summary>
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"CardType", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue("")]
        public string CardType
        {
            get { return _CardType; }
            set { _CardType = value; }
        }

        private string _CardNumber = "";
        /// <summary>
        /// 证件号码
        /// </summary>
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = @"CardNumber", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue("")]
        public string CardNumber
        {
            get { return _CardNumber; }
            set { _CardNumber = value; }
        }

        private string _Email = "";
        /// <summary>
        /// 邮箱
        /// </summary>
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name = @"Email", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue("")]
        public string Email
        {
            get { return _Email; }
            set { _Email = value; }
        }

        private string _Telephone = "";
        /// <summary>
        /// 座机号码
        /// </summary>
        [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name = @"Telephone", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue("")]
        public string Telephone
        {
            get { return _Telephone; }
            set { _Telephone = value; }
        }

        private string _Fax = "";
        /// <summary>
        /// 传真
        /// </summary>
        [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name = @"Fax", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue("")]
        public string Fax
        {
            get { return _Fax; }
            set { _Fax = value; }
        }

        private string _Mobile = "";
        /// <summary>
        /// 手机号码
        /// </summary>
        [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name = @"Mobile", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue("")]
        public string Mobile
        {
            get { return _Mobile; }
            set { _Mobile = value; }
        }

        private string _Postalcode = "";
        /// <summary>
        /// 邮编
        /// </summary>
        [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name = @"Postalcode", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue("")]
        public string Postalcode
        {
            get { return _Postalcode; }
            set { _Postalcode = value; }
        }

        private string _QQ = "";
        /// <summary>
        /// QQ号码
        /// </summary>
        [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name = @"QQ", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue("")]
        public string QQ
        {
            get { return _QQ; }
            set { _QQ = value; }
        }

        private string _MSN = "";
        /// <summary>
        /// MSN
        /// </summary>
        [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name = @"MSN", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue("")]
        public string MSN
        {
            get { return _MSN; }
            set { _MSN = value; }
        }

        private string _Address = "";
        /// <summary>
        /// 地址
        /// </summary>
        [global::ProtoBuf.ProtoMember(16, IsRequired = false, Name = @"Address", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue("")]
        public string Address
        {
            get { return _Address; }
            set { _Address = value; }
        }

        /// <summary>
        /// 创建日期
        /// </summary>
        private string _DateCreated = "";
        /// <summary>
        /// Creation date as text, with no parsing here. Clear empties it.
        /// </summary>
        [global::ProtoBuf.ProtoMember(17, IsRequired = false, Name = @"DateCreated", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue("")]
        public string DateCreated
        {
            get { return _DateCreated; }
            set { _DateCreated = value; }
        }

        private string _Password = "";
        /// <summary>
        /// 密码
        /// </summary>
        [global::ProtoBuf.ProtoMember(18, IsRequired = false, Name = @"Password", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue("")]
        public string Password
        {
            get { return _Password; }
            set { _Password = value; }
        }

        /// <summary>
        /// Numeric user key on tag 19. Clear does not reset it, so a reused instance keeps its
        /// previous id until FromIMod copies a new one in.
        /// </summary>
        private uint _UserId = 0;
        [global::ProtoBuf.ProtoMember(19, IsRequired = false, Name = @"UserId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue((uint)0)]
        public uint UserId
        {
            get { return _UserId; }
            set { _UserId = value; }
        }

        /// <summary>
        /// Status string on tag 20, separate from the unserialized StateText. Clear leaves both
        /// unchanged.
        /// </summary>
        private string _state = "";
        [global::ProtoBuf.ProtoMember(20, IsRequired = false, Name = @"state", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue("")]
        public string state
        {
            get { return _state; }
            set { _state = value; }
        }

        /// <summary>
        /// Keeps unknown tags from a peer's UserBasicInfo so they are written back unchanged.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    /// <summary>
    /// 用户产品
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"UserProduct")]
    public class UserProduct : IMod, global::ProtoBuf.IExtensible
    {
        #region 属性

        /// <summary>
        /// Not a ProtoMember, so the product name never reaches the wire. Clear empties it and
        /// FromIMod copies it.
        /// </summary>
        private string _ProductName;
        public string ProductName
        {
          get { return _ProductName; }
          set
          {
            _ProductName = value;
          }
        }
        #endregion

        #region 成员函数
        /// <summary>
        /// 初始化
        /// </summary>
        public void Clear()
        {
            // Resets every serialized member except id and state, and also empties the local
            // ProductName.
            this._Roleid = 0;
            this._StartDate = string.Empty;
            this._EndDate = string.Empty;
            // LoginNum is reset to 1, not to the initializer's 0. Because 1 differs from
            // DefaultValue(0), a cleared product writes LoginNum = 1 explicitly, whereas a fresh
            // one omits the tag.
            this._LoginNum = 1;
            this._PremissionItemId = 0;
            this._RolePremissionEnabled = 0;
            this._UserApplicationConfigEnabled = 0;
            this._UserSoftEnabled = 0;
            this._CongfigName = string.Empty;
            this._CongfigFileName = string.Empty;
            this._CongfigContent = string.Empty;
            this._Application = 0;
            this._ProductName = string.Empty;
        }

        /// <summary>
        /// 赋值用户产品
        /// </summary>
        /// <param name="imod">要赋值的用户产品</param>
        public void FromIMod(IMod imod)
        {
            // Unlike UserBasicInfo.FromIMod, this does not call Clear first, so a null or
            // non-UserProduct argument leaves every field as it was.
            UserProduct userProduct = imod as UserProduct;
            if (userProduct != null)
            {
                // Copies the same members that Clear resets. id and state are not copied, so the
                // target keeps its own values for those two.
                this._ProductName = userProduct._ProductName;
                this._StartDate = userProduct._StartDate;
                this._EndDate = userProduct._EndDate;
                this._LoginNum = userProduct._LoginNum;
                this._CongfigContent = userProduct._CongfigContent;
                this._Application = userProduct._Application;
                this._CongfigFileName = userProduct._CongfigFileName;
                this._CongfigName = userProduct._CongfigName;
                this._PremissionItemId = userProduct._PremissionItemId;
                this._Roleid = userProduct._Roleid;
                this._RolePremissionEnabled = userProduct._RolePremissionEnabled;
                this._UserApplicationConfigEnabled = userProduct._UserApplicationConfigEnabled;
                this._UserSoftEnabled = userProduct._UserSoftEnabled;
            }
        }
        #endregion

        /// <summary>
        /// Unsigned count on tag 1. A fresh instance starts at 0, while a cleared one holds 1.
        /// </summary>
        private uint _LoginNum = 0;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"LoginNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue((uint)0)]
        public uint LoginNum
        {
            get { return _LoginNum; }
            set { _LoginNum = value; }
        }

        /// <summary>
        /// Numeric application key on tag 2, omitted when 0.
        /// </summary>
        private uint _Application = 0;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"Application", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue((uint)0)]
        public uint Application
        {
            get { return _Application; }
            set { _Application = value; }
        }

        /// <summary>
        /// Spelled Roleid here and RoleId in RolePremission, and each wire Name follows its own
        /// spelling.
        /// </summary>
        private uint _Roleid = 0;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"Roleid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue((uint)0)]
        public uint Roleid
        {
            get { return _Roleid; }
            set { _Roleid = value; }
        }

        /// <summary>
        /// Same name and type as RolePremission.PremissionItemId but carried on tag 4 here versus
        /// tag 3 there. A value therefore has to be copied member by member between the two
        /// messages rather than decoded from one into the other.
        /// </summary>
        private uint _PremissionItemId = 0;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"PremissionItemId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue((uint)0)]
        public uint PremissionItemId
        {
            get { return _PremissionItemId; }
            set { _PremissionItemId = value; }
        }

        /// <summary>
        /// Start of the validity window as a string, empty by default.
        /// </summary>
        private string _StartDate = "";
        /// <summary>
        /// 起始日期
        /// </summary>
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"StartDate", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue("")]
        public string StartDate
        {
            get { return _StartDate; }
            set { _StartDate = value; }
        }

        /// <summary>
        /// End of the window. No ordering or format check between StartDate and EndDate is done
        /// here.
        /// </summary>
        private string _EndDate = "";
        /// <summary>
        /// 终止日期
        /// </summary>
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"EndDate", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue("")]
        public string EndDate
        {
            get { return _EndDate; }
            set { _EndDate = value; }
        }

        /// <summary>
        /// The binary encoding is keyed by tag number, so the Congfig spelling in the property and
        /// Name on tags 7 to 9 only affects member and schema naming, not the bytes sent.
        /// </summary>
        private string _CongfigName = "";
        /// <summary>
        /// 配置名称
        /// </summary>
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"CongfigName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue("")]
        public string CongfigName
        {
            get { return _CongfigName; }
            set { _CongfigName = value; }
        }

        private string _CongfigFileName = "";
        /// <summary>
        /// 配置文件名称
        /// </summary>
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = @"CongfigFileName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue("")]
        public string CongfigFileName
        {
            get { return _CongfigFileName; }
            set { _CongfigFileName = value; }
        }

        /// <summary>
        /// Whole configuration content held as one string. No size limit is applied in this class.
        /// </summary>
        private string _CongfigContent = "";
        /// <summary>
        /// 配置内容
        /// </summary>
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name = @"CongfigContent", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue("")]
        public string CongfigContent
        {
            get { return _CongfigContent; }
            set { _CongfigContent = value; }
        }

        /// <summary>
        /// Enable flag stored as a uint rather than a bool. 0 is the default and is omitted on the
        /// wire; Clear sets this flag and the two below back to 0.
        /// </summary>
        private uint _UserSoftEnabled = 0;
        [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name = @"UserSoftEnabled", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue((uint)0)]
        public uint UserSoftEnabled
        {
            get { return _UserSoftEnabled; }
            set { _UserSoftEnabled = value; }
        }

        /// <summary>
        /// Second uint flag on tag 11, following the same omit-when-zero rule.
        /// </summary>
        private uint _UserApplicationConfigEnabled = 0;
        [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name = @"UserApplicationConfigEnabled", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue((uint)0)]
        public uint UserApplicationConfigEnabled
        {
            get { return _UserApplicationConfigEnabled; }
            set { _UserApplicationConfigEnabled = value; }
        }

        /// <summary>
        /// Third uint flag on tag 12. Nothing here restricts any of the three flags to 0 or 1.
        /// </summary>
        private uint _RolePremissionEnabled = 0;
        [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name = @"RolePremissionEnabled", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue((uint)0)]
        public uint RolePremissionEnabled
        {
            get { return _RolePremissionEnabled; }
            set { _RolePremissionEnabled = value; }
        }

        /// <summary>
        /// Record key on tag 13. Neither Clear nor FromIMod assigns it.
        /// </summary>
        private uint _id = 0;
        [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name = @"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue((uint)0)]
        public uint id
        {
            get { return _id; }
            set { _id = value; }
        }

        /// <summary>
        /// Status string on tag 14. Like id, it is left alone by both Clear and FromIMod.
        /// </summary>
        private string _state = "";
        [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name = @"state", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue("")]
        public string state
        {
            get { return _state; }
            set { _state = value; }
        }

        /// <summary>
        /// Keeps unknown tags from a peer's UserProduct so they survive re-serialization.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    /// <summary>
    /// 用户角色权限表
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"RolePremission")]
    public class RolePremission : IMod, global::ProtoBuf.IExtensible 
    {
        #region 成员函数
        /// <summary>
        /// 初始化
        /// </summary>
        public void Clear()
        {
        }

        /// <summary>
        /// 赋值用户角色权限
        /// </summary>
        /// <param name="imod">要赋值的角色权限</param>
        public void FromIMod(IMod imod)
        {
        }
        #endregion

        /// <summary>
        /// Row key on tag 1, 0 when unset and then omitted.
        /// </summary>
        private uint _Id = 0;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"Id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue((uint)0)]
        public uint Id
        {
            get { return _Id; }
            set { _Id = value; }
        }

        /// <summary>
        /// Role key on tag 2. As a uint it cannot hold negative values.
        /// </summary>
        private uint _RoleId = 0;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"RoleId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue((uint)0)]
        public uint RoleId
        {
            get { return _RoleId; }
            set { _RoleId = value; }
        }

        private uint _PremissionItemId = 0;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"PremissionItemId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue((uint)0)]
        public uint PremissionItemId
        {
            get { return _PremissionItemId; }
            set { _PremissionItemId = value; }
        }

        /// <summary>
        /// Flag held as a uint with a default of 0. Nothing here limits it to 0 or 1.
        /// </summary>
        private uint _Enabled = 0;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"Enabled", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue((uint)0)]
        public uint Enabled
        {
            get { return _Enabled; }
            set { _Enabled = value; }
        }

        /// <summary>
        /// Creation date kept as text, with no format enforced.
        /// </summary>
        private string _CreateDate = "";
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"CreateDate", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue("")]
        public string CreateDate
        {
            get { return _CreateDate; }
            set { _CreateDate = value; }
        }

        /// <summary>
        /// Numeric id paired with CreateDate, 0 when unset and then omitted from the message.
        /// </summary>
        private uint _CreateId = 0;
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"CreateId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue((uint)0)]
        public uint CreateId
        {
            get { return _CreateId; }
            set { _CreateId = value; }
        }

        /// <summary>
        /// Modification date kept as text, like CreateDate.
        /// </summary>
        private string _ModifyDate = "";
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"ModifyDate", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue("")]
        public string ModifyDate
        {
            get { return _ModifyDate; }
            set { _ModifyDate = value; }
        }

        /// <summary>
        /// Numeric id paired with ModifyDate on tag 8, omitted when 0.
        /// </summary>
        private uint _ModifyId = 0;
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = @"ModifyId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue((uint)0)]
        public uint ModifyId
        {
            get { return _ModifyId; }
            set { _ModifyId = value; }
        }

        /// <summary>
        /// Keeps unknown tags from a peer's RolePremission so they are written back on
        /// re-serialization.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}

namespace Zalrilia.UserManage.Mod.BaseMod
{
  /// <summary>
  /// 类功能说明：行情数据包中撮合队列中的价量详情类
  /// </summary>
  public class DetailInfo
  {
    /// <summary>
    /// Plain class with public string fields and no ProtoContract or Serializable attribute, so
    /// none of the protobuf-net tag and default rules above apply to it. Prices and amounts stay as
    /// unparsed strings, and every field starts out null.
    /// </summary>
    public string QuoteEntrustPrice;      //报价委托价
    public string QuoteEntrustAmount;     //报价委托量
    public string QuoteTradePrice;        //报价成交价
    public string QuoteTradeAmount;       //报价成交量
  }
}
