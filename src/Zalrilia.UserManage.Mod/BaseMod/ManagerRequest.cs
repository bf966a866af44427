/*
 * Holds one manager record plus list-query options (sort field and order, page, line count and the
 * paging switch) as a protobuf-net contract, so the same object can travel as a message and also
 * be sorted or copied in memory. The private fields with ProtoMember tags are what gets
 * serialized; three more (area code text, sex text and the integer area list) sit outside the
 * contract and exist only locally. Clear resets most fields, FromIMod runs Clear and then copies
 * another ManagerRequest into this one, and ComparisonByLoginID orders instances for list sorting.
 * Fields read off the wire with unknown tags are kept in the extension object so they can be
 * written back out.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using ProtoBuf;

namespace Zalrilia.UserManage.Mod.BaseMod
{
    /// <summary>
    /// 运营员管理请求
    /// </summary>
    [Serializable]
    [ProtoContract(Name = "ManagerRequest")]
    public class ManagerRequest : IMod, IExtensible
    {
        #region 变量属性

        /// <summary>
        /// Tag numbers 1 to 28 identify each field on the wire, so changing or reusing one breaks
        /// messages exchanged with peers that use the current numbering; TwosComplement writes a
        /// plain varint, so a negative int takes ten bytes. With DefaultValue set, protobuf-net
        /// skips a field whose value equals its default, e.g. a UID of 0 is not written at all.
        /// </summary>
        [ProtoMember(1, IsRequired = false, Name = "UID", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
        private int _UID = 0;

        /// <summary>
        /// String fields use the default length-delimited encoding and start as "" rather than
        /// null, so a reader of an unset string sees an empty value.
        /// </summary>
        [ProtoMember(2, IsRequired = false, Name = "ManagerName", DataFormat = DataFormat.Default), DefaultValue("")]
        private string _ManagerName = "";

        [ProtoMember(3, IsRequired = false, Name = "Sex", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
        private int _Sex = 0;

        [ProtoMember(4, IsRequired = false, Name = "IDCard", DataFormat = DataFormat.Default), DefaultValue("")]
        private string _IDCard = "";

        [ProtoMember(5, IsRequired = false, Name = "Country", DataFormat = DataFormat.Default), DefaultValue("")]
        private string _Country = "";

        [ProtoMember(6, IsRequired = false, Name = "CustomerType", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
        private int _CustomerType = 0;

        [ProtoMember(7, IsRequired = false, Name = "EnglishName", DataFormat = DataFormat.Default), DefaultValue("")]
        private string _EnglishName = "";

        [ProtoMember(8, IsRequired = false, Name = "ValidDate", DataFormat = DataFormat.Default), DefaultValue("")]
        private string _ValidDate = "";

        [ProtoMember(9, IsRequired = false, Name = "Status", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
        private int _Status = 0;

        [ProtoMember(10, IsRequired = false, Name = "IDCardType", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
        private int _IDCardType = 0;

        [ProtoMember(11, IsRequired = false, Name = "CreateOperatorid", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
        private int _CreateOperatorid = 0;

        [ProtoMember(12, IsRequired = false, Name = "AreaID", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
        private int _AreaID = 0;

        [ProtoMember(13, IsRequired = false, Name = "AreaIDS", DataFormat = DataFormat.Default), DefaultValue("")]
        private string _AreaIDS = "";

        [ProtoMember(14, IsRequired = false, Name = "LoginID", DataFormat = DataFormat.Default), DefaultValue("")]
        private string _LoginID = "";

        [ProtoMember(15, IsRequired = false, Name = "LoginPWD", DataFormat = DataFormat.Default), DefaultValue("")]
        private string _LoginPWD = "";

        [ProtoMember(16, IsRequired = false, Name = "FuncRights", DataFormat = DataFormat.Default), DefaultValue("")]
        private string _FuncRights = "";

        /// <summary>
        /// Because the field is readonly and initialised here, the list is never null and is always
        /// refilled in place rather than replaced.
        /// </summary>
        [ProtoMember(17, IsRequired = false, Name = "AreaRequestList", DataFormat = DataFormat.Default)]
        private readonly List<AreaRequest> _AreaRequestList = new List<AreaRequest>();

        [ProtoMember(18, IsRequired = false, Name = "CreateDate", DataFormat = DataFormat.Default), DefaultValue("")]
        private string _CreateDate = "";

        [ProtoMember(19, IsRequired = false, Name = "isAccurate", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
        private int _isAccurate = 0;

        [ProtoMember(20, IsRequired = false, Name = "NextReSetPwd", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
        private int _NextReSetPwd = 0;

        [ProtoMember(21, IsRequired = false, Name = "isReSetPwd", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
        private int _isReSetPwd = 0;

        [ProtoMember(22, IsRequired = false, Name = "CreateOperatorCode", DataFormat = DataFormat.Default), DefaultValue("")]
        private string _CreateOperatorCode = "";

        [ProtoMember(23, IsRequired = false, Name = "CreateOperatorName", DataFormat = DataFormat.Default), DefaultValue("")]
        private string _CreateOperatorName = "";

        /// <summary>
        /// SortField, SortOrder, Page, Lines and IsPage describe how a list query is sorted and
        /// paged rather than the manager itself; their starting values are LoginIDField, Asc, 0, 50
        /// and NPage.
        /// </summary>
        [ProtoMember(24, IsRequired = false, Name = "SortField", DataFormat = DataFormat.TwosComplement), DefaultValue(ESortField.LoginIDField)]
        private ESortField _SortField = ESortField.LoginIDField;

        [ProtoMember(25, IsRequired = false, Name = "SortOrder", DataFormat = DataFormat.TwosComplement), DefaultValue(ESortOrder.Asc)]
        private ESortOrder _SortOrder = ESortOrder.Asc;

        [ProtoMember(26, IsRequired = false, Name = "Page", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
        private int _Page = 0;

        /// <summary>
        /// A new instance starts with Lines at 50, equal to DefaultValue(50) and therefore not
        /// written; after Clear sets it to 0 it differs from the default and is serialized.
        /// </summary>
        [ProtoMember(27, IsRequired = false, Name = "Lines", DataFormat = DataFormat.TwosComplement), DefaultValue(50)]
        private int _Lines = 50;

        [ProtoMember(28, IsRequired = false, Name = "IsPage", DataFormat = DataFormat.TwosComplement), DefaultValue(EISPage.NPage)]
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
        public string ManagerName
        {
            get
            {
                return _ManagerName;
            }
            set
            {
                _ManagerName = value;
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
        public string FuncRights
        {
            get
            {
                return _FuncRights;
            }
            set
            {
                _FuncRights = value;
            }
        }
        /// <summary>
        /// Getter only: callers can change the list's contents but cannot swap in another list.
        /// </summary>
        public List<AreaRequest> AreaRequestList
        {
            get
            {
                return _AreaRequestList;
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
        /// <summary>
        /// This and the next two backing fields carry no ProtoMember, so they are not part of the
        /// protobuf message; they start as null and only hold empty values after Clear.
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

        private string _Sex_Text;
        public string Sex_Text
        {
            get
            {
                return _Sex_Text;
            }
            set
            {
                _Sex_Text = value;
            }
        }

        /// <summary>
        /// Keeps area numbers as a list, separate from the AreaIDS string at tag 13; Clear assigns
        /// it a fresh empty list.
        /// </summary>
        private List<int> _AreaIDs;
        public List<int> AreaIDs
        {
            get
            {
                return _AreaIDs;
            }
            set
            {
                _AreaIDs = value;
            }
        }
        #endregion

        /// <summary>
        /// Comparison usable with List&lt;ManagerRequest&gt;.Sort: null entries come first, then
        /// entries whose LoginID is null or empty, then the rest by string.CompareTo, which is
        /// culture-sensitive. For example, LoginIDs "b", a null object, "" and "a" sort as null
        /// object, "", "a", "b".
        /// </summary>
        public static int ComparisonByLoginID(ManagerRequest a, ManagerRequest b)
        {
            if (a == null)
            {
                // Two nulls compare equal; a null a sorts before any non-null b, even one whose
                // LoginID is empty.
                return b == null ? 0 : -1;
            }
            // Here a is non-null; an empty LoginID ranks above a null b and level with another
            // empty LoginID.
            if (string.IsNullOrEmpty(a.LoginID))
            {
                if (b == null)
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
                // a has a LoginID, so it ranks after a null b or a b without a LoginID.
                if (b == null || string.IsNullOrEmpty(b.LoginID))
                {
                    return 1;
                }
                else
                {
                    return a.LoginID.CompareTo(b.LoginID);
                }
            }
        }

        public void Clear()
        {
            _AreaCode_Text = string.Empty;
            _AreaID = 0;
            // A new list is assigned, so a list handed out earlier through AreaIDs is left as it
            // was.
            _AreaIDs = new List<int>();
            _AreaIDS = string.Empty;
            // The readonly list is emptied in place; anyone holding it from AreaRequestList sees
            // it become empty.
            _AreaRequestList.Clear();
            _Country = string.Empty;
            _CreateDate = string.Empty;
            _CreateOperatorid = 0;
            _CustomerType = 0;
            _EnglishName = string.Empty;
            _FuncRights = string.Empty;
            _IDCard = string.Empty;
            _IDCardType = 0;
            _isAccurate = 0;
            _isReSetPwd = 0;
            _Lines = 0;
            _LoginID = string.Empty;
            _LoginPWD = string.Empty;
            _ManagerName = string.Empty;
            _NextReSetPwd = 0;
            _Page = 0;
            _Sex = 0;
            _Sex_Text = string.Empty;
            _Status = 0;
            _UID = 0;
            _ValidDate = string.Empty;
            _CreateOperatorName = string.Empty;
        }

        /// <summary>
        /// Turns this object into a copy of imod: Clear runs first, then every field, the sort and
        /// paging options included, is taken from the source when imod is a ManagerRequest. If imod
        /// is null or another IMod type, the result is the cleared state, and the fields Clear
        /// skips keep their earlier values.
        /// </summary>
        public void FromIMod(IMod imod)
        {
            // The as cast yields null instead of throwing when imod is not a ManagerRequest.
            ManagerRequest managerrequest = imod as ManagerRequest;
            // Since clearing comes before copying, passing this object itself as imod leaves it
            // cleared, with an empty AreaRequestList.
            Clear();
            if (null != managerrequest)
            {
                this._AreaCode_Text = managerrequest._AreaCode_Text;
                this._AreaID = managerrequest._AreaID;
                // The integer list is shared by reference, so later changes to it show through
                // both objects.
                this._AreaIDs = managerrequest._AreaIDs;
                this._AreaIDS = managerrequest._AreaIDS;
                // AreaRequestList cannot be reassigned, so the source's items are added to it; the
                // AreaRequest objects themselves are shared, not duplicated.
                this._AreaRequestList.Clear();
                this._AreaRequestList.AddRange(managerrequest._AreaRequestList);
                this._Country = managerrequest._Country;
                this._CreateDate = managerrequest._CreateDate;
                this._CreateOperatorid = managerrequest._CreateOperatorid;
                this._CustomerType = managerrequest._CustomerType;
                this._EnglishName = managerrequest._EnglishName;
                this._FuncRights = managerrequest._FuncRights;
                this._IDCard = managerrequest._IDCard;
                this._IDCardType = managerrequest._IDCardType;
                this._isAccurate = managerrequest._isAccurate;
                this._isReSetPwd = managerrequest._isReSetPwd;
                this._Lines = managerrequest._Lines;
                this._LoginID = managerrequest._LoginID;
                this._LoginPWD = managerrequest._LoginPWD;
                this._ManagerName = managerrequest._ManagerName;
                this._NextReSetPwd = managerrequest._NextReSetPwd;
                this._Page = managerrequest._Page;
                this._Sex = managerrequest._Sex;
                this._Sex_Text = managerrequest._Sex_Text;
                this._Status = managerrequest._Status;
                this._UID = managerrequest._UID;
                this._ValidDate = managerrequest._ValidDate;
                // IsPage, SortField, SortOrder and CreateOperatorCode are not reset by Clear, so
                // these assignments are what bring them in line with the source.
                this._IsPage = managerrequest._IsPage;
                this._SortField = managerrequest._SortField;
                this._SortOrder = managerrequest._SortOrder;
                this._CreateOperatorName = managerrequest._CreateOperatorName;
                this._CreateOperatorCode = managerrequest._CreateOperatorCode;
            }

        }

        #region IExtensible 成员

        /// <summary>
        /// Explicit IExtensible implementation used by protobuf-net: fields whose tags this
        /// contract does not declare are kept in extensionObject and written back on serialization;
        /// Extensible.GetExtensionObject creates that store only when createIfMissing is true.
        /// </summary>
        IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }

        /// <summary>
        /// Stays null until protobuf-net requests it with createIfMissing true; Clear and FromIMod
        /// leave it untouched.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;

        #endregion

    }

}
