/*
 * Defines a protobuf-net message that holds one row of a money report: a trade date string, a set
 * of double amounts, a deposit currency, and several integer and string identifiers. Each property
 * reads and writes a private field whose initial value matches the property's DefaultValue
 * attribute, and protobuf-net leaves out optional members that equal that default when writing. A
 * static comparison orders rows by TradeDate and handles null rows and blank dates, so it can be
 * passed to List.Sort. The IExtensible implementation keeps fields with unknown tags in an
 * extension object that is created on demand.
 */
using System;
using ProtoBuf;
using System.ComponentModel;
namespace Zalrilia.UserManage.Mod.BaseMod
{
    /// <summary>
    /// The ProtoMember tag numbers 1 to 22 on the properties identify each field on the wire, so
    /// renaming a property is harmless, but renumbering or reusing a tag stops old and new payloads
    /// from reading each other.
    /// </summary>
    [Serializable, ProtoContract(Name = @"MoneyReportResponse")]
    public  class MoneyReportResponse : IExtensible
    {
        /// <summary>
        /// 按交易日排序
        /// </summary>
        public static int ComparisonByTradeDate(MoneyReportResponse a, MoneyReportResponse b)
        {
            // The result is ascending in this order: null rows first, then rows with a null or
            // empty TradeDate, then dated rows; two null rows compare equal.
            if (a == null)
            {
                if (b == null)
                    return 0;
                return -1;
            }

            // A blank date sorts after a null row but before any dated row. For example, a = ""
            // and b = null gives 1, a = "" and b = "" gives 0, and a = "" with a dated b gives -1.
            if (string.IsNullOrEmpty(a.TradeDate))
            {
                if (b == null)
                    return 1;

                if (string.IsNullOrEmpty(b.TradeDate))
                    return 0;

                return -1;
            }

            // At this point a has a non-blank date, so a null b or a blank b.TradeDate puts a
            // after b, which mirrors the branches above and keeps the ordering antisymmetric.
            if (b == null || string.IsNullOrEmpty(b.TradeDate))
                return 1;

            // This uses String.CompareTo, a culture-sensitive text comparison, not a date
            // comparison, so rows sort chronologically only if every TradeDate uses the same
            // fixed-width layout. With unequal widths, "10" sorts before "9".
            return a.TradeDate.CompareTo(b.TradeDate);
        }

        #region member

        /// <summary>
        /// These initial values must stay equal to the DefaultValue attributes. A sender omits a
        /// member whose value equals DefaultValue, and the receiver then keeps this initializer, so
        /// any mismatch would change the value during a round trip.
        /// </summary>
        private string _TradeDate = "";
        private double _Balance = (Double)0;
        private double _CreditBalance = (Double)0;
        private double _AmountIn = (Double)0;
        private double _AmountOut = (Double)0;
        private double _AdjTrade = (Double)0;
        private double _AmountRoolBack = (Double)0;
        private double _Commision = (Double)0;
        private double _CommisionInOut = (Double)0;
        private double _Interest = (Double)0;
        private double _PL = (Double)0;
        private double _NetProfitLoss = (Double)0;
        private double _TodayBalance = (Double)0;
        private double _FloatPL = (Double)0;
        private double _NetValue = (Double)0;
        private string _DepositCurrency = "";
        private int _MID = (int)0;
        private string _TACode = "";
        private string _TAName = "";
        private int _AreaID = (int)0;
        private string _AreaCode = "";
        private string _AreaName = "";

        #endregion

        /// <summary>
        /// protobuf-net uses this parameterless constructor to build an instance before it assigns
        /// the members read from the stream.
        /// </summary>
        public MoneyReportResponse()
        {
        }

        #region properties

        /// <summary>
        /// TradeDate
        /// </summary>
        [ProtoMember(1, IsRequired = false, Name = @"TradeDate", DataFormat = DataFormat.Default), DefaultValue("")]
        public string TradeDate
        {
            get { return _TradeDate; }
            // The setter stores null as given. A null TradeDate is then written as an absent
            // member, and ComparisonByTradeDate treats it the same as an empty one.
            set { _TradeDate = value; }
        }

        /// <summary>
        /// Balance
        /// </summary>
        [ProtoMember(2, IsRequired = false, Name = @"Balance", DataFormat = DataFormat.TwosComplement), DefaultValue((Double)0)]
        public double Balance
        {
            // Each double setter stores the value as it is, with no range check, so negative
            // amounts and NaN pass through and are serialized unchanged.
            get { return _Balance; }
            set { _Balance = value; }
        }

        /// <summary>
        /// CreditBalance
        /// </summary>
        [ProtoMember(3, IsRequired = false, Name = @"CreditBalance", DataFormat = DataFormat.TwosComplement), DefaultValue((Double)0)]
        public double CreditBalance
        {
            get { return _CreditBalance; }
            set { _CreditBalance = value; }
        }

        /// <summary>
        /// AmountIn
        /// </summary>
        [ProtoMember(4, IsRequired = false, Name = @"AmountIn", DataFormat = DataFormat.TwosComplement), DefaultValue((Double)0)]
        public double AmountIn
        {
            get { return _AmountIn; }
            set { _AmountIn = value; }
        }

        /// <summary>
        /// AmountOut
        /// </summary>
        [ProtoMember(5, IsRequired = false, Name = @"AmountOut", DataFormat = DataFormat.TwosComplement), DefaultValue((Double)0)]
        public double AmountOut
        {
            get { return _AmountOut; }
            set { _AmountOut = value; }
        }

        /// <summary>
        /// AdjTrade
        /// </summary>
        [ProtoMember(6, IsRequired = false, Name = @"AdjTrade", DataFormat = DataFormat.TwosComplement), DefaultValue((Double)0)]
        public double AdjTrade
        {
            get { return _AdjTrade; }
            set { _AdjTrade = value; }
        }

        /// <summary>
        /// AmountRoolBack
        /// </summary>
        [ProtoMember(7, IsRequired = false, Name = @"AmountRoolBack", DataFormat = DataFormat.TwosComplement), DefaultValue((Double)0)]
        public double AmountRoolBack
        {
            get { return _AmountRoolBack; }
            set { _AmountRoolBack = value; }
        }

        /// <summary>
        /// Commision
        /// </summary>
        [ProtoMember(8, IsRequired = false, Name = @"Commision", DataFormat = DataFormat.TwosComplement), DefaultValue((Double)0)]
        public double Commision
        {
            get { return _Commision; }
            set { _Commision = value; }
        }

        /// <summary>
        /// CommisionInOut
        /// </summary>
        [ProtoMember(9, IsRequired = false, Name = @"CommisionInOut", DataFormat = DataFormat.TwosComplement), DefaultValue((Double)0)]
        public double CommisionInOut
        {
            get { return _CommisionInOut; }
            set { _CommisionInOut = value; }
        }

        /// <summary>
        /// Interest
        /// </summary>
        [ProtoMember(10, IsRequired = false, Name = @"Interest", DataFormat = DataFormat.TwosComplement), DefaultValue((Double)0)]
        public double Interest
        {
            get { return _Interest; }
            set { _Interest = value; }
        }

        /// <summary>
        /// PL
        /// </summary>
        [ProtoMember(11, IsRequired = false, Name = @"PL", DataFormat = DataFormat.TwosComplement), DefaultValue((Double)0)]
        public double PL
        {
            get { return _PL; }
            set { _PL = value; }
        }

        /// <summary>
        /// NetProfitLoss
        /// </summary>
        [ProtoMember(12, IsRequired = false, Name = @"NetProfitLoss", DataFormat = DataFormat.TwosComplement), DefaultValue((Double)0)]
        public double NetProfitLoss
        {
            get { return _NetProfitLoss; }
            set { _NetProfitLoss = value; }
        }

        /// <summary>
        /// TodayBalance
        /// </summary>
        [ProtoMember(13, IsRequired = false, Name = @"TodayBalance", DataFormat = DataFormat.TwosComplement), DefaultValue((Double)0)]
        public double TodayBalance
        {
            get { return _TodayBalance; }
            set { _TodayBalance = value; }
        }

        /// <summary>
        /// FloatPL
        /// </summary>
        [ProtoMember(14, IsRequired = false, Name = @"FloatPL", DataFormat = DataFormat.TwosComplement), DefaultValue((Double)0)]
        public double FloatPL
        {
            get { return _FloatPL; }
            set { _FloatPL = value; }
        }

        /// <summary>
        /// NetValue
        /// </summary>
        [ProtoMember(15, IsRequired = false, Name = @"NetValue", DataFormat = DataFormat.TwosComplement), DefaultValue((Double)0)]
        public double NetValue
        {
            get { return _NetValue; }
            set { _NetValue = value; }
        }

        /// <summary>
        /// DepositCurrency
        /// </summary>
        [ProtoMember(16, IsRequired = false, Name = @"DepositCurrency", DataFormat = DataFormat.Default), DefaultValue("")]
        public string DepositCurrency
        {
            // DepositCurrency, like the other string members, defaults to an empty string, so a
            // freshly built row has non-null strings until a caller assigns null.
            get { return _DepositCurrency; }
            set { _DepositCurrency = value; }
        }

        /// <summary>
        /// MID
        /// </summary>
        [ProtoMember(17, IsRequired = false, Name = @"MID", DataFormat = DataFormat.TwosComplement), DefaultValue((int)0)]
        public int MID
        {
            // An int member at its default of 0 is omitted on the wire, so a receiver cannot tell
            // an explicit 0 from a missing value.
            get { return _MID; }
            set { _MID = value; }
        }

        /// <summary>
        /// TACode
        /// </summary>
        [ProtoMember(18, IsRequired = false, Name = @"TACode", DataFormat = DataFormat.Default), DefaultValue("")]
        public string TACode
        {
            get { return _TACode; }
            set { _TACode = value; }
        }

        /// <summary>
        /// TAName
        /// </summary>
        [ProtoMember(19, IsRequired = false, Name = @"TAName", DataFormat = DataFormat.Default), DefaultValue("")]
        public string TAName
        {
            get { return _TAName; }
            set { _TAName = value; }
        }

        /// <summary>
        /// AreaID
        /// </summary>
        [ProtoMember(20, IsRequired = false, Name = @"AreaID", DataFormat = DataFormat.TwosComplement), DefaultValue((int)0)]
        public int AreaID
        {
            get { return _AreaID; }
            set { _AreaID = value; }
        }

        /// <summary>
        /// AreaCode
        /// </summary>
        [ProtoMember(21, IsRequired = false, Name = @"AreaCode", DataFormat = DataFormat.Default), DefaultValue("")]
        public string AreaCode
        {
            get { return _AreaCode; }
            set { _AreaCode = value; }
        }

        /// <summary>
        /// AreaName
        /// </summary>
        [ProtoMember(22, IsRequired = false, Name = @"AreaName", DataFormat = DataFormat.Default), DefaultValue("")]
        public string AreaName
        {
            get { return _AreaName; }
            set { _AreaName = value; }
        }

        #endregion

        #region implements

        /// <summary>
        /// This holds the data for fields whose tags this class does not declare, so a message read
        /// and then written again keeps those fields. It stays null until something asks for it
        /// with createIfMissing set.
        /// </summary>
        private IExtension extensionObject;

        /// <summary>
        /// Passing the field by ref lets Extensible.GetExtensionObject create the object on the
        /// first request with createIfMissing true and store it back here. When createIfMissing is
        /// false and nothing exists yet, the result is null.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

        #endregion
    }

    /// <summary>
    /// MoneyReportResponseList declares only an empty constructor, carries no ProtoContract
    /// attribute and holds no state or items of its own.
    /// </summary>
    public class MoneyReportResponseList
    {
        public MoneyReportResponseList()
        {
        }
        
    }
}
