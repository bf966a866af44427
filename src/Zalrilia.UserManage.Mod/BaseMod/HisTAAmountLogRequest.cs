/*
 * Defines a protobuf-net message for one log entry of an amount change, with thirteen optional
 * members tagged 1 to 13. Each tagged property simply reads and writes a backing field, and each
 * backing field's initializer matches the property's DefaultValue attribute. ExecuteType_Text has
 * no ProtoMember tag, so protobuf-net neither writes nor reads it. The IExtensible implementation
 * keeps any fields with unknown tags so they survive a round trip.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace Zalrilia.UserManage.Mod.BaseMod
{
    [Serializable]
    [ProtoContract(Name = "HisTAAmountLogRequest")]
    public class HisTAAmountLogRequest : IExtensible
    {
        /// <summary>
        /// Unlike the tagged string fields, this one has no initializer, so it stays null until
        /// something sets it.
        /// </summary>
        private string _ExecuteType_Text;
        /// <summary>
        /// The protobuf encoding identifies members by tag number, not by name, so changing a
        /// number here breaks compatibility with data already written under the old number.
        /// </summary>
        [ProtoMember(1, IsRequired = false, Name = "RelationTicket", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(0)]
        public int RelationTicket
        {
            get { return _RelationTicket; }
            set { _RelationTicket = value; }
        }

        [DefaultValue(0)]
        [ProtoMember(2, IsRequired = false, Name = "ExecuteType", DataFormat = DataFormat.TwosComplement)]
        public int ExecuteType
        {
            get { return _ExecuteType; }
            set { _ExecuteType = value; }
        }

        [DefaultValue(0d)]
        [ProtoMember(3, IsRequired = false, Name = "Amount", DataFormat = DataFormat.TwosComplement)]
        public double Amount
        {
            get { return _Amount; }
            set { _Amount = value; }
        }

        [ProtoMember(4, IsRequired = false, Name = "Balance", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(0d)]
        public double Balance
        {
            get { return _Balance; }
            set { _Balance = value; }
        }

        /// <summary>
        /// Dates travel as plain strings, and nothing here parses or checks them, so their format
        /// is whatever the sender supplies.
        /// </summary>
        [ProtoMember(5, IsRequired = false, Name = "ExecuteDate", DataFormat = DataFormat.Default)]
        [DefaultValue("")]
        public string ExecuteDate
        {
            get { return _ExecuteDate; }
            set { _ExecuteDate = value; }
        }

        [DefaultValue("")]
        [ProtoMember(6, IsRequired = false, Name = "DeadlineDate", DataFormat = DataFormat.Default)]
        public string DeadlineDate
        {
            get { return _DeadlineDate; }
            set { _DeadlineDate = value; }
        }

        [ProtoMember(7, IsRequired = false, Name = "Remark", DataFormat = DataFormat.Default)]
        [DefaultValue("")]
        public string Remark
        {
            get { return _Remark; }
            set { _Remark = value; }
        }

        [DefaultValue(0)]
        [ProtoMember(8, IsRequired = false, Name = "AreaId", DataFormat = DataFormat.TwosComplement)]
        public int AreaId
        {
            get { return _AreaId; }
            set { _AreaId = value; }
        }

        [DefaultValue("")]
        [ProtoMember(9, IsRequired = false, Name = "AreaCode", DataFormat = DataFormat.Default)]
        public string AreaCode
        {
            get { return _AreaCode; }
            set { _AreaCode = value; }
        }

        [ProtoMember(10, IsRequired = false, Name = "TACode", DataFormat = DataFormat.Default)]
        [DefaultValue("")]
        public string TACode
        {
            get { return _TACode; }
            set { _TACode = value; }
        }

        [DefaultValue("")]
        [ProtoMember(11, IsRequired = false, Name = "TAName", DataFormat = DataFormat.Default)]
        public string TAName
        {
            get { return _TAName; }
            set { _TAName = value; }
        }

        [DefaultValue(0)]
        [ProtoMember(12, IsRequired = false, Name = "MID", DataFormat = DataFormat.TwosComplement)]
        public int MID
        {
            get { return _MID; }
            set { _MID = value; }
        }

        [ProtoMember(13, IsRequired = false, Name = "AreaName", DataFormat = DataFormat.Default)]
        [DefaultValue("")]
        public string AreaName
        {
            get { return _AreaName; }
            set { _AreaName = value; }
        }

        #region Fields
        /// <summary>
        /// Each initializer must equal its property's DefaultValue. protobuf-net does not write a
        /// member whose value equals that default, and a reader that finds the member absent keeps
        /// the initializer. If _Amount started at 5 while DefaultValue stayed 0, a sent Amount of 0
        /// would be omitted and arrive as 5.
        /// </summary>
        private int _RelationTicket = 0;
        private int _ExecuteType = 0;
        private double _Amount = 0;
        private double _Balance = 0;
        private string _ExecuteDate = "";
        private string _DeadlineDate = "";
        private string _Remark = "";
        private int _AreaId = 0;
        private string _AreaCode = "";
        private string _TACode = "";
        private string _TAName = "";
        private int _MID = 0;
        private string _AreaName = "";

        #endregion

        #region C'tor

        /// <summary>
        /// Constructor
        /// </summary>
        public HisTAAmountLogRequest()
        {
        }

        /// <summary>
        /// Because this property carries no ProtoMember tag, any value set before sending is lost
        /// after a protobuf round trip.
        /// </summary>
        public string ExecuteType_Text
        {
            get { return _ExecuteType_Text; }
            set { _ExecuteType_Text = value; }
        }

        #endregion

        #region Implement IExtensible

        /// <summary>
        /// Extensible.GetExtensionObject creates this lazily only when createIfMissing is true.
        /// protobuf-net stores fields with unrecognised tags here during deserialization and writes
        /// them back out on serialization.
        /// </summary>
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

        #endregion
    }
}
