/*
 * Carries an edit status, a text message and an arbitrary object as event data. The constructor
 * fills all three fields, and any handler that receives the instance can reassign each of them
 * through its property.
 */
using System;
using System.Windows.Forms;
using Zalrilia.Windows.Forms.CSForm;

namespace Zalrilia.Windows.Forms.CSForm.Args
{
    public class SavedArgs: EventArgs
    {
        /// <summary>
        /// The constructor always overwrites this, so the None default is never what callers see.
        /// </summary>
        private EditStatus _EditStatus = EditStatus.None;
        private string _Text;
        private object _Content;

        /// <summary>
        /// Query 狀態。
        /// </summary>
        public EditStatus EditStatus
        {
            get { return _EditStatus; }
            set { _EditStatus = value; }
        }
        /// <summary>
        /// 文本訊息。
        /// </summary>
        public string Text
        {
            get { return _Text; }
            set { _Text = value; }
        }
        /// <summary>
        /// 附異別物件。
        /// </summary>
        public object Content
        {
            get { return _Content; }
            set { _Content = value; }
        }
        public SavedArgs(EditStatus es, string text, object content)
        {
            _EditStatus = es;
            _Text = text;
            _Content = content;
        }
    }
}
