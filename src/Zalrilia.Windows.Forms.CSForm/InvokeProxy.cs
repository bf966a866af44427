/*
 * Lets code on any thread run a handler registered for a control, on the thread that owns that
 * control. CreateInvokeProxy stores one proxy per control in a static dictionary and subscribes to
 * the control's Disposed event so the entry is dropped again. The static Do looks the proxy up
 * under a lock on that dictionary and calls the instance Do. The instance Do marshals the handler
 * through Control.Invoke when InvokeRequired is true, and otherwise calls it directly. A control
 * must be registered before Do reaches it, or Do does nothing.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using Zalrilia.Windows.Forms.CSForm;
using Zalrilia.Windows.Forms.CSForm.Args;
using Zalrilia.Windows.Forms.CSForm.Menu;
using Zalrilia.Windows.Forms.CSForm.UserControl;

namespace Zalrilia.Windows.Forms.CSForm
{
    public class InvokeProxy
    {
        #region Static Field
        /// <summary>
        /// Holds at most one proxy per control. The dictionary is shared across threads, so every
        /// read and write locks on the dictionary object itself.
        /// </summary>
        static Dictionary<Control, InvokeProxy> _InvokeProxys = new Dictionary<Control, InvokeProxy>();
        #endregion

        #region Protected Attribute
        Control _Control;
        protected Control Control
        {
            get
            {
                return _Control;
            }
        }
        protected event EventHandler<InvokeArgs> Event_Invoke;
        #endregion
        #region Constructor
        protected InvokeProxy(Control c, EventHandler<InvokeArgs> invokeEvent)
        {
            if (c != null || invokeEvent != null)
            {
                _Control = c;
                this.Event_Invoke = invokeEvent;
            }
        }
        #endregion

        #region Static Method

        /// <summary>
        /// A second call for a control that is already registered changes nothing, so the first
        /// handler stays in force. A null control, a disposed control or a null handler is ignored.
        /// </summary>
        public static void CreateInvokeProxy(Control c, EventHandler<InvokeArgs> invokeEvent)
        {
            if (c != null && !c.IsDisposed && invokeEvent != null)
            {
                lock (_InvokeProxys)
                {
                    if (!_InvokeProxys.ContainsKey(c))
                    {
                        // The handler is static, so the subscription does not hold a proxy
                        // instance; it only removes the dictionary entry when the control is
                        // disposed.
                        c.Disposed += new EventHandler(c_Disposed);
                        _InvokeProxys.Add(c, new InvokeProxy(c, invokeEvent));
                        // The window is made now, on the creating thread: Mono tells a control's
                        // thread apart only once it has a window, so Do then marshals replies that
                        // arrive before the control is first shown.
                        IntPtr handle = c.Handle;
                    }
                }
            }
        }

        /// <summary>
        /// If sender is not a Control, or the control was never registered, nothing happens.
        /// </summary>
        static void c_Disposed(object sender, EventArgs e)
        {
            Control c = sender as Control;
            lock (_InvokeProxys)
            {
                if (c!=null && _InvokeProxys.ContainsKey(c))
                {
                    _InvokeProxys.Remove(c);
                }
            }
        }

        /// <summary>
        /// Does nothing for a null, disposed or unregistered control. Any exception, including one
        /// thrown by the handler and passed back through Invoke, is caught and written to the
        /// console instead of reaching the caller.
        /// </summary>
        public static void Do(Control c, InvokeArgs e)
        {
            try
            {
                if (c != null && !c.IsDisposed)
                {
                    // The entry is looked up under the lock that guards registration and
                    // dispose on the UI thread; the call itself runs outside it, since Invoke
                    // waits for that thread.
                    InvokeProxy proxy = null;
                    lock (_InvokeProxys)
                    {
                        if (_InvokeProxys.ContainsKey(c))
                        {
                            proxy = _InvokeProxys[c];
                        }
                    }
                    if (proxy != null)
                    {
                        proxy.Do(e);
                    }
                }
            }
            catch (Exception Ex)
            {
                Console.Write(string.Format("Errro:public class InvokeProxy \r\n public static void Do(System.Windows.Forms.Control c, Args.InvokeArgs e) \r\n {0}", Ex.Message));
            }
        }
        #endregion

        #region Protected Method
        /// <summary>
        /// Both branches are synchronous: Invoke blocks the calling thread until the UI thread has
        /// run the handler. The control itself is passed as the sender.
        /// </summary>
        protected void Do(InvokeArgs e)
        {
            if (_Control != null && !_Control.IsDisposed && Event_Invoke != null)
            {
                if (_Control.InvokeRequired)
                {
                    _Control.Invoke(Event_Invoke, _Control,e);
                }
                else
                {
                    Event_Invoke(_Control, e);
                }
            }
        }
        #endregion
    }
}
