/*
 * Carries a reckon group as a protobuf-net message: the group's id, code and name, the auto-reckon
 * flag, exchange names, reckon date, a BeInDebt value, and a nested list of
 * ReckonGroupReckonPlanRequest entries. AutoReckon_Text is kept locally only and is not
 * serialized. Clear and FromIMod work through the public properties. The plan list is owned by the
 * instance and is only emptied or refilled, never replaced.
 */
using ProtoBuf;
using System;
using System.ComponentModel;
using System.Collections.Generic;

namespace Zalrilia.UserManage.Mod.BaseMod
{
    [Serializable, ProtoContract(Name = @"ReckonGroupRequest")]
    public class ReckonGroupRequest : IMod, global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// This field is not serialized. It starts as null and becomes an empty string after Clear.
        /// </summary>
        private string _AutoReckon_Text;

        /// <summary>
        /// 是否自动结算标识
        /// </summary>
        /// <value>The automatic reckon text.</value>
        public string AutoReckon_Text
        {
            get
            {
                return _AutoReckon_Text;
            }
            set
            {
                _AutoReckon_Text = value;
            }
        }

        /// <summary>
        /// Returns the group name, so any code that turns this object into text, such as
        /// string.Format or interpolation, shows ReckonGroupName. It returns null if that property
        /// was set to null.
        /// </summary>
        public override string ToString()
        {
            return this.ReckonGroupName;
        }

        /// <summary>
        /// Empties the plan list in place but does not clear the entry objects themselves. Any
        /// other holder of those entries still sees their values.
        /// </summary>
        public void Clear()
        {
            AutoReckon = 0;
            AutoReckon_Text = string.Empty;
            BeInDebt = 0;
            ExchNames = string.Empty;
            ReckonDate = string.Empty;
            ReckonGroupCode = string.Empty;
            ReckonGroupID = 0;
            ReckonGroupName = string.Empty;
            ReckonGroupReckonPlanResponses.Clear();
        }

        /// <summary>
        /// Clear runs before the cast, so a null or foreign IMod leaves this object cleared. The
        /// plan list is copied by reference: AddRange adds the same ReckonGroupReckonPlanRequest
        /// objects, so editing an entry through either request changes it in both.
        /// </summary>
        public void FromIMod(IMod imod)
        {
            Clear();
            ReckonGroupRequest req = imod as ReckonGroupRequest;
            if (req != null)
            {
                AutoReckon = req.AutoReckon;
                AutoReckon_Text = req.AutoReckon_Text;
                BeInDebt = req.BeInDebt;
                ExchNames = req.ExchNames;
                ReckonDate = req.ReckonDate;
                ReckonGroupCode = req.ReckonGroupCode;
                ReckonGroupID = req.ReckonGroupID;
                ReckonGroupName = req.ReckonGroupName;
                // If imod is this same object, the list is already empty at this point. AddRange
                // then adds nothing, and the group ends with no plans.
                ReckonGroupReckonPlanResponses.Clear();
                ReckonGroupReckonPlanResponses.AddRange(req.ReckonGroupReckonPlanResponses);
            }

        }

        private int _ReckonGroupID = (int)0;


        private string _ReckonGroupCode = @"";

        private string _ReckonGroupName = @"";

        private int _AutoReckon = (int)0;

        private string _ExchNames = @"";

        /// <summary>
        /// The list is readonly and exposed only through a getter, so protobuf-net fills this
        /// existing list when it reads tag 6. By default it appends, so deserializing into an
        /// instance that already holds plans adds the new ones to them.
        /// </summary>
        private readonly List<ReckonGroupReckonPlanRequest> _ReckonGroupReckonPlanResponses = new List<ReckonGroupReckonPlanRequest>();

        private string _ReckonDate = @"";

        private int _BeInDebt = (int)0;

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
        /// 结算组编号
        /// </summary>
        [ProtoMember(2, IsRequired = false, Name = @"ReckonGroupCode", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue(@"")]
        public string ReckonGroupCode
        {
            get { return _ReckonGroupCode; }
            set { _ReckonGroupCode = value; }
        }

        /// <summary>
        /// 结算组名称
        /// </summary>
        [ProtoMember(3, IsRequired = false, Name = @"ReckonGroupName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue(@"")]
        public string ReckonGroupName
        {
            get { return _ReckonGroupName; }
            set { _ReckonGroupName = value; }
        }

        /// <summary>
        /// 是否自动结算
        /// </summary>
        [ProtoMember(4, IsRequired = false, Name = @"AutoReckon", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue((int)0)]
        public int AutoReckon
        {
            get { return _AutoReckon; }
            set { _AutoReckon = value; }
        }

        /// <summary>
        /// 适用交易所
        /// </summary>
        [ProtoMember(5, IsRequired = false, Name = @"ExchNames", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue(@"")]
        public string ExchNames
        {
            get { return _ExchNames; }
            set { _ExchNames = value; }
        }

        /// <summary>
        /// 节假日工作日规则设置
        /// </summary>
        [ProtoMember(6, Name = @"ReckonGroupReckonPlanResponses", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<ReckonGroupReckonPlanRequest> ReckonGroupReckonPlanResponses
        {
            // An empty list writes no tag 6, and a receiver that gets no tag 6 keeps its own
            // initially empty list.
            get { return _ReckonGroupReckonPlanResponses; }
        }

        /// <summary>
        /// 结算时间
        /// </summary>
        [ProtoMember(7, IsRequired = false, Name = @"ReckonDate", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue(@"")]
        public string ReckonDate
        {
            get { return _ReckonDate; }
            set { _ReckonDate = value; }
        }

        /// <summary>
        /// BeInDebt is an optional int like the others: a value of 0 is left out and comes back
        /// from the initializer.
        /// </summary>
        [ProtoMember(8, IsRequired = false, Name = @"BeInDebt", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue((int)0)]
        public int BeInDebt
        {
            get { return _BeInDebt; }
            set { _BeInDebt = value; }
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
