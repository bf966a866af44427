/*
 * Hands out increasing request serial numbers, starting at 1. Interlocked makes concurrent callers
 * get distinct values, and after int.MaxValue the count wraps to int.MinValue.
 */
using System.Threading;

namespace Zalrilia.UserManage.BLL
{
    /// <summary>
    /// 请求流水号：每次取一个新的，用来对应请求和应答
    /// </summary>
    public static class SerialNumber
    {
        private static int _Current;

        public static int CreateNewSerialNumber()
        {
            return Interlocked.Increment(ref _Current);
        }
    }
}
