/*
 * Event data that pairs a ToolButtonType with optional display text and a content object; all
 * three properties can still be set after construction.
 */
using System;

namespace Zalrilia.Windows.Forms.CSForm.Args
{
    public class ToolButtonClickArgs : EventArgs
    {
        private ToolButtonType _ToolButtonType; 
        private String _Text;
        private Object _Content;

        public ToolButtonType ToolButtonType
        {
            get { return _ToolButtonType; }
            set { _ToolButtonType = value; }
        }
        public String Text
        {
            get { return _Text; }
            set { _Text = value; }
        }
        public Object Content
        {
            get { return _Content; }
            set { _Content = value; }
        }

        /// <summary>
        /// When only the type is given, Text and Content stay null until set. The three-argument
        /// constructor chains here and then fills both.
        /// </summary>
        public ToolButtonClickArgs(ToolButtonType toolButtonType)
        {
            this._ToolButtonType = toolButtonType;
        }

        public ToolButtonClickArgs(ToolButtonType toolButtonType, String text, Object content)
            : this(toolButtonType)
        {
            this._Text = text;
            this._Content = content;
        }
    }
}
