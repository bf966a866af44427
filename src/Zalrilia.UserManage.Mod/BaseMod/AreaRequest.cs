/*
 * Carries one area query or record between parts of the program in three forms. protobuf-net
 * serializes the members tagged 1 to 13. ToXml and FromXml round-trip only four keys, stored as
 * /Root/I elements keyed by the K attribute. FromIMod refills an instance from another one,
 * running Clear before it copies. ComparaeByAreaName supplies a sort order for lists of these
 * objects.
 */
using System;
using ProtoBuf;
using Zalrilia.UserManage.Toys;
using System.Text;
using System.Xml;
using System.ComponentModel;

namespace Zalrilia.UserManage.Mod.BaseMod
{
    [Serializable]
    [ProtoContract(Name = "AreaRequest")]
    public class AreaRequest : IMod, IExtensible
    {
        #region 变量
        /// <summary>
        /// Each initializer matches its property's DefaultValue. protobuf-net skips writing a value
        /// equal to DefaultValue, and the receiver then keeps its own initializer, so the two must
        /// agree for values to survive transit.
        /// </summary>
        private int _UID = 0;

        private int _AreaID = 0;

        private string _AreaCode = "";

        private string _AreaName = "";

        private int _ParentAreaID = 0;

        private int _CreateOperatorid = 0;

        private string _AreaIDS = "";

        private string _ParentAreaName = "";

        private ESortField _SortField = ESortField.LoginIDField;

        private ESortOrder _SortOrder = ESortOrder.Asc;

        private int _Page = 0;

        /// <summary>
        /// A request with 50 rows per page sends no Lines tag and still reads back as 50. Clear
        /// sets this to 0, which differs from the default and is therefore written.
        /// </summary>
        private int _Lines = 50;

        private EISPage _IsPage = EISPage.NPage;

        /// <summary>
        /// Starts null and has no ProtoMember tag. Clear, FromIMod, ToXml and FromXml never touch
        /// it.
        /// </summary>
        private string _ParentAreaCode;

        /// <summary>
        /// protobuf-net keeps incoming fields that match no tag here, so they can be written out
        /// again. The object is created on demand through GetExtensionObject.
        /// </summary>
        private IExtension extensionObject;

        #endregion

        #region 构造函数
        public AreaRequest()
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

        [ProtoMember(2, IsRequired = false, Name = "AreaID", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(0)]
        public int AreaID
        {
            get { return _AreaID; }
            set { _AreaID = value; }
        }//AreaID

        [ProtoMember(3, IsRequired = false, Name = "AreaCode", DataFormat = DataFormat.Default)]
        [DefaultValue("")]
        public string AreaCode
        {
            get { return _AreaCode; }
            set { _AreaCode = value; }
        }//AreaCode

        [ProtoMember(4, IsRequired = false, Name = "AreaName", DataFormat = DataFormat.Default)]
        [DefaultValue("")]
        public string AreaName
        {
            get { return _AreaName; }
            set { _AreaName = value; }
        }//AreaName

        [ProtoMember(5, IsRequired = false, Name = "ParentAreaID", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(0)]
        public int ParentAreaID
        {
            get { return _ParentAreaID; }
            set { _ParentAreaID = value; }
        }//ParentAreaID

        [ProtoMember(6, IsRequired = false, Name = "CreateOperatorid", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(0)]
        public int CreateOperatorid
        {
            get { return _CreateOperatorid; }
            set { _CreateOperatorid = value; }
        }//CreateOperatorid

        [ProtoMember(7, IsRequired = false, Name = "AreaIDS", DataFormat = DataFormat.Default)]
        [DefaultValue("")]
        public string AreaIDS
        {
            get { return _AreaIDS; }
            set { _AreaIDS = value; }
        }//AreaIDS

        [ProtoMember(8, IsRequired = false, Name = "ParentAreaName", DataFormat = DataFormat.Default)]
        [DefaultValue("")]
        public string ParentAreaName
        {
            get { return _ParentAreaName; }
            set { _ParentAreaName = value; }
        }//ParentAreaName

        /// <summary>
        /// Has no protobuf tag, so it moves only through ToXml/FromXml and FromIMod copies. It
        /// starts null until it is set or Clear makes it empty.
        /// </summary>
        private string _ParentCode_Name;
        public string ParentCode_Name
        {
            get { return _ParentCode_Name; }
            set { _ParentCode_Name = value; }
        }//ParentCode_Name


        [ProtoMember(9, IsRequired = false, Name = "SortField", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(ESortField.LoginIDField)]
        public ESortField SortField
        {
            get { return _SortField; }
            set { _SortField = value; }
        }//SortField

        [ProtoMember(10, IsRequired = false, Name = "SortOrder", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(ESortOrder.Asc)]
        public ESortOrder SortOrder
        {
            get { return _SortOrder; }
            set { _SortOrder = value; }
        }//SortOrder

        [ProtoMember(11, IsRequired = false, Name = "Page", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(0)]
        public int Page
        {
            get { return _Page; }
            set { _Page = value; }
        }//Page

        [ProtoMember(12, IsRequired = false, Name = "Lines", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(50)]
        public int Lines
        {
            get { return _Lines; }
            set { _Lines = value; }
        }//Lines

        [ProtoMember(13, IsRequired = false, Name = "IsPage", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(EISPage.NPage)]
        public EISPage IsPage
        {
            get { return _IsPage; }
            set { _IsPage = value; }
        }//IsPage
        #endregion

        public override string ToString()
        {
            return this.AreaName;
        }

        /// <summary>
        /// Sorts a null object first, then objects whose AreaName is null or empty, then by
        /// AreaName. Ties, and pairs with two empty names, fall back to AreaID compared as strings.
        /// So AreaID 10 sorts before 9, because "10" is compared with "9".
        /// </summary>
        public static int ComparaeByAreaName(AreaRequest a, AreaRequest b)
        {

            if (a == null)
            {
                return (b == null) ? 0 : -1;
            }

            if (b == null)
            {
                return 1;
            }

            if (string.IsNullOrEmpty(a.AreaName))
            {
                if (!string.IsNullOrEmpty(b.AreaName))
                {
                    return -1;
                }
                return a.AreaID.ToString().CompareTo(b.AreaID.ToString());
            }

            if (a.AreaName.Equals(b.AreaName))
            {
                return a.AreaID.ToString().CompareTo(b.AreaID.ToString());
            }

            // a's name is non-empty here. If b's AreaName is null, String.CompareTo returns a
            // positive value, so b sorts first.
            return a.AreaName.CompareTo(b.AreaName);

        }//ComparaeByAreaName


        public string ParentAreaCode { get => _ParentAreaCode; set => _ParentAreaCode = value; }

        /// <summary>
        /// Reads only the four keys ToXml writes, and a missing key keeps the current value. Any
        /// exception is swallowed. Malformed XML fails in LoadXml before any property is set, so
        /// the object stays unchanged.
        /// </summary>
        public void FromXml(string xml)
        {

            if (string.IsNullOrEmpty(xml)) return;

            try
            {
                XmlDocument root = new XmlDocument();
                // With a null resolver, LoadXml does not fetch external DTDs or entities named in
                // the input.
                root.XmlResolver = null;
                root.LoadXml(xml);
                XmlNode node;
                node = root.SelectSingleNode("/Root/I[@K='AreaID']");
                if (node != null)
                {
                    this.AreaID = Toys.Convert.ToInt(node.InnerText);
                }//if

                node = root.SelectSingleNode("/Root/I[@K='AreaName']");
                if (node != null)
                {
                    this.AreaName = node.InnerText;
                }//if

                node = root.SelectSingleNode("/Root/I[@K='ParentAreaID']");
                if (node != null)
                {
                    this.ParentAreaID = Toys.Convert.ToInt(node.InnerText);
                }//if

                node = root.SelectSingleNode("/Root/I[@K='ParentCode_Name']");
                if (node != null)
                {
                    this.ParentCode_Name = node.InnerText;
                }//if

            }
            catch
            {
            }
        }//FromXml(string xml)

        /// <summary>
        /// Writes each value inside CDATA, so characters such as &lt; and &amp; need no escaping. A
        /// null name is written as empty text. AreaID 3 gives &lt;I
        /// K='AreaID'&gt;&lt;![CDATA[3]]&gt;&lt;/I&gt;.
        /// </summary>
        public string ToXml()
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("<Root>");
            sb.AppendFormat("<I K='AreaID'><![CDATA[{0}]]></I>", AreaID);
            sb.AppendFormat("<I K='AreaName'><![CDATA[{0}]]></I>", AreaName);
            sb.AppendFormat("<I K='ParentAreaID'><![CDATA[{0}]]></I>", ParentAreaID);
            sb.AppendFormat("<I K='ParentCode_Name'><![CDATA[{0}]]></I>", ParentCode_Name);
            sb.Append("</Root>");
            return sb.ToString();
        }//ToXml
        /// <summary>
        /// Lines becomes 0, not the initial 50. IsPage, SortField, SortOrder, ParentAreaCode and
        /// the extension data keep their values.
        /// </summary>
        public void Clear()
        {
            this._AreaCode = string.Empty;
            this._AreaID = 0;
            this._AreaIDS = string.Empty;
            this._AreaName = string.Empty;
            this._CreateOperatorid = 0;
            this._Lines = 0;
            this._Page = 0;
            this._ParentAreaID = 0;
            this._ParentAreaName = string.Empty;
            this._ParentCode_Name = string.Empty;
            this._UID = 0;
        }
        /// <summary>
        /// Clear runs before the type check, so a null or non-AreaRequest argument leaves this
        /// object cleared rather than unchanged. Passing the object itself also ends cleared,
        /// because its fields are read after the reset.
        /// </summary>
        public void FromIMod(IMod imod)
        {
            AreaRequest _x = imod as AreaRequest;
            Clear();
            if (_x != null)
            {
                this._AreaCode = _x._AreaCode;
                this._AreaID = _x._AreaID;
                this._AreaIDS = _x._AreaIDS;
                this._AreaName = _x._AreaName;
                this._CreateOperatorid = _x._CreateOperatorid;
                this._Lines = _x._Lines;
                this._Page = _x._Page;
                this._ParentAreaID = _x._ParentAreaID;
                this._ParentAreaName = _x._ParentAreaName;
                this._ParentCode_Name = _x._ParentCode_Name;
                this._UID = _x._UID;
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
    }//Class_AreaRequest


}
