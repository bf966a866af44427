/*
 * Shows read-only text in a modal dialog. One shared instance, created on first use through
 * Default, is reused by the static ShowDialog, which loads the text and then shows the form.
 */
using System;
using System.Windows.Forms;

namespace Zalrilia.UserManage.UI.Forms
{
    public partial class FrDialog_Message : FrDialog
    {
        /// <summary>
        /// Holds the shared dialog returned by Default. It can be replaced through the setter.
        /// </summary>
        private static FrDialog_Message _Default;

        public FrDialog_Message()
        {
            InitializeComponent();
            if (Zalrilia.Windows.Forms.CSForm.DesignMode.IsDesignMode)
            {
               
            }
            else
            {
                // The inherited Reset button is disabled at run time, because this dialog only
                // displays a message.
                button_Reset1.Enabled = false;//单据不具备重置
            }
        }

        public static FrDialog_Message Default
        {
            get
            {
                if (_Default == null) { _Default = new FrDialog_Message(); }
                return _Default;
            }
            set
            {
                _Default = value;
            }
        }

        /// <summary>
        /// 显示对话框
        /// </summary>
        /// <param name="owner">父表单</param>
        /// <returns></returns>
        public static DialogResult ShowDialog(IWin32Window owner,string text)
        {           
            Default.InitMessage(text);
            return Default.ShowDialog(owner);
        }

        public override void InitLanguage()
        {
            base.InitLanguage();
            // The title is a fixed literal and does not go through Local.GetString.
            Text = "提示";
        }
        /// <summary>
        /// 初始化提示信息
        /// </summary>
        /// <param name="text">提示信息</param>
        public void InitMessage(string text)
        {
            textBox1.Text = text;
            // Puts the caret at the start with nothing selected, so the read-only text does not
            // open highlighted.
            textBox1.Select(0, 0);
        }

        /// <summary>
        /// Setting DialogResult to OK closes the modal dialog, and IsOK records that OK was
        /// pressed.
        /// </summary>
        protected override void button_OK1_Click(object sender, EventArgs e)
        {
            IsOK = true;
            DialogResult = DialogResult.OK;
        }
    }
}
