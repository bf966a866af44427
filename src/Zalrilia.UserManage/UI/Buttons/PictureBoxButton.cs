/*
 * A 15×15 picture box that acts as a button. Its background turns ControlDark while the mouse
 * moves over it and returns to Control when the mouse leaves. SetPictureAndToolTip stretches an
 * image across it as the background and attaches a hover caption through a ToolTip that the
 * control owns.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Zalrilia.UserManage.UI.Buttons
{
    /// <summary>
    /// 图片按钮
    /// </summary>
    public class PictureBoxButton : System.Windows.Forms.PictureBox
    {
        ToolTip _toolTip;
        /// <summary>
        /// 图片按钮
        /// </summary>
        public PictureBoxButton()
            : base()
        {
            this.Size = new System.Drawing.Size(15, 15);
            this.MouseMove += new MouseEventHandler(PictureBoxButton_MouseMove);
            this.MouseLeave += new EventHandler(PictureBoxButton_MouseLeave);
            // The ToolTip is created only at run time, so in the designer _toolTip stays null.
            if (!Zalrilia.Windows.Forms.CSForm.DesignMode.IsDesignMode)
            {
                _toolTip = new ToolTip();
            }
        }

        void PictureBoxButton_MouseLeave(object sender, EventArgs e)
        {
            this.BackColor = System.Drawing.SystemColors.Control;
        }

        void PictureBoxButton_MouseMove(object sender, MouseEventArgs e)
        {
            this.BackColor = System.Drawing.SystemColors.ControlDark;
        }

        /// <summary>
        /// 设置图片按钮的图片和提示信息
        /// </summary>
        /// <param name="img">图片</param>
        /// <param name="caption">提示信息</param>
        public void SetPictureAndToolTip(Image img, string caption)
        {
            // A null image leaves any earlier background image in place, but the caption is still
            // applied.
            if (img != null)
            {
                this.BackgroundImage = img;
                this.BackgroundImageLayout = ImageLayout.Stretch;
            }
            _toolTip.SetToolTip(this, caption);
        }
    }
}
