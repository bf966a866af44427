/*
 * Returns a Pages count together with a repeated list of OrderDetailRequest rows as one protobuf
 * message. The list has a getter only, so rows are added to it and deserialization appends into
 * it. Pages is an optional varint that is not sent when it is 0.
 */
using System;

namespace Zalrilia.UserManage.Mod.BaseMod
{
    using System.Collections.Generic;

    using System.ComponentModel;
    using ProtoBuf;

    [global::System.Serializable, ProtoContract(Name = "OrderDetailResponseList")]
    public class OrderDetailResponseList : global::ProtoBuf.IExtensible
    {
        private global::ProtoBuf.IExtension extensionObject;


        public OrderDetailResponseList() { }

        private int _Pages = 0;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"Pages", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int Pages
        {
            get { return _Pages; }
            set { _Pages = value; }
        }

        /// <summary>
        /// Elements are OrderDetailRequest messages, one tag-2 entry each. Merging into an instance
        /// that already holds rows appends to them rather than replacing them.
        /// </summary>
        private readonly global::System.Collections.Generic.List<global::Zalrilia.UserManage.Mod.BaseMod.OrderDetailRequest> _OrderDetailResponses = new System.Collections.Generic.List<global::Zalrilia.UserManage.Mod.BaseMod.OrderDetailRequest>();
        [global::ProtoBuf.ProtoMember(2, Name = @"OrderDetailResponses", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<OrderDetailRequest> OrderDetailResponses
        {
            get { return _OrderDetailResponses; }
        }

        #region Implementation of IExtensible
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
        #endregion
    }
}
