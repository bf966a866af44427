/*
 * Defines two protobuf-net message classes: one for a single trade account and one for a group of
 * trade accounts. Each carries its own tagged wire fields plus client-side display text that has
 * no ProtoMember tag and so stays out of the protobuf message. Both implement IMod the same way:
 * Clear resets fields to zero or empty, and FromIMod calls Clear first and then copies every field
 * from another instance of the same class, so a null or wrong-typed source leaves the target
 * cleared. Child lists sit in readonly fields behind getter-only properties, so decoding and
 * FromIMod fill the existing list rather than replacing it. Static Comparison methods order
 * instances by code or name and match the shape List<T>.Sort expects.
 */
using System;
using System.Collections.Generic;


namespace Zalrilia.UserManage.Mod.BaseMod
{
    /// <summary>
    /// 交易帐户
    /// </summary>
    [Serializable]
    [ProtoBuf.ProtoContract(Name = "TARequest")]
    public class TARequest : IMod, ProtoBuf.IExtensible
    {
        /// <summary>
        /// Returns the account name as it stands, so an instance shows as its name wherever it is
        /// turned into text; a new instance yields "" because the field starts empty.
        /// </summary>
        public override string ToString()
        {
            return TAName;
        }
        #region 数据
        #region 显示数据
        /// <summary>
        /// The four *_Text fields hold display strings and carry no ProtoMember tag, so the
        /// protobuf message never contains them; Clear and FromIMod still reset and copy them.
        /// Unlike the wire fields they start as null, not "", until Clear sets them to
        /// string.Empty.
        /// </summary>
        private string _AccountType_Text;
        /// <summary>
        /// 帐户类型显示
        /// </summary>
        public string AccountType_Text
        {
            get { return _AccountType_Text; }
            set { _AccountType_Text = value; }
        }
        private string _AccountStatus_Text;
        /// <summary>
        /// 帐户状态显示
        /// </summary>
        public string AccountStatus_Text
        {
            get { return _AccountStatus_Text; }
            set { _AccountStatus_Text = value; }
        }
        private string _Currency_Text;
        /// <summary>
        /// 币种 文本
        /// </summary>
        public string Currency_Text
        {
            get { return _Currency_Text; }
            set { _Currency_Text = value; }
        }
        private string _SignStatus_Text;
        /// <summary>
        /// 密码签名状态显示
        /// </summary>
        public string SignStatus_Text
        {
            get { return _SignStatus_Text; }
            set { _SignStatus_Text = value; }
        }
        #endregion

        #region 协议数据
        /// <summary>
        /// Each field starts at the same value its property names in DefaultValue. protobuf-net can
        /// leave a member whose value equals that default out of the message, and a member missing
        /// from a message keeps its initializer. Changing one of the pair without the other
        /// therefore changes what an absent field reads back as.
        /// </summary>
        private int _MID = 0;
        private int _UID = 0;
        private string _LoginID = "";
        private string _CustomerName = "";
        private string _TACode = "";
        private string _TAName = "";
        private string _MoneyPwd = "";
        private string _TAGroupIDS = "";
        private int _TAGroupID = 0;
        private string _TAGroupCode = "";
        private string _TAGroupName = "";
        private string _DepositCurrency = "";
        private int _AccountType = 0;
        private int _AccountState = 0;
        private string _BankName = "";
        private string _BankAccount = "";
        private string _BankAccountName = "";
        private string _CreateDate = "";
        private int _CreateOperatorid = 0;
        /// <summary>
        /// Readonly, so this list instance lives as long as the object. Because the property at tag
        /// 20 has only a getter, protobuf-net appends decoded items to this list, and Clear and
        /// FromIMod empty and refill it instead of swapping in a new one.
        /// </summary>
        private readonly List<CustomerClearAccountRequest> _CustomerClearAccountResponses = new List<CustomerClearAccountRequest>();
        private int _AreaID = 0;
        private string _AreaIDS = "";
        private int _SignStatus = 0;
        private int _isAccurate = 0;
        private int _CommisionInOutType = 0;
        private double _CommisionIn = 0d;
        private double _CommisionOut = 0d;
        private double _MinCommisionIn = 0d;
        private double _MinCommisionOut = 0d;
        private double _MaxCommisionIn = 0d;
        private double _MaxCommisionOut = 0d;
        /// <summary>
        /// Sort and paging settings travel in the same message as the account data; by default they
        /// request LoginIDField in ascending order.
        /// </summary>
        private ESortField _SortField = ESortField.LoginIDField;
        private ESortOrder _SortOrder = ESortOrder.Asc;
        private int _Page = 0;
        /// <summary>
        /// A new instance starts with 50, matching the DefaultValue on Lines, but Clear sets this
        /// to 0 rather than back to 50.
        /// </summary>
        private int _Lines = 50;
        private EISPage _IsPage = EISPage.NPage;
        /// <summary>
        /// Holds any protobuf fields this contract does not declare. It is created on demand
        /// through GetExtensionObject below, and neither Clear nor FromIMod touches it.
        /// </summary>
        private ProtoBuf.IExtension extensionObject;

        /// <summary>
        /// The body is empty, so the field initializers above define every starting value;
        /// protobuf-net uses this parameterless constructor when it builds instances while
        /// decoding.
        /// </summary>
        public TARequest()
        {
        }

        /// <summary>
        /// Tags 1 to 36 identify these properties on the wire and must stay stable for both ends to
        /// decode the same message. With IsRequired false and a DefaultValue, a value equal to that
        /// default need not be written.
        /// </summary>
        [ProtoBuf.ProtoMember(1, IsRequired = false, Name = "MID", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(0)]
        public int MID
        {
            get { return _MID; }
            set { _MID = value; }
        }

        [ProtoBuf.ProtoMember(2, IsRequired = false, Name = "UID", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(0)]
        public int UID
        {
            get { return _UID; }
            set { _UID = value; }
        }

        [ProtoBuf.ProtoMember(3, IsRequired = false, Name = "LoginID", DataFormat = ProtoBuf.DataFormat.Default)]
        [System.ComponentModel.DefaultValue("")]
        public string LoginID
        {
            get { return _LoginID; }
            set { _LoginID = value; }
        }

        [ProtoBuf.ProtoMember(4, IsRequired = false, Name = "CustomerName", DataFormat = ProtoBuf.DataFormat.Default)]
        [System.ComponentModel.DefaultValue("")]
        public string CustomerName
        {
            get { return _CustomerName; }
            set { _CustomerName = value; }
        }

        [ProtoBuf.ProtoMember(5, IsRequired = false, Name = "TACode", DataFormat = ProtoBuf.DataFormat.Default)]
        [System.ComponentModel.DefaultValue("")]
        public string TACode
        {
            get { return _TACode; }
            set { _TACode = value; }
        }

        [ProtoBuf.ProtoMember(6, IsRequired = false, Name = "TAName", DataFormat = ProtoBuf.DataFormat.Default)]
        [System.ComponentModel.DefaultValue("")]
        public string TAName
        {
            get { return _TAName; }
            set { _TAName = value; }
        }

        [ProtoBuf.ProtoMember(7, IsRequired = false, Name = "MoneyPwd", DataFormat = ProtoBuf.DataFormat.Default)]
        [System.ComponentModel.DefaultValue("")]
        public string MoneyPwd
        {
            get { return _MoneyPwd; }
            set { _MoneyPwd = value; }
        }

        [ProtoBuf.ProtoMember(8, IsRequired = false, Name = "TAGroupIDS", DataFormat = ProtoBuf.DataFormat.Default)]
        [System.ComponentModel.DefaultValue("")]
        public string TAGroupIDS
        {
            get { return _TAGroupIDS; }
            set { _TAGroupIDS = value; }
        }

        [ProtoBuf.ProtoMember(9, IsRequired = false, Name = "TAGroupID", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(0)]
        public int TAGroupID
        {
            get { return _TAGroupID; }
            set { _TAGroupID = value; }
        }

        [ProtoBuf.ProtoMember(10, IsRequired = false, Name = "TAGroupCode", DataFormat = ProtoBuf.DataFormat.Default)]
        [System.ComponentModel.DefaultValue("")]
        public string TAGroupCode
        {
            get { return _TAGroupCode; }
            set { _TAGroupCode = value; }
        }

        [ProtoBuf.ProtoMember(11, IsRequired = false, Name = "TAGroupName", DataFormat = ProtoBuf.DataFormat.Default)]
        [System.ComponentModel.DefaultValue("")]
        public string TAGroupName
        {
            get { return _TAGroupName; }
            set { _TAGroupName = value; }
        }

        [ProtoBuf.ProtoMember(12, IsRequired = false, Name = "DepositCurrency", DataFormat = ProtoBuf.DataFormat.Default)]
        [System.ComponentModel.DefaultValue("")]
        public string DepositCurrency
        {
            get { return _DepositCurrency; }
            set { _DepositCurrency = value; }
        }

        [ProtoBuf.ProtoMember(13, IsRequired = false, Name = "AccountType", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(0)]
        public int AccountType
        {
            get { return _AccountType; }
            set { _AccountType = value; }
        }

        [ProtoBuf.ProtoMember(14, IsRequired = false, Name = "AccountState", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(0)]
        public int AccountState
        {
            get { return _AccountState; }
            set { _AccountState = value; }
        }

        [ProtoBuf.ProtoMember(15, IsRequired = false, Name = "BankName", DataFormat = ProtoBuf.DataFormat.Default)]
        [System.ComponentModel.DefaultValue("")]
        public string BankName
        {
            get { return _BankName; }
            set { _BankName = value; }
        }

        [ProtoBuf.ProtoMember(16, IsRequired = false, Name = "BankAccount", DataFormat = ProtoBuf.DataFormat.Default)]
        [System.ComponentModel.DefaultValue("")]
        public string BankAccount
        {
            get { return _BankAccount; }
            set { _BankAccount = value; }
        }

        [ProtoBuf.ProtoMember(17, IsRequired = false, Name = "BankAccountName", DataFormat = ProtoBuf.DataFormat.Default)]
        [System.ComponentModel.DefaultValue("")]
        public string BankAccountName
        {
            get { return _BankAccountName; }
            set { _BankAccountName = value; }
        }

        [ProtoBuf.ProtoMember(18, IsRequired = false, Name = "CreateDate", DataFormat = ProtoBuf.DataFormat.Default)]
        [System.ComponentModel.DefaultValue("")]
        public string CreateDate
        {
            get { return _CreateDate; }
            set { _CreateDate = value; }
        }

        [ProtoBuf.ProtoMember(19, IsRequired = false, Name = "CreateOperatorid", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(0)]
        public int CreateOperatorid
        {
            get { return _CreateOperatorid; }
            set { _CreateOperatorid = value; }
        }

        /// <summary>
        /// There is no setter and no DefaultValue: the list always exists, starts empty, and gains
        /// one CustomerClearAccountRequest per repeated entry in a decoded message.
        /// </summary>
        [ProtoBuf.ProtoMember(20, Name = "CustomerClearAccountResponses", DataFormat = ProtoBuf.DataFormat.Default)]
        public List<CustomerClearAccountRequest> CustomerClearAccountResponses
        {
            get { return _CustomerClearAccountResponses; }
        }

        [ProtoBuf.ProtoMember(21, IsRequired = false, Name = "AreaID", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(0)]
        public int AreaID
        {
            get { return _AreaID; }
            set { _AreaID = value; }
        }

        [ProtoBuf.ProtoMember(22, IsRequired = false, Name = "AreaIDS", DataFormat = ProtoBuf.DataFormat.Default)]
        [System.ComponentModel.DefaultValue("")]
        public string AreaIDS
        {
            get { return _AreaIDS; }
            set { _AreaIDS = value; }
        }

        [ProtoBuf.ProtoMember(23, IsRequired = false, Name = "SignStatus", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(0)]
        public int SignStatus
        {
            get { return _SignStatus; }
            set { _SignStatus = value; }
        }

        [ProtoBuf.ProtoMember(24, IsRequired = false, Name = "isAccurate", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(0)]
        public int isAccurate
        {
            get { return _isAccurate; }
            set { _isAccurate = value; }
        }

        [ProtoBuf.ProtoMember(25, IsRequired = false, Name = "CommisionInOutType", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(0)]
        public int CommisionInOutType
        {
            get { return _CommisionInOutType; }
            set { _CommisionInOutType = value; }
        }

        [ProtoBuf.ProtoMember(26, IsRequired = false, Name = "CommisionIn", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(0d)]
        public double CommisionIn
        {
            get { return _CommisionIn; }
            set { _CommisionIn = value; }
        }

        [ProtoBuf.ProtoMember(27, IsRequired = false, Name = "CommisionOut", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(0d)]
        public double CommisionOut
        {
            get { return _CommisionOut; }
            set { _CommisionOut = value; }
        }

        [ProtoBuf.ProtoMember(28, IsRequired = false, Name = "MinCommisionIn", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(0d)]
        public double MinCommisionIn
        {
            get { return _MinCommisionIn; }
            set { _MinCommisionIn = value; }
        }

        [ProtoBuf.ProtoMember(29, IsRequired = false, Name = "MinCommisionOut", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(0d)]
        public double MinCommisionOut
        {
            get { return _MinCommisionOut; }
            set { _MinCommisionOut = value; }
        }

        [ProtoBuf.ProtoMember(30, IsRequired = false, Name = "MaxCommisionIn", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(0d)]
        public double MaxCommisionIn
        {
            get { return _MaxCommisionIn; }
            set { _MaxCommisionIn = value; }
        }

        [ProtoBuf.ProtoMember(31, IsRequired = false, Name = "MaxCommisionOut", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(0d)]
        public double MaxCommisionOut
        {
            get { return _MaxCommisionOut; }
            set { _MaxCommisionOut = value; }
        }

        /// <summary>
        /// Tags 32 to 36 carry sort and paging settings rather than account fields. Their field
        /// initializers match the DefaultValue given on each property.
        /// </summary>
        [ProtoBuf.ProtoMember(32, IsRequired = false, Name = "SortField", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(ESortField.LoginIDField)]
        public ESortField SortField
        {
            get { return _SortField; }
            set { _SortField = value; }
        }

        [ProtoBuf.ProtoMember(33, IsRequired = false, Name = "SortOrder", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(ESortOrder.Asc)]
        public ESortOrder SortOrder
        {
            get { return _SortOrder; }
            set { _SortOrder = value; }
        }

        [ProtoBuf.ProtoMember(34, IsRequired = false, Name = "Page", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(0)]
        public int Page
        {
            get { return _Page; }
            set { _Page = value; }
        }

        [ProtoBuf.ProtoMember(35, IsRequired = false, Name = "Lines", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(50)]
        public int Lines
        {
            get { return _Lines; }
            set { _Lines = value; }
        }

        /// <summary>
        /// Defaults to EISPage.NPage. Clear leaves this, SortField and SortOrder untouched, so only
        /// a setter or FromIMod changes them after construction.
        /// </summary>
        [ProtoBuf.ProtoMember(36, IsRequired = false, Name = "IsPage", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(EISPage.NPage)]
        public EISPage IsPage
        {
            get { return _IsPage; }
            set { _IsPage = value; }
        }

        /// <summary>
        /// Explicit IExtensible implementation. The field is passed by ref so ProtoBuf.Extensible
        /// can create the extension store on first use when createIfMissing is true, store it in
        /// extensionObject, and return that same store on later calls.
        /// </summary>
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
        #endregion
        #endregion

        #region IMod 成员

        /// <summary>
        /// Resets every data field, every display string and the child list to 0, string.Empty or
        /// empty, so the instance can be reused; FromIMod relies on it before copying. It does not
        /// rerun the field initializers, so a cleared instance is not identical to a new TARequest.
        /// </summary>
        public void Clear()
        {
            _AccountState = 0;
            _AccountStatus_Text = string.Empty;
            _AccountType = 0;
            _AccountType_Text = string.Empty;
            _AreaID = 0;
            _AreaIDS = string.Empty;
            _BankAccount = string.Empty;
            _BankAccountName = string.Empty;
            _BankName = string.Empty;
            _CommisionIn = 0;
            _CommisionInOutType = 0;
            _CommisionOut = 0;
            _CreateDate = string.Empty;
            _CreateOperatorid = 0;
            _Currency_Text = string.Empty;
            // Empties the existing list in place. The removed CustomerClearAccountRequest objects
            // are not themselves reset, so any other holder of them keeps their data.
            _CustomerClearAccountResponses.Clear();
            _CustomerName = string.Empty;
            _DepositCurrency = string.Empty;
            _isAccurate = 0;
            // Lines becomes 0 here, while a new instance starts at 50, so code that reuses a
            // cleared instance for a paged request has to set Lines itself.
            _Lines = 0;
            _LoginID = string.Empty;
            _MaxCommisionIn = 0;
            _MaxCommisionOut = 0;
            _MID = 0;
            _MinCommisionIn = 0;
            _MinCommisionOut = 0;
            _MoneyPwd = string.Empty;
            _Page = 0;
            _SignStatus = 0;
            _SignStatus_Text = string.Empty;
            _TACode = string.Empty;
            _TAGroupCode = string.Empty;
            _TAGroupID = 0;
            _TAGroupIDS = string.Empty;
            _TAGroupName = string.Empty;
            _TAName = string.Empty;
            _UID = 0;
        }

        /// <summary>
        /// Turns this instance into a copy of another TARequest field by field. It reads the
        /// source's private fields directly, which C# allows because both objects are the same
        /// class.
        /// </summary>
        public void FromIMod(IMod imod)
        {
            // The as-cast yields null both for a null argument and for any IMod that is not a
            // TARequest; neither case throws.
            TARequest tmpMod = imod as TARequest;

            // Clear runs before the type check, so when the cast fails this instance ends up reset
            // rather than left as it was.
            Clear();

            // Only a real TARequest source gets here. Every field Clear resets is copied below,
            // along with the three sort and paging fields Clear skips.
            if (tmpMod != null)
            {
                _AccountState = tmpMod._AccountState;
                _AccountStatus_Text = tmpMod._AccountStatus_Text;
                _AccountType = tmpMod._AccountType;
                _AccountType_Text = tmpMod._AccountType_Text;
                _AreaID = tmpMod._AreaID;
                _AreaIDS = tmpMod._AreaIDS;
                _BankAccount = tmpMod._BankAccount;
                _BankAccountName = tmpMod._BankAccountName;
                _BankName = tmpMod._BankName;
                _CommisionIn = tmpMod._CommisionIn;
                _CommisionInOutType = tmpMod._CommisionInOutType;
                _CommisionOut = tmpMod._CommisionOut;
                _CreateDate = tmpMod._CreateDate;
                _CreateOperatorid = tmpMod._CreateOperatorid;
                _Currency_Text = tmpMod._Currency_Text;
                _CustomerClearAccountResponses.Clear();
                // AddRange copies item references, so afterwards both objects' lists point at the
                // same CustomerClearAccountRequest instances. A change made to an item through one
                // object is visible through the other.
                _CustomerClearAccountResponses.AddRange(tmpMod._CustomerClearAccountResponses);
                _CustomerName = tmpMod._CustomerName;
                _DepositCurrency = tmpMod._DepositCurrency;
                _isAccurate = tmpMod._isAccurate;
                _Lines = tmpMod._Lines;
                _LoginID = tmpMod._LoginID;
                _MaxCommisionIn = tmpMod._MaxCommisionIn;
                _MaxCommisionOut = tmpMod._MaxCommisionOut;
                _MID = tmpMod._MID;
                _MinCommisionIn = tmpMod._MinCommisionIn;
                _MinCommisionOut = tmpMod._MinCommisionOut;
                _MoneyPwd = tmpMod._MoneyPwd;
                _Page = tmpMod._Page;
                _SignStatus = tmpMod._SignStatus;
                _SignStatus_Text = tmpMod._SignStatus_Text;
                _TACode = tmpMod._TACode;
                _TAGroupCode = tmpMod._TAGroupCode;
                _TAGroupID = tmpMod._TAGroupID;
                _TAGroupIDS = tmpMod._TAGroupIDS;
                _TAGroupName = tmpMod._TAGroupName;
                _TAName = tmpMod._TAName;
                _UID = tmpMod._UID;
                // IsPage, SortField and SortOrder are the fields Clear does not reset; copying
                // them here makes the target match the source completely.
                _IsPage = tmpMod._IsPage;
                _SortField = tmpMod._SortField;
                _SortOrder = tmpMod._SortOrder;
            }
        }
        #endregion

        #region 排序
        /// <summary>
        /// 按 交易帐户代码 排序
        /// </summary>
        public static int ComparisonByTACode(TARequest a, TARequest b)
        {
            //先判断空
            if (a == null)
            {
                // Orders null instances first, then instances whose TACode is null or empty, then
                // the rest by String.CompareTo, which compares with the current culture. In this
                // branch a is null: it equals another null and sorts before any non-null b,
                // whatever b's code.
                return ((b == null) ? 0 : -1);
            }
            else if (string.IsNullOrEmpty(a.TACode))
            {
                // Here a exists but has no code: it sorts after a null b, ties with another empty
                // code, and comes before any b with a code. When a has a code, it sorts after a
                // null or codeless b, and otherwise the two codes decide. Example: codes "B", null
                // instance, "", "A" sort to null instance, "", "A", "B".
                return ((b == null) ? 1
                    : ((string.IsNullOrEmpty(b.TACode)) ? 0 : -1));
            }
            else
            {
                //按交易帐户代码 排序
                return ((b == null) || (string.IsNullOrEmpty(b.TACode)) ? 1
                    : a.TACode.CompareTo(b.TACode));
            }
        }
        /// <summary>
        /// 按 交易帐户姓名 排序
        /// </summary>
        public static int ComparisonByTAName(TARequest a, TARequest b)
        {
            //先判断空
            if (a == null)
            {
                // Uses the same three tiers as ComparisonByTACode, keyed on TAName: null instances
                // first, then empty or null names, then names by culture-sensitive
                // String.CompareTo. A null a ties only with a null b.
                return ((b == null) ? 0 : -1);
            }
            else if (string.IsNullOrEmpty(a.TAName))
            {
                // With a empty name, a null b gives 1 and an empty b gives 0. Example: names
                // "Beta", "", "Alpha" sort to "", "Alpha", "Beta", and a null instance in the list
                // would come before all of them.
                return ((b == null) ? 1
                    : ((string.IsNullOrEmpty(b.TAName)) ? 0 : -1));
            }
            else
            {
                //按开户姓名 排序
                return ((b == null) || (string.IsNullOrEmpty(b.TAName)) ? 1
                    : a.TAName.CompareTo(b.TAName));
            }
        }
        #endregion
    }

    /// <summary>
    /// 交易账户集合
    /// </summary>
    [Serializable]
    [ProtoBuf.ProtoContract(Name = "TAGroupRequest")]
    public class TAGroupRequest : IMod, ProtoBuf.IExtensible
    {
        /// <summary>
        /// Shows the group as its code followed by its name in parentheses; code "G01" with name
        /// "Main" gives "G01(Main)". A null name gives "G01()" because string concatenation treats
        /// null as empty.
        /// </summary>
        public override string ToString()
        {
            return TAGroupCode + "(" + TAGroupName + ")";
        }
        #region 排序
        /// <summary>
        /// 按 交易帐户集合代码 排序
        /// </summary>
        public static int ComparisonByTAGroupCode(TAGroupRequest a, TAGroupRequest b)
        {
            //先判断空
            if (a == null)
            {
                // Same ordering rules as the TARequest comparers, keyed on TAGroupCode: null
                // instances, then empty or null codes, then codes by String.CompareTo in the
                // current culture. A null a returns 0 for a null b and -1 otherwise.
                return ((b == null) ? 0 : -1);
            }
            else if (string.IsNullOrEmpty(a.TAGroupCode))
            {
                // Here a has no code: it returns 1 against a null b, 0 against another empty code
                // and -1 against any b with a code. Example: codes "Z", "", "M" sort to "", "M",
                // "Z".
                return ((b == null) ? 1
                    : ((string.IsNullOrEmpty(b.TAGroupCode)) ? 0 : -1));
            }
            else
            {
                //按交易帐户集合代码 排序
                return ((b == null) || (string.IsNullOrEmpty(b.TAGroupCode)) ? 1
                    : a.TAGroupCode.CompareTo(b.TAGroupCode));
            }
        }
        #endregion
        #region 数据
        #region 帐户集合客户端数据
        /// <summary>
        /// RiskrateMode_Text and AreaCode_Text are display strings with no ProtoMember tag, so they
        /// stay out of the message. They start as null until Clear or FromIMod sets them.
        /// </summary>
        private string _RiskrateMode_Text;
        /// <summary>
        /// 风险模型 文本
        /// </summary>
        public string RiskrateMode_Text
        {
            get { return _RiskrateMode_Text; }
            set { _RiskrateMode_Text = value; }
        }
        private string _AreaCode_Text;
        /// <summary>
        /// 权限限制 文本
        /// </summary>
        public string AreaCode_Text
        {
            get { return _AreaCode_Text; }
            set { _AreaCode_Text = value; }
        }
        #endregion

        #region 协议数据
        /// <summary>
        /// Same pairing as in TARequest: each initializer matches its property's DefaultValue. The
        /// tags here run from 1 to 22 and are numbered independently of TARequest's tags.
        /// </summary>
        private int _TAGroupID = 0;
        private string _TAGroupCode = "";
        private string _TAGroupName = "";
        private int _AreaID = 0;
        private string _AreaIDS = "";
        private int _TradeRight = 0;
        private int _ReckonGroupID = 0;
        private string _ReckonGroupCode = "";
        private string _ReckonGroupName = "";
        private string _ExchangeIDS = "";
        private int _RiskrateMode = 0;
        private double _CallMarginRate = 0d;
        private double _ManualCloseRate = 0d;
        private double _AutoCloseRate = 0d;
        private string _Level = "";
        private int _CreateOperatorid = 0;
        /// <summary>
        /// Readonly and exposed through a getter-only property at tag 17, so decoded
        /// TAGroupInstrumentRequest items are appended to this one list, which Clear empties in
        /// place.
        /// </summary>
        private readonly List<TAGroupInstrumentRequest> _TAGroupInstrumentResponses = new List<TAGroupInstrumentRequest>();
        private ESortField _SortField = ESortField.LoginIDField;
        private ESortOrder _SortOrder = ESortOrder.Asc;
        private int _Page = 0;
        /// <summary>
        /// A new instance starts with 50 to match the DefaultValue on Lines; Clear sets it to 0
        /// instead.
        /// </summary>
        private int _Lines = 50;
        private EISPage _IsPage = EISPage.NPage;
        private ProtoBuf.IExtension extensionObject;

        /// <summary>
        /// The body is empty, so the field initializers define the starting state that protobuf-net
        /// sees when it creates an instance for decoding.
        /// </summary>
        public TAGroupRequest()
        {
        }

        /// <summary>
        /// Tag numbers in this class identify fields on the wire and must not be reused or
        /// renumbered once messages are exchanged.
        /// </summary>
        [ProtoBuf.ProtoMember(1, IsRequired = false, Name = "TAGroupID", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(0)]
        public int TAGroupID
        {
            get { return _TAGroupID; }
            set { _TAGroupID = value; }
        }

        [ProtoBuf.ProtoMember(2, IsRequired = false, Name = "TAGroupCode", DataFormat = ProtoBuf.DataFormat.Default)]
        [System.ComponentModel.DefaultValue("")]
        public string TAGroupCode
        {
            get { return _TAGroupCode; }
            set { _TAGroupCode = value; }
        }

        [ProtoBuf.ProtoMember(3, IsRequired = false, Name = "TAGroupName", DataFormat = ProtoBuf.DataFormat.Default)]
        [System.ComponentModel.DefaultValue("")]
        public string TAGroupName
        {
            get { return _TAGroupName; }
            set { _TAGroupName = value; }
        }

        [ProtoBuf.ProtoMember(4, IsRequired = false, Name = "AreaID", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(0)]
        public int AreaID
        {
            get { return _AreaID; }
            set { _AreaID = value; }
        }

        [ProtoBuf.ProtoMember(5, IsRequired = false, Name = "AreaIDS", DataFormat = ProtoBuf.DataFormat.Default)]
        [System.ComponentModel.DefaultValue("")]
        public string AreaIDS
        {
            get { return _AreaIDS; }
            set { _AreaIDS = value; }
        }

        [ProtoBuf.ProtoMember(6, IsRequired = false, Name = "TradeRight", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(0)]
        public int TradeRight
        {
            get { return _TradeRight; }
            set { _TradeRight = value; }
        }

        [ProtoBuf.ProtoMember(7, IsRequired = false, Name = "ReckonGroupID", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(0)]
        public int ReckonGroupID
        {
            get { return _ReckonGroupID; }
            set { _ReckonGroupID = value; }
        }

        [ProtoBuf.ProtoMember(8, IsRequired = false, Name = "ReckonGroupCode", DataFormat = ProtoBuf.DataFormat.Default)]
        [System.ComponentModel.DefaultValue("")]
        public string ReckonGroupCode
        {
            get { return _ReckonGroupCode; }
            set { _ReckonGroupCode = value; }
        }

        [ProtoBuf.ProtoMember(9, IsRequired = false, Name = "ReckonGroupName", DataFormat = ProtoBuf.DataFormat.Default)]
        [System.ComponentModel.DefaultValue("")]
        public string ReckonGroupName
        {
            get { return _ReckonGroupName; }
            set { _ReckonGroupName = value; }
        }

        [ProtoBuf.ProtoMember(10, IsRequired = false, Name = "ExchangeIDS", DataFormat = ProtoBuf.DataFormat.Default)]
        [System.ComponentModel.DefaultValue("")]
        public string ExchangeIDS
        {
            get { return _ExchangeIDS; }
            set { _ExchangeIDS = value; }
        }

        [ProtoBuf.ProtoMember(11, IsRequired = false, Name = "RiskrateMode", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(0)]
        public int RiskrateMode
        {
            get { return _RiskrateMode; }
            set { _RiskrateMode = value; }
        }

        [ProtoBuf.ProtoMember(12, IsRequired = false, Name = "CallMarginRate", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(0d)]
        public double CallMarginRate
        {
            get { return _CallMarginRate; }
            set { _CallMarginRate = value; }
        }

        [ProtoBuf.ProtoMember(13, IsRequired = false, Name = "ManualCloseRate", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(0d)]
        public double ManualCloseRate
        {
            get { return _ManualCloseRate; }
            set { _ManualCloseRate = value; }
        }

        [ProtoBuf.ProtoMember(14, IsRequired = false, Name = "AutoCloseRate", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(0d)]
        public double AutoCloseRate
        {
            get { return _AutoCloseRate; }
            set { _AutoCloseRate = value; }
        }

        [ProtoBuf.ProtoMember(15, IsRequired = false, Name = "Level", DataFormat = ProtoBuf.DataFormat.Default)]
        [System.ComponentModel.DefaultValue("")]
        public string Level
        {
            get { return _Level; }
            set { _Level = value; }
        }

        [ProtoBuf.ProtoMember(16, IsRequired = false, Name = "CreateOperatorid", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(0)]
        public int CreateOperatorid
        {
            get { return _CreateOperatorid; }
            set { _CreateOperatorid = value; }
        }

        /// <summary>
        /// There is no setter, so the list is never null; a decoded message adds one entry per
        /// repeated item at tag 17.
        /// </summary>
        [ProtoBuf.ProtoMember(17, Name = "TAGroupInstrumentResponses", DataFormat = ProtoBuf.DataFormat.Default)]
        public List<TAGroupInstrumentRequest> TAGroupInstrumentResponses
        {
            get { return _TAGroupInstrumentResponses; }
        }

        /// <summary>
        /// Tags 18 to 22 carry sort and paging settings, with the same defaults as in TARequest:
        /// LoginIDField, Asc, page 0, 50 lines, NPage.
        /// </summary>
        [ProtoBuf.ProtoMember(18, IsRequired = false, Name = "SortField", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(ESortField.LoginIDField)]
        public ESortField SortField
        {
            get { return _SortField; }
            set { _SortField = value; }
        }

        [ProtoBuf.ProtoMember(19, IsRequired = false, Name = "SortOrder", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(ESortOrder.Asc)]
        public ESortOrder SortOrder
        {
            get { return _SortOrder; }
            set { _SortOrder = value; }
        }

        [ProtoBuf.ProtoMember(20, IsRequired = false, Name = "Page", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(0)]
        public int Page
        {
            get { return _Page; }
            set { _Page = value; }
        }

        [ProtoBuf.ProtoMember(21, IsRequired = false, Name = "Lines", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(50)]
        public int Lines
        {
            get { return _Lines; }
            set { _Lines = value; }
        }

        [ProtoBuf.ProtoMember(22, IsRequired = false, Name = "IsPage", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(EISPage.NPage)]
        public EISPage IsPage
        {
            get { return _IsPage; }
            set { _IsPage = value; }
        }

        /// <summary>
        /// Lazily creates the store for undeclared protobuf fields through the ref parameter and
        /// returns it; the store survives Clear and FromIMod.
        /// </summary>
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
        #endregion
        #endregion
        #region IMod 成员

        /// <summary>
        /// Resets the group's data fields, display strings and instrument list. SortField,
        /// SortOrder, IsPage and the extension store keep their values, so a cleared instance can
        /// still carry old sort and paging settings.
        /// </summary>
        public void Clear()
        {
            _AreaCode_Text = string.Empty;
            _AreaID = 0;
            _AreaIDS = string.Empty;
            _AutoCloseRate = 0;
            _CallMarginRate = 0;
            _CreateOperatorid = 0;
            _ExchangeIDS = string.Empty;
            _Level = string.Empty;
            // Sets Lines to 0, not the 50 a new instance starts with, so a reused instance needs
            // Lines set again before it is used for a paged request.
            _Lines = 0;
            _ManualCloseRate = 0;
            _Page = 0;
            _ReckonGroupCode = string.Empty;
            _ReckonGroupID = 0;
            _ReckonGroupName = string.Empty;
            _RiskrateMode = 0;
            _RiskrateMode_Text = string.Empty;
            _TAGroupCode = string.Empty;
            _TAGroupID = 0;
            _TAGroupName = string.Empty;
            _TradeRight = 0;
            // The list object is kept and only emptied, so references to it held elsewhere now see
            // an empty list.
            _TAGroupInstrumentResponses.Clear();
        }

        /// <summary>
        /// Copies a whole TAGroupRequest into this one. Because Clear runs first, a null argument
        /// or one of another IMod type leaves this instance reset.
        /// </summary>
        public void FromIMod(IMod imod)
        {
            // The as-cast returns null instead of throwing when imod is null or not a
            // TAGroupRequest.
            TAGroupRequest tmpMod = imod as TAGroupRequest;

            Clear();

            if (tmpMod != null)
            {
                _AreaCode_Text = tmpMod._AreaCode_Text;
                _AreaID = tmpMod._AreaID;
                _AreaIDS = tmpMod._AreaIDS;
                _AutoCloseRate = tmpMod._AutoCloseRate;
                _CallMarginRate = tmpMod._CallMarginRate;
                _CreateOperatorid = tmpMod._CreateOperatorid;
                _ExchangeIDS = tmpMod._ExchangeIDS;
                _Level = tmpMod._Level;
                _Lines = tmpMod._Lines;
                _ManualCloseRate = tmpMod._ManualCloseRate;
                _Page = tmpMod._Page;
                _ReckonGroupCode = tmpMod._ReckonGroupCode;
                _ReckonGroupID = tmpMod._ReckonGroupID;
                _ReckonGroupName = tmpMod._ReckonGroupName;
                _RiskrateMode = tmpMod._RiskrateMode;
                _RiskrateMode_Text = tmpMod._RiskrateMode_Text;
                _TAGroupCode = tmpMod._TAGroupCode;
                _TAGroupID = tmpMod._TAGroupID;
                _TAGroupName = tmpMod._TAGroupName;
                _TradeRight = tmpMod._TradeRight;
                // The three fields Clear skips are copied here, so after a successful copy they
                // match the source.
                _IsPage = tmpMod._IsPage;
                _SortField = tmpMod._SortField;
                _SortOrder = tmpMod._SortOrder;
                _TAGroupInstrumentResponses.Clear();
                // Only references are copied, so both groups' lists share the same
                // TAGroupInstrumentRequest objects; editing an item through either group changes
                // it for both.
                _TAGroupInstrumentResponses.AddRange(tmpMod._TAGroupInstrumentResponses);
            }
        }
        #endregion
    }
}
