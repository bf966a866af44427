/*
 * Lists the integer codes that identify each kind of server; the codes run from 1 to 10 with no
 * constant defined for 2.
 */
namespace Zalrilia.UserManage.ApiData
{
	public static class ServiceType
	{
		
		public const int SERVER_POS_MANAGEMENT = 1;
		
		public const int SERVER_POS_ORDER = 3;
		
		public const int SERVER_POS_RISK_RATE = 4;
		
		public const int SERVER_POS_HISTORY = 5;
		
		public const int SERVER_POS_SETTLEMENT = 6;
		
		public const int SERVER_POS_UPGRADE = 7;
		
		public const int SERVER_POS_OUTOFMONEY = 8;
		
		public const int SERVER_POS_QUOTE = 9;
		
		public const int SERVER_POS_HIS_QUOTE = 10;
	}
}
