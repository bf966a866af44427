/*
 * Event data that carries an integer button type and any content object. ContextMenuStrip stores
 * one in each menu item's Tag and passes it to Event_ItemClick subscribers when that item is
 * clicked.
 */
using System;

namespace Zalrilia.Windows.Forms.CSForm.Args
{
    public class ButtonClickArgs : EventArgs
    {
        private Int32 _ButtonType;
        private Object _Content;
        public Int32 ButtonType
        {
            get { return _ButtonType; }
            set { _ButtonType = value; }
        }
        public Object Content
        {
            get { return _Content; }
            set { _Content = value; }
        }

        public ButtonClickArgs()
        {}

        public ButtonClickArgs(Int32 eType, Object content)
            : this()
        {
            this.ButtonType = eType;
            this.Content = content;
        }
    }
}
