/*
 * A fixed-size, bordered label shows the start, end and duration of one time section, and LocRes
 * supplies blank bitmaps in place of the control's images. Setting GraphTimeSect rewrites the
 * text, and SetVisible brings the label above its siblings when it is shown.
 */
using System.Drawing;
using System.Windows.Forms;

namespace GraphTimeSplit
{
    /// <summary>
    /// 时间段的提示框：显示所指时间段的开始、结束时间和时长
    /// </summary>
    public class GraphTimeSectDesc : Label
    {
        GraphTimeSect _GraphTimeSect;

        public bool ReadOnly { get; set; }

        public GraphTimeSect GraphTimeSect
        {
            set
            {
                // Assigning null stores null but leaves the previous text on screen. Start and end
                // are formatted by their own ToString, and the duration goes on a second line
                // after the CRLF.
                _GraphTimeSect = value;
                if (value != null)
                {
                    this.Text = string.Format("{0} - {1}\r\n{2}", value.StartTimPoint, value.EndTimePoint, value.HowLong.ToStringCountDays());
                }
            }
        }

        public GraphTimeSectDesc()
        {
            // With AutoSize off, the label keeps 110 by 32 pixels whatever the text, which gives
            // room for the two lines.
            this.AutoSize = false;
            this.Size = new Size(110, 32);
            this.BorderStyle = BorderStyle.FixedSingle;
        }

        public void SetVisible(bool visible)
        {
            this.Visible = visible;
            if (visible)
            {
                // The label is raised on every show so that sibling controls added or raised later
                // do not cover it.
                this.BringToFront();
            }
        }
    }

    /// <summary>
    /// 图片资源（空白占位图）
    /// </summary>
    internal static class LocRes
    {
        /// <summary>
        /// Each property read allocates a new, fully transparent bitmap, so every caller gets its
        /// own image to keep or dispose of.
        /// </summary>
        static Image Blank(int width, int height)
        {
            return new Bitmap(width, height);
        }

        /// <summary>
        /// The ruler is 576 wide, which matches GraphTimeMath: 576 units times 5 minutes is 2880
        /// minutes.
        /// </summary>
        internal static Image TimeRuler { get { return Blank(576, 30); } }
        internal static Image tool_AddNext { get { return Blank(16, 16); } }
        internal static Image tool_AddPrevious { get { return Blank(16, 16); } }
        internal static Image tool_Clear { get { return Blank(16, 16); } }
        internal static Image tool_Delete { get { return Blank(16, 16); } }
        internal static Image tool_First { get { return Blank(16, 16); } }
        internal static Image tool_Last { get { return Blank(16, 16); } }
        internal static Image tool_MultiLine { get { return Blank(16, 16); } }
        internal static Image tool_Next { get { return Blank(16, 16); } }
        internal static Image tool_Previous { get { return Blank(16, 16); } }
        internal static Image tool_ShowTip { get { return Blank(16, 16); } }
    }
}
