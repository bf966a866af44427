/*
 * Carries 26 optional identity, area, group, time, sort and paging fields as one flat protobuf
 * message. protobuf-net reads and writes it, and the class adds no checks or logic. The same type
 * is the element of TALogOutResponseList, so one shape describes both a query and each returned
 * row. Every member's DefaultValue equals its initializer, so a field left at its default is not
 * sent and a missing field reads back as that default. Time values travel as strings and are never
 * parsed here.
 */
using System;

namespace Zalrilia.UserManage.Mod.BaseMod
{
    using System.ComponentModel;
    using ProtoBuf;

    [global::System.Serializable, ProtoContract(Name = "TALogOutRequest")]
    public class TALogOutRequest : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Keeps any fields whose tags this class does not declare, so passing a message through
        /// this type does not drop them.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;


        public TALogOutRequest() { }

        private int _MID = 0;
        /// <summary>
        /// Tag numbers, not names, identify fields on the wire. Renaming MID is harmless, but
        /// changing its number 1 breaks every existing peer.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"MID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int MID
        {
            get { return _MID; }
            set { _MID = value; }
        }

        private int _UID = 0;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"UID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int UID
        {
            get { return _UID; }
            set { _UID = value; }
        }

        private string _LoginID = "";
        /// <summary>
        /// An empty LoginID equals the default "", so it is not written and reads back as "". A
        /// receiver cannot tell an empty value from one never set.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"LoginID", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string LoginID
        {
            get { return _LoginID; }
            set { _LoginID = value; }
        }

        private string _CustomerName = "";
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"CustomerName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string CustomerName
        {
            get { return _CustomerName; }
            set { _CustomerName = value; }
        }

        private string _TACode = "";
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"TACode", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string TACode
        {
            get { return _TACode; }
            set { _TACode = value; }
        }

        private string _TAName = "";
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"TAName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string TAName
        {
            get { return _TAName; }
            set { _TAName = value; }
        }

        private int _AreaID = 0;
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"AreaID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int AreaID
        {
            get { return _AreaID; }
            set { _AreaID = value; }
        }

        private string _AreaCode = "";
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = @"AreaCode", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string AreaCode
        {
            get { return _AreaCode; }
            set { _AreaCode = value; }
        }

        private string _AreaName = "";
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name = @"AreaName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string AreaName
        {
            get { return _AreaName; }
            set { _AreaName = value; }
        }

        private string _AreaIDS = "";
        /// <summary>
        /// AreaIDS is a separate string field next to the int AreaID. Its contents are not split or
        /// checked here, so any list format inside it is a convention between sender and receiver.
        /// </summary>
        [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name = @"AreaIDS", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string AreaIDS
        {
            get { return _AreaIDS; }
            set { _AreaIDS = value; }
        }

        private int _TAGroupID = 0;
        [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name = @"TAGroupID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int TAGroupID
        {
            get { return _TAGroupID; }
            set { _TAGroupID = value; }
        }

        private string _TAGroupCode = "";
        [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name = @"TAGroupCode", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string TAGroupCode
        {
            get { return _TAGroupCode; }
            set { _TAGroupCode = value; }
        }

        private string _TAGroupName = "";
        [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name = @"TAGroupName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string TAGroupName
        {
            get { return _TAGroupName; }
            set { _TAGroupName = value; }
        }

        private int _DUID = 0;
        /// <summary>
        /// The D-prefixed fields (tags 14 to 19) form a second independent set of id, login, name
        /// and time values. None of them is derived from or checked against the other set.
        /// </summary>
        [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name = @"DUID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int DUID
        {
            get { return _DUID; }
            set { _DUID = value; }
        }

        private string _DLoginID = "";
        [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name = @"DLoginID", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string DLoginID
        {
            get { return _DLoginID; }
            set { _DLoginID = value; }
        }

        private string _DCustomerName = "";
        [global::ProtoBuf.ProtoMember(16, IsRequired = false, Name = @"DCustomerName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string DCustomerName
        {
            get { return _DCustomerName; }
            set { _DCustomerName = value; }
        }

        private string _DTime = "";
        /// <summary>
        /// DTime, DStartTime and DEndTime are plain strings, so this type enforces no date format,
        /// time zone or start-before-end order.
        /// </summary>
        [global::ProtoBuf.ProtoMember(17, IsRequired = false, Name = @"DTime", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string DTime
        {
            get { return _DTime; }
            set { _DTime = value; }
        }

        private string _DStartTime = "";
        [global::ProtoBuf.ProtoMember(18, IsRequired = false, Name = @"DStartTime", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string DStartTime
        {
            get { return _DStartTime; }
            set { _DStartTime = value; }
        }

        private string _DEndTime = "";
        [global::ProtoBuf.ProtoMember(19, IsRequired = false, Name = @"DEndTime", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string DEndTime
        {
            get { return _DEndTime; }
            set { _DEndTime = value; }
        }

        private int _isAccurate = 0;
        /// <summary>
        /// isAccurate is an int, not a bool, so any value can be sent. Only 0, its default, is left
        /// off the wire.
        /// </summary>
        [global::ProtoBuf.ProtoMember(20, IsRequired = false, Name = @"isAccurate", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int isAccurate
        {
            get { return _isAccurate; }
            set { _isAccurate = value; }
        }

        private string _ValidDate = "";
        /// <summary>
        /// ValidDate is likewise an unparsed string that defaults to "" and is omitted when empty.
        /// </summary>
        [global::ProtoBuf.ProtoMember(21, IsRequired = false, Name = @"ValidDate", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string ValidDate
        {
            get { return _ValidDate; }
            set { _ValidDate = value; }
        }

        private ESortField _SortField = ESortField.LoginIDField;
        /// <summary>
        /// Enums are written as the varint of their underlying number. Because LoginIDField is the
        /// default, choosing it sends nothing, and the receiver gets it back only through its own
        /// initializer.
        /// </summary>
        [global::ProtoBuf.ProtoMember(22, IsRequired = false, Name = @"SortField", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(ESortField.LoginIDField)]
        public ESortField SortField
        {
            get { return _SortField; }
            set { _SortField = value; }
        }

        private ESortOrder _SortOrder = ESortOrder.Asc;
        /// <summary>
        /// Asc is the default order, so it is likewise omitted on the wire and restored from the
        /// initializer on read.
        /// </summary>
        [global::ProtoBuf.ProtoMember(23, IsRequired = false, Name = @"SortOrder", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(ESortOrder.Asc)]
        public ESortOrder SortOrder
        {
            get { return _SortOrder; }
            set { _SortOrder = value; }
        }

        private int _Page = 0;
        /// <summary>
        /// Page defaults to 0. This type does not fix whether pages count from 0 or 1, and it does
        /// not check Page against Pages in the response.
        /// </summary>
        [global::ProtoBuf.ProtoMember(24, IsRequired = false, Name = @"Page", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int Page
        {
            get { return _Page; }
            set { _Page = value; }
        }

        private int _Lines = 50;
        /// <summary>
        /// The initializer and DefaultValue must stay equal. With both at 50, a page size of 50 is
        /// not written and reads back as 50. If DefaultValue were changed to 20, a value of 20
        /// would be omitted and then read back as the initializer's 50. Setting 0 is written,
        /// because 0 differs from the default.
        /// </summary>
        [global::ProtoBuf.ProtoMember(25, IsRequired = false, Name = @"Lines", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(50)]
        public int Lines
        {
            get { return _Lines; }
            set { _Lines = value; }
        }

        private EISPage _IsPage = EISPage.NPage;
        /// <summary>
        /// IsPage defaults to NPage. Page and Lines are carried whatever IsPage holds, since
        /// nothing here makes them depend on it.
        /// </summary>
        [global::ProtoBuf.ProtoMember(26, IsRequired = false, Name = @"IsPage", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(EISPage.NPage)]
        public EISPage IsPage
        {
            get { return _IsPage; }
            set { _IsPage = value; }
        }

        #region Implementation of IExtensible
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
        #endregion
    }
}
