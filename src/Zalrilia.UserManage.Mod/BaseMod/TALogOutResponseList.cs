/*
 * Returns a Pages count together with a repeated list of TALogOutRequest rows as one protobuf
 * message. Each row reuses the full request shape, so unused filter and paging fields in a row are
 * simply left at their defaults and not sent. The list is get-only, and deserialization appends
 * into it.
 */
using System;

namespace Zalrilia.UserManage.Mod.BaseMod
{
    using System.Collections.Generic;

    using System.ComponentModel;
    using ProtoBuf;

    [global::System.Serializable, ProtoContract(Name = "TALogOutResponseList")]
    public class TALogOutResponseList : global::ProtoBuf.IExtensible
    {
        private global::ProtoBuf.IExtension extensionObject;


        public TALogOutResponseList() { }

        private int _Pages = 0;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"Pages", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int Pages
        {
            get { return _Pages; }
            set { _Pages = value; }
        }

        /// <summary>
        /// Each row is a nested TALogOutRequest written as its own tag-2 entry. An empty list
        /// writes nothing, and merging appends to rows already present.
        /// </summary>
        private readonly global::System.Collections.Generic.List<global::Zalrilia.UserManage.Mod.BaseMod.TALogOutRequest> _TALogOutResponses = new System.Collections.Generic.List<global::Zalrilia.UserManage.Mod.BaseMod.TALogOutRequest>();
        [global::ProtoBuf.ProtoMember(2, Name = @"TALogOutResponses", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<TALogOutRequest> TALogOutResponses
        {
            get { return _TALogOutResponses; }
        }

        #region Implementation of IExtensible
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
        #endregion
    }
}
