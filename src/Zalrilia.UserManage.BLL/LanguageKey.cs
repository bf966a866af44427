/*
 * Holds the key prefixes for multi-language text, one constant per family of coded values. Each
 * value is a composite format string whose single {0} takes a code; for example,
 * string.Format(LanguageKey.Sex, 1) yields "Sex_1". Every prefix, including its underscore, must
 * stay distinct so that two families never produce the same key. The members are internal const,
 * so the compiler inlines their text into calling code within this assembly, and editing a value
 * changes every key built from it.
 */
namespace Zalrilia.UserManage.BLL
{
	/// <summary>
	/// 多语言UID静态类
	/// </summary>
	internal static class LanguageKey
	{
		/// <summary>
		/// For these two Api constants the key text differs from the constant name. ApiFuncCode
		/// with 5 gives "FuncCode_5", and ApiReturnCode with 0 gives "ReturnCode_0". Resource
		/// entries must therefore be searched by the text, not the constant name.
		/// </summary>
		internal const string ApiFuncCode="FuncCode_{0}";/*通讯中心控制功能代码*/
		internal const string ApiReturnCode="ReturnCode_{0}";/*返回码*/
		/// <summary>
		/// MenuID follows the same pattern, so a menu code of 3 becomes "MenuID_3".
		/// </summary>
		internal const string MenuID="MenuID_{0}";/*菜单名称*/

		/// <summary>
		/// From here to the end of the class, each constant's text equals its name followed by
		/// "_{0}", so a key prefix can be found from the constant name.
		/// </summary>
		internal const string ReckonStatus="ReckonStatus_{0}";/*清算状态*/
		internal const string Sex="Sex_{0}";/*性别*/
		internal const string IDCardType="IDCardType_{0}";/*证件类型*/
		internal const string GrossOrNet="GrossOrNet_{0}";/*净盈亏/总盈亏*/
		internal const string All="All_{0}";/*所有*/
		internal const string TradeRight="TradeRight_{0}";/*交易权*/
		internal const string QuoteType="QuoteType_{0}";/*报价方式*/
		internal const string IsTradeGood="IsTradeGood_{0}";/*是否允许交易商品*/
		internal const string IsTradeDate="IsTradeDate_{0}";/*是否允许交易日期范围*/
		internal const string TradeMode="TradeMode_{0}";/*交易方式*/
		internal const string OneToTwoWay="OneToTwoWay_{0}";/*单向双向*/
		internal const string TradeFlag="TradeFlag_{0}";/*开平仓*/
		internal const string PriceMode="PriceMode_{0}";/*成交方式*/
		internal const string MoneyOperateType="MoneyOperateType_{0}";/*资金操作类型*/
		internal const string MoneyRequestStatus="MoneyRequestStatus_{0}";/*资金受理状态*/
		internal const string BuyOrSell="BuyOrSell_{0}";/*买卖方向*/
		internal const string DisOrEnable="DisOrEnable_{0}";/*启用停用*/
		internal const string FixedOrRatio="FixedOrRatio_{0}";/*定额定率*/
		internal const string Calculation="Calculation_{0}";/*计算方式*/
		internal const string NormalOrFreeze="NormalOrFreeze_{0}";/*正常,冻结*/
		internal const string OrderOperateType="OrderOperateType_{0}";/*委托操作类型*/
		internal const string HoldOrCut="HoldOrCut_{0}";/*持仓还是平仓*/
		internal const string OrderStatus="OrderStatus_{0}";/*委托受理状态*/
		/// <summary>
		/// Families with the 50 suffix are separate from their unsuffixed counterparts. OrderStatus
		/// with 2 gives "OrderStatus_2", while OrderStatus50 with 2 gives "OrderStatus50_2", so the
		/// same code can carry different text in each family.
		/// </summary>
		internal const string OrderStatus50="OrderStatus50_{0}";/*5.0委托受理状态*/
		internal const string Deadline="Deadline_{0}";/*委托有效类别*/
		internal const string Direction="Direction_{0}";/*买平仓方向*/
		internal const string DayOfWeek="DayOfWeek_{0}";/*周内日期*/
		internal const string Right="Right_{0}";/*权限*/
		internal const string OpenCloseStatus="OpenCloseStatus_{0}";/*交易商品的是否开平仓状态*/
		internal const string FixedScale="FixedScale_{0}";/*固定点差标志*/
		internal const string ChargeMode="ChargeMode_{0}";/*手续费模式*/
		internal const string ChargePointMode="ChargePointMode_{0}";/*手续费点差方式*/
		internal const string FixedScaleTime="FixedScaleTime_{0}";/*固定点差作用时间*/
		internal const string SignStatus="SignStatus_{0}";/*审核状态*/
		internal const string UserType="UserType_{0}";/*用户类型*/
		internal const string LimitType="LimitType_{0}";/*下单数量限制*/
		internal const string ReportViewOptions="ReportViewOptions_{0}";/*统计报表查询选项*/
		internal const string ReportStructure="ReportStructure_{0}";/*报表结构类型*/
		internal const string ReportCycle="ReportCycle_{0}";/*统计周期*/
		internal const string ReportUnit="ReportUnit_{0}";/*报表快速统计单位*/
		internal const string ManuOrAuto="ManuOrAuto_{0}";/*人工自动*/
		internal const string PriceGetMode="PriceGetMode_{0}";/*行情取价方式*/
		internal const string ReckonDoType="ReckonDoType_{0}";/*清算进度*/
		internal const string ExportType="ExportType_{0}";/*导出类型*/
		internal const string ProxyOrderType="ProxyOrderType_{0}";/*代理下单类型*/
		internal const string TraderStatus="TraderStatus_{0}";/*交易员类型*/
		internal const string BankTransferRetCode="BankTransferRetCode_{0}";/*银行流水通讯返回码*/
		internal const string BankName="BankName_{0}";/*银行名称*/
		internal const string BankOperatorType="BankOperatorType_{0}";/*银行操作类型*/
		internal const string MoneyCheckType="MoneyCheckType_{0}";/*出入金监控类型*/
		internal const string IntfPrice="IntfPrice_{0}";/*接口取价组织机构*/
		internal const string IntfPtSubMode="IntfPtSubMode_{0}";/*接口取价报价模式*/
		internal const string AuditReason="AuditReason_{0}";/*审核拒绝理由*/
		internal const string PutPriceMode="PutPriceMode_{0}";/*盘中价来源方式*/
		internal const string TimeOutDoMode="TimeOutDoMode_{0}";/*超时处理方式*/
		internal const string MenualPutPriceStatus="MenualPutPriceStatus_{0}";/*人工盘中价状态*/
		internal const string SignOpType="SignOpType_{0}";/*审核操作类型*/
		internal const string SignCheckType="SignCheckType_{0}";/*入金,出金*/
		internal const string FastDateQuery="FastDateQuery_{0}";/*快速日期查询*/
		internal const string MonitorTypes="MonitorTypes_{0}";/*监控类型表*/
		internal const string RiskRank="RiskRank_{0}";/*风险级别*/
		internal const string ReportShowItems="ReportShowItems_{0}";/*统计报表显示项*/
		/// <summary>
		/// MoneyOperateType50 keeps its keys apart from MoneyOperateType in the same way. The other
		/// 50-suffixed constants below follow the same naming and have no unsuffixed counterpart in
		/// this class.
		/// </summary>
		internal const string MoneyOperateType50="MoneyOperateType50_{0}";/*5.0资金操作类型*/
		internal const string UnderlyingType50="UnderlyingType50_{0}";/*5.0标的类型*/
		internal const string Deliveryrule50="Deliveryrule50_{0}";/*5.0交割规则*/
		internal const string ReckonMode50="ReckonMode50_{0}";/*5.0清算模式*/
		internal const string InOutMoneyStatus50="InOutMoneyStatus50_{0}";/*5.0银行出入金进度*/
		internal const string OrderType50="OrderType50_{0}";/*5.0下单属性*/
		internal const string EffectType50="EffectType50_{0}";/*5.0有效类型*/
		internal const string CustomerType="CustomerType_{0}";/*5.0客户类型*/
		internal const string ErrorType="ErrorType_{0}";/*错误内容类型*/
		internal const string ProcessFlag="ProcessFlag_{0}";/*订单生命周期*/
		internal const string CutType="CutType_{0}";/*取消订单*/
		/// <summary>
		/// The class has no lookup or validation of its own; any code value, including negative or
		/// out-of-range numbers, is formatted into a key unchanged.
		/// </summary>
		internal const string SimpleEffectType="SimpleEffectType_{0}";/*止盈止损时间类型*/
	}
}
