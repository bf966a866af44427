namespace Zalrilia.UserManage.BLL
{
	/// <summary>
	/// Primary message type codes for the message services. Each value is an sbyte, so any new code
	/// must lie between -128 and 127; a literal such as 0x80 does not fit and will not compile as
	/// an sbyte constant. MSG_PRIMARY_CONTROL is written as decimal 16, which is 0x10, directly
	/// before broadcast at 0x11. Codes must stay distinct, because a duplicate would make two
	/// services indistinguishable by their primary type. Related services share a high nibble: 0x2X
	/// covers trading, login, query, monitoring and reckoning, and 0x4X covers quotes and alarms.
	/// Because these are const fields, their values are copied into calling assemblies at compile
	/// time, so changing a value requires those assemblies to be rebuilt.
	/// </summary>
	public static class ServiceTypes
	{
		/// <summary>
		/// 预留
		/// </summary>
		public const sbyte MSG_PRIMARY_RESERVE=0;
		/// <summary>
		/// 管理控制
		/// </summary>
		public const sbyte MSG_PRIMARY_CONTROL=16;
		/// <summary>
		/// 广播服务
		/// </summary>
		public const sbyte MSG_PRIMARY_BROADCAST=0x11;
		/// <summary>
		/// 心跳，防火墙保留
		/// </summary>
		public const sbyte MSG_PRIMARY_HEARTBEAT=0x12;
		/// <summary>
		/// 行情历史
		/// </summary>
		public const sbyte MSG_PRIMARY_HQHIS=0x13;
		/// <summary>
		/// 下单限制服务
		/// </summary>
		public const sbyte MSG_PRIMARY_LIMIT_TRADE=0x19;
		/// <summary>
		/// 交易服务
		/// </summary>
		public const sbyte MSG_PRIMARY_TRADE=0x20;
		/// <summary>
		/// 验证服务
		/// </summary>
		public const sbyte MSG_PRIMARY_LOGIN=0x21;
		/// <summary>
		/// 查询服务
		/// </summary>
		public const sbyte MSG_PRIMARY_QUERY=0x22;
		/// <summary>
		/// 历史查询服务
		/// </summary>
		public const sbyte MSG_PRIMARY_HIS_QUERY=0x23;
		/// <summary>
		/// 监控服务
		/// </summary>
		public const sbyte MSG_PRIMARY_MONITOR=0x24;
		/// <summary>
		/// 清算
		/// </summary>
		public const sbyte MSG_PRIMARY_RECKON=0x25;
		/// <summary>
		/// 资讯服务
		/// </summary>
		public const sbyte MSG_PRIMARY_NEWS=0x30;
		/// <summary>
		/// 历史库行情服务
		/// </summary>
		public const sbyte MSG_PRIMARY_HIS_QUOTE=0x40;
		/// <summary>
		/// 实时行情
		/// </summary>
		public const sbyte MSG_PRIMARY_QUOTE=0x41;
		/// <summary>
		/// 行情控制
		/// </summary>
		public const sbyte MSG_PRIMARY_QUOTE_CONTROL=0x42;
		/// <summary>
		/// 报警服务
		/// </summary>
		public const sbyte MSG_PRIMARY_ALARM=0x43;
	}
}
