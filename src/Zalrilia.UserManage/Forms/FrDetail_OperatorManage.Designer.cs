using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Zalrilia.UserManage.Forms
{
    public class FrDetail_OperatorManage : Zalrilia.UserManage.UI.Forms.FrDetail
    {
        private IContainer components = null;
        public FrDetail_OperatorManage()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Text = "FrDetail_Manager";
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
