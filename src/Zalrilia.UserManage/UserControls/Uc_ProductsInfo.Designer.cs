using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using Zalrilia.UserManage.Comboxs;

namespace Zalrilia.UserManage.UserControls
{
    internal class Uc_ProductsInfo : UserControl
    {
        private IContainer components = null;

        private Combox_Companys combox = null;

        private List<Uc_ProductInfo> Uc_ProductInfos = null;

        public Uc_ProductsInfo()
        {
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
            // Uc_ProductsInfo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "Uc_ProductsInfo";
            this.Size = new System.Drawing.Size(520, 77);
            this.Load += new System.EventHandler(this.Uc_ProductsInfo_Load);
            this.ResumeLayout(false);

        }

        #region 自定义方法
                
        private void Uc_ProductsInfo_Load(object sender, EventArgs e)
        {
            if (combox != null)
            {
            }           
        }

        private void LoadProductInfo(int companyID)
        {
            if (this.Controls != null) //清除所有控件
            {
                this.Controls.Clear();
            }
        }

        private void UnChecked()
        {
            if (Uc_ProductInfos == null)
            {
                return;
            }

            foreach (Uc_ProductInfo item in Uc_ProductInfos)
            {
                item.SetView(false);
            }
        }

        #endregion

        #region 项目方法
        public void SetActivityItem(Combox_Companys combox)
        {
            this.combox = combox;
            this.combox.TextChanged += new EventHandler(combox_TextChanged);
        }

        public void combox_TextChanged(object sender, EventArgs e)
        {
            LoadProductInfo(Convert.ToInt32(((Zalrilia.Windows.Forms.CSForm.UserControl.ListItem)combox.SelectedItem).Value));
        }
        #endregion
    }
}
