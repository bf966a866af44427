/*
 * Wraps ExchRouteRequest items as repeated tag 1 behind a getter-only list that deserialization
 * fills by appending. An empty list writes nothing and reads back as empty, never null.
 */
using System;
using ProtoBuf;
using System.Collections.Generic;

namespace Zalrilia.UserManage.Mod.BaseMod
{
    /// <summary>
    /// 交易路由返回列表
    /// </summary>
    [Serializable, ProtoContract(Name = @"ExchRouteResponseList")]
    public class ExchRouteResponseList : IExtensible
    {
        private IExtension extensionObject;
        private readonly List<ExchRouteRequest> _ExchRouteResponses = new List<ExchRouteRequest>();
        [ProtoMember(1, Name = @"ExchRouteResponses", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<ExchRouteRequest> ExchRouteResponses
        {
            get { return _ExchRouteResponses; }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

    }
}
