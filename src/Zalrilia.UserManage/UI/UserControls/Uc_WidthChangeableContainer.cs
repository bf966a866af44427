/*
 * Shows a left-docked container whose width the user drags. A 5-pixel strip docked on the right
 * serves as the handle, and the control placed in the fill panel stretches with it. Mouse down
 * records the pointer's X inside the strip, each move while the button is held adds the offset
 * from that point to the width, and mouse up ends the drag. The width is kept between 50 and 350
 * pixels.
 */
using System.Windows.Forms;
using System.Drawing;

namespace Zalrilia.UserManage.UI.UserControls
{
    public class Uc_WidthChangeableContainer : UserControl
    {
        private Panel panel1;
        private Panel panel2;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.panel1 = new Panel();
            this.panel2 = new Panel();
            this.SuspendLayout();
            this.panel1.BackColor = SystemColors.Control;
            this.panel1.Cursor = Cursors.SizeWE;
            this.panel1.Dock = DockStyle.Right;
            this.panel1.Location = new Point(234, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(5, 347);
            this.panel1.TabIndex = 0;
            this.panel1.MouseMove += new MouseEventHandler(this.panel1_MouseMove);
            this.panel1.MouseDown += new MouseEventHandler(this.panel1_MouseDown);
            this.panel1.MouseUp += new MouseEventHandler(this.panel1_MouseUp);
            this.panel2.Dock = DockStyle.Fill;
            this.panel2.Location = new Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new Size(234, 347);
            this.panel2.TabIndex = 1;
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = SystemColors.Window;
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Name = "Uc_WidthChangeableContainer";
            this.Size = new Size(239, 347);
            this.ResumeLayout(false);
        }
        private System.ComponentModel.IContainer components = null;

        public Uc_WidthChangeableContainer()
        {
            this.InitializeComponent();
            this.Dock = DockStyle.Left;
            // Starts at 165 pixels regardless of the 239 set in the designer layout.
            Width = 165;
        }

        public Uc_WidthChangeableContainer(Control c)
            : this()
        {
            InitFillControl(c);
        }

        public void InitFillControl(Control c)
        {
            // A null or disposed control is ignored and nothing is added.
            if (c != null && !c.IsDisposed)
            { 
                c.Dock = DockStyle.Fill;
                panel2.Controls.Add(c);
            }
        }

        private bool _IsMouseDowned = false;
        private int _X = 0;
        private int _MinWidth = 50;
        private int _MaxWidth = 350;
        private void panel1_MouseDown(object sender, MouseEventArgs e)
        {
            _IsMouseDowned = true;
            // The X is relative to the strip, which moves with the right edge. e.X - _X therefore
            // stays the distance dragged since the last resize.
            _X = e.X;
        }

        private void panel1_MouseUp(object sender, MouseEventArgs e)
        {
            _IsMouseDowned = false;
        }

        private void panel1_MouseMove(object sender, MouseEventArgs e)
        {
            if (_IsMouseDowned)
            {
                // For example, with _X = 2 and the pointer moving to e.X = 12, d is 10 and a
                // 165-pixel width becomes 175.
                int d = e.X - _X;
                int width = Width + d;
                if (width >= _MinWidth && width <= _MaxWidth)
                {
                    Width += d;
                }
                else
                {
                    // Overshooting clamps to the limit instead of ignoring the move. For example,
                    // a width of 60 with d = -20 gives 40, so Width becomes 50.
                    if (width < _MinWidth)
                    {
                        Width = _MinWidth;
                    }
                    else if (width > _MaxWidth)
                    {
                        Width = _MaxWidth;
                    }
                }
            }
        }
    }
}
