/*
 * Carries the data for a message and its receivers as a protobuf-net message with 18 optional
 * numbered fields. The fields cover the message id, receiver type and id, publish and valid dates,
 * title, publisher, operator, content, a date range, a query type, several id-list strings and a
 * read status. Every property except ReadFlag is a plain pass-through to a backing field whose
 * zero or "" default matches its DefaultValue, so unset fields are left off the wire. ReadFlag is
 * a bool view over ReadStatus with no tag of its own, so it travels only through ReadStatus.
 */
using System;

namespace Zalrilia.UserManage.Mod.BaseMod
{
    /// <summary>
    /// Only ProtoMember members are serialized. The tag numbers 1 to 18 fix the binary layout, so
    /// renumbering breaks data already written. Unrecognised tags are kept in extensionObject.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"MsgReceiverRequest")]
    public class MsgReceiverRequest: global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// ReadFlag maps the integer ReadStatus onto a bool. Example: a fresh instance has
        /// ReadStatus 0, so ReadFlag reads false. Setting ReadFlag to true stores 50, and setting
        /// it to false stores 51.
        /// </summary>
        public bool ReadFlag
        {
            // Only the exact value 50 reads as true. Any other value, including 0 and 51, reads as
            // false.
            get { return this.ReadStatus == 50; }
            // False writes 51, not 0. So setting ReadFlag to false on a fresh instance turns
            // ReadStatus from its default into a non-default value that is then written on the
            // wire.
            set { this.ReadStatus = value ? 50 : 51; }
        }

        private int _MsgID = default(int);
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"MsgID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int MsgID
        {
            get { return _MsgID; }
            set { _MsgID = value; }
        }

        private int _ReceiverType = default(int);
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"ReceiverType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int ReceiverType
        {
            get { return _ReceiverType; }
            set { _ReceiverType = value; }
        }

        private int _Receiver = default(int);
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"Receiver", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int Receiver
        {
            get { return _Receiver; }
            set { _Receiver = value; }
        }

        private string _PublishDate = "";
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"PublishDate", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string PublishDate
        {
            get { return _PublishDate; }
            set { _PublishDate = value; }
        }

        private string _ValidDate = "";
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"ValidDate", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string ValidDate
        {
            get { return _ValidDate; }
            set { _ValidDate = value; }
        }

        private string _Title = "";
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"Title", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string Title
        {
            get { return _Title; }
            set { _Title = value; }
        }

        private string _Publisher = "";
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"Publisher", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string Publisher
        {
            get { return _Publisher; }
            set { _Publisher = value; }
        }

        private int _OperatorID = default(int);
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"OperatorID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int OperatorID
        {
            get { return _OperatorID; }
            set { _OperatorID = value; }
        }

        private string _OperatorLoginId = "";
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"OperatorLoginId", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string OperatorLoginId
        {
            get { return _OperatorLoginId; }
            set { _OperatorLoginId = value; }
        }

        private string _Content = "";
        [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"Content", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string Content
        {
            get { return _Content; }
            set { _Content = value; }
        }

        private string _StartDate = "";
        [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"StartDate", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string StartDate
        {
            get { return _StartDate; }
            set { _StartDate = value; }
        }

        private string _EndDate = "";
        [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"EndDate", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string EndDate
        {
            get { return _EndDate; }
            set { _EndDate = value; }
        }

        private int _QueryType = default(int);
        [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"QueryType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int QueryType
        {
            get { return _QueryType; }
            set { _QueryType = value; }
        }

        private string _ErrLoginIDs = "";
        /// <summary>
        /// The contract name keeps a leading underscore, unlike the property name. Binary encoding
        /// uses only tag 14, so the difference shows up only where contract names are read, such as
        /// a generated schema.
        /// </summary>
        [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"_ErrLoginIDs", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string ErrLoginIDs
        {
            get { return _ErrLoginIDs; }
            set { _ErrLoginIDs = value; }
        }

        /// <summary>
        /// This and the next id strings are kept as single strings. This class neither splits nor
        /// checks their contents.
        /// </summary>
        private string _AreaTIDs = "";
        [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name=@"AreaTIDs", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string AreaTIDs
        {
            get { return _AreaTIDs; }
            set { _AreaTIDs = value; }
        }

        private string _TAGroupIDs = "";
        [global::ProtoBuf.ProtoMember(16, IsRequired = false, Name=@"TAGroupIDs", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string TAGroupIDs
        {
            get { return _TAGroupIDs; }
            set { _TAGroupIDs = value; }
        }

        private string _LoginIDs = "";
        [global::ProtoBuf.ProtoMember(17, IsRequired = false, Name=@"LoginIDs", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string LoginIDs
        {
            get { return _LoginIDs; }
            set { _LoginIDs = value; }
        }

        /// <summary>
        /// The default 0 is neither of the two values ReadFlag writes. An instance whose flag was
        /// never set is still reported as unread by ReadFlag.
        /// </summary>
        private int _ReadStatus = default(int);
        [global::ProtoBuf.ProtoMember(18, IsRequired = false, Name=@"ReadStatus", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int ReadStatus
        {
            get { return _ReadStatus; }
            set { _ReadStatus = value; }
        }
        /// <summary>
        /// protobuf-net stores tags it does not recognise here, so they are carried through a
        /// read-then-write. The store is created on demand below.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// protobuf-net calls this explicit implementation. The store is created only when
        /// createIfMissing is true and otherwise may be null.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return    global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
