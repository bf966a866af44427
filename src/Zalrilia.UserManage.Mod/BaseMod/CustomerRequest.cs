/*
 * Carries a customer query or record as a protobuf-net message tagged 1 to 33: contact and
 * identity details, login fields, area, creator, and paging and sort settings, plus a list of
 * TARequest entries under tag 25. Clear resets most fields. FromIMod runs Clear and then copies
 * another instance, so one object can be refilled in place. The three *_Text properties have no
 * protobuf tag and move only through FromIMod. The two static comparisons put null objects and
 * empty keys first, for use when sorting lists.
 */
using System;
using System.Collections.Generic;
using Zalrilia.UserManage.Toys;
using System.ComponentModel;
using ProtoBuf;

namespace Zalrilia.UserManage.Mod.BaseMod
{
    /// <summary>
    /// Only members with a ProtoMember tag take part in protobuf output. AreaCode_Text, Status_Text
    /// and ValidDate_Text are left out of it.
    /// </summary>
    [Serializable]
    [ProtoContract(Name = "CustomerRequest")]
    public class CustomerRequest : IMod, IExtensible
    {
        #region 变量
        /// <summary>
        /// Each initializer equals its property's DefaultValue. protobuf-net omits a value equal to
        /// DefaultValue when writing, and the reader keeps its own initializer, so any mismatch
        /// would change values in transit.
        /// </summary>
        private int _UID = 0;

        private string _CustomerName = "";

        private int _Sex = 0;

        private string _Telphone = "";

        private string _Mobile = "";

        private string _Fax = "";

        private string _IDCard = "";

        private string _EMail = "";

        private string _Address = "";

        private string _ZIPCode = "";

        private string _Country = "";

        private int _CustomerType = 0;

        private string _EnglishName = "";

        private string _ValidDate = "";

        private int _Status = 0;

        private int _IDCardType = 0;

        private int _CreateOperatorid = 0;

        private string _CreateOperatorCode = "";

        private string _CreateOperatorName = "";

        private int _NextReSetPwd = 0;

        private int _AreaID = 0;

        private string _AreaIDS = "";

        private string _LoginID = "";

        private string _LoginPWD = "";

        /// <summary>
        /// The list is readonly and its property has no setter. protobuf-net therefore fills this
        /// same instance on reading, and Clear and FromIMod empty and refill it instead of
        /// replacing it.
        /// </summary>
        private readonly List<TARequest> _TAResponses = new List<TARequest>();

        private string _CreateDate = "";

        private int _isAccurate = 0;

        private int _isReSetPwd = 0;

        private ESortField _SortField = ESortField.LoginIDField;

        private ESortOrder _SortOrder = ESortOrder.Asc;

        private int _Page = 0;

        /// <summary>
        /// Lines of 50 is not written on the wire and reads back as 50. The 0 set by Clear is
        /// written explicitly.
        /// </summary>
        private int _Lines = 50;

        private EISPage _IsPage = EISPage.NPage;

        /// <summary>
        /// Holds incoming protobuf fields that match no tag here, so they can be written back out.
        /// It is created only through GetExtensionObject.
        /// </summary>
        private IExtension extensionObject;

        #endregion

        #region 构造函数

        public CustomerRequest()
        {
        }

        #endregion

        #region 属性

        [ProtoMember(1, IsRequired = false, Name = "UID", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(0)]
        public int UID
        {
            get { return _UID; }
            set { _UID = value; }
        }//UID

        [ProtoMember(2, IsRequired = false, Name = "CustomerName", DataFormat = DataFormat.Default)]
        [DefaultValue("")]
        public string CustomerName
        {
            get { return _CustomerName; }
            set { _CustomerName = value; }
        }//CustomerName

        [ProtoMember(3, IsRequired = false, Name = "Sex", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(0)]
        public int Sex
        {
            get { return _Sex; }
            set { _Sex = value; }
        }//Sex

        [ProtoMember(4, IsRequired = false, Name = "Telphone", DataFormat = DataFormat.Default)]
        [DefaultValue("")]
        public string Telphone
        {
            get { return _Telphone; }
            set { _Telphone = value; }
        }//Telphone

        [ProtoMember(5, IsRequired = false, Name = "Mobile", DataFormat = DataFormat.Default)]
        [DefaultValue("")]
        public string Mobile
        {
            get { return _Mobile; }
            set { _Mobile = value; }
        }//Mobile

        [ProtoMember(6, IsRequired = false, Name = "Fax", DataFormat = DataFormat.Default)]
        [DefaultValue("")]
        public string Fax
        {
            get { return _Fax; }
            set { _Fax = value; }
        }//Fax

        [ProtoMember(7, IsRequired = false, Name = "IDCard", DataFormat = DataFormat.Default)]
        [DefaultValue("")]
        public string IDCard
        {
            get { return _IDCard; }
            set { _IDCard = value; }
        }//IDCard

        [ProtoMember(8, IsRequired = false, Name = "EMail", DataFormat = DataFormat.Default)]
        [DefaultValue("")]
        public string EMail
        {
            get { return _EMail; }
            set { _EMail = value; }
        }//EMail

        [ProtoMember(9, IsRequired = false, Name = "Address", DataFormat = DataFormat.Default)]
        [DefaultValue("")]
        public string Address
        {
            get { return _Address; }
            set { _Address = value; }
        }//Address

        [ProtoMember(10, IsRequired = false, Name = "ZIPCode", DataFormat = DataFormat.Default)]
        [DefaultValue("")]
        public string ZIPCode
        {
            get { return _ZIPCode; }
            set { _ZIPCode = value; }
        }//ZIPCode

        [ProtoMember(11, IsRequired = false, Name = "Country", DataFormat = DataFormat.Default)]
        [DefaultValue("")]
        public string Country
        {
            get { return _Country; }
            set { _Country = value; }
        }//Country

        [ProtoMember(12, IsRequired = false, Name = "CustomerType", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(0)]
        public int CustomerType
        {
            get { return _CustomerType; }
            set { _CustomerType = value; }
        }//CustomerType

        [ProtoMember(13, IsRequired = false, Name = "EnglishName", DataFormat = DataFormat.Default)]
        [DefaultValue("")]
        public string EnglishName
        {
            get { return _EnglishName; }
            set { _EnglishName = value; }
        }//EnglishName

        [ProtoMember(14, IsRequired = false, Name = "ValidDate", DataFormat = DataFormat.Default)]
        [DefaultValue("")]
        public string ValidDate
        {
            get { return _ValidDate; }
            set { _ValidDate = value; }
        }//ValidDate

        [ProtoMember(15, IsRequired = false, Name = "Status", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(0)]
        public int Status
        {
            get { return _Status; }
            set { _Status = value; }
        }//Status

        [ProtoMember(16, IsRequired = false, Name = "IDCardType", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(0)]
        public int IDCardType
        {
            get { return _IDCardType; }
            set { _IDCardType = value; }
        }//IDCardType

        [ProtoMember(17, IsRequired = false, Name = "CreateOperatorid", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(0)]
        public int CreateOperatorid
        {
            get { return _CreateOperatorid; }
            set { _CreateOperatorid = value; }
        }//CreateOperatorid

        [ProtoMember(18, IsRequired = false, Name = "CreateOperatorCode", DataFormat = DataFormat.Default)]
        [DefaultValue("")]
        public string CreateOperatorCode
        {
            get { return _CreateOperatorCode; }
            set { _CreateOperatorCode = value; }
        }//CreateOperatorCode

        [ProtoMember(19, IsRequired = false, Name = "CreateOperatorName", DataFormat = DataFormat.Default)]
        [DefaultValue("")]
        public string CreateOperatorName
        {
            get { return _CreateOperatorName; }
            set { _CreateOperatorName = value; }
        }//CreateOperatorName

        [ProtoMember(20, IsRequired = false, Name = "NextReSetPwd", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(0)]
        public int NextReSetPwd
        {
            get { return _NextReSetPwd; }
            set { _NextReSetPwd = value; }
        }//NextReSetPwd

        [ProtoMember(21, IsRequired = false, Name = "AreaID", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(0)]
        public int AreaID
        {
            get { return _AreaID; }
            set { _AreaID = value; }
        }//AreaID

        [ProtoMember(22, IsRequired = false, Name = "AreaIDS", DataFormat = DataFormat.Default)]
        [DefaultValue("")]
        public string AreaIDS
        {
            get { return _AreaIDS; }
            set { _AreaIDS = value; }
        }//AreaIDS

        [ProtoMember(23, IsRequired = false, Name = "LoginID", DataFormat = DataFormat.Default)]
        [DefaultValue("")]
        public string LoginID
        {
            get { return _LoginID; }
            set { _LoginID = value; }
        }//LoginID

        [ProtoMember(24, IsRequired = false, Name = "LoginPWD", DataFormat = DataFormat.Default)]
        [DefaultValue("")]
        public string LoginPWD
        {
            get { return _LoginPWD; }
            set { _LoginPWD = value; }
        }//LoginPWD

        /// <summary>
        /// A repeated field without a DefaultValue, so an empty list writes nothing. Reading
        /// appends items to whatever the list already holds. Deserializing into an object that
        /// still has entries therefore adds to them.
        /// </summary>
        [ProtoMember(25, Name = "TAResponses", DataFormat = DataFormat.Default)]
        public List<TARequest> TAResponses
        {
            get { return _TAResponses; }
        }//TAResponses

        [ProtoMember(26, IsRequired = false, Name = "CreateDate", DataFormat = DataFormat.Default)]
        [DefaultValue("")]
        public string CreateDate
        {
            get { return _CreateDate; }
            set { _CreateDate = value; }
        }//CreateDate

        [ProtoMember(27, IsRequired = false, Name = "isAccurate", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(0)]
        public int isAccurate
        {
            get { return _isAccurate; }
            set { _isAccurate = value; }
        }//isAccurate

        [ProtoMember(28, IsRequired = false, Name = "isReSetPwd", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(0)]
        public int isReSetPwd
        {
            get { return _isReSetPwd; }
            set { _isReSetPwd = value; }
        }//isReSetPwd


        [ProtoMember(29, IsRequired = false, Name = "SortField", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(ESortField.LoginIDField)]
        public ESortField SortField
        {
            get { return _SortField; }
            set { _SortField = value; }
        }//SortField

        [ProtoMember(30, IsRequired = false, Name = "SortOrder", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(ESortOrder.Asc)]
        public ESortOrder SortOrder
        {
            get { return _SortOrder; }
            set { _SortOrder = value; }
        }//SortOrder

        [ProtoMember(31, IsRequired = false, Name = "Page", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(0)]
        public int Page
        {
            get { return _Page; }
            set { _Page = value; }
        }//Page

        [ProtoMember(32, IsRequired = false, Name = "Lines", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(50)]
        public int Lines
        {
            get { return _Lines; }
            set { _Lines = value; }
        }//Lines

        [ProtoMember(33, IsRequired = false, Name = "IsPage", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(EISPage.NPage)]
        public EISPage IsPage
        {
            get { return _IsPage; }
            set { _IsPage = value; }
        }//IsPage
        #endregion

        /// <summary>
        /// AreaCode_Text, Status_Text and ValidDate_Text have no protobuf tag. Each starts null,
        /// becomes empty on Clear and is copied by FromIMod.
        /// </summary>
        private string _AreaCode_Text;
        public string AreaCode_Text
        {
            get { return _AreaCode_Text; }
            set { _AreaCode_Text = value; }
        }//AreaCode_Text

        private string _Status_Text;
        public string Status_Text
        {
            get { return _Status_Text; }
            set { _Status_Text = value; }
        }//Status_Text

        private string _ValidDate_Text;
        public string ValidDate_Text
        {
            get { return _ValidDate_Text; }
            set { _ValidDate_Text = value; }
        }//ValidDate_Text

        public override string ToString()
        {
            return this.CustomerName;
        }

        /// <summary>
        /// Sorts a null object first, then objects whose LoginID is null or empty, then by LoginID
        /// through String.CompareTo. Two empty LoginIDs compare equal, and no tie-breaker is
        /// applied. For a with LoginID "" and b with "u01", the result is -1. Swapped, a has a
        /// LoginID and the check on b returns 1.
        /// </summary>
        public static int ComparisonByLoginID(CustomerRequest a, CustomerRequest b)
        {
            if (a == null)
            {
                return (b == null) ? 0 : -1;
            }

            if (string.IsNullOrEmpty(a.LoginID))
            {
                // Here a exists but has no LoginID, so a null b still comes before it.
                if (b == null)
                {
                    return 1;
                }

                return (string.IsNullOrEmpty(b.LoginID)) ? 0 : -1;
            }

            // a has a LoginID here, so a null b, or one without a LoginID, sorts before it.
            if ((b == null) || string.IsNullOrEmpty(b.LoginID))
            {
                return 1;
            }

            return a.LoginID.CompareTo(b.LoginID);
        }//ComparisonByLoginID

        /// <summary>
        /// Applies the same order as ComparisonByLoginID to CustomerName. Null objects come first,
        /// then empty names, then culture-sensitive String.CompareTo. Equal names return 0 with no
        /// tie-breaker, and List.Sort is not stable, so their relative order after sorting is not
        /// fixed.
        /// </summary>
        public static int ComparisonByCustomerName(CustomerRequest a, CustomerRequest b)
        {
            if (a == null)
            {
                return (b == null) ? 0 : -1;
            }

            if (string.IsNullOrEmpty(a.CustomerName))
            {
                if (b == null)
                {
                    return 1;
                }

                return (string.IsNullOrEmpty(b.CustomerName)) ? 0 : -1;
            }

            if ((b == null) || string.IsNullOrEmpty(b.CustomerName))
            {
                return 1;
            }

            return a.CustomerName.CompareTo(b.CustomerName);
        }//ComparisonByCustomerName
        /// <summary>
        /// Resets the data fields, the three *_Text helpers and the TAResponses list. Lines becomes
        /// 0 rather than the initial 50. IsPage, SortField, SortOrder and the extension data keep
        /// their values.
        /// </summary>
        public void Clear()
        {
            this._Address = string.Empty;
            this._AreaCode_Text = string.Empty;
            this._AreaID = 0;
            this._AreaIDS = string.Empty;
            this._Country = string.Empty;
            this._CreateDate = string.Empty;
            this._CreateOperatorCode = string.Empty;
            this._CreateOperatorid = 0;
            this._CreateOperatorName = string.Empty;
            this._CustomerName = string.Empty;
            this._CustomerType = 0;
            this._EMail = string.Empty;
            this._EnglishName = string.Empty;
            this._Fax = string.Empty;
            this._IDCard = string.Empty;
            this._IDCardType = 0;
            this._isAccurate = 0;
            this._isReSetPwd = 0;
            this._Lines = 0;
            this._LoginID = string.Empty;
            this._LoginPWD = string.Empty;
            this._Mobile = string.Empty;
            this._NextReSetPwd = 0;
            this._Page = 0;
            this._Sex = 0;
            this._Status = 0;
            this._Status_Text = string.Empty;
            // The readonly list is emptied in place, so any code holding the TAResponses reference
            // sees the change.
            this._TAResponses.Clear();
            this._Telphone = string.Empty;
            this._UID = 0;
            this._ValidDate = string.Empty;
            this._ValidDate_Text = string.Empty;
            this._ZIPCode = string.Empty;
        }
        /// <summary>
        /// Clear runs before the type check, so a null or non-CustomerRequest argument leaves this
        /// object cleared rather than unchanged. Passing the object itself also ends cleared,
        /// because its fields are read after the reset. Private fields are copied directly,
        /// bypassing the property setters.
        /// </summary>
        public void FromIMod(IMod imod)
        {
            CustomerRequest _x = imod as CustomerRequest;
            Clear();
            if (_x != null)
            {
                this._Address = _x._Address;
                this._AreaCode_Text = _x._AreaCode_Text;
                this._AreaID = _x._AreaID;
                this._AreaIDS = _x._AreaIDS;
                this._Country = _x._Country;
                this._CreateDate = _x._CreateDate;
                this._CreateOperatorCode = _x._CreateOperatorCode;
                this._CreateOperatorid = _x._CreateOperatorid;
                this._CreateOperatorName = _x._CreateOperatorName;
                this._CustomerName = _x._CustomerName;
                this._CustomerType = _x._CustomerType;
                this._EMail = _x._EMail;
                this._EnglishName = _x._EnglishName;
                this._Fax = _x._Fax;
                this._IDCard = _x._IDCard;
                this._IDCardType = _x._IDCardType;
                this._isAccurate = _x._isAccurate;
                this._isReSetPwd = _x._isReSetPwd;
                this._Lines = _x._Lines;
                this._LoginID = _x._LoginID;
                this._LoginPWD = _x._LoginPWD;
                this._Mobile = _x._Mobile;
                this._NextReSetPwd = _x._NextReSetPwd;
                this._Page = _x._Page;
                this._Sex = _x._Sex;
                this._Status = _x._Status;
                this._Status_Text = _x._Status_Text;
                this._Telphone = _x._Telphone;
                this._UID = _x._UID;
                this._ValidDate = _x._ValidDate;
                this._ValidDate_Text = _x._ValidDate_Text;
                this._ZIPCode = _x._ZIPCode;
                // This object keeps its own list instance, and AddRange puts the source's entries
                // into it. Later additions to or removals from either list do not affect the
                // other.
                this._TAResponses.Clear();
                this._TAResponses.AddRange(_x._TAResponses);
                // IsPage, SortField and SortOrder are copied even though Clear does not reset
                // them. So, given a valid source, every tagged member ends equal to the source's.
                this._IsPage = _x._IsPage;
                this._SortField = _x._SortField;
                this._SortOrder = _x._SortOrder;

            }
        }

        /// <summary>
        /// Lets protobuf-net reach extensionObject, which is created only when createIfMissing is
        /// true.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }//Class_CustomerRequest
}
