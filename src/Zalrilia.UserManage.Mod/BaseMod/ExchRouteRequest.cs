/*
 * Defines a protobuf-net message of eight scalar route fields. Each field is a private backing
 * field with a get/set property carrying its own ProtoMember tag, from 1 to 8. The same class is
 * the element type of ExchRouteResponseList, so it serves both as a single request and as a list
 * item. A value equal to its DefaultValue is left off the wire. Fields with undeclared tags are
 * kept in the extension object so they survive a re-send.
 */
using System;
using ProtoBuf;
using System.ComponentModel;

namespace Zalrilia.UserManage.Mod.BaseMod
{
    /// <summary>
    /// 交易路由请求
    /// </summary>
    [Serializable, ProtoContract(Name = @"ExchRouteRequest")]
    public class ExchRouteRequest : IExtensible
    {
        /// <summary>
        /// Stores fields whose tags this class does not declare. GetExtensionObject creates it
        /// lazily, and its contents are written back out when the object is serialized again.
        /// </summary>
        private IExtension extensionObject;

        /// <summary>
        /// The initializers are also what a receiver sees for absent fields, because protobuf-net
        /// runs the parameterless constructor. A message without tag 2 therefore reads back
        /// RouteCode as "", not null.
        /// </summary>
        private int _RouteId = default(int);
        private string _RouteCode = "";
        private string _RouteName = "";
        private int _ExchID = default(int);
        private string _Member = "";
        private string _Currency = "";
        /// <summary>
        /// Declared as int, not bool, so any integer can be carried. Under TwosComplement, 0 is not
        /// sent at all and -1 costs ten varint bytes.
        /// </summary>
        private int _IsMajorRoute = default(int);
        private int _RouteStatus = default(int);

        [DefaultValue(default(int))]
        [ProtoMember(1, IsRequired = false, Name = @"RouteId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int RouteId
        {
            get { return _RouteId; }
            set { _RouteId = value; }
        }
        [ProtoMember(2, IsRequired = false, Name = @"RouteCode", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue("")]
        public string RouteCode
        {
            get { return _RouteCode; }
            set { _RouteCode = value; }
        }
        [DefaultValue("")]
        [ProtoMember(3, IsRequired = false, Name = @"RouteName", DataFormat = global::ProtoBuf.DataFormat.Default)]

        public string RouteName
        {
            get { return _RouteName; }
            set { _RouteName = value; }
        }
        [ProtoMember(4, IsRequired = false, Name = @"ExchID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int ExchID
        {
            get { return _ExchID; }
            set { _ExchID = value; }
        }
        [DefaultValue("")]
        [ProtoMember(5, IsRequired = false, Name = @"Member", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string Member
        {
            get { return _Member; }
            set { _Member = value; }
        }
        [ProtoMember(6, IsRequired = false, Name = @"Currency", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue("")]
        public string Currency
        {
            get { return _Currency; }
            set { _Currency = value; }
        }
        [DefaultValue(default(int))]
        [ProtoMember(7, IsRequired = false, Name = @"IsMajorRoute", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int IsMajorRoute
        {
            get { return _IsMajorRoute; }
            set { _IsMajorRoute = value; }
        }
        [ProtoMember(8, IsRequired = false, Name = @"RouteStatus", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int RouteStatus
        {
            get { return _RouteStatus; }
            set { _RouteStatus = value; }
        }
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
