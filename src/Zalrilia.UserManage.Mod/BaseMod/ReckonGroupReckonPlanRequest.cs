/*
 * Represents one plan entry for a reckon group. It has five protobuf members (ReckonGroupID,
 * DayofWeek, StartDate, IsStartNextDay and ForDate) plus three display strings that protobuf-net
 * does not serialize. Clear resets all eight fields, and FromIMod clears them and then copies all
 * eight from another instance of this type. ReckonGroupRequest holds a list of these as its member
 * 6, so they are sent nested inside that message.
 */
using ProtoBuf;
using System;
using System.ComponentModel;

namespace Zalrilia.UserManage.Mod.BaseMod
{
    [Serializable, ProtoContract(Name = @"ReckonGroupReckonPlanRequest")]
    public class ReckonGroupReckonPlanRequest : IMod, global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// These three text fields start as null, not empty. They become empty strings only through
        /// Clear, or through FromIMod from a source whose values are empty.
        /// </summary>
        private string _IsStartNextDay_Text;

        private string _DayofWeek_Text;

        private string _WeekName;

        /// <summary>
        /// 是否开始第二日运作_Text
        /// </summary>
        /// <value>The is start next day text.</value>
        public string IsStartNextDay_Text
        {
            get
            {
                return _IsStartNextDay_Text;
            }
            set
            {
                _IsStartNextDay_Text = value;
            }
        }

        /// <summary>
        /// 周几_Text
        /// </summary>
        /// <value>The dayof week text.</value>
        public string DayofWeek_Text
        {
            get
            {
                return _DayofWeek_Text;
            }
            set
            {
                _DayofWeek_Text = value;
            }
        }

        /// <summary>
        /// 周几中文
        /// </summary>
        /// <value>The name of the week.</value>
        public string WeekName
        {
            get
            {
                return _WeekName;
            }
            set
            {
                _WeekName = value;
            }
        }

        /// <summary>
        /// Sets the numbers to 0 and the strings to empty, matching the protobuf defaults. A
        /// cleared instance therefore serializes to an empty message, apart from any extension data
        /// it holds.
        /// </summary>
        public void Clear()
        {
            _DayofWeek = 0;
            _DayofWeek_Text = string.Empty;
            _ForDate = string.Empty;
            _IsStartNextDay = 0;
            _IsStartNextDay_Text = string.Empty;
            _ReckonGroupID = 0;
            _StartDate = string.Empty;
            _WeekName = string.Empty;

        }

        /// <summary>
        /// The cast runs first and Clear second, so a null or foreign IMod leaves this object
        /// cleared. If imod is this same object, Clear wipes it before the copy, so the result is
        /// also cleared.
        /// </summary>
        public void FromIMod(IMod imod)
        {
            ReckonGroupReckonPlanRequest req = imod as ReckonGroupReckonPlanRequest;

            Clear();

            if (req != null)
            {
                // The text fields are copied as well, so the display values carry over even though
                // they are not part of the wire format.
                _DayofWeek = req._DayofWeek;
                _DayofWeek_Text = req._DayofWeek_Text;
                _ForDate = req._ForDate;
                _IsStartNextDay = req._IsStartNextDay;
                _IsStartNextDay_Text = req._IsStartNextDay_Text;
                _ReckonGroupID = req._ReckonGroupID;
                _StartDate = req._StartDate;
                _WeekName = req._WeekName;
            }
        }

        private int _ReckonGroupID = (int)0;

        /// <summary>
        /// DayofWeek is a plain int. Nothing here checks its range, and DayofWeek_Text and WeekName
        /// are set on their own rather than derived from it.
        /// </summary>
        private int _DayofWeek = (int)0;

        private string _StartDate = @"";

        private int _IsStartNextDay = (int)0;

        private string _ForDate = @"";

        /// <summary>
        /// 结算组ID
        /// </summary>
        [ProtoMember(1, IsRequired = false, Name = @"ReckonGroupID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue((int)0)]
        public int ReckonGroupID
        {
            get { return _ReckonGroupID; }
            set { _ReckonGroupID = value; }
        }

        /// <summary>
        /// 周几
        /// </summary>
        [ProtoMember(2, IsRequired = false, Name = @"DayofWeek", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue((int)0)]
        public int DayofWeek
        {
            get { return _DayofWeek; }
            set { _DayofWeek = value; }
        }

        /// <summary>
        /// 月份开始天
        /// </summary>
        [ProtoMember(3, IsRequired = false, Name = @"StartDate", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue(@"")]
        public string StartDate
        {
            get { return _StartDate; }
            set { _StartDate = value; }
        }

        /// <summary>
        /// 是否开始第二日运作
        /// </summary>
        [ProtoMember(4, IsRequired = false, Name = @"IsStartNextDay", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue((int)0)]
        public int IsStartNextDay
        {
            get { return _IsStartNextDay; }
            set { _IsStartNextDay = value; }
        }

        /// <summary>
        /// 参考日期
        /// </summary>
        [ProtoMember(5, IsRequired = false, Name = @"ForDate", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue(@"")]
        public string ForDate
        {
            get { return _ForDate; }
            set { _ForDate = value; }
        }

        /// <summary>
        /// This holds fields read from the wire that match no member here, and it is created only
        /// when protobuf-net needs it.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
