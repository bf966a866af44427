/*
 * Holds MoneyReportResponse items as repeated tag 1 in a readonly list exposed only by a getter.
 * Deserialization appends into that list, and when nothing is sent it stays empty rather than
 * null.
 */
using System;
using ProtoBuf;
using System.Collections.Generic;

namespace Zalrilia.UserManage.Mod.BaseMod
{
    //ta交易权益返回列表
    [Serializable, ProtoContract(Name = @"MoneyResponseList")]
    public class MoneyResponseList : IExtensible
    {
        private IExtension extensionObject;
        private readonly List<MoneyReportResponse> _moneyReportResponse = new List<MoneyReportResponse>();
        [ProtoMember(1, Name = @"moneyReportResponse", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<MoneyReportResponse> moneyReportResponse
        {
            get { return _moneyReportResponse; }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
