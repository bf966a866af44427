/*
 * Implements a draggable bar on a time graph, built on the bordered cell control, whose horizontal
 * position and width stand for a start and an end time. Times and x positions are converted both
 * ways through GraphTimeMath. Mouse events from the content panel, the four border panels and the
 * text label are shifted into this control's coordinates and re-raised as its own public events,
 * and the constructor subscribes the drag logic to those same events. Hovering picks a resize mode
 * from the cursor's X, pressing records a baseline point and selects the bar, and moving while
 * pressed changes the times within the Min and Max bounds, then repositions the control and raises
 * Event_HasSetSize.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace GraphTimeSplit
{
    public class GraphTimeSect : CellPanel, IComparable
    {
        /// <summary>
        /// 重置尺寸操作类型
        /// </summary>
        enum EReSizeType
        {
            /// <summary>
            /// None is the value until the first hover sets a mode; a drag in that state changes
            /// nothing because the move handler has no case for it. Top and Bottom only tag which
            /// panel forwarded an event so its coordinates can be shifted; hovering never selects
            /// them.
            /// </summary>
            None,
            Left,
            Right,
            Top,
            Bottom,
            Middle,
        }

        private IContainer components = null;
        #region 字段
        private Label lb_Text;

        private int _Index;
        /// <summary>
        /// True between a press and the following release, and only when not read-only; it switches
        /// the move handler from choosing a cursor to dragging.
        /// </summary>
        private bool _IsMouseDown = false;

        /// <summary>
        /// Control-local point that drag deltas are measured from; set on press and advanced only
        /// by the right-edge drag.
        /// </summary>
        Point _OldPoint;
        /// <summary>
        /// Resize mode picked by the last hover move, then used unchanged for the whole drag.
        /// </summary>
        EReSizeType _eReSizeType;

        private bool _ReadOnly = false;
        /// <summary>
        /// 是否只读
        /// </summary>
        public bool ReadOnly
        {
            get
            {
                return _ReadOnly;
            }
            set
            {
                _ReadOnly = value;
                // Only turning read-only on resets the cursor; turning it off leaves the cursor to
                // be set by the next hover.
                if (value)
                {
                    this.Cursor = System.Windows.Forms.Cursors.Default;
                }
            }
        }

        private bool _TextVisible = true;
        /// <summary>
        /// 文本可见
        /// </summary>
        public bool TextVisible
        {
            get
            {
                return _TextVisible;
            }
            set
            {
                _TextVisible = value;
                // Re-lays out the label at once so the change shows without waiting for another
                // ShowText call.
                ShowText();
            }
        }
        /// <summary>
        /// 文本颜色
        /// </summary>
        public Color TextForeColor
        {
            get
            {
                return lb_Text.ForeColor;
            }
            set
            {
                this.lb_Text.ForeColor = value;
            }
        }

        private bool _IsSelected = false;

        /// <summary>
        /// 是否被选中
        /// </summary>
        public bool IsSelected
        {
            get
            {
                return _IsSelected;
            }
            set
            {
                _IsSelected = value;
                // The colors are copied from the default or activated values at this moment, so
                // later changes to those values show only after IsSelected is assigned again.
                BorderColor = value ? this.BorderColorActived : this.BorderColorDefault;
                BackgroundColor = value ? this.BackgroundColorActived : this.BackgroundColorDefault;

                // Fires on every assignment of true, including re-selecting a bar that is already
                // selected, never on deselection, and passes null arguments.
                if (value && Event_IsSelected != null)
                {
                    Event_IsSelected(this, null);
                }
            }
        }

        private Color _BorderColorDefault = Color.FromArgb(126, 230, 87);
        /// <summary>
        /// 默认时边框颜色
        /// </summary>
        public Color BorderColorDefault
        {
            get
            {
                return _BorderColorDefault;
            }
            set
            {
                _BorderColorDefault = value;
            }
        }
        private Color _BorderColorActived = Color.FromArgb(52, 135, 20);
        /// <summary>
        /// 激活时的边框颜色
        /// </summary>
        public Color BorderColorActived
        {
            get
            {
                return _BorderColorActived;
            }
            set
            {
                _BorderColorActived = value;
            }
        }

        private Color _BackgroundColorDefault = Color.FromArgb(204, 244, 189);
        /// <summary>
        /// 默认时背景颜色
        /// </summary>
        public Color BackgroundColorDefault
        {
            get
            {
                return _BackgroundColorDefault;
            }
            set
            {
                _BackgroundColorDefault = value;
            }
        }
        private Color _BackgroundColorActived = Color.FromArgb(131, 231, 92);
        /// <summary>
        /// 激活时背景颜色
        /// </summary>
        public Color BackgroundColorActived
        {
            get
            {
                return _BackgroundColorActived;
            }
            set
            {
                _BackgroundColorActived = value;
            }
        }

        #endregion

        #region PROPERTY
        /// <summary>
        /// 排序序号
        /// </summary>
        public int Index
        {
            get
            {
                return _Index;
            }
            set
            {
                _Index = value;
            }
        }
        /// <summary>
        /// 开始的坐标
        /// </summary>
        public GraphTimePoint StartTimPoint { get; set; }
        /// <summary>
        /// Earliest start allowed while dragging; the left-edge and move drags clamp both the x
        /// position and the start time to it.
        /// </summary>
        public GraphTimePoint StartTimPointMin { get; set; }

        /// <summary>
        /// 结束的坐标
        /// </summary>
        public GraphTimePoint EndTimePoint { get; set; }
        /// <summary>
        /// Latest end allowed while dragging; the right-edge and move drags clamp the end time to
        /// it.
        /// </summary>
        public GraphTimePoint EndTimePointMax { get; set; }

        private GraphTimePoint _HowLong;
        public GraphTimePoint HowLong
        {
            get
            {
                // One instance is created on first read and then reused: each read overwrites it
                // with the current span, so a caller holding an earlier result sees it change.
                if (_HowLong == null)
                {
                    _HowLong = new GraphTimePoint();
                }

                // Example: start and end minute counts of 480 and 570 give a span of 90.
                _HowLong.Reset(this.EndTimePoint.MinuteCount - this.StartTimPoint.MinuteCount);

                return _HowLong;
            }
        }

        #endregion

        #region 事件
        //鼠标 点击 事件
        public event EventHandler<MouseEventArgs> Event_MouseDown;
        //鼠标 移动 事件
        public event EventHandler<MouseEventArgs> Event_MouseMove;
        //鼠标 mouseUp
        public event EventHandler<MouseEventArgs> Event_MouseUp;
        //鼠标 mouse enter
        public event EventHandler Event_MouseEnter;
        //鼠标 mouse leave
        public event EventHandler Event_MouseLeave;

        //被选中
        public event EventHandler Event_IsSelected;

        /// <summary>
        /// 键盘按下时
        /// </summary>
        public event EventHandler<KeyEventArgs> Event_KeyDown;

        /// <summary>
        /// 设置控件尺寸完成后
        /// </summary>
        public event EventHandler Event_HasSetSize;

        #endregion

        #region Window窗口部分

        /// <summary>
        /// Runs after the base constructor's InitializeComponent, so the border and content panels
        /// already exist; it only adds the label and wires each child's mouse handlers.
        /// </summary>
        private void InitializeComponent()
        {
            this.lb_Text = new System.Windows.Forms.Label();
            this.panel_Content.SuspendLayout();
            this.SuspendLayout(); 
            // 
            // panel_Content
            // 
            this.panel_Content.Controls.Add(this.lb_Text);
            this.panel_Content.MouseLeave += new System.EventHandler(this.panel_Content_MouseLeave);
            this.panel_Content.MouseMove += new System.Windows.Forms.MouseEventHandler(this.panel_Content_MouseMove);
            this.panel_Content.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panel_Content_MouseDown);
            this.panel_Content.MouseUp += new System.Windows.Forms.MouseEventHandler(this.panel_Content_MouseUp);
            this.panel_Content.MouseEnter += new System.EventHandler(this.panel_Content_MouseEnter);
            // 
            // panel_Top
            //  
            this.panel_Top.MouseMove += new System.Windows.Forms.MouseEventHandler(this.panel_Top_MouseMove);
            this.panel_Top.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panel_Top_MouseDown);
            this.panel_Top.MouseUp += new System.Windows.Forms.MouseEventHandler(this.panel_Top_MouseUp);
            this.panel_Top.MouseEnter += new System.EventHandler(this.panel_Top_MouseEnter);
            // 
            // panel_Left
            // 
            this.panel_Left.MouseMove += new System.Windows.Forms.MouseEventHandler(this.panel_Left_MouseMove);
            this.panel_Left.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panel_Left_MouseDown);
            this.panel_Left.MouseUp += new System.Windows.Forms.MouseEventHandler(this.panel_Left_MouseUp);
            this.panel_Left.MouseEnter += new System.EventHandler(this.panel_Left_MouseEnter);
            // 
            // panel_Right
            // 
            this.panel_Right.MouseMove += new System.Windows.Forms.MouseEventHandler(this.panel_Right_MouseMove);
            this.panel_Right.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panel_Right_MouseDown);
            this.panel_Right.MouseUp += new System.Windows.Forms.MouseEventHandler(this.panel_Right_MouseUp);
            this.panel_Right.MouseEnter += new System.EventHandler(this.panel_Right_MouseEnter);
            // 
            // panel_Bottom
            //             
            this.panel_Bottom.MouseMove += new System.Windows.Forms.MouseEventHandler(this.panel_Bottom_MouseMove);
            this.panel_Bottom.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panel_Bottom_MouseDown);
            this.panel_Bottom.MouseUp += new System.Windows.Forms.MouseEventHandler(this.panel_Bottom_MouseUp);
            this.panel_Bottom.MouseEnter += new System.EventHandler(this.panel_Bottom_MouseEnter);
            // 
            // lb_Text
            // 
            this.lb_Text.AutoSize = true;
            this.lb_Text.BackColor = System.Drawing.Color.Transparent;
            this.lb_Text.Location = new System.Drawing.Point(44, 3);
            this.lb_Text.Name = "lb_Text";
            this.lb_Text.Size = new System.Drawing.Size(0, 12);
            this.lb_Text.TabIndex = 0;
            this.lb_Text.MouseLeave += new System.EventHandler(this.lb_Text_MouseLeave);
            this.lb_Text.MouseMove += new System.Windows.Forms.MouseEventHandler(this.lb_Text_MouseMove);
            this.lb_Text.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lb_Text_MouseDown);
            this.lb_Text.MouseUp += new System.Windows.Forms.MouseEventHandler(this.lb_Text_MouseUp);
            this.lb_Text.MouseEnter += new System.EventHandler(this.lb_Text_MouseEnter);
            // 
            // GraphTimeSect
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "GraphTimeSect"; 
            this.panel_Content.ResumeLayout(false);
            this.panel_Content.PerformLayout();
            this.ResumeLayout(false);

        }
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        public GraphTimeSect()
        {
            // The base constructor has already built the panels with border width 10; this body
            // then replaces the defaults below.
            InitializeComponent();

            this.StartTimPoint = new GraphTimePoint();
            this.StartTimPointMin = new GraphTimePoint();
            this.EndTimePoint = new GraphTimePoint();
            this.EndTimePointMax = new GraphTimePoint();

            // ReDrawing keeps this height and only recomputes x and width from the times.
            this.Height = 16;
            this.Width = 36;

            this.BorderWidth = 1;
            this.BackgroundColor = this.BackgroundColorDefault;
            this.BorderColor = this.BorderColorDefault;

            // The drag logic subscribes to the control's own public events first, so it runs
            // before handlers a caller adds later, and those callers see the times already
            // updated.
            this.Event_MouseDown += new EventHandler<MouseEventArgs>(GraphTimeSect1_Event_MouseDown);
            this.Event_MouseMove += new EventHandler<MouseEventArgs>(GraphTimeSect1_Event_MouseMove);
            this.Event_MouseUp += new EventHandler<MouseEventArgs>(GraphTimeSect1_Event_MouseUp);
        }
        /// <summary>
        /// 重置
        /// </summary>
        public void ReDrawing()
        {
            // Width is the pixel distance between the end and start times. Example: start and end
            // both mapping to x 120 give width 0, which is raised to 1 so the control never gets a
            // zero or negative width.
            Size sz = new Size(GraphTimeMath.GetWidth(this.EndTimePoint) - GraphTimeMath.GetWidth(this.StartTimPoint), this.Height);
            Point pt;
            if (sz.Width <= 0)
            {
                sz.Width = 1;
            }
            // Only x comes from the start time; the current y is kept, leaving vertical placement
            // to the container.
            pt = new Point(GraphTimeMath.GetWidth(this.StartTimPoint), this.Location.Y);
            if (sz.Width != this.Size.Width
                || sz.Height != this.Size.Height
                || pt.X != this.Location.X//都没有改变，不重置
                || pt.Y != this.Location.Y)
            {
                this.Location = new Point(pt.X, pt.Y);
                this.Size = new Size(sz.Width, sz.Height);
            }
        }
        /// <summary>
        /// 转换为新的 鼠标事件参数
        /// </summary>
        /// <param name="e"></param>
        /// <param name="eReSizeType"></param>
        /// <returns></returns>
        private MouseEventArgs ConvertToNewMouseEventArgs(MouseEventArgs e, EReSizeType eReSizeType)
        {
            // Shifts a child panel's local coordinates into this control's coordinates by adding
            // where that panel sits, and returns null for null input. The left panel sits at the
            // origin and the top panel starts at y 0, so neither needs a vertical shift.
            MouseEventArgs newMouseEvent = null;
            if (e != null)
            {
                switch (eReSizeType)
                {
                    case EReSizeType.Left:
                        newMouseEvent = e;
                        break;
                    case EReSizeType.Right:
                        // The right panel begins after the left border and the content. Example:
                        // border 1, left visible, content width 34: panel X 0 becomes 35, within
                        // the last 5 pixels of a 36-wide bar, so the hover picks Right.
                        newMouseEvent = new MouseEventArgs(e.Button, e.Clicks, e.X + panel_Content.Width + (this.BorderLeft ? this.BorderWidth : 0), e.Y, e.Delta);
                        break;
                    case EReSizeType.Bottom:
                        // The bottom panel starts below the top border and the content, and to the
                        // right of the left border.
                        newMouseEvent = new MouseEventArgs(e.Button, e.Clicks, e.X + (this.BorderLeft ? this.BorderWidth : 0), e.Y + panel_Content.Height + (this.BorderTop ? this.BorderWidth : 0), e.Delta);
                        break;
                    case EReSizeType.Top:
                        newMouseEvent = new MouseEventArgs(e.Button, e.Clicks, e.X + (this.BorderLeft ? this.BorderWidth : 0), e.Y, e.Delta);
                        break;
                    case EReSizeType.Middle:
                        // Content sits inside the left and top borders when they are visible; a
                        // hidden border takes no space, so it adds no offset.
                        newMouseEvent = new MouseEventArgs(e.Button, e.Clicks, e.X + (this.BorderLeft ? this.BorderWidth : 0), e.Y + (this.BorderTop ? this.BorderWidth : 0), e.Delta);
                        break;
                    default:
                        newMouseEvent = e;
                        break;
                }
            }
            return newMouseEvent;
        }
        private void GraphTimeSect1_Event_MouseUp(object sender, MouseEventArgs e)
        {
            // Ends any drag, so the next move only updates the cursor.
            this._IsMouseDown = false;
        }

        private void GraphTimeSect1_Event_MouseMove(object sender, MouseEventArgs e)
        {
            int defX, oldXMin, oldXMax, newX, newW;
            // A read-only bar neither drags nor changes its cursor.
            if (e == null || this.ReadOnly)
            {
                return;
            }
            if (this._IsMouseDown)//点击了节点，重置大小
            {
                defX = 0;
                oldXMin = 0;
                oldXMax = 0;
                newX = this.Location.X;
                newW = this.Width;
                // For Left and Middle the baseline never moves: the control shifts with the
                // cursor, so the cursor's local X returns near the press point and each delta is
                // the motion since the last reposition. Example: pressed at local 10, a 5-pixel
                // move gives local 15, defX 5, and the control moves 5, putting the cursor back at
                // 10.
                defX = e.X - this._OldPoint.X;
                if (defX != 0)
                {
                    switch (this._eReSizeType)
                    {
                        case EReSizeType.Left:
                            oldXMin = GraphTimeMath.GetWidth(this.StartTimPointMin);//保证不超过边界
                            oldXMax = GraphTimeMath.GetWidth(this.EndTimePoint);
                            // The left edge may range from the minimum start's x up to the end
                            // time's x, and newW keeps the right edge fixed. Example: Location.X
                            // 100, width 36 and defX -10 within range give newX 90 and newW 46.
                            newX = this.Location.X + defX;
                            if (newX >= oldXMax)
                            {
                                newX = oldXMax;
                                newW = this.Width - (oldXMax - this.Location.X);
                            }
                            else
                            {
                                if (newX <= oldXMin)
                                {
                                    newX = oldXMin;
                                    newW = this.Width - (oldXMin - this.Location.X);
                                }
                                else
                                {
                                    newW = this.Width - defX;
                                }
                            }
                            // ReDrawing uses the times, not newX, so the start is derived from the
                            // clamped x and then clamped again in minutes between the minimum
                            // start and the end.
                            this.StartTimPoint.Reset(GraphTimeMath.GetGraphTimePoint(newX).MinuteCount);
                            if (this.StartTimPoint.MinuteCount >= this.EndTimePoint.MinuteCount)
                            {
                                this.StartTimPoint.Reset(this.EndTimePoint.MinuteCount);
                            }
                            else
                            {
                                if (this.StartTimPoint.MinuteCount <= this.StartTimPointMin.MinuteCount)
                                {
                                    this.StartTimPoint.Reset(this.StartTimPointMin.MinuteCount);
                                }
                            }
                            break;
                        case EReSizeType.Right:
                            // The pixel distance is converted through the same x-to-time mapping
                            // using its absolute value and the sign is then restored, so the end
                            // moves by a time delta rather than to an absolute position.
                            int oldIndex = GraphTimeMath.GetGraphTimePoint(defX < 0 ? -defX : defX).MinuteCount;
                            if (defX < 0)
                            {
                                oldIndex = -oldIndex;
                            }
                            this.EndTimePoint.AddMinute(oldIndex);
                            // The end is clamped to the maximum and never falls below the start,
                            // so the span can shrink to zero, which ReDrawing draws 1 pixel wide.
                            if (this.EndTimePoint.MinuteCount >= this.EndTimePointMax.MinuteCount)
                            {
                                this.EndTimePoint.Reset(this.EndTimePointMax.MinuteCount);
                            }
                            else
                            {
                                if (this.EndTimePoint.MinuteCount <= this.StartTimPoint.MinuteCount)
                                {
                                    this.EndTimePoint.Reset(this.StartTimPoint.MinuteCount);
                                }
                            }
                            newW = GraphTimeMath.GetWidth(this.EndTimePoint) - GraphTimeMath.GetWidth(this.StartTimPoint);
                            // Here the origin stays put while the right edge follows the cursor,
                            // so the baseline has to advance; it advances only when the width
                            // really changes, letting small motions add up until they do.
                            if (this.Width != newW)
                            {
                                _OldPoint.X = e.X;
                                _OldPoint.Y = e.Y;
                            }
                            break;
                        case EReSizeType.Middle:
                            // The left edge may range from the minimum start's x to the maximum
                            // end's x minus the current width, keeping the whole bar inside the
                            // bounds; a bar wider than that range is pinned to the minimum.
                            // Example: bounds at x 0 and 200 with width 36 give 0 to 164, so newX
                            // 170 becomes 164.
                            oldXMin = GraphTimeMath.GetWidth(this.StartTimPointMin);
                            oldXMax = GraphTimeMath.GetWidth(this.EndTimePointMax) - this.Width;
                            if (oldXMax < oldXMin)
                            {
                                oldXMax = oldXMin;
                            }

                            newX = this.Location.X + defX;
                            if (newX < oldXMin)
                            {
                                newX = oldXMin;
                            }
                            else if (newX > oldXMax)
                            {
                                newX = oldXMax;
                            }
                            this.StartTimPoint.Reset(GraphTimeMath.GetGraphTimePoint(newX).MinuteCount);
                            if (this.StartTimPoint.MinuteCount >= this.EndTimePoint.MinuteCount)
                            {
                                this.StartTimPoint.Reset(this.EndTimePoint.MinuteCount);
                            }
                            else
                            {
                                if (this.StartTimPoint.MinuteCount <= this.StartTimPointMin.MinuteCount)
                                {
                                    this.StartTimPoint.Reset(this.StartTimPointMin.MinuteCount);
                                }
                            }
                            // newW is still the current width here, so the end follows the new
                            // left edge at the same pixel distance before being clamped as in the
                            // right-edge case.
                            this.EndTimePoint.Reset(GraphTimeMath.GetGraphTimePoint(newX + newW).MinuteCount);
                            if (this.EndTimePoint.MinuteCount >= this.EndTimePointMax.MinuteCount)
                            {
                                this.EndTimePoint.Reset(this.EndTimePointMax.MinuteCount);
                            }
                            else
                            {
                                if ( this.EndTimePoint.MinuteCount <= this.StartTimPoint.MinuteCount)
                                {
                                    this.EndTimePoint.Reset(this.StartTimPoint.MinuteCount);
                                }
                            }

                            break;
                    }
                }
                // newW only decides whether to redraw; ReDrawing recomputes position and width
                // from the updated times. The Right case never changes newX, so it redraws when
                // the width derived from the times differs.
                if (newX != this.Location.X || newW != this.Width)
                {
                    this.ReDrawing();
                    if (this.Event_HasSetSize != null)
                    {
                        // The mouse arguments are passed as the event data; Do_Event_HasSetSize
                        // raises the same event with null.
                        this.Event_HasSetSize(this, e);
                    }
                }
            }
            else//设置光标
            {
                // The first and last 5 pixels of the width select edge resizing and the rest moves
                // the bar. On a bar 10 pixels wide or narrower the two ranges overlap and Left
                // wins because it is tested first.
                if (e.X >= 0 && e.X <= 5)//间隔范围
                {
                    this.Cursor = System.Windows.Forms.Cursors.VSplit;
                    _eReSizeType = EReSizeType.Left;
                }
                else if (e.X <= this.Width && e.X >= this.Width - 5)
                {
                    this.Cursor = System.Windows.Forms.Cursors.VSplit;
                    _eReSizeType = EReSizeType.Right;
                }
                else
                {
                    this.Cursor = System.Windows.Forms.Cursors.SizeAll;
                    _eReSizeType = EReSizeType.Middle;
                }
            }
        }

        private void GraphTimeSect1_Event_MouseDown(object sender, MouseEventArgs e)
        {
            if (e == null)
            {
                return;
            }
            // A read-only bar still becomes selected but starts no drag.
            if (!this.ReadOnly)
            {
                _IsMouseDown = true;
                // The mode is not chosen here; the drag uses whatever the preceding hover set.
                _OldPoint = new Point(e.X, e.Y);
            }
            this.IsSelected = true;
        }

        /// <summary>
        /// 显示节点时间提示
        /// </summary>
        public void ShowText()
        {
            int oldX = 0;
            // Text shows only when the content area is at least 45 pixels wide; the label's text
            // and position change only when this method runs.
            if (this.TextVisible && panel_Content.Width >= 45)
            {
                this.lb_Text.Text = this.HowLong.ToStringHowMuchHours();
                // Centers the label, but moves it only when the new position differs by 15 pixels
                // or more. Example: content 100 and label 40 give 30; a label at 44 differs by 14
                // and stays put.
                oldX = (this.panel_Content.Width - this.lb_Text.Width) / 2;
                if (Math.Abs(oldX - this.lb_Text.Location.X) >= 15)
                {
                    this.lb_Text.Location = new Point(oldX, 2);
                }
                this.lb_Text.Visible = true;
            }
            else
            {
                this.lb_Text.Visible = false;
            }
        }

        /// <summary>
        /// Lets a caller raise Event_HasSetSize after changing the times in code, with null event
        /// data.
        /// </summary>
        public void Do_Event_HasSetSize()
        {
            if (this.Event_HasSetSize != null)
            {
                this.Event_HasSetSize(this, null);
            }
        }

        #region 触发事件
        private void panel_Content_MouseDown(object sender, MouseEventArgs e)
        {
            if (this.Event_MouseDown != null)
            {
                this.Event_MouseDown(this, ConvertToNewMouseEventArgs(e, EReSizeType.Middle));
            }
        }

        private void panel_Left_MouseDown(object sender, MouseEventArgs e)
        {
            if (this.Event_MouseDown != null)
            {
                this.Event_MouseDown(this, ConvertToNewMouseEventArgs(e, EReSizeType.Left));
            }
        }

        private void panel_Right_MouseDown(object sender, MouseEventArgs e)
        {
            if (this.Event_MouseDown != null)
            {
                this.Event_MouseDown(this, ConvertToNewMouseEventArgs(e, EReSizeType.Right));
            }
        }

        private void panel_Top_MouseDown(object sender, MouseEventArgs e)
        {
            if (this.Event_MouseDown != null)
            {
                this.Event_MouseDown(this, ConvertToNewMouseEventArgs(e, EReSizeType.Top));
            }
        }

        private void panel_Bottom_MouseDown(object sender, MouseEventArgs e)
        {
            if (this.Event_MouseDown != null)
            {
                this.Event_MouseDown(this, ConvertToNewMouseEventArgs(e, EReSizeType.Bottom));
            }
        }

        private void lb_Text_MouseDown(object sender, MouseEventArgs e)
        {
            // The label lies inside the content panel, so its location is added to turn label
            // coordinates into content coordinates before the content handler adds the border
            // offsets.
            panel_Content_MouseDown(this.panel_Content,
                new MouseEventArgs(e.Button, e.Clicks,
                    e.X + this.lb_Text.Location.X,
                    e.Y + this.lb_Text.Location.Y,
                    e.Delta));
        }

        private void panel_Content_MouseMove(object sender, MouseEventArgs e)
        {
            // Move and up events are dropped while read-only, but down, enter and leave are always
            // forwarded, which is how a read-only bar can still be selected.
            if (this.Event_MouseMove != null && !this.ReadOnly)
            {
                this.Event_MouseMove(this, ConvertToNewMouseEventArgs(e, EReSizeType.Middle));
            }
        }

        private void panel_Bottom_MouseMove(object sender, MouseEventArgs e)
        {
            if (this.Event_MouseMove != null && !this.ReadOnly)
            {
                this.Event_MouseMove(this, ConvertToNewMouseEventArgs(e, EReSizeType.Bottom));
            }
        }

        private void panel_Left_MouseMove(object sender, MouseEventArgs e)
        {
            if (this.Event_MouseMove != null && !this.ReadOnly)
            {
                this.Event_MouseMove(this, ConvertToNewMouseEventArgs(e, EReSizeType.Left));
            }
        }

        private void panel_Right_MouseMove(object sender, MouseEventArgs e)
        {
            if (this.Event_MouseMove != null && !this.ReadOnly)
            {
                this.Event_MouseMove(this, ConvertToNewMouseEventArgs(e, EReSizeType.Right));
            }
        }

        private void panel_Top_MouseMove(object sender, MouseEventArgs e)
        {
            if (this.Event_MouseMove != null && !this.ReadOnly)
            {
                this.Event_MouseMove(this, ConvertToNewMouseEventArgs(e, EReSizeType.Top));
            }
        }

        private void lb_Text_MouseMove(object sender, MouseEventArgs e)
        {
            panel_Content_MouseMove(this.panel_Content,
                new MouseEventArgs(e.Button, e.Clicks,
                e.X + this.lb_Text.Location.X,
                    e.Y + this.lb_Text.Location.Y,
                    e.Delta));
        }

        private void panel_Bottom_MouseUp(object sender, MouseEventArgs e)
        {
            if (this.Event_MouseUp != null && !this.ReadOnly)
            {
                this.Event_MouseUp(this, ConvertToNewMouseEventArgs(e, EReSizeType.Bottom));
            }
        }

        private void panel_Content_MouseUp(object sender, MouseEventArgs e)
        {
            if (this.Event_MouseUp != null && !this.ReadOnly)
            {
                this.Event_MouseUp(this, ConvertToNewMouseEventArgs(e, EReSizeType.Middle));
            }
        }

        private void panel_Left_MouseUp(object sender, MouseEventArgs e)
        {
            if (this.Event_MouseUp != null && !this.ReadOnly)
            {
                this.Event_MouseUp(this, ConvertToNewMouseEventArgs(e, EReSizeType.Left));
            }
        }

        private void panel_Right_MouseUp(object sender, MouseEventArgs e)
        {
            if (this.Event_MouseUp != null && !this.ReadOnly)
            {
                this.Event_MouseUp(this, ConvertToNewMouseEventArgs(e, EReSizeType.Right));
            }
        }

        private void panel_Top_MouseUp(object sender, MouseEventArgs e)
        {
            if (this.Event_MouseUp != null && !this.ReadOnly)
            {
                this.Event_MouseUp(this, ConvertToNewMouseEventArgs(e, EReSizeType.Top));
            }
        }

        private void lb_Text_MouseUp(object sender, MouseEventArgs e)
        {
            panel_Content_MouseUp(this.panel_Content,
                new MouseEventArgs(e.Button, e.Clicks,
                e.X + this.lb_Text.Location.X,
                    e.Y + this.lb_Text.Location.Y,
                    e.Delta));
        }

        private void panel_Content_MouseEnter(object sender, EventArgs e)
        {
            if (this.Event_MouseEnter != null)
            {
                this.Event_MouseEnter(this, e);
            }
        }

        private void panel_Left_MouseEnter(object sender, EventArgs e)
        {
            if (this.Event_MouseEnter != null)
            {
                this.Event_MouseEnter(this, e);
            }
        }

        private void panel_Top_MouseEnter(object sender, EventArgs e)
        {
            if (this.Event_MouseEnter != null)
            {
                this.Event_MouseEnter(this, e);
            }
        }

        private void panel_Right_MouseEnter(object sender, EventArgs e)
        {
            if (this.Event_MouseEnter != null)
            {
                this.Event_MouseEnter(this, e);
            }
        }

        private void panel_Bottom_MouseEnter(object sender, EventArgs e)
        {
            if (this.Event_MouseEnter != null)
            {
                this.Event_MouseEnter(this, e);
            }
        }

        private void lb_Text_MouseEnter(object sender, EventArgs e)
        {
            this.panel_Content_MouseEnter(this.panel_Content, e);
        }

        /// <summary>
        /// Only the content panel and the label forward MouseLeave; the border panels forward enter
        /// but not leave.
        /// </summary>
        private void panel_Content_MouseLeave(object sender, EventArgs e)
        {
            if (this.Event_MouseLeave != null)
            {
                this.Event_MouseLeave(this, e);
            }
        }

        private void lb_Text_MouseLeave(object sender, EventArgs e)
        {
            this.panel_Content_MouseLeave(this.panel_Content, e);
        }

        #endregion

        #region IComparable 成员

        public int CompareTo(object obj)
        {
            // Returns 1 for null or for anything that is not a GraphTimeSect, placing this
            // instance after it.
            int j = 1;
            GraphTimeSect wt = obj as GraphTimeSect;
            if (wt != null)
            {
                // Orders by Index first, and equal indexes fall back to the start time's own
                // comparison. Example: two bars with Index 2 are ordered by their start times.
                j = Index.CompareTo(wt.Index);
                if (j == 0)
                {
                    if (StartTimPoint != null)
                    {
                        j = StartTimPoint.CompareTo(wt.StartTimPoint);
                    }
                }
            }
            return j;
        }
        #endregion
    }
}
