/*
 * Holds a value paired with display text and an optional tag as an entry for list controls;
 * ToString returns the text for display, and CompareTo orders entries by that text.
 */
using System;

namespace Zalrilia.Windows.Forms.CSForm.UserControl
{
    public class ListItem : IComparable
    {
        private object _Value;
        private string _Text;
        private object _Tag;

        public object Value
        {
            get { return this._Value; }
            set { this._Value = value; }
        }

        public string Text
        {
            get { return this._Text; }
            set { this._Text = value; }
        }

        public object Tag
        {
            get { return this._Tag; }
            set { this._Tag = value; }
        }

        /// <summary>
        /// Clear sets Text to an empty string rather than null, so a new item starts with non-null
        /// Text and null Value and Tag.
        /// </summary>
        public ListItem()
        {
            this.Clear();
        }

        public ListItem(object value, string text)
            : this()
        {
            this._Value = value;
            this._Text = text;
        }

        public ListItem(object value, string text, object tag)
            : this()
        {
            this._Value = value;
            this._Text = text;
            this._Tag = tag;
        }

        public ListItem(ListItem li)
            : this()
        {
            this.FromListItem(li);
        }

        public void Clear()
        {
            this._Tag = null;
            this._Text = "";
            this._Value = null;
        }

        public void FromListItem(ListItem li)
        {
            // Clearing first means a null source resets this item instead of keeping its old
            // fields.
            this.Clear();
            if (li != null)
            {
                this._Tag = li.Tag;
                this._Text = li.Text;
                this._Value = li.Value;
            }
        }

        public override string ToString()
        {
            return this.Text;
        }

        public int CompareTo(object obj)
        {
            // A null argument counts as equal only when this item's Value is null; otherwise this
            // item sorts after it.
            if (obj == null)
            {
                return (this.Value == null ? 0 : 1);
            }
            ListItem li = obj as ListItem;
            if (li != null)
            {
                // Ordering uses Text alone, through culture-sensitive string.CompareTo, so "Apple"
                // sorts before "Banana" whatever their values.
                return this.Text.CompareTo(li.Text);
            }
            if ((this.Value != null || li.Value != null) &&
                (this.Value == null || li.Value == null || !this.Value.Equals(li.Value)))
            {
                return 1;
            }
            return 0;
        }
    }
}
