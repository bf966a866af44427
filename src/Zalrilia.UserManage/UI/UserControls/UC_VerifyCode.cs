/*
 * Shows a verification code for the user to type back. ChangeVerifyCode picks four random
 * characters, draws them with noise lines into the picture box and clears the input. It runs at
 * construction and whenever the picture or link is clicked. Validate first checks that the box is
 * filled, then compares the text ignoring case and surrounding spaces; on a mismatch it shows a
 * tip and draws a new code. Pressing Enter in the box raises EnterKeyPressed for the host form.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Zalrilia.UserManage.Toys;
using Zalrilia.UserManage.UI.Forms;

namespace Zalrilia.UserManage.UI.UserControls
{
    /// <summary>
    /// 验证码：显示随机生成的验证码图片，检查输入是否一致
    /// </summary>
    public class UC_VerifyCode : System.Windows.Forms.UserControl, IUc
    {
        /// <summary>
        /// The set has 32 characters; I, O, 0 and 1 are left out.
        /// </summary>
        const string CodeChars = "ABCDEFGHJKLMNPQRSTUVWXYZ23456789";

        /// <summary>
        /// One generator serves every code and every drawing offset this control makes.
        /// </summary>
        readonly Random _Random = new Random();
        readonly Label lb_Code = new Label();
        readonly TextBox tx_Code = new TextBox();
        readonly PictureBox pb_Code = new PictureBox();
        readonly LinkLabel lk_Change = new LinkLabel();
        string _Code;

        /// <summary>
        /// 在输入框中按回车
        /// </summary>
        public event EventHandler EnterKeyPressed;

        public UC_VerifyCode()
        {
            lb_Code.SetBounds(0, 4, 60, 16);
            tx_Code.SetBounds(60, 1, 137, 21);
            // This limit must stay equal to the four characters generated in ChangeVerifyCode.
            tx_Code.MaxLength = 4;
            pb_Code.SetBounds(202, 0, 60, 23);
            lk_Change.SetBounds(265, 4, 36, 16);
            tx_Code.KeyPress += tx_Code_KeyPress;
            pb_Code.Click += (s, e) => ChangeVerifyCode();
            lk_Change.LinkClicked += (s, e) => ChangeVerifyCode();
            Controls.AddRange(new Control[] { tx_Code, lb_Code, pb_Code, lk_Change });
            Size = new Size(301, 23);
            // This call runs after pb_Code gets its bounds because the bitmap size is taken from
            // the picture box (60×23).
            ChangeVerifyCode();
        }

        public void InitLanguage()
        {
            // Validate passes lb_Code.Text to InputValidate.IsNull, so this text is what that
            // check receives.
            lb_Code.Text = "验证码";
            lk_Change.Text = "换一张";
        }

        public void Reset()
        {
            tx_Code.Text = "";
        }

        /// <summary>
        /// 生成新的验证码并清空输入
        /// </summary>
        public void ChangeVerifyCode()
        {
            char[] code = new char[4];
            for (int i = 0; i < code.Length; i++)
            {
                // Next(32) gives 0 to 31, so each position is drawn evenly from the set, giving
                // 32^4 = 1,048,576 possible codes.
                code[i] = CodeChars[_Random.Next(CodeChars.Length)];
            }
            _Code = new string(code);

            Bitmap image = new Bitmap(pb_Code.Width, pb_Code.Height);
            using (Graphics g = Graphics.FromImage(image))
            using (Font font = new Font(FontFamily.GenericMonospace, 12, FontStyle.Bold))
            {
                g.Clear(Color.WhiteSmoke);
                for (int i = 0; i < 6; i++)
                {
                    g.DrawLine(Pens.Silver, _Random.Next(image.Width), _Random.Next(image.Height), _Random.Next(image.Width), _Random.Next(image.Height));
                }
                for (int i = 0; i < code.Length; i++)
                {
                    // Characters sit 14 pixels apart from x = 2 (at 2, 16, 30 and 44), each
                    // shifted down 0 to 4 pixels.
                    g.DrawString(code[i].ToString(), font, Brushes.DarkBlue, 2 + i * 14, _Random.Next(0, 5));
                }
            }
            Image old = pb_Code.Image;
            pb_Code.Image = image;
            // The old image is disposed only after the new one is assigned, so the box never shows
            // a disposed image.
            if (old != null)
            {
                old.Dispose();
            }
            Reset();
        }

        /// <summary>
        /// 验证输入的验证码（不区分大小写）；不对时提示并换一张
        /// </summary>
        public new bool Validate()
        {
            if (InputValidate.IsNull(FindForm(), tx_Code, lb_Code.Text))
            {
                return false;
            }
            // Surrounding spaces are trimmed and case is ignored, so " ab3k" matches "AB3K".
            if (!string.Equals(tx_Code.Text.Trim(), _Code, StringComparison.OrdinalIgnoreCase))
            {
                FrMessageBox.ShowTip(FindForm(), "验证码错误");
                ChangeVerifyCode();
                tx_Code.Focus();
                return false;
            }
            return true;
        }

        private void tx_Code_KeyPress(object sender, KeyPressEventArgs e)
        {
            // '\r' is the character Enter produces; the event is raised only when something has
            // subscribed.
            if (e.KeyChar == '\r' && EnterKeyPressed != null)
            {
                EnterKeyPressed(this, EventArgs.Empty);
            }
        }
    }
}
