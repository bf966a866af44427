using Zalrilia.UserManage.Toys;
using Zalrilia.UserManage.UI.Forms;
namespace Zalrilia.UserManage.UserControls
{
    public partial class Uc_ProductInfo
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.lb_Index = new System.Windows.Forms.Label();
            this.chb_Product = new System.Windows.Forms.CheckBox();
            this.btn_Set = new System.Windows.Forms.Button();
            this.panel_Content = new System.Windows.Forms.Panel();
            this.dateTimePicker_Start = new System.Windows.Forms.DateTimePicker();
            this.pb_Status = new System.Windows.Forms.PictureBox();
            this.panel_Col = new System.Windows.Forms.Panel();
            this.lb_LoginSet_Col = new System.Windows.Forms.Label();
            this.lb_Status_Col = new System.Windows.Forms.Label();
            this.lb_VilateDate_Col = new System.Windows.Forms.Label();
            this.lb_ProName_Col = new System.Windows.Forms.Label();
            this.lb_Index_Col = new System.Windows.Forms.Label();
            this.panel_Content.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pb_Status)).BeginInit();
            this.panel_Col.SuspendLayout();
            this.SuspendLayout();
            // 
            // lb_Index
            // 
            this.lb_Index.Dock = System.Windows.Forms.DockStyle.Left;
            this.lb_Index.Location = new System.Drawing.Point(0, 0);
            this.lb_Index.Name = "lb_Index";
            this.lb_Index.Size = new System.Drawing.Size(41, 29);
            this.lb_Index.TabIndex = 0;
            this.lb_Index.Text = "1";
            this.lb_Index.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // chb_Product
            // 
            this.chb_Product.Dock = System.Windows.Forms.DockStyle.Left;
            this.chb_Product.Location = new System.Drawing.Point(41, 0);
            this.chb_Product.Name = "chb_Product";
            this.chb_Product.Size = new System.Drawing.Size(165, 29);
            this.chb_Product.TabIndex = 1;
            this.chb_Product.Text = "程式化交易系统V1.0.0.23";
            this.chb_Product.UseVisualStyleBackColor = true;
            this.chb_Product.CheckedChanged += new System.EventHandler(this.chb_Product_CheckedChanged);
            // 
            // btn_Set
            // 
            this.btn_Set.Enabled = false;
            this.btn_Set.Location = new System.Drawing.Point(395, 2);
            this.btn_Set.Name = "btn_Set";
            this.btn_Set.Size = new System.Drawing.Size(60, 23);
            this.btn_Set.TabIndex = 4;
            this.btn_Set.Text = "设置";
            this.btn_Set.UseVisualStyleBackColor = true;
            this.btn_Set.Click += new System.EventHandler(this.btn_Set_Click);
            // 
            // panel_Content
            // 
            this.panel_Content.Controls.Add(this.dateTimePicker_Start);
            this.panel_Content.Controls.Add(this.chb_Product);
            this.panel_Content.Controls.Add(this.btn_Set);
            this.panel_Content.Controls.Add(this.lb_Index);
            this.panel_Content.Controls.Add(this.pb_Status);
            this.panel_Content.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_Content.Location = new System.Drawing.Point(0, 19);
            this.panel_Content.Name = "panel_Content";
            this.panel_Content.Size = new System.Drawing.Size(463, 29);
            this.panel_Content.TabIndex = 5;
            // 
            // dateTimePicker_Start
            // 
            this.dateTimePicker_Start.CustomFormat = "yyyy-MM-dd";
            this.dateTimePicker_Start.Enabled = false;
            this.dateTimePicker_Start.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimePicker_Start.Location = new System.Drawing.Point(212, 3);
            this.dateTimePicker_Start.Name = "dateTimePicker_Start";
            this.dateTimePicker_Start.Size = new System.Drawing.Size(115, 21);
            this.dateTimePicker_Start.TabIndex = 6;
            // 
            // pb_Status
            // 
            this.pb_Status.BackgroundImage = global::Zalrilia.UserManage.UI.Properties.Resources.reduction;
            this.pb_Status.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pb_Status.Enabled = false;
            this.pb_Status.InitialImage = null;
            this.pb_Status.Location = new System.Drawing.Point(347, 2);
            this.pb_Status.Name = "pb_Status";
            this.pb_Status.Size = new System.Drawing.Size(19, 21);
            this.pb_Status.TabIndex = 3;
            this.pb_Status.TabStop = false;
            this.pb_Status.Tag = "1";
            this.pb_Status.Click += new System.EventHandler(this.pb_Status_Click);
            // 
            // panel_Col
            // 
            this.panel_Col.Controls.Add(this.lb_LoginSet_Col);
            this.panel_Col.Controls.Add(this.lb_Status_Col);
            this.panel_Col.Controls.Add(this.lb_VilateDate_Col);
            this.panel_Col.Controls.Add(this.lb_ProName_Col);
            this.panel_Col.Controls.Add(this.lb_Index_Col);
            this.panel_Col.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_Col.Location = new System.Drawing.Point(0, 0);
            this.panel_Col.Name = "panel_Col";
            this.panel_Col.Size = new System.Drawing.Size(463, 19);
            this.panel_Col.TabIndex = 6;
            // 
            // lb_LoginSet_Col
            // 
            this.lb_LoginSet_Col.BackColor = System.Drawing.Color.White;
            this.lb_LoginSet_Col.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lb_LoginSet_Col.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lb_LoginSet_Col.Location = new System.Drawing.Point(386, 0);
            this.lb_LoginSet_Col.Name = "lb_LoginSet_Col";
            this.lb_LoginSet_Col.Size = new System.Drawing.Size(77, 19);
            this.lb_LoginSet_Col.TabIndex = 4;
            this.lb_LoginSet_Col.Text = "登录设置";
            // 
            // lb_Status_Col
            // 
            this.lb_Status_Col.BackColor = System.Drawing.Color.White;
            this.lb_Status_Col.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lb_Status_Col.Dock = System.Windows.Forms.DockStyle.Left;
            this.lb_Status_Col.Location = new System.Drawing.Point(327, 0);
            this.lb_Status_Col.Name = "lb_Status_Col";
            this.lb_Status_Col.Size = new System.Drawing.Size(59, 19);
            this.lb_Status_Col.TabIndex = 3;
            this.lb_Status_Col.Text = "用户状态";
            // 
            // lb_VilateDate_Col
            // 
            this.lb_VilateDate_Col.BackColor = System.Drawing.Color.White;
            this.lb_VilateDate_Col.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lb_VilateDate_Col.Dock = System.Windows.Forms.DockStyle.Left;
            this.lb_VilateDate_Col.Location = new System.Drawing.Point(206, 0);
            this.lb_VilateDate_Col.Name = "lb_VilateDate_Col";
            this.lb_VilateDate_Col.Size = new System.Drawing.Size(121, 19);
            this.lb_VilateDate_Col.TabIndex = 2;
            this.lb_VilateDate_Col.Text = "有效日期";
            // 
            // lb_ProName_Col
            // 
            this.lb_ProName_Col.BackColor = System.Drawing.Color.White;
            this.lb_ProName_Col.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lb_ProName_Col.Dock = System.Windows.Forms.DockStyle.Left;
            this.lb_ProName_Col.Location = new System.Drawing.Point(41, 0);
            this.lb_ProName_Col.Name = "lb_ProName_Col";
            this.lb_ProName_Col.Size = new System.Drawing.Size(165, 19);
            this.lb_ProName_Col.TabIndex = 1;
            this.lb_ProName_Col.Text = "产品名称";
            // 
            // lb_Index_Col
            // 
            this.lb_Index_Col.BackColor = System.Drawing.Color.White;
            this.lb_Index_Col.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lb_Index_Col.Dock = System.Windows.Forms.DockStyle.Left;
            this.lb_Index_Col.Location = new System.Drawing.Point(0, 0);
            this.lb_Index_Col.Name = "lb_Index_Col";
            this.lb_Index_Col.Size = new System.Drawing.Size(41, 19);
            this.lb_Index_Col.TabIndex = 0;
            this.lb_Index_Col.Text = "序号";
            // 
            // Uc_ProductInfo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panel_Content);
            this.Controls.Add(this.panel_Col);
            this.Name = "Uc_ProductInfo";
            this.Size = new System.Drawing.Size(463, 48);
            this.Load += new System.EventHandler(this.Uc_ProductInfo_Load);
            this.panel_Content.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pb_Status)).EndInit();
            this.panel_Col.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label lb_Index;
        private System.Windows.Forms.CheckBox chb_Product;
        private System.Windows.Forms.PictureBox pb_Status;
        private System.Windows.Forms.Button btn_Set;
        private System.Windows.Forms.Panel panel_Content;
        private System.Windows.Forms.DateTimePicker dateTimePicker_Start;
        private System.Windows.Forms.Panel panel_Col;
        private System.Windows.Forms.Label lb_Index_Col;
        private System.Windows.Forms.Label lb_LoginSet_Col;
        private System.Windows.Forms.Label lb_Status_Col;
        private System.Windows.Forms.Label lb_VilateDate_Col;
        private System.Windows.Forms.Label lb_ProName_Col;
    }
}
