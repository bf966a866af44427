/*
 * Builds a bordered container control: a content panel docked to fill, surrounded by four thin
 * panels docked to each edge that serve as the border. The designer locations show the left and
 * right panels spanning the full height, with the top and bottom panels between them. The
 * properties read and write these child panels directly, so border thickness, per-side visibility
 * and colors live on the panels rather than in fields. Hiding one side lets the fill-docked
 * content panel expand into that space.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace GraphTimeSplit
{
    public class CellPanel : UserControl
    {
        protected Panel panel_Content;
        protected Panel panel_Top;
        protected Panel panel_Left;
        protected Panel panel_Right;
        protected Panel panel_Bottom;

        #region property
        /// <summary>
        /// 边框宽度
        /// </summary>
        public int BorderWidth
        {
            get
            {
                // Reads only the left panel; the setter keeps all four sides equal, so any one of
                // them holds the width.
                return panel_Left.Width;
            }
            set
            {
                panel_Left.Width = value;
                panel_Right.Width = value;
                // Top and bottom panels are docked horizontally, so their thickness is their
                // height, while left and right use width.
                panel_Bottom.Height = value;
                panel_Top.Height = value;
            }
        }

        /// <summary>
        /// 边框 左,右,上,下 可见
        /// </summary>
        public bool BorderLeft
        {
            get
            {
                return panel_Left.Visible;
            }
            set
            {
                panel_Left.Visible = value;
            }
        }
        /// <summary>
        /// 边框 左,右,上,下 可见
        /// </summary>
        public bool BorderRight
        {
            get
            {
                return panel_Right.Visible;
            }
            set
            {
                panel_Right.Visible = value;
            }
        }
        /// <summary>
        /// 边框 左,右,上,下 可见
        /// </summary>
        public bool BorderTop
        {
            get
            {
                return panel_Top.Visible;
            }
            set
            {
                panel_Top.Visible = value;
            }
        }
        /// <summary>
        /// 边框 左,右,上,下 可见
        /// </summary>
        public bool BorderBottom
        {
            get
            {
                return panel_Bottom.Visible;
            }
            set
            {
                panel_Bottom.Visible = value;
            }
        }

        /// <summary>
        /// 边框颜色
        /// </summary>
        public Color BorderColor
        {
            get
            {
                return this.BackColor;
            }
            set
            {
                // Assignment chains right to left, so all four border panels and the control
                // itself get the same color; the control's BackColor is what the getter returns.
                panel_Top.BackColor = panel_Bottom.BackColor = panel_Left.BackColor = panel_Right.BackColor = this.BackColor = value;
            }
        }

        /// <summary>
        /// 背影色
        /// </summary>
        public Color BackgroundColor
        {
            get
            {
                return panel_Content.BackColor;
            }
            set
            {
                panel_Content.BackColor = value;
            }
        }
        #endregion

        private IContainer components = null;

        public CellPanel()
        {
            InitializeComponent();
            // The designer gives the sides unequal thicknesses (10, 21, 14), so this call makes
            // them uniform; a derived constructor can replace the value afterwards.
            BorderWidth = 10;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Designer generated code
        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            panel_Content = new System.Windows.Forms.Panel();
            panel_Top = new System.Windows.Forms.Panel();
            panel_Left = new System.Windows.Forms.Panel();
            panel_Right = new System.Windows.Forms.Panel();
            panel_Bottom = new System.Windows.Forms.Panel();
            SuspendLayout();
            //
            // panel_Content
            //
            panel_Content.Dock = System.Windows.Forms.DockStyle.Fill;
            panel_Content.Location = new System.Drawing.Point(10, 21);
            panel_Content.Name = "panel_Content";
            panel_Content.Size = new System.Drawing.Size(150, 332);
            panel_Content.TabIndex = 0;
            //
            // panel_Top
            //
            panel_Top.BackColor = System.Drawing.Color.Transparent;
            panel_Top.Dock = System.Windows.Forms.DockStyle.Top;
            panel_Top.Location = new System.Drawing.Point(10, 0);
            panel_Top.Name = "panel_Top";
            panel_Top.Size = new System.Drawing.Size(150, 21);
            panel_Top.TabIndex = 1;
            //
            // panel_Left
            //
            panel_Left.Dock = System.Windows.Forms.DockStyle.Left;
            panel_Left.Location = new System.Drawing.Point(0, 0);
            panel_Left.Name = "panel_Left";
            panel_Left.Size = new System.Drawing.Size(10, 367);
            panel_Left.TabIndex = 2;
            //
            // panel_Right
            //
            panel_Right.Dock = System.Windows.Forms.DockStyle.Right;
            panel_Right.Location = new System.Drawing.Point(160, 0);
            panel_Right.Name = "panel_Right";
            panel_Right.Size = new System.Drawing.Size(10, 367);
            panel_Right.TabIndex = 3;
            //
            // panel_Bottom
            //
            panel_Bottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            panel_Bottom.Location = new System.Drawing.Point(10, 353);
            panel_Bottom.Name = "panel_Bottom";
            panel_Bottom.Size = new System.Drawing.Size(150, 14);
            panel_Bottom.TabIndex = 4;
            //
            // CellPanel
            //
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            BackColor = System.Drawing.SystemColors.Control;
            Controls.Add(panel_Content);
            Controls.Add(panel_Bottom);
            Controls.Add(panel_Top);
            Controls.Add(panel_Right);
            Controls.Add(panel_Left);
            Name = "CellPanel";
            Size = new System.Drawing.Size(170, 367);
            ResumeLayout(false);

        }
        #endregion
    }
}
