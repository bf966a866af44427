namespace Zalrilia.UserManage
{
    partial class FrList_CompanyAndProduct
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.gridView_Company1 = new Zalrilia.UserManage.GridViews.GridView_Company();
            this.pl_Company = new System.Windows.Forms.Panel();
            this.btn_CompanyNew = new System.Windows.Forms.Button();
            this.Btn_CompanyLock = new System.Windows.Forms.Button();
            this.gridView_Product1 = new Zalrilia.UserManage.GridViews.GridView_Product();
            this.pl_Product = new System.Windows.Forms.Panel();
            this.btn_ProductNew = new System.Windows.Forms.Button();
            this.btn_ProductLock = new System.Windows.Forms.Button();
            this.pl_Content.SuspendLayout();
            this.pl_Footer.SuspendLayout();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_Company1)).BeginInit();
            this.pl_Company.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_Product1)).BeginInit();
            this.pl_Product.SuspendLayout();
            this.SuspendLayout();
            // 
            // pl_Query
            // 
            this.pl_Query.Size = new System.Drawing.Size(823, 30);
            // 
            // pl_Content
            // 
            this.pl_Content.Controls.Add(this.splitContainer1);
            this.pl_Content.Size = new System.Drawing.Size(823, 473);
            // 
            // pl_Footer
            // 
            this.pl_Footer.Location = new System.Drawing.Point(0, 523);
            this.pl_Footer.Size = new System.Drawing.Size(823, 18);
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.gridView_Company1);
            this.splitContainer1.Panel1.Controls.Add(this.pl_Company);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.gridView_Product1);
            this.splitContainer1.Panel2.Controls.Add(this.pl_Product);
            this.splitContainer1.Size = new System.Drawing.Size(823, 473);
            this.splitContainer1.SplitterDistance = 216;
            this.splitContainer1.TabIndex = 0;
            this.splitContainer1.SplitterMoved += new System.Windows.Forms.SplitterEventHandler(this.splitContainer1_SplitterMoved);
            // 
            // gridView_Company1
            // 
            this.gridView_Company1.AllowUserToAddRows = false;
            this.gridView_Company1.AllowUserToDeleteRows = false;
            this.gridView_Company1.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.gridView_Company1.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.gridView_Company1.BackgroundColor = System.Drawing.Color.White;
            this.gridView_Company1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridView_Company1.ColumnHeadersVisible = false;
            this.gridView_Company1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridView_Company1.Location = new System.Drawing.Point(0, 0);
            this.gridView_Company1.MultiSelect = false;
            this.gridView_Company1.Name = "gridView_Company1";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.Red;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gridView_Company1.RowHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.gridView_Company1.RowHeadersVisible = false;
            this.gridView_Company1.RowHeadersWidth = 60;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.Black;
            this.gridView_Company1.RowsDefaultCellStyle = dataGridViewCellStyle3;
            this.gridView_Company1.RowTemplate.Height = 23;
            this.gridView_Company1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gridView_Company1.Size = new System.Drawing.Size(216, 436);
            this.gridView_Company1.TabIndex = 2;
            // 
            // pl_Company
            // 
            this.pl_Company.Controls.Add(this.btn_CompanyNew);
            this.pl_Company.Controls.Add(this.Btn_CompanyLock);
            this.pl_Company.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pl_Company.Location = new System.Drawing.Point(0, 436);
            this.pl_Company.Name = "pl_Company";
            this.pl_Company.Size = new System.Drawing.Size(216, 37);
            this.pl_Company.TabIndex = 1;
            // 
            // btn_CompanyNew
            // 
            this.btn_CompanyNew.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_CompanyNew.Location = new System.Drawing.Point(48, 6);
            this.btn_CompanyNew.Name = "btn_CompanyNew";
            this.btn_CompanyNew.Size = new System.Drawing.Size(75, 23);
            this.btn_CompanyNew.TabIndex = 1;
            this.btn_CompanyNew.Text = "添加";
            this.btn_CompanyNew.UseVisualStyleBackColor = true;
            // 
            // Btn_CompanyLock
            // 
            this.Btn_CompanyLock.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Btn_CompanyLock.Location = new System.Drawing.Point(129, 6);
            this.Btn_CompanyLock.Name = "Btn_CompanyLock";
            this.Btn_CompanyLock.Size = new System.Drawing.Size(75, 23);
            this.Btn_CompanyLock.TabIndex = 0;
            this.Btn_CompanyLock.Text = "禁止";
            this.Btn_CompanyLock.UseVisualStyleBackColor = true;
            // 
            // gridView_Product1
            // 
            this.gridView_Product1.AllowUserToAddRows = false;
            this.gridView_Product1.AllowUserToDeleteRows = false;
            this.gridView_Product1.AllowUserToResizeRows = false;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.WhiteSmoke;
            this.gridView_Product1.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle4;
            this.gridView_Product1.BackgroundColor = System.Drawing.Color.White;
            this.gridView_Product1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridView_Product1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridView_Product1.Location = new System.Drawing.Point(0, 0);
            this.gridView_Product1.MultiSelect = false;
            this.gridView_Product1.Name = "gridView_Product1";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.Color.Red;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gridView_Product1.RowHeadersDefaultCellStyle = dataGridViewCellStyle5;
            this.gridView_Product1.RowHeadersWidth = 60;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.Color.Black;
            this.gridView_Product1.RowsDefaultCellStyle = dataGridViewCellStyle6;
            this.gridView_Product1.RowTemplate.Height = 23;
            this.gridView_Product1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gridView_Product1.Size = new System.Drawing.Size(603, 436);
            this.gridView_Product1.TabIndex = 3;
            // 
            // pl_Product
            // 
            this.pl_Product.Controls.Add(this.btn_ProductNew);
            this.pl_Product.Controls.Add(this.btn_ProductLock);
            this.pl_Product.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pl_Product.Location = new System.Drawing.Point(0, 436);
            this.pl_Product.Name = "pl_Product";
            this.pl_Product.Size = new System.Drawing.Size(603, 37);
            this.pl_Product.TabIndex = 2;
            // 
            // btn_ProductNew
            // 
            this.btn_ProductNew.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_ProductNew.Location = new System.Drawing.Point(435, 6);
            this.btn_ProductNew.Name = "btn_ProductNew";
            this.btn_ProductNew.Size = new System.Drawing.Size(75, 23);
            this.btn_ProductNew.TabIndex = 3;
            this.btn_ProductNew.Text = "添加";
            this.btn_ProductNew.UseVisualStyleBackColor = true;
            // 
            // btn_ProductLock
            // 
            this.btn_ProductLock.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_ProductLock.Location = new System.Drawing.Point(516, 6);
            this.btn_ProductLock.Name = "btn_ProductLock";
            this.btn_ProductLock.Size = new System.Drawing.Size(75, 23);
            this.btn_ProductLock.TabIndex = 2;
            this.btn_ProductLock.Text = "禁止";
            this.btn_ProductLock.UseVisualStyleBackColor = true;
            // 
            // FrList_CompanyAndProduct
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(823, 541);
            this.Name = "FrList_CompanyAndProduct";
            this.pl_Content.ResumeLayout(false);
            this.pl_Footer.ResumeLayout(false);
            this.pl_Footer.PerformLayout();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridView_Company1)).EndInit();
            this.pl_Company.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridView_Product1)).EndInit();
            this.pl_Product.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.Panel pl_Company;
        private System.Windows.Forms.Panel pl_Product;
        private System.Windows.Forms.Button btn_CompanyNew;
        private System.Windows.Forms.Button Btn_CompanyLock;
        private System.Windows.Forms.Button btn_ProductNew;
        private System.Windows.Forms.Button btn_ProductLock;
        private GridViews.GridView_Company gridView_Company1;
        private GridViews.GridView_Product gridView_Product1;
    }
}
