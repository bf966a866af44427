/*
 * Holds one trader record (login, identity, contact and area details) together with list-query
 * options for sorting and paging, as a protobuf-net contract. The private fields with ProtoMember
 * tags form the message; three display-text fields for area code, status and valid date stay
 * outside it and live only in memory. Clear resets most fields, FromIMod clears and then copies
 * another TraderRequest into this one, ComparisonByLoginID orders instances for list sorting, and
 * ToString shows the trader name. All fields are strings, ints or enums, so a copy shares no
 * mutable state with its source, and unknown wire fields are kept in the extension object.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace Zalrilia.UserManage.Mod.BaseMod
{
    /// <summary>
    /// 客户请求
    /// </summary>
    [Serializable]
    [ProtoContract(Name = "TraderRequest")]
    public class TraderRequest : IMod, IExtensible
    {
        #region 变量属性

        /// <summary>
        /// Each tag number fixes the field's position on the wire and must stay stable for peers to
        /// decode messages; TwosComplement writes a plain varint, so a negative int takes ten
        /// bytes. With DefaultValue set, protobuf-net omits a field equal to its default, e.g. a
        /// UID of 0 is not written.
        /// </summary>
        [ProtoMember(1, IsRequired = false, Name = "UID", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
        private int _UID = 0;

        /// <summary>
        /// Strings use the default length-delimited encoding and start as "" rather than null, so
        /// unset text reads as empty.
        /// </summary>
        [ProtoMember(2, IsRequired = false, Name = "LoginID", DataFormat = DataFormat.Default), DefaultValue("")]
        private string _LoginID = "";

        [ProtoMember(3, IsRequired = false, Name = "LoginPWD", DataFormat = DataFormat.Default), DefaultValue("")]
        private string _LoginPWD = "";

        [ProtoMember(4, IsRequired = false, Name = "Sex", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
        private int _Sex = 0;

        [ProtoMember(5, IsRequired = false, Name = "TraderName", DataFormat = DataFormat.Default), DefaultValue("")]
        private string _TraderName = "";

        [ProtoMember(6, IsRequired = false, Name = "AreaID", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
        private int _AreaID = 0;

        [ProtoMember(7, IsRequired = false, Name = "EnglishName", DataFormat = DataFormat.Default), DefaultValue("")]
        private string _EnglishName = "";

        [ProtoMember(8, IsRequired = false, Name = "IDCardType", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
        private int _IDCardType = 0;

        [ProtoMember(9, IsRequired = false, Name = "Country", DataFormat = DataFormat.Default), DefaultValue("")]
        private string _Country = "";

        [ProtoMember(10, IsRequired = false, Name = "IDCard", DataFormat = DataFormat.Default), DefaultValue("")]
        private string _IDCard = "";

        [ProtoMember(11, IsRequired = false, Name = "ValidDate", DataFormat = DataFormat.Default), DefaultValue("")]
        private string _ValidDate = "";

        [ProtoMember(12, IsRequired = false, Name = "Status", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
        private int _Status = 0;

        /// <summary>
        /// Telphone, Mobile, Fax, EMail, Address and ZIPCode are free text; nothing in this class
        /// checks their format.
        /// </summary>
        [ProtoMember(13, IsRequired = false, Name = "Telphone", DataFormat = DataFormat.Default), DefaultValue("")]
        private string _Telphone = "";

        [ProtoMember(14, IsRequired = false, Name = "Mobile", DataFormat = DataFormat.Default), DefaultValue("")]
        private string _Mobile = "";

        [ProtoMember(15, IsRequired = false, Name = "Fax", DataFormat = DataFormat.Default), DefaultValue("")]
        private string _Fax = "";

        [ProtoMember(16, IsRequired = false, Name = "EMail", DataFormat = DataFormat.Default), DefaultValue("")]
        private string _EMail = "";

        [ProtoMember(17, IsRequired = false, Name = "Address", DataFormat = DataFormat.Default), DefaultValue("")]
        private string _Address = "";

        [ProtoMember(18, IsRequired = false, Name = "ZIPCode", DataFormat = DataFormat.Default), DefaultValue("")]
        private string _ZIPCode = "";

        [ProtoMember(19, IsRequired = false, Name = "CustomerType", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
        private int _CustomerType = 0;

        [ProtoMember(20, IsRequired = false, Name = "CreateOperatorid", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
        private int _CreateOperatorid = 0;

        /// <summary>
        /// Area numbers travel here as a single string; the class does not split or parse it.
        /// </summary>
        [ProtoMember(21, IsRequired = false, Name = "AreaIDS", DataFormat = DataFormat.Default), DefaultValue("")]
        private string _AreaIDS = "";

        /// <summary>
        /// Tag numbering goes from 21 straight to 23, so no field uses 22; the later tags must keep
        /// their numbers for existing messages to decode.
        /// </summary>
        [ProtoMember(23, IsRequired = false, Name = "CreateDate", DataFormat = DataFormat.Default), DefaultValue("")]
        private string _CreateDate = "";

        [ProtoMember(24, IsRequired = false, Name = "NextReSetPwd", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
        private int _NextReSetPwd = 0;

        [ProtoMember(25, IsRequired = false, Name = "isAccurate", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
        private int _isAccurate = 0;

        [ProtoMember(26, IsRequired = false, Name = "isReSetPwd", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
        private int _isReSetPwd = 0;

        [ProtoMember(27, IsRequired = false, Name = "CreateOperatorCode", DataFormat = DataFormat.Default), DefaultValue("")]
        private string _CreateOperatorCode = "";

        [ProtoMember(28, IsRequired = false, Name = "CreateOperatorName", DataFormat = DataFormat.Default), DefaultValue("")]
        private string _CreateOperatorName = "";

        /// <summary>
        /// SortField, SortOrder, Page, Lines and IsPage describe how a list query is sorted and
        /// paged rather than the trader; they start as LoginIDField, Asc, 0, 50 and NPage.
        /// </summary>
        [ProtoMember(29, IsRequired = false, Name = "SortField", DataFormat = DataFormat.TwosComplement), DefaultValue(ESortField.LoginIDField)]
        private ESortField _SortField = ESortField.LoginIDField;

        [ProtoMember(30, IsRequired = false, Name = "SortOrder", DataFormat = DataFormat.TwosComplement), DefaultValue(ESortOrder.Asc)]
        private ESortOrder _SortOrder = ESortOrder.Asc;

        [ProtoMember(31, IsRequired = false, Name = "Page", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
        private int _Page = 0;

        [ProtoMember(32, IsRequired = false, Name = "Lines", DataFormat = DataFormat.TwosComplement), DefaultValue(50)]
        private int _Lines = 50;
        
        [ProtoMember(33, IsRequired = false, Name = "IsPage", DataFormat = DataFormat.TwosComplement), DefaultValue(EISPage.NPage)]
        private EISPage _IsPage = EISPage.NPage;

        public int UID
        {
            get
            {
                return _UID;
            }
            set
            {
                _UID = value;
            }
        }
        public string LoginID
        {
            get
            {
                return _LoginID;
            }
            set
            {
                _LoginID = value;
            }
        }
        public string LoginPWD
        {
            get
            {
                return _LoginPWD;
            }
            set
            {
                _LoginPWD = value;
            }
        }
        public int Sex
        {
            get
            {
                return _Sex;
            }
            set
            {
                _Sex = value;
            }
        }
        public string TraderName
        {
            get
            {
                return _TraderName;
            }
            set
            {
                _TraderName = value;
            }
        }
        public int AreaID
        {
            get
            {
                return _AreaID;
            }
            set
            {
                _AreaID = value;
            }
        }
        public string EnglishName
        {
            get
            {
                return _EnglishName;
            }
            set
            {
                _EnglishName = value;
            }
        }
        public int IDCardType
        {
            get
            {
                return _IDCardType;
            }
            set
            {
                _IDCardType = value;
            }
        }
        public string Country
        {
            get
            {
                return _Country;
            }
            set
            {
                _Country = value;
            }
        }
        public string IDCard
        {
            get
            {
                return _IDCard;
            }
            set
            {
                _IDCard = value;
            }
        }
        public string ValidDate
        {
            get
            {
                return _ValidDate;
            }
            set
            {
                _ValidDate = value;
            }
        }
        public int Status
        {
            get
            {
                return _Status;
            }
            set
            {
                _Status = value;
            }
        }
        public string Telphone
        {
            get
            {
                return _Telphone;
            }
            set
            {
                _Telphone = value;
            }
        }
        public string Mobile
        {
            get
            {
                return _Mobile;
            }
            set
            {
                _Mobile = value;
            }
        }
        public string Fax
        {
            get
            {
                return _Fax;
            }
            set
            {
                _Fax = value;
            }
        }
        public string EMail
        {
            get
            {
                return _EMail;
            }
            set
            {
                _EMail = value;
            }
        }
        public string Address
        {
            get
            {
                return _Address;
            }
            set
            {
                _Address = value;
            }
        }
        public string ZIPCode
        {
            get
            {
                return _ZIPCode;
            }
            set
            {
                _ZIPCode = value;
            }
        }
        public int CustomerType
        {
            get
            {
                return _CustomerType;
            }
            set
            {
                _CustomerType = value;
            }
        }
        public int CreateOperatorid
        {
            get
            {
                return _CreateOperatorid;
            }
            set
            {
                _CreateOperatorid = value;
            }
        }
        public string AreaIDS
        {
            get
            {
                return _AreaIDS;
            }
            set
            {
                _AreaIDS = value;
            }
        }
        public string CreateDate
        {
            get
            {
                return _CreateDate;
            }
            set
            {
                _CreateDate = value;
            }
        }
        public int NextReSetPwd
        {
            get
            {
                return _NextReSetPwd;
            }
            set
            {
                _NextReSetPwd = value;
            }
        }
        public int isAccurate
        {
            get
            {
                return _isAccurate;
            }
            set
            {
                _isAccurate = value;
            }
        }
        public int isReSetPwd
        {
            get
            {
                return _isReSetPwd;
            }
            set
            {
                _isReSetPwd = value;
            }
        }
        public string CreateOperatorCode
        {
            get
            {
                return _CreateOperatorCode;
            }
            set
            {
                _CreateOperatorCode = value;
            }
        }
        public string CreateOperatorName
        {
            get
            {
                return _CreateOperatorName;
            }
            set
            {
                _CreateOperatorName = value;
            }
        }
        public ESortField SortField
        {
            get
            {
                return _SortField;
            }
            set
            {
                _SortField = value;
            }
        }
        public ESortOrder SortOrder
        {
            get
            {
                return _SortOrder;
            }
            set
            {
                _SortOrder = value;
            }
        }
        public int Page
        {
            get
            {
                return _Page;
            }
            set
            {
                _Page = value;
            }
        }
        public int Lines
        {
            get
            {
                return _Lines;
            }
            set
            {
                _Lines = value;
            }
        }
        public EISPage IsPage
        {
            get
            {
                return _IsPage;
            }
            set
            {
                _IsPage = value;
            }
        }
        #endregion

        /// <summary>
        /// This and the next two text fields carry no ProtoMember and are not in the protobuf
        /// message; they start as null and only hold empty strings after Clear.
        /// </summary>
        private string _AreaCode_Text;
        public string AreaCode_Text
        {
            get
            {
                return _AreaCode_Text;
            }
            set
            {
                _AreaCode_Text = value;
            }
        }

        private string _Status_Text;
        public string Status_Text
        {
            get
            {
                return _Status_Text;
            }
            set
            {
                _Status_Text = value;
            }
        }

        private string _ValidDate_Text;
        public string ValidDate_Text
        {
            get
            {
                return _ValidDate_Text;
            }
            set
            {
                _ValidDate_Text = value;
            }
        }

        /// <summary>
        /// Comparison usable with List&lt;TraderRequest&gt;.Sort: nulls first, then traders whose
        /// LoginID is null or empty, then the rest by culture-sensitive string.CompareTo. For
        /// example, a with LoginID "" against b with "x" gives -1, and the reverse pair gives 1.
        /// </summary>
        public static int ComparisonByLoginID(TraderRequest a, TraderRequest b)
        {
            if(a == null)
            {
                // Two nulls are equal; a null a ranks below any non-null b, whatever b's LoginID.
                return b == null ? 0 : -1;
            }
            // a is non-null from here; an empty LoginID ranks above a null b and equal to another
            // empty LoginID.
            if(string.IsNullOrEmpty(a.LoginID))
            {
                if(b==null)
                {
                    return 1;
                }
                else
                {
                    return string.IsNullOrEmpty(b.LoginID) ? 0 : -1;                           
                }
            }
            else
            {
                // a has a LoginID, so it ranks after a null b or one without a LoginID.
                if(b ==null || string.IsNullOrEmpty(b.LoginID))
                {
                    return 1;
                }
                else
                {
                    // Both LoginIDs are non-empty, so ordering falls to string comparison, e.g.
                    // "abc" against "abd" gives a negative result.
                    return a.LoginID.CompareTo(b.LoginID);
                }
            }
        }

        /// <summary>
        /// Returns the trader name only, e.g. "" after Clear, or null if TraderName was set to
        /// null.
        /// </summary>
        public override string ToString()
        {
            return _TraderName;
        }

        /// <summary>
        /// Resets the instance for reuse: strings become string.Empty and ints 0. IsPage,
        /// SortField, SortOrder and CreateOperatorCode are not assigned here and keep their
        /// previous values.
        /// </summary>
        public void Clear()
        {
            this._Address = string.Empty;
            this._AreaCode_Text = string.Empty;
            this._AreaID = 0;
            this._AreaIDS = string.Empty;
            this._Country = string.Empty;
            this._CreateDate = string.Empty;
            this._CreateOperatorid = 0;
            this._CustomerType = 0;
            this._EMail = string.Empty;
            this._EnglishName = string.Empty;
            this._Fax = string.Empty;
            this._IDCard = string.Empty;
            this._IDCardType = 0;
            this._isAccurate = 0;
            this._isReSetPwd = 0;
            // Lines becomes 0, not the 50 a new instance starts with.
            this._Lines = 0;
            this._LoginID = string.Empty;
            this._LoginPWD = string.Empty;
            this._Mobile = string.Empty;
            this._NextReSetPwd = 0;
            this._Page = 0;
            this._Sex = 0;
            this._Status = 0;
            this._Status_Text = string.Empty;
            this._Telphone = string.Empty;
            this._TraderName = string.Empty;
            this._UID = 0;
            this._ValidDate = string.Empty;
            this._ValidDate_Text = string.Empty;
            this._ZIPCode = string.Empty;
            this._CreateOperatorName = string.Empty;
        }

        /// <summary>
        /// Makes this object a copy of imod: Clear runs first, then every field, the sort and
        /// paging options included, is taken from the source when imod is a TraderRequest. If imod
        /// is null or another IMod type, only the cleared state remains, and the fields Clear skips
        /// keep their earlier values.
        /// </summary>
        public void FromIMod(IMod imod)
        {
            // The as cast gives null rather than an exception when imod is not a TraderRequest.
            TraderRequest traderrequest = imod as TraderRequest;
            // Clearing before copying means passing this object itself as imod leaves it in the
            // cleared state.
            Clear();
            if(null != traderrequest)
            {
                // Strings are immutable and the rest are value types, so after this copy the two
                // objects can change independently.
                this._Address = traderrequest._Address;
                this._AreaCode_Text = traderrequest._AreaCode_Text;
                this._AreaID = traderrequest._AreaID;
                this._AreaIDS = traderrequest._AreaIDS;
                this._Country = traderrequest._Country;
                this._CreateDate = traderrequest._CreateDate;
                this._CreateOperatorid = traderrequest._CreateOperatorid;
                this._CustomerType = traderrequest._CustomerType;
                this._EMail = traderrequest._EMail;
                this._EnglishName = traderrequest._EnglishName;
                this._Fax = traderrequest._Fax;
                this._IDCard = traderrequest._IDCard;
                this._IDCardType = traderrequest._IDCardType;
                this._isAccurate = traderrequest._isAccurate;
                this._isReSetPwd = traderrequest._isReSetPwd;
                this._Lines = traderrequest._Lines;
                this._LoginID = traderrequest._LoginID;
                this._LoginPWD = traderrequest._LoginPWD;
                this._Mobile = traderrequest._Mobile;
                this._NextReSetPwd = traderrequest._NextReSetPwd;
                this._Page = traderrequest._Page;
                this._Sex = traderrequest._Sex;
                this._Status = traderrequest._Status;
                this._Status_Text = traderrequest._Status_Text;
                this._Telphone = traderrequest._Telphone;
                this._TraderName = traderrequest._TraderName;
                this._UID = traderrequest._UID;
                this._ValidDate = traderrequest._ValidDate;
                this._ValidDate_Text = traderrequest._ValidDate_Text;
                this._ZIPCode = traderrequest._ZIPCode;
                // IsPage, SortField, SortOrder and CreateOperatorCode are untouched by Clear, so
                // these lines are what make them match the source.
                this._IsPage = traderrequest._IsPage;
                this._SortField = traderrequest._SortField;
                this._SortOrder = traderrequest._SortOrder;
                this._CreateOperatorName = traderrequest._CreateOperatorName;
                this._CreateOperatorCode = traderrequest._CreateOperatorCode;
            }

        }

        #region 扩展对象
        /// <summary>
        /// Explicit IExtensible implementation for protobuf-net: fields with tags this contract
        /// does not declare are held in extensionObject and written back out on serialization; the
        /// store is created only when createIfMissing is true.
        /// </summary>
        IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }

        /// <summary>
        /// Stays null until protobuf-net requests it with createIfMissing true; Clear and FromIMod
        /// do not touch it.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        #endregion

    }
}
