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
        public Combox_Companys():base(false)
        {
            if (Zalrilia.Windows.Forms.CSForm.DesignMode.IsDesignMode)
            {
                return;
            }

            InitializeComponent();                                    
        }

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
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.DropDownWidth = 224;
            this.IsAddEmptyTopItem = false;
            this.ItemHeight = 14;
            this.KeyUpAction = Zalrilia.Windows.Forms.CSForm.UserControl.KeyUpAction.FindMatch;
            this.Size = new System.Drawing.Size(155, 22);
            this.TabIndex = 8;
            this.Load += new System.EventHandler(this.Combox_Companys_Load);
            this.ResumeLayout(false);
         }
    }
}
