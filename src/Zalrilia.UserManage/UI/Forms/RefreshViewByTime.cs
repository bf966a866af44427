/*
 * Clicks a form's Refresh tool button on a timer, but only after a caller has flagged that a
 * refresh is needed. The timer runs only while the form is active: Activated starts it and
 * Deactivate stops it, so no tick happens before the form is first activated. Callers set
 * IsNeedRefresh to request a refresh and IsWaiting to hold ticks back during loading.
 */
using System;
using System.Timers;
using System.Windows.Forms;
using Zalrilia.Windows.Forms.CSForm;
using Zalrilia.Windows.Forms.CSForm.Args;

namespace Zalrilia.UserManage.UI.Forms
{
    /// <summary>
    /// 界面刷新
    /// </summary>
    public class RefreshViewByTime
    {
        /// <summary>
        /// 定时器
        /// </summary>
        private System.Timers.Timer _Timer;

        private bool _IsNeedRefresh = false;
        /// <summary>
        /// 是否需要刷新
        /// </summary>
        public bool IsNeedRefresh
        {
            get
            {
                return _IsNeedRefresh;
            }
            set
            {
                _IsNeedRefresh = value;
            }
        }

        private bool _IsWaitng = false;
        /// <summary>
        /// 是否加载中
        /// </summary>
        public bool IsWaiting
        {
            get
            {
                return _IsWaitng;
            }
            set
            {
                _IsWaitng = value;
            }
        }

        /// <summary>
        /// 来源窗体
        /// </summary>
        private Fr _Fr;

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="interval">刷新间隔</param>
        /// <param name="fr">来源窗体</param>
        public RefreshViewByTime(double interval,Fr fr)
        {
            _Fr = fr;
            // The interval is in milliseconds, as System.Timers.Timer expects. Elapsed is raised
            // on a thread-pool thread, not on the form's thread.
            _Timer = new System.Timers.Timer(interval);
            _Timer.Elapsed += new ElapsedEventHandler(_Timer_Elapsed);

            // With a null or already disposed form the timer is never started, because only the
            // Activated handler starts it.
            if (_Fr != null && _Fr.IsDisposed == false)
            {
                _Fr.Activated += new EventHandler(_Fr_Activated);
                _Fr.Deactivate += new EventHandler(_Fr_Deactivate);
            }
        }

        /// <summary>
        /// Elapsed
        /// </summary>
        private void _Timer_Elapsed(object sender, ElapsedEventArgs e)
        {
            // While IsWaiting is true, a tick does nothing and keeps the pending flag, so the
            // refresh happens on the first tick after waiting ends.
            if (_IsWaitng == false)
            {
                if (_Fr != null && _Fr.IsDisposed == false)
                {
                    if (_IsNeedRefresh)
                    {
                        _Fr.ToolButtonClick(null, new ToolButtonClickArgs(ToolButtonType.Refresh));
                    }
                }

                // The flag is cleared on every tick that is not waiting, even when the form is
                // gone, so one request yields at most one refresh.
                _IsNeedRefresh = false;
            }
        }

        void _Fr_Deactivate(object sender, EventArgs e)
        {
            _Timer.Stop();
        }

        void _Fr_Activated(object sender, EventArgs e)
        {
            _Timer.Start();
        }
    }
}
