/*
 * Carries a type string, a text string and an arbitrary object as event data; the shorter
 * constructors chain into the three-argument one, which sets every value through its property
 * setter.
 */
using System;

namespace Zalrilia.Windows.Forms.CSForm.Args
{
    /// <summary>
    /// Event data passed through InvokeProxy to its handler; the meaning of Type, Text and Content
    /// is left to the handler.
    /// </summary>
    public class InvokeArgs:EventArgs
    {
        #region Public Attribute
        string _Type;
        string _Text;
        object _Content;

        public string Type
        {
            get
            {
                return _Type;
            }
            set
            {
                _Type = value;
            }
        }
        public string Text
        {
            get
            {
                return _Text;
            }
            set
            {
                _Text = value;
        
            }
            
        }
        /// <summary>
        /// Content is typed as object, so a handler must cast it back to whatever type the sender
        /// stored.
        /// </summary>
        public  object Content
        {
            get
            {
                return _Content;
            }
            set
            {
                _Content = value;
            }
        }
        #endregion
        #region Contructor
        /// <summary>
        /// Leaves all three values null, as the chained constructors do for any argument they omit.
        /// </summary>
        public InvokeArgs()
        { }
        /// <summary>
        /// InvokeArgs("x") gives Type "x", with Text and Content null.
        /// </summary>
        public InvokeArgs(string type)
            : this(type, null, null)
        { }
        public InvokeArgs(string type, string text)
            : this(type, text, null)
        { }
        public InvokeArgs(string type,string text,object content)
        {
            Type = type;
            Text = text;
            Content = content;
        }
        #endregion
    }
}
