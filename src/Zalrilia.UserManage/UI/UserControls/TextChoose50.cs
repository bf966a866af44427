/*
 * A composite input field: a text box fills the left and a search picture button is docked right.
 * InputMode switches typing and the button on or off. The button click and Enter both go to the
 * virtual ChooseButtonClick, which subclasses override. The control registers with a global invoke
 * proxy. On a "RefreshFromCache" message it refreshes at once, or, when GetParentFrIsColsed
 * returns true, sets a flag that the next OnLayout consumes.
 */
using System;
using System.Text;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using Zalrilia.Windows.Forms.CSForm;
using CSInvokeProxy = Zalrilia.Windows.Forms.CSForm.InvokeProxy;
using Zalrilia.Windows.Forms.CSForm.Args;

namespace Zalrilia.UserManage.UI.UserControls
{
    /// <summary>
    /// TextChoose控件的基类，可关联到一个子窗体
    /// </summary>
    public class TextChoose50 : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// 类型定义，TextChoose控件的输入掩码枚举（用Flag类型）
        /// </summary>
        [Flags]
        public enum InputModes
        {
            /// <summary>
            /// 只读
            /// </summary>
            ReadOnly = 0,
            /// <summary>
            /// 只能选择
            /// </summary>
            ChooseOnly = 1,
            /// <summary>
            /// 只能输入
            /// </summary>
            KeyOnly = 2,
            /// <summary>
            /// 可输入，也能选择
            /// </summary>
            KeyAndChoose = ChooseOnly | KeyOnly,
        }

        private System.Windows.Forms.Panel pl_Button;
        private Zalrilia.UserManage.UI.Buttons.PictureBoxButton pictureBox1;
        private TextBox textBox1;

        /// <summary>
        /// 文本改变事件
        /// </summary>
        public event EventHandler Event_TextChanged;

        /// <summary>
        /// 文本
        /// </summary>
        public new string Text
        {
            get { return textBox1.Text; }
            set
            {
                // Equal text is reassigned without raising Event_TextChanged; a different value
                // raises it with null event args. Only this setter raises the event, as typing
                // into textBox1 is not wired to it.
                if (textBox1.Text.Equals(value))
                {
                    textBox1.Text = value;
                }
                else
                {
                    textBox1.Text = value;
                    if (Event_TextChanged != null)
                    {
                        Event_TextChanged(this, null);
                    }
                }
            }
        }

        /// <summary>
        /// 是否可用
        /// </summary>
        public bool Enable
        {
            get { return textBox1.Enabled; }
            set
            {
                textBox1.Enabled = value;
                pictureBox1.Enabled = value;
                // Colors the box directly; a later InputMode or TextBackColor assignment replaces
                // this color.
                textBox1.BackColor = value ? System.Drawing.SystemColors.Window : System.Drawing.SystemColors.ScrollBar;
            }
        }

        InputModes _InputMode = InputModes.ChooseOnly;

        /// <summary>
        /// 输入掩码
        /// </summary>
        public InputModes InputMode
        {
            get { return _InputMode; }
            set
            {
                _InputMode = value;
                // ReadOnly is the empty flag set, so each bit is tested on its own. Example:
                // KeyAndChoose makes the box editable and shows the button; ChooseOnly keeps the
                // box read-only with the button; ReadOnly hides the button and uses the Control
                // color.
                textBox1.ReadOnly = (value & InputModes.KeyOnly) == 0;
                pl_Button.Visible = (value & InputModes.ChooseOnly) > 0;
                textBox1.BackColor = value == InputModes.ReadOnly ? System.Drawing.SystemColors.Control : _TextBackColor;
            }
        }

        bool _IsMultiSelected = true;

        /// <summary>
        /// 是否是多选
        /// </summary>
        public virtual bool IsMultiSelected
        {
            get { return _IsMultiSelected; }
            set { _IsMultiSelected = value; }
        }

        System.Drawing.Color _TextBackColor = System.Drawing.SystemColors.Window;

        /// <summary>
        /// 文本框背景色
        /// </summary>
        public System.Drawing.Color TextBackColor
        {
            get { return textBox1.BackColor; }
            // Also stored in _TextBackColor so InputMode can restore it; the getter returns the
            // box's current color, which Enable or InputMode may have changed.
            set { _TextBackColor = textBox1.BackColor = value; }
        }

        private System.ComponentModel.IContainer components = null;

        public TextChoose50()
        {
            // Must run first, because the picture button it creates is configured right after.
            InitializeComponent();

            // 设计器就绪
            if (!Zalrilia.Windows.Forms.CSForm.DesignMode.IsDesignMode)
            {
                // 设置搜索图片
                pictureBox1.SetPictureAndToolTip(Toys.Local.GetImage("Img_Bt_Search"), Toys.Local.GetString("str_Search"));

                // 为本控件创建调用代理对象(系统全局)
                CSInvokeProxy.CreateInvokeProxy(this, _Invoke);
            }
        }

        protected override void OnLayout(LayoutEventArgs e)
        {
            base.OnLayout(e);
            // A refresh deferred by _Invoke runs here once; the flag is cleared before the call so
            // later layouts do not repeat it.
            if (IsRefreshFromCacheOnLayout)
            {
                IsRefreshFromCacheOnLayout = false;
                RefreshFromCache();
            }
        }

        protected virtual void ChooseButtonClick(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// 重置(返回NULL)
        /// </summary>
        public virtual void Reset()
        {
            // Raises Event_TextChanged only when the text was not already empty.
            Text = "";
        }

        /// <summary>
        /// 全局缓存数据更新时，会调用所有打开窗体上的RefreshFromCache事件，
        /// 由所有打开窗体，去响应这个事件刷新自己
        /// 如果选择控件抽象基类要刷新自己，那么打开窗体收到这个刷新消息时，也会刷新其下的选择控件
        /// </summary>
        public virtual void RefreshFromCache()
        {
            // Clears any pending deferred refresh; an override that skips this base call still has
            // the flag cleared by the OnLayout path before it runs.
            IsRefreshFromCacheOnLayout = false;
        }

        bool _IsRefreshFromCacheOnLayout = false;
        /// <summary>
        /// 是否在OnLayout时触发RefreshFromCache方法
        /// </summary>
        public bool IsRefreshFromCacheOnLayout
        {
            get { return _IsRefreshFromCacheOnLayout; }
            set { _IsRefreshFromCacheOnLayout = value; }
        }

        /// <summary>
        /// 处理响应消息
        /// </summary>
        protected virtual void _Invoke(object sender, InvokeArgs e)
        {
            if (e == null) return;

            switch (e.Type)
            {
                case "RefreshFromCache":
                    if (!UI.Forms.Fr.GetParentFrIsColsed(this))
                    {
                        RefreshFromCache();
                    }
                    else
                    {
                        IsRefreshFromCacheOnLayout = true;
                    }
                    break;
                default:
                    break;
            }
        }

        private void pictureBox1_Click(object sender, EventArgs e)
        {
            ChooseButtonClick(sender, e);
        }

        private void textBox1_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            // Visible reads false while pl_Button is hidden, so Enter opens the chooser only in
            // modes with the ChooseOnly bit.
            if (e.KeyChar == (char)13 && pictureBox1.Visible)
            {
                ChooseButtonClick(sender, e);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// textBox1 is added before pl_Button, so the right-docked 21-pixel panel is laid out first
        /// and the filling text box takes the remaining width.
        /// </summary>
        private void InitializeComponent()
        {
            this.pl_Button = new System.Windows.Forms.Panel();
            this.pictureBox1 = new Zalrilia.UserManage.UI.Buttons.PictureBoxButton();
            this.textBox1 = new TextBox();
            this.pl_Button.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // pl_Button
            // 
            this.pl_Button.Controls.Add(this.pictureBox1);
            this.pl_Button.Dock = System.Windows.Forms.DockStyle.Right;
            this.pl_Button.Location = new System.Drawing.Point(99, 0);
            this.pl_Button.Name = "pl_Button";
            this.pl_Button.Size = new System.Drawing.Size(21, 21);
            this.pl_Button.TabIndex = 0;
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = System.Drawing.SystemColors.Control;
            this.pictureBox1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox1.Location = new System.Drawing.Point(3, 3);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(15, 15);
            this.pictureBox1.TabIndex = 0;
            this.pictureBox1.TabStop = false;
            this.pictureBox1.Click += new System.EventHandler(this.pictureBox1_Click);
            // 
            // textBox1
            // 
            this.textBox1.BackColor = System.Drawing.SystemColors.Window;
            this.textBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBox1.Location = new System.Drawing.Point(0, 0);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(99, 21);
            this.textBox1.TabIndex = 1;
            this.textBox1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox1_KeyPress);
            // 
            // TextChoose50
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.textBox1);
            this.Controls.Add(this.pl_Button);
            this.Name = "TextChoose50";
            this.Size = new System.Drawing.Size(120, 21);
            this.pl_Button.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
