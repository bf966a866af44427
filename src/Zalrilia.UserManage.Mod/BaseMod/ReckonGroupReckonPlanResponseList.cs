/*
 * Wraps ReckonGroupRequest items as repeated tag 1. The list is created with the object and only
 * read through a getter, so deserializing appends to it, and an empty list writes no bytes.
 */
using System;
using ProtoBuf;
using System.Collections.Generic;

namespace Zalrilia.UserManage.Mod.BaseMod
{
    /// <summary>
    /// 组及计算方案请求返回
    /// </summary>
    [Serializable, ProtoContract(Name = @"ReckonGroupReckonPlanResponseList")]
    public class ReckonGroupReckonPlanResponseList : IExtensible
    {
        private IExtension extensionObject;
        private readonly List<ReckonGroupRequest> _ReckonGroupResponses = new List<ReckonGroupRequest>();
        [ProtoMember(1, Name = @"ReckonGroupResponses", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<ReckonGroupRequest> ReckonGroupResponses
        {
            get { return _ReckonGroupResponses; }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

    }
}
