/*
 * Carries a holiday request as a protobuf-net message. Seven members go on the wire: ID,
 * HolidayDate, ExchId, ExchIdS, ISEveryYear, Time and Remark. IsAllExch, HolidayDate_Txt and
 * exchName are plain properties that protobuf-net ignores, and they move between objects only
 * through FromIMod. As an IMod, the object can be reset with Clear and overwritten from another
 * IMod with FromIMod, which clears first and then copies field by field when the source is a
 * HolidayRequest.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace Zalrilia.UserManage.Mod.BaseMod
{
    [Serializable, ProtoContract(Name = @"HolidayRequest")]
    public class HolidayRequest : IMod, global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// This flag is not a protobuf member and is not serialized. FromIMod copies it across from
        /// a HolidayRequest source.
        /// </summary>
        private bool _IsAllExch;

        private string _HolidayDate_Txt;

        private string _exchName;

        /// <summary>
        /// 全交易所
        /// </summary>
        /// <value>The is all exch.</value>
        public bool IsAllExch
        {
            get
            {
                return _IsAllExch;
            }
            set
            {
                _IsAllExch = value;
            }
        }

        /// <summary>
        /// 假日时间
        /// </summary>
        /// <value>The holiday date text.</value>
        public string HolidayDate_Txt
        {
            get
            {
                return _HolidayDate_Txt;
            }
            set
            {
                _HolidayDate_Txt = value;
            }
        }

        /// <summary>
        /// 交易所名称
        /// </summary>
        /// <value>The name of the exch.</value>
        public string exchName
        {
            get
            {
                return _exchName;
            }
            set
            {
                _exchName = value;
            }
        }

        /// <summary>
        /// Sets the serialized members to 0 or empty strings, which equal their initializers. It
        /// also sets HolidayDate_Txt and exchName to empty strings, whereas a new object starts
        /// with both of them null.
        /// </summary>
        public void Clear()
        {

            _ExchId = 0;
            _ExchIdS = string.Empty;
            _exchName = string.Empty;
            _HolidayDate = string.Empty;
            _HolidayDate_Txt = string.Empty;
            _ID = 0;
            _ISEveryYear = 0;
            _Remark = string.Empty;
            _Time = string.Empty;
        }

        /// <summary>
        /// The as cast yields null for a null argument or for any other IMod type, and in that case
        /// the object stays as Clear left it. Because Clear runs before the copy, passing the
        /// object to itself keeps the cleared fields cleared, since the copy reads back the values
        /// Clear just wrote.
        /// </summary>
        public void FromIMod(IMod imod)
        {
            HolidayRequest req = imod as HolidayRequest;

            Clear();

            if (req != null)
            {
                // Private fields of req can be read directly because req is the same class. The
                // strings are shared as references, which is harmless because strings are
                // immutable.
                _ExchId = req._ExchId;
                _ExchIdS = req._ExchIdS;
                _exchName = req._exchName;
                _HolidayDate = req._HolidayDate;
                _HolidayDate_Txt = req._HolidayDate_Txt;
                _ID = req._ID;
                _ISEveryYear = req._ISEveryYear;
                _Remark = req._Remark;
                _Time = req._Time;
                _IsAllExch = req._IsAllExch;
            }
        }

        private int _ID = (int)0;

        private string _HolidayDate = @"";

        private int _ExchId = (int)0;

        private string _ExchIdS = @"";

        private int _ISEveryYear = (int)0;

        private string _Time = @"";

        private string _Remark = @"";

        /// <summary>
        /// Each DefaultValue here matches its field initializer. protobuf-net therefore leaves out
        /// 0 and empty strings, and the receiver falls back to those same values.
        /// </summary>
        [DefaultValue((int)0)]
        [ProtoMember(1, IsRequired = false, Name = @"ID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int ID
        {
            get { return _ID; }
            set { _ID = value; }
        }

        [DefaultValue(@"")]
        [ProtoMember(2, IsRequired = false, Name = @"HolidayDate", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string HolidayDate
        {
            get { return _HolidayDate; }
            set { _HolidayDate = value; }
        }

        [DefaultValue((int)0)]
        [ProtoMember(3, IsRequired = false, Name = @"ExchId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int ExchId
        {
            get { return _ExchId; }
            set { _ExchId = value; }
        }

        [DefaultValue(@"")]
        [ProtoMember(4, IsRequired = false, Name = @"ExchIdS", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string ExchIdS
        {
            get { return _ExchIdS; }
            set { _ExchIdS = value; }
        }

        [DefaultValue((int)0)]
        [ProtoMember(5, IsRequired = false, Name = @"ISEveryYear", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int ISEveryYear
        {
            get { return _ISEveryYear; }
            set { _ISEveryYear = value; }
        }

        [DefaultValue(@"")]
        [ProtoMember(6, IsRequired = false, Name = @"Time", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string Time
        {
            get { return _Time; }
            set { _Time = value; }
        }

        [DefaultValue(@"")]
        [ProtoMember(7, IsRequired = false, Name = @"Remark", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string Remark
        {
            get { return _Remark; }
            set { _Remark = value; }
        }

        /// <summary>
        /// This holds any fields read from the wire that match no member here, and it is created
        /// only when protobuf-net needs it.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

}
