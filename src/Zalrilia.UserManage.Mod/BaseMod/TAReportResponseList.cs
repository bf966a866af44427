/*
 * Bundles five repeated result sets under tags 1 to 5: TAMoneyRequest, HisTradeRequest,
 * HisOrderDetailLogRequest, HisPositionRequest and HisTAAmountLogRequest items. Each list is
 * readonly and exposed only through a getter, so deserialization appends into it. Lists the sender
 * left empty produce no bytes and arrive empty, not null. A message can carry any mix of the five,
 * and a receiver has to inspect each list.
 */
using System;
using ProtoBuf;
using System.Collections.Generic;

namespace Zalrilia.UserManage.Mod.BaseMod
{
    /// <summary>
    /// TA报表返回列表
    /// </summary>
    [Serializable, ProtoContract(Name = @"TAReportResponseList")]
    public class TAReportResponseList : IExtensible
    {
        private IExtension extensionObject;
        private readonly List<TAMoneyRequest> _TAMoneyResponses = new List<TAMoneyRequest>();
        [ProtoMember(1, Name = @"TAMoneyResponses", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<TAMoneyRequest> TAMoneyResponses
        {
            get { return _TAMoneyResponses; }
        }
        /// <summary>
        /// These backing lists are declared apart from their properties, but declaration order has
        /// no effect on the wire. Only the ProtoMember tags 2 to 5 fix each list's identity.
        /// </summary>
        private readonly List<HisTradeRequest> _HisTradeResponses = new List<HisTradeRequest>();

        private readonly List<HisOrderDetailLogRequest> _HisOrderDetailLogResponses = new List<HisOrderDetailLogRequest>();

        private readonly List<HisPositionRequest> _HisPositionResponses = new List<HisPositionRequest>();

        private readonly List<HisTAAmountLogRequest> _HisTAAmountLogResponses = new List<HisTAAmountLogRequest>();

        [ProtoMember(2, Name = @"HisTradeResponses", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<HisTradeRequest> HisTradeResponses
        {
            get { return _HisTradeResponses; }
        }

        [ProtoMember(3, Name = @"HisOrderDetailLogResponses", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<HisOrderDetailLogRequest> HisOrderDetailLogResponses
        {
            get { return _HisOrderDetailLogResponses; }
        }

        [ProtoMember(4, Name = @"HisPositionResponses", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<HisPositionRequest> HisPositionResponses
        {
            get { return _HisPositionResponses; }
        }

        [ProtoMember(5, Name = @"HisTAAmountLogResponses", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<HisTAAmountLogRequest> HisTAAmountLogResponses
        {
            get { return _HisTAAmountLogResponses; }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

    }
}
