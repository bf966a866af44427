/*
 * A bottom-docked status strip that, outside design mode, builds six fixed-size labels for the
 * login user, connection, server, quote, message and mail. Each string property forwards to its
 * label's Text. When the label is missing, the getter returns an empty string and the setter does
 * nothing. The connection flag is stored in its own field and shown only as an image. Subclasses
 * can reach the labels directly through the protected fields.
 */
using System.Drawing;
using System.Windows.Forms;
using Zalrilia.Windows.Forms.CSForm;

namespace Zalrilia.Windows.Forms.CSForm.UserControl
{
    public class StatusStrip: System.Windows.Forms.StatusStrip
    {
        /// <summary>
        /// These stay null when the strip is built in design mode, which is why every accessor
        /// below checks for null.
        /// </summary>
        protected ToolStripStatusLabel _lb_LoginUser;
        protected ToolStripStatusLabel _lb_Server;
        protected ToolStripStatusLabel _lb_NetConnectInfo;
        protected ToolStripStatusLabel _lb_Quote;
        protected ToolStripStatusLabel _lb_Message;
        protected ToolStripStatusLabel _lb_Mail;

        /// <summary>
        /// 登錄用戶。
        /// </summary>
        public virtual string LoginUser
        {
            // An empty string is returned instead of null when the label is absent, so callers can
            // use the result without a null check.
            get { return _lb_LoginUser == null? "" : _lb_LoginUser.Text; }
            set
            {
                if (_lb_LoginUser != null)
                {
                    _lb_LoginUser.Text = value;
                }
            }
        }
        /// <summary>
        /// 服務器。
        /// </summary>
        public virtual string Server
        {
            get { return _lb_Server == null? "" : _lb_Server.Text; }
            set
            {
                if (_lb_Server != null)
                {
                    _lb_Server.Text = value;
                }
            }
        }
        /// <summary>
        /// Kept separately from the label, so the getter returns the last value set even when no
        /// label exists.
        /// </summary>
        private bool _NetIsConnected = false;
        /// <summary>
        /// 網路連線。
        /// </summary>
        public virtual bool NetIsConnected
        {
            get { return _NetIsConnected; }
            set
            {
                _NetIsConnected = value;
                if (_lb_NetConnectInfo != null)
                {
                    // true shows the imt_Net_ON image and false shows imt_Net_Off. The label shows
                    // only an image, so no text changes.
                    _lb_NetConnectInfo.Image = value ? PrineLinResource.imt_Net_ON : PrineLinResource.imt_Net_Off;
                }
            }
        }
        /// <summary>
        /// 行情。
        /// </summary>
        public string Quote
        {
            get { return _lb_Quote != null ? _lb_Quote.Text : ""; }
            set
            {
                if (_lb_Quote != null)
                {
                    _lb_Quote.Text = value;
                }
            }
        }
        /// <summary>
        /// 訊息。
        /// </summary>
        public string Message
        {
            get { return _lb_Message != null ? _lb_Message.Text : ""; }
            set
            {
                if (_lb_Message != null)
                {
                    _lb_Message.Text = value;
                }
            }
        }
        /// <summary>
        /// Text of the mail label, which the constructor sets to "(0/0)" beside its image.
        /// </summary>
        public string MailTip
        {
            get { return _lb_Mail != null ? _lb_Mail.Text : ""; }
            set
            {
                if (_lb_Mail != null)
                {
                    _lb_Mail.Text = value;
                }
            }
        }
        public StatusStrip()
        {
            Dock = DockStyle.Bottom;
            SizingGrip = false;
            // Labels are created only at run time. In the designer every field stays null, so
            // property reads give "" and writes are dropped.
            if (!Zalrilia.Windows.Forms.CSForm.DesignMode.IsDesignMode)
            {
                _lb_LoginUser = new ToolStripStatusLabel();
                _lb_LoginUser.Name = "lb_LoginUser";
                // With AutoSize off, the Size set next fixes the label width, here 120 px,
                // regardless of the text length.
                _lb_LoginUser.AutoSize = false;
                _lb_LoginUser.Size = new System.Drawing.Size(120, 17);
                _lb_LoginUser.BorderSides = ToolStripStatusLabelBorderSides.Right;
                _lb_LoginUser.BorderStyle = Border3DStyle.Flat;
                _lb_LoginUser.DisplayStyle = ToolStripItemDisplayStyle.Text;
                _lb_LoginUser.TextAlign = ContentAlignment.MiddleLeft;

                _lb_Server = new ToolStripStatusLabel();
                _lb_Server.Name = "lb_Server";
                _lb_Server.AutoSize = false;
                _lb_Server.Size = new System.Drawing.Size(120, 17);
                _lb_Server.BorderSides = ToolStripStatusLabelBorderSides.Right;
                _lb_Server.BorderStyle = Border3DStyle.Flat;
                _lb_Server.DisplayStyle = ToolStripItemDisplayStyle.Text;
                _lb_Server.TextAlign = ContentAlignment.MiddleLeft;

                _lb_NetConnectInfo = new ToolStripStatusLabel();
                _lb_NetConnectInfo.Name = "lb_NetConnectInfo";
                _lb_NetConnectInfo.AutoSize = false;
                // 21 px is wide enough for the connection image alone, because this label shows no
                // text.
                _lb_NetConnectInfo.Size = new System.Drawing.Size(21, 17);
                _lb_NetConnectInfo.BorderSides = ToolStripStatusLabelBorderSides.Right;
                _lb_NetConnectInfo.BorderStyle = Border3DStyle.Flat;
                _lb_NetConnectInfo.DisplayStyle = ToolStripItemDisplayStyle.Image;
                _lb_NetConnectInfo.ImageAlign = ContentAlignment.TopCenter;
                _lb_NetConnectInfo.Image = PrineLinResource.imt_Net_Off;

                _lb_Quote = new ToolStripStatusLabel();
                _lb_Quote.Name = "lb_Quote";
                _lb_Quote.AutoSize = false;
                _lb_Quote.Size = new System.Drawing.Size(120, 17);
                _lb_Quote.BorderSides = ToolStripStatusLabelBorderSides.Right;
                _lb_Quote.BorderStyle = Border3DStyle.Flat;
                _lb_Quote.DisplayStyle = ToolStripItemDisplayStyle.Text;
                _lb_Quote.TextAlign = ContentAlignment.MiddleLeft;
                _lb_Quote.ForeColor = Color.DarkOrange;
                // Font style cannot be changed in place, so a new Font is built from the label's
                // current font with Underline applied.
                _lb_Quote.Font = new Font(_lb_Quote.Font, FontStyle.Underline);

                _lb_Message = new ToolStripStatusLabel();
                _lb_Message.Name = "lb_Message";
                _lb_Message.AutoSize = false;
                _lb_Message.Size = new System.Drawing.Size(600, 17);
                _lb_Message.BorderSides = ToolStripStatusLabelBorderSides.Right;
                _lb_Message.BorderStyle = Border3DStyle.Flat;
                _lb_Message.DisplayStyle = ToolStripItemDisplayStyle.Text;
                _lb_Message.TextAlign = ContentAlignment.MiddleLeft;
                _lb_Message.ForeColor = Color.DarkGreen;
                // Spring lets this label stretch to fill the strip's leftover width, so 600 px is
                // only its starting size.
                _lb_Message.Spring = true;
                _lb_Message.Font = new Font(_lb_Message.Font, FontStyle.Underline);

                _lb_Mail = new ToolStripStatusLabel();
                _lb_Mail.Name = "lb_Mail";
                _lb_Mail.AutoSize = false;
                _lb_Mail.Size = new System.Drawing.Size(50, 17);
                _lb_Mail.BorderSides = ToolStripStatusLabelBorderSides.None;
                _lb_Mail.BorderStyle = Border3DStyle.Flat;
                _lb_Mail.DisplayStyle = ToolStripItemDisplayStyle.ImageAndText;
                _lb_Mail.TextImageRelation = TextImageRelation.ImageBeforeText;
                _lb_Mail.ImageAlign = ContentAlignment.TopLeft;
                _lb_Mail.Text = "(0/0)";
                _lb_Mail.Image = PrineLinResource.img_Bt;
                // The base font is the message label's font, which is already underlined, so the
                // mail label gets the same face and style.
                _lb_Mail.Font = new Font(_lb_Message.Font, FontStyle.Underline);

                // Clearing first leaves only these six items, in display order user, connection
                // image, server, quote, message, mail. This order differs from the order of the
                // field declarations.
                Items.Clear();
                Items.AddRange(new ToolStripItem[] { _lb_LoginUser, _lb_NetConnectInfo, _lb_Server, _lb_Quote, _lb_Message, _lb_Mail });
            }
        }

        /// <summary>
        /// The base strip is disposed first, and then the labels are released. The IsDisposed check
        /// skips any label that something else, such as the base call, has already disposed, so no
        /// label is disposed twice.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
            if (disposing)
            {
                if (_lb_LoginUser != null && !_lb_LoginUser.IsDisposed)
                {
                    _lb_LoginUser.Dispose();
                }
                if (_lb_NetConnectInfo != null && !_lb_NetConnectInfo.IsDisposed)
                {
                    _lb_NetConnectInfo.Dispose();
                }
                if (_lb_Server != null && !_lb_Server.IsDisposed)
                {
                    _lb_Server.Dispose();
                }
                if (_lb_Quote != null && !_lb_Quote.IsDisposed)
                {
                    _lb_Quote.Dispose();
                }
                if (_lb_Message != null && !_lb_Message.IsDisposed)
                {
                    _lb_Message.Dispose();
                }
            }
        }
    }
}
