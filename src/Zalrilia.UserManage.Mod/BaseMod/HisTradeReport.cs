/*
 * Defines two protobuf-net messages for historical trade reports. HisTradeReportRequest holds the
 * fields of one trade row under fourteen optional tags. HisTradeReportResponseList wraps a
 * repeated field of those rows under tag 1. Both classes keep unknown fields through IExtensible,
 * and both also have untagged string properties (text forms of BuyOrSell and InOrOut, an
 * instrument name, a date range) that protobuf-net never writes or reads. CompareByInstrumentId
 * supplies a Comparison-style ordering for sorting rows such as the response list's contents.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace Zalrilia.UserManage.Mod.BaseMod
{

    /// <summary>
    /// 
    /// <TradeDate >
    /// TradeDate</TradeDate>
    /// 
    /// <TradeNo >
    /// 成交序号</TradeNo>
    /// 
    /// <AreaName >
    /// AreaName</AreaName>
    /// 
    /// <TACode >
    /// TACode</TACode>
    /// 
    /// <InstrumentName >
    /// InstrumentName</InstrumentName>
    /// 
    /// <TradeQty >
    /// 成交量</TradeQty>
    /// 
    /// <BuyOrSell >
    /// 买卖</BuyOrSell>
    /// 
    /// <InOrOut >
    /// 开平</InOrOut>
    /// 
    /// <TradePrice >
    /// 成交价</TradePrice>
    /// 
    /// <charge >
    /// 手续费</charge>
    /// 
    /// <PL >
    /// PL</PL>
    /// 
    /// <Currency >
    /// 币种</Currency>
    /// 
    /// <InstrumentCode >
    /// InstrumentCode</InstrumentCode>
    /// 
    /// <InstrumentId >
    /// InstrumentId</InstrumentId>
    /// 
    /// </summary>	
    [Serializable]
    [ProtoBuf.ProtoContract(Name = "HisTradeReportRequest")]
    public class HisTradeReportRequest : ProtoBuf.IExtensible
    {
        #region Public Properties

        /// <summary>
        /// Each backing field's initializer must match its DefaultValue attribute, because
        /// protobuf-net skips writing a value equal to that default and the reader then keeps the
        /// initializer.
        /// </summary>
        private string _TradeDate = "";

        [DefaultValue("")]
        [ProtoBuf.ProtoMember(1, IsRequired = false, Name = "TradeDate", DataFormat = ProtoBuf.DataFormat.Default)]
        public string TradeDate
        {
            get { return _TradeDate; }
            set { _TradeDate = value; }
        }

        private int _TradeNo = 0;

        [ProtoBuf.ProtoMember(2, IsRequired = false, Name = "TradeNo", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(0)]
        public int TradeNo
        {
            get { return _TradeNo; }
            set { _TradeNo = value; }
        }

        private string _AreaName = "";

        [DefaultValue("")]
        [ProtoBuf.ProtoMember(3, IsRequired = false, Name = "AreaName", DataFormat = ProtoBuf.DataFormat.Default)]
        public string AreaName
        {
            get { return _AreaName; }
            set { _AreaName = value; }
        }

        private string _TACode = "";

        [ProtoBuf.ProtoMember(4, IsRequired = false, Name = "TACode", DataFormat = ProtoBuf.DataFormat.Default)]
        [DefaultValue("")]
        public string TACode
        {
            get { return _TACode; }
            set { _TACode = value; }
        }

        private string _InstrumentName = "";

        [ProtoBuf.ProtoMember(5, IsRequired = false, Name = "InstrumentName", DataFormat = ProtoBuf.DataFormat.Default)]
        [DefaultValue("")]
        public string InstrumentName
        {
            get { return _InstrumentName; }
            set { _InstrumentName = value; }
        }

        private double _TradeQty = 0;

        [ProtoBuf.ProtoMember(6, IsRequired = false, Name = "TradeQty", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(0d)]
        public double TradeQty
        {
            get { return _TradeQty; }
            set { _TradeQty = value; }
        }

        private int _BuyOrSell = 0;

        [DefaultValue(0)]
        [ProtoBuf.ProtoMember(7, IsRequired = false, Name = "BuyOrSell", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public int BuyOrSell
        {
            get { return _BuyOrSell; }
            set { _BuyOrSell = value; }
        }

        /// <summary>
        /// BuyOrSell_Text is the text form of BuyOrSell. It is untagged, so protobuf serialization
        /// drops it, and it starts as null rather than the empty string the tagged strings use.
        /// </summary>
        private string _BuyOrSell_Text;

        public string BuyOrSell_Text
        {
            get { return _BuyOrSell_Text; }
            set { _BuyOrSell_Text = value; }
        }

        private int _InOrOut = 0;

        [DefaultValue(0)]
        [ProtoBuf.ProtoMember(8, IsRequired = false, Name = "InOrOut", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public int InOrOut
        {
            get { return _InOrOut; }
            set { _InOrOut = value; }
        }

        /// <summary>
        /// Like BuyOrSell_Text, this is untagged and starts as null, so a value set here does not
        /// survive a protobuf round trip.
        /// </summary>
        private string _InOrOut_Text;

        public string InOrOut_Text
        {
            get { return _InOrOut_Text; }
            set { _InOrOut_Text = value; }
        }

        private double _TradePrice = 0;

        [DefaultValue(0d)]
        [ProtoBuf.ProtoMember(9, IsRequired = false, Name = "TradePrice", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public double TradePrice
        {
            get { return _TradePrice; }
            set { _TradePrice = value; }
        }

        private double _charge = 0;

        [ProtoBuf.ProtoMember(10, IsRequired = false, Name = "charge", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(0d)]
        public double charge
        {
            get { return _charge; }
            set { _charge = value; }
        }

        private double _PL = 0;

        [ProtoBuf.ProtoMember(11, IsRequired = false, Name = "PL", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(0d)]
        public double PL
        {
            get { return _PL; }
            set { _PL = value; }
        }

        private string _Currency = "";

        [DefaultValue("")]
        [ProtoBuf.ProtoMember(12, IsRequired = false, Name = "Currency", DataFormat = ProtoBuf.DataFormat.Default)]
        public string Currency
        {
            get { return _Currency; }
            set { _Currency = value; }
        }

        private string _InstrumentCode = "";
        [ProtoBuf.ProtoMember(13, IsRequired = false, Name = "InstrumentCode", DataFormat = ProtoBuf.DataFormat.Default)]
        [DefaultValue("")]
        public string InstrumentCode
        {
            get { return _InstrumentCode; }
            set { _InstrumentCode = value; }
        }

        private int _InstrumentId = 0;

        [ProtoBuf.ProtoMember(14, IsRequired = false, Name = "InstrumentId", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(0)]
        public int InstrumentId
        {
            get { return _InstrumentId; }
            set { _InstrumentId = value; }
        }

        /// <summary>
        /// Orders rows for use with List.Sort. Non-null rows with a nonzero InstrumentId come
        /// first, in descending id order, then rows whose InstrumentId is 0, then null entries. For
        /// example, ids 5, 0, 9 and a null entry sort to 9, 5, 0, null. Rows with equal ids,
        /// including all zero ids, compare as 0, so an unstable sort leaves their relative order
        /// unspecified.
        /// </summary>
        public static int CompareByInstrumentId(HisTradeReportRequest a, HisTradeReportRequest b)
        {
            // A null b sorts last: it ties with a null a and otherwise places a before it.
            if (b == null)
            {
                return a == null ? 0 : -1;
            }

            // Here b has id 0, so only a null a goes after it, another zero-id row ties with it,
            // and any nonzero a goes before it.
            if (b.InstrumentId == 0)
            {
                if (a == null)
                {
                    return 1;
                }

                return a.InstrumentId == 0 ? 0 : -1;
            }

            // From here on b has a nonzero id, so a null a or a zero-id a goes after it.
            if (a == null || a.InstrumentId == 0)
            {
                return 1;
            }

            // The arguments are reversed against the usual a.CompareTo(b), which gives descending
            // order. With a = 5 and b = 9 this returns 1, so 9 is placed before 5.
            return b.InstrumentId.CompareTo(a.InstrumentId);
        }

        #endregion

        #region C'tor

        /// <summary>
        /// Constructor
        /// </summary>
        public HisTradeReportRequest()
        {
        }

        #endregion

        #region Implement IExtensible

        /// <summary>
        /// GetExtensionObject creates this lazily. It holds fields with unrecognised tags read
        /// during deserialization, so they are written back out unchanged.
        /// </summary>
        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

        #endregion
    }

    /// <summary>
    /// 
    /// Response data for HisTradeReportRequest
    /// </summary>	
    [Serializable]
    [ProtoBuf.ProtoContract(Name = "HisTradeReportResponseList")]
    public class HisTradeReportResponseList : ProtoBuf.IExtensible
    {
        #region Public Properties

        /// <summary>
        /// None of the five string properties here has a ProtoMember tag, so protobuf-net carries
        /// only the HisTradeReportResponse list. These properties are null after deserialization
        /// unless set afterwards.
        /// </summary>
        private string _InstrumentName;
        public string InstrumentName
        {
            get { return _InstrumentName; }
            set { _InstrumentName = value; }
        }

        private string _BuyOrSell_Text;
        public string BuyOrSell_Text
        {
            get { return _BuyOrSell_Text; }
            set { _BuyOrSell_Text = value; }
        }

        private string _InOrOut_Text;
        public string InOrOut_Text
        {
            get { return _InOrOut_Text; }
            set { _InOrOut_Text = value; }
        }

        private string _StartDate;
        public string StartDate
        {
            get { return _StartDate; }
            set { _StartDate = value; }
        }

        private string _EndDate;
        public string EndDate
        {
            get { return _EndDate; }
            set { _EndDate = value; }
        }

        /// <summary>
        /// The list is readonly and created up front, so it is never null. Because the property is
        /// getter-only, protobuf-net adds deserialized rows to this instance rather than replacing
        /// it, so merging into an object that already holds rows appends to them.
        /// </summary>
        private readonly List<HisTradeReportRequest> _HisTradeReportResponse = new List<HisTradeReportRequest>();

        /// <summary>
        /// Tag 1 is a repeated field of HisTradeReportRequest messages. An empty list writes
        /// nothing, and the reader then sees an empty list rather than null.
        /// </summary>
        [ProtoBuf.ProtoMember(1, IsRequired = false, Name = "HisTradeReportResponse", DataFormat = ProtoBuf.DataFormat.Default)]
        public List<HisTradeReportRequest> HisTradeReportResponse
        {
            get { return _HisTradeReportResponse; }
        }

        #endregion

        #region C'tor

        /// <summary>
        /// Constructor
        /// </summary>
        public HisTradeReportResponseList()
        {
        }

        #endregion

        #region Implement IExtensible

        /// <summary>
        /// This is the same lazily created store for unknown fields as in the row class, kept
        /// separately for each list object.
        /// </summary>
        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

        #endregion
    }
}
