/*
 * Status bar that tracks the network connection state, shows messages and raises click events for
 * its labels. Outside design mode the constructor creates timers, registers _Invoke with
 * InvokeProxy, and subscribes to the shared ApiComm response and error events. The API handlers
 * and the note timer never touch the labels themselves. Instead they post typed InvokeArgs such as
 * "NetConnected" or "Note" through InvokeProxy.Do, and _Invoke switches on the type string to
 * update labels and NetIsConnected. Label clicks raise Event_ItemClick with a numeric button type;
 * the message and mail clicks also raise static refresh events.
 */
namespace Zalrilia.UserManage.UI.StatusStrips
{
    using System;

    using Zalrilia.Windows.Forms;
    using Zalrilia.Windows.Forms.CSForm;
    using Zalrilia.Windows.Forms.CSForm.Args;
    using Zalrilia.Windows.Forms.CSForm.UserControl;

    using System.Timers;
    using Zalrilia.UserManage.ApiData;
    using Zalrilia.UserManage.ApiComm;
 

    using Local = Zalrilia.UserManage.Toys.Local;
    using Log = Zalrilia.UserManage.Toys.Log;
    using Zalrilia.UserManage.BLL;

    /// <summary>
    /// 交易中心 状态栏
    /// </summary>
    public class StatusStrip50 : StatusStrip
    {
        #region 属性

        /// <summary>
        /// The setter stores the flag in the base first, then sets the connection label's tooltip
        /// to the localized on or off text; the null check covers the label being absent.
        /// </summary>
        public override Boolean NetIsConnected
        {
            get
            {
                return base.NetIsConnected;
            }
            set
            {
                base.NetIsConnected = value;
            
                if (_lb_NetConnectInfo != null)
                {
                    _lb_NetConnectInfo.ToolTipText = Local.GetString(value ? "Str_NetON" : "Str_NetOff");
                }
            }
        }

        #endregion

        #region 事件

        public event EventHandler<ButtonClickArgs> Event_ItemClick;
        /// <summary>
        /// Static, so subscribers are shared across every StatusStrip50 instance; both events are
        /// raised with null sender and null args.
        /// </summary>
        public static event EventHandler Bulletin_AutoRefrush;
        public static event EventHandler Message_AutoRefrush;

        #endregion

        #region 字段

        private Object _QuoteLocker = new Object();

        /// <summary>
        /// These are System.Timers timers with intervals of 1 s, 30 s and 60 s; their Elapsed
        /// callbacks run on thread-pool threads.
        /// </summary>
        private Timer _QuoteTimer;
        private Timer _IsNoQuoteTimer;
        private Timer _NoteTimer;

        #endregion

        public StatusStrip50()
        {           
            if (!Zalrilia.Windows.Forms.CSForm.DesignMode.IsDesignMode)
            {
                this.ShowItemToolTips = true;

                _QuoteTimer = new Timer(1000);
                _QuoteTimer.Start();

                // Created here but not started in this constructor; the "IsNoQuote" case in
                // _Invoke stops it.
                _IsNoQuoteTimer = new Timer(30 * 1000);

                // Every 60 seconds this posts a "Note" update through InvokeProxy, so the label
                // change happens in _Invoke rather than on the timer thread.
                _NoteTimer = new Timer(60 * 1000);
                _NoteTimer.Elapsed += new ElapsedEventHandler(_NoteTimer_Elapsed);
                _NoteTimer.Start();

                _lb_LoginUser.ToolTipText = Local.GetString("Str_LoginId");
                // The tooltip starts in the disconnected state until NetIsConnected is first set.
                _lb_NetConnectInfo.ToolTipText = Local.GetString("Str_NetOff");  //连接断开
             
                _lb_Mail.Image = Local.GetImage("Img_Bt_Mail");

                // Registered before the API events are subscribed, so any InvokeProxy.Do(this, …)
                // raised by those handlers comes after _Invoke is in place.
                InvokeProxy.CreateInvokeProxy(this, this._Invoke);

                //添加API连接接收事件
                ApiComm.DefaultApiComm.ResponseEventHandler += DefaultApiComm_Event_Response;
                // Each instance adds its own handlers to the single default connection object.
                ApiComm.DefaultApiComm.ErrorMsgEventHandler += DefaultApiComm_Event_ErrorMsg;

                _lb_NetConnectInfo.Click += new EventHandler(_lb_NetConnectInfo_Click);

                InitQuote();

             
                RequestHisQuote();
            }
        }

        /// <summary>
        /// 请求历史行情
        /// </summary>
        private void RequestHisQuote()
        {
        }

        #region ApiComm_Recive        

      /// <summary>
        /// apicomm历史行情返回值
        /// </summary>
        /// <param name="apidata"></param>
        private void apicomm_HisQuoteEventHandler(ApiDataEventArgs apidata)
        {
            try
            {
                if (apidata == null)
                {
                    return;
                }
             


            }
            catch (Exception ex)
            {
                Log.WriteSystemErrorLog(String.Empty, "apicomm_HisQuoteEventHandler", "apicomm_HisQuoteEventHandler", ex.ToString());
            }
        }

        private void InitQuote()
        {
          
        }
 

 


        /// <summary>
        /// API连接常规消息接收
        /// </summary>
        /// <param name="apidata"></param>
        private void DefaultApiComm_Event_ErrorMsg(ApiDataEventArgs apidata)
        {
            if (apidata == null)
            {
                return;
            }

            // Auto-login failure marks the connection as down. Function code 100, Other and
            // Disconnect return with no change. For any other function code, a ReturnCode of 104
            // also marks it down. For example, Disconnect with ReturnCode 104 returns early and
            // leaves the state as it was.
            switch (apidata.FunCode)
            {
                case (int)ApiData.EN_Api_Data_FunCode.AutoLoginFail:
                    // Content must be a boxed Boolean because _Invoke casts it directly.
                    InvokeProxy.Do(this, new InvokeArgs("NetConnected", null, false));
                    return; 
                case 100:
                case (int)ApiData.EN_Api_Data_FunCode.Other:
                case (int)ApiData.EN_Api_Data_FunCode.Disconnect:
                    return;
            }

            if (apidata.ReturnCode == 104)
            {
                InvokeProxy.Do(this, new InvokeArgs("NetConnected", null, false));
                return;
                
            }
        }

        private void apicomm_QuoteEventHandler(ApiDataEventArgs apidata)
        {
            try
            {
                if (apidata == null)
                {
                    return;
                }
            }
            catch (Exception ex)
            {
                Log.WriteSystemErrorLog(this.Text, "apicomm_QuoteEventHandler", "apicomm_QuoteEventHandler", ex.ToString());
            }

        }
   

        /// <summary>
        /// API连接常规消息接收
        /// </summary>
        /// <param name="apidata"></param>
        private void DefaultApiComm_Event_Response(ApiDataEventArgs apidata)
        {
            if (apidata == null)
            {
                return;
            }

            // Only function code 4 with ReturnCode 1 posts a connected state of true; every other
            // response is ignored.
            switch (apidata.FunCode)
            {
                case 4:
                      if (apidata.ReturnCode == 1)
                      {
                          InvokeProxy.Do(this, new InvokeArgs("NetConnected", null, true));
                      }
                
                    break;

            }
        }

        #endregion

        #region InvokeProxy

        private void _Invoke(object sender, InvokeArgs e)
        {
            if (e == null)
            {
                return;
            }

            string t;
            t = e.Type;

            // A null type, or a type not listed below, leaves the status bar unchanged.
            if (t != null)
            {
                switch (t)
                {
                    case "Note":
                        this._lb_Message.Text = e.Text;
                        break;

                    case "Quote":
                        break;

                    case "IsNoQuote":
                        // Clears the quote label and stops the 30-second timer.
                        this._lb_Quote.Text = "";
                        this._IsNoQuoteTimer.Stop();
                        break;

                    case "NetConnected":
                        // This cast throws if Content is not a Boolean; every post made in this
                        // class passes true or false.
                        this.NetIsConnected = (Boolean)e.Content;
                        // The keys passed to Local.GetString are the literal status phrases,
                        // chosen from the value just stored.
                        this._lb_Message.Text = Local.GetString(NetIsConnected ? "连接成功" : "连接断开");
                        break;

                    case "ShowRelogin":
                        // PerformClick raises the label's Click event, which reaches
                        // _lb_NetConnectInfo_Click.
                        _lb_NetConnectInfo.PerformClick();
                        break;

                    case "MyBulletinNumberChanged":
                        break;
                }
            }
        }

        #endregion

        private void _NoteTimer_Elapsed(object sender, ElapsedEventArgs e)
        {
            InvokeProxy.Do(this, new InvokeArgs("Note", null, null));
        }

        private void _lb_Message_Click(object sender, EventArgs e)
        {
            // Both the item click and the Message_AutoRefrush event require an Event_ItemClick
            // subscriber; with none, neither is raised.
            if (Event_ItemClick != null)
            {
                Event_ItemClick(sender, new ButtonClickArgs(21, null));

                //清除新消息标志		
                if (Message_AutoRefrush != null)
                {
                    Message_AutoRefrush(null, null);
                }
            }
        }

        private void _lb_Quote_Click(object sender, EventArgs e)
        {
            if (Event_ItemClick != null)
            {
                // Reports button type 20 for the quote label.
                Event_ItemClick(sender, new ButtonClickArgs(20, null));
            }
        }

        private void _lb_Mail_Click(object sender, EventArgs e)
        {
            if (Event_ItemClick != null)
            {
                // Reports button type 42, then raises the static Bulletin_AutoRefrush event under
                // the same subscriber check.
                Event_ItemClick(sender, new ButtonClickArgs(42, null));
                //清除新消息标志     		
                if (Bulletin_AutoRefrush != null)
                {
                    Bulletin_AutoRefrush(null, null);
                }
            }
        }

        private void _lb_NetConnectInfo_Click(object sender, EventArgs e)
        {
            if (this.NetIsConnected == false)
            {
            }
        }

        private void BulletinBLL_Event_MyBulletinNumberChanged(object sender, EventArgs e)
        {
            // Forwards the change through InvokeProxy, where the matching case in _Invoke leaves
            // the labels unchanged.
            InvokeProxy.Do(this, new InvokeArgs("MyBulletinNumberChanged", null, null));
        }
    }
}
