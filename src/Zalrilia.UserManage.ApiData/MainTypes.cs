/*
 * Names the primary message type codes as sbyte constants, grouped into runs such as 16 to 19, 32
 * to 37 and 64 to 67. All values lie between 0 and 127, so casting one to byte for
 * ApiDataEventArgs.MainType keeps its value unchanged.
 */
namespace Zalrilia.UserManage.ApiData
{
	public static class MainTypes
	{
		
		public const sbyte MSG_PRIMARY_RESERVE = 0;
		
		public const sbyte MSG_PRIMARY_CONTROL = 16;
		
		public const sbyte MSG_PRIMARY_BROADCAST = 17;
		
		public const sbyte MSG_PRIMARY_HEARTBEAT = 18;
		
		public const sbyte MSG_PRIMARY_HQHIS = 19;
		
		public const sbyte MSG_PRIMARY_LIMIT_TRADE = 25;
		
		public const sbyte MSG_PRIMARY_TRADE = 32;
		
		public const sbyte MSG_PRIMARY_LOGIN = 33;
		
		public const sbyte MSG_PRIMARY_QUERY = 34;
		
		public const sbyte MSG_PRIMARY_HIS_QUERY = 35;
		
		public const sbyte MSG_PRIMARY_MONITOR = 36;
		
		public const sbyte MSG_PRIMARY_RECKON = 37;
		
		public const sbyte MSG_PRIMARY_NEWS = 48;
		
		public const sbyte MSG_PRIMARY_HIS_QUOTE = 64;
		
		public const sbyte MSG_PRIMARY_QUOTE = 65;
		
		public const sbyte MSG_PRIMARY_QUOTE_CONTROL = 66;
		
		public const sbyte MSG_PRIMARY_ALARM = 67;
		
		public const sbyte MSG_PRIMARY_ACCOUNT = 72;
	}
}
