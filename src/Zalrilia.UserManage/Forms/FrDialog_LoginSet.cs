/*
 * Edits whether one account may be logged in several times at once and how many sessions it may
 * have. A caller can assign loginSet before showing the dialog. OnLoad copies that value, or
 * defaults, into the checkbox and number box. The relabelled reset button validates the input,
 * stores a new LoginSet, sets IsOK and closes; cancel closes with IsOK false.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Zalrilia.UserManage.UI.Forms;
namespace Zalrilia.UserManage.Forms
{
    public class FrDialog_LoginSet : FrDialog
    {
        public LoginSet loginSet
        {
            get { return _loginSet; }
            set { _loginSet = value; }
        }
        /// <summary>
        /// Plain holder whose defaults are not allowed and zero sessions.
        /// </summary>
        public class LoginSet
        {
            //允许相同账户同时登陆
            private bool _IsAllow = false;
            public bool IsAllow
            {
                get { return _IsAllow; }
                set { _IsAllow = value; }
            }
            //相同账户同时登陆数量
            private int _MaxNum = 0;
            public int MaxNum
            {
                get { return _MaxNum; }
                set { _MaxNum = value; }
            }
        }
        #region 物理属性
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.NumericUpDown numericUpDown1;
        private System.Windows.Forms.CheckBox chb_AllowOnLineAtSomeTime;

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
            this.chb_AllowOnLineAtSomeTime = new System.Windows.Forms.CheckBox();
            this.numericUpDown1 = new System.Windows.Forms.NumericUpDown();
            this.pl_Content.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown1)).BeginInit();
            this.SuspendLayout();
            // 
            // pl_Bottom
            // 
            this.pl_Bottom.Location = new System.Drawing.Point(0, 84);
            this.pl_Bottom.Size = new System.Drawing.Size(304, 27);
            // 
            // pl_Content
            // 
            this.pl_Content.Controls.Add(this.numericUpDown1);
            this.pl_Content.Controls.Add(this.chb_AllowOnLineAtSomeTime);
            this.pl_Content.Size = new System.Drawing.Size(304, 84);
            // 
            // button_OK1
            // 
            this.button_OK1.Visible = false;
            // 
            // chb_AllowOnLineAtSomeTime
            // 
            this.chb_AllowOnLineAtSomeTime.AutoSize = true;
            this.chb_AllowOnLineAtSomeTime.Location = new System.Drawing.Point(42, 32);
            this.chb_AllowOnLineAtSomeTime.Name = "chb_AllowOnLineAtSomeTime";
            this.chb_AllowOnLineAtSomeTime.Size = new System.Drawing.Size(168, 16);
            this.chb_AllowOnLineAtSomeTime.TabIndex = 0;
            this.chb_AllowOnLineAtSomeTime.Text = "允许该账户同时在线个数：";
            this.chb_AllowOnLineAtSomeTime.UseVisualStyleBackColor = true;
            this.chb_AllowOnLineAtSomeTime.CheckedChanged += new System.EventHandler(this.chb_AllowOnLineAtSomeTime_CheckedChanged);
            // 
            // numericUpDown1
            // 
            this.numericUpDown1.Enabled = false;
            this.numericUpDown1.Location = new System.Drawing.Point(203, 32);
            this.numericUpDown1.Name = "numericUpDown1";
            this.numericUpDown1.Size = new System.Drawing.Size(60, 21);
            this.numericUpDown1.TabIndex = 1;
            // 
            // FrDialog_LoginSet
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(304, 111);
            this.Name = "FrDialog_LoginSet";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.pl_Content.ResumeLayout(false);
            this.pl_Content.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown1)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion
        private LoginSet _loginSet = null;
        public FrDialog_LoginSet()
        {
            InitializeComponent();
        }
        public override void InitLanguage()
        {
            base.InitLanguage();
            // This button serves as the confirm button, since InitializeComponent hides
            // button_OK1.
            button_Reset1.SetText("确定");
            button_Reset1.SetImage(null);
            button_Cancel1.SetText("取消");
            button_Cancel1.SetImage(null);
            Text = "登录设置";
        }
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // A caller that never assigned loginSet gets the defaults, so the checkbox starts
            // unchecked at 0.
            if (_loginSet == null)
                _loginSet = new LoginSet();
            chb_AllowOnLineAtSomeTime.Checked = _loginSet.IsAllow;
            // MaxNum must fit the box's range, which InitializeComponent leaves at the default 0
            // to 100.
            numericUpDown1.Value = _loginSet.MaxNum;
        }
        protected override void button_Reset1_Click(object sender, EventArgs e)
        {
            // Only a checked box demands a nonzero count, so unchecked with 3 stores IsAllow false
            // and MaxNum 3.
            if (chb_AllowOnLineAtSomeTime.Checked)
            {
                if (Convert.ToInt32(numericUpDown1.Value) == 0)
                {
                    FrMessageBox.ShowTip(this, "请设置同时在线人数");
                    numericUpDown1.Focus();
                    return;
                }
            }
            // The object the caller passed in is replaced, so read loginSet again after the dialog
            // closes.
            _loginSet = new LoginSet();
            _loginSet.IsAllow = chb_AllowOnLineAtSomeTime.Checked;
            _loginSet.MaxNum = Convert.ToInt32(numericUpDown1.Value);
            this.IsOK = true;
            this.Close();
        }

        protected override void button_Cancel1_Click(object sender, EventArgs e)
        {
            this.IsOK = false;
            this.Close();
        }
        private void chb_AllowOnLineAtSomeTime_CheckedChanged(object sender, EventArgs e)
        {
            // The box starts disabled, and setting Checked to true in OnLoad raises this handler,
            // which enables it.
            numericUpDown1.Enabled = chb_AllowOnLineAtSomeTime.Checked;
        }
    }
}
