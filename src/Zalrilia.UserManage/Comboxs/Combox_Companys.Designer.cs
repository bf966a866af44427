using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using Zalrilia.Windows.Forms.CSForm.UserControl;


namespace Zalrilia.UserManage.Comboxs
{
    public partial class Combox_Companys: Zalrilia.Windows.Forms.CSForm.UserControl.ComboBox
    {
        private IContainer components = null;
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
            this.SuspendLayout();
            // 
            // Combox_CompanyManage
            // 
            this.DropDownWidth = 224;
            this._IsAddNullTopItem = false;
            this.ItemHeight = 14;
            this.Size = new System.Drawing.Size(155, 22);
            this.TabIndex = 8;
            this.ResumeLayout(false);
         }
    }
}
