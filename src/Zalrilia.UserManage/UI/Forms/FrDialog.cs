/*
 * Dialog base form that records whether it was closed through OK: IsOK is cleared each time the
 * form is shown, set by the OK handler and cleared by Cancel before closing.
 */
using System;
using System.Windows.Forms;
using Zalrilia.UserManage.Mod;
namespace Zalrilia.UserManage.UI.Forms
{
    public partial class FrDialog : Fr
    {
        private bool _IsOK = false;
       
        public FrDialog()
        {
            InitializeComponent();
            _TimeOut = 30000;
        }

        public bool IsOK { get => _IsOK; set => _IsOK = value; }

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);

            // Clearing here keeps a reused instance from reporting an earlier OK.
            _IsOK = false;
        }

        protected virtual void button_OK1_Click(object sender, EventArgs e)
        {
            _IsOK = true;
            Close();
        }

        protected virtual void button_Reset1_Click(object sender, EventArgs e)
        {
        }

        protected virtual void button_Cancel1_Click(object sender, EventArgs e)
        {
            _IsOK = false;
            Close();
        }
    }
}
