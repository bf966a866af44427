/*
 * Delivers each event on a thread of its own. DoEventWork packs the event data and handler into an
 * ApiEventWork and starts a thread that runs DoWork, so the caller returns at once. Because each
 * event gets its own thread, two events raised in a row can reach handlers in either order.
 */
using System.Threading;
using System.Runtime.CompilerServices;
using Zalrilia.UserManage.ApiData;

namespace Zalrilia.UserManage.ApiComm
{
    public delegate void ApiMsgEventHandler(
         ApiDataEventArgs apidata);     

    //回复信息事件处理类
    public class ApiEventWork
    {

        ApiDataEventArgs apidata;
        private ApiMsgEventHandler _ApiMsgEvent;
        /// <summary>
        /// 执行类
        /// </summary>
        /// <param name="pRs"></param>
        public static void DoEventWork(ApiDataEventArgs pRs, ApiMsgEventHandler msgevent)
        {
            ApiEventWork job = new ApiEventWork(pRs, msgevent);
            // New threads are foreground by default, so a handler that is still running keeps the
            // process alive.
            ThreadStart starter = new ThreadStart(job.DoWork); Thread workerThread = new Thread(starter);
            workerThread.Start();
        }

        public static void DoEventWork_Quote(ApiDataEventArgs pRs, ApiMsgEventHandler msgevent)
        {
            ApiEventWork job = new ApiEventWork(pRs, msgevent);
            ThreadStart starter = new ThreadStart(job.DoWork_Quote); Thread workerThread = new Thread(starter);
            workerThread.Start();
        }
        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="pRs"></param>
        protected ApiEventWork(ApiDataEventArgs pRs, ApiMsgEventHandler msgevent)
        {
            apidata = pRs;
            if (msgevent != null)
            {
                // With a null handler the delegate stays empty, and DoWork then does nothing.
                _ApiMsgEvent += msgevent;
            }
        }

        /// <summary>
        /// 消息返回线程
        /// </summary>
        public void DoWork()
        {
            if (_ApiMsgEvent != null)
            {
                _ApiMsgEvent(apidata);
            }
        }
        public void DoWork_Quote()
        {
        }
    }
}
