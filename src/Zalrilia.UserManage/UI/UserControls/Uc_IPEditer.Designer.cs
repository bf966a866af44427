namespace Zalrilia.UserManage.UI.UserControls
{
    partial class Uc_IPEditer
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

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.tx_IP = new System.Windows.Forms.TextBox();
            this.tx_Port = new System.Windows.Forms.TextBox();
            this.lb_IP = new System.Windows.Forms.Label();
            this.lk_Del = new System.Windows.Forms.LinkLabel();
            this.combox_NetType1 = new Zalrilia.UserManage.Comboxs.Combox_NetType();
            this.SuspendLayout();
            // 
            // tx_IP
            // 
            this.tx_IP.Location = new System.Drawing.Point(80, 3);
            this.tx_IP.Name = "tx_IP";
            this.tx_IP.Size = new System.Drawing.Size(120, 21);
            this.tx_IP.TabIndex = 0;
            // 
            // tx_Port
            // 
            this.tx_Port.Location = new System.Drawing.Point(205, 3);
            this.tx_Port.Name = "tx_Port";
            this.tx_Port.Size = new System.Drawing.Size(50, 21);
            this.tx_Port.TabIndex = 1;
            this.tx_Port.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // lb_IP
            // 
            this.lb_IP.AutoSize = true;
            this.lb_IP.Location = new System.Drawing.Point(3, 6);
            this.lb_IP.Name = "lb_IP";
            this.lb_IP.Size = new System.Drawing.Size(35, 12);
            this.lb_IP.TabIndex = 4;
            this.lb_IP.Text = "lb_IP";
            // 
            // lk_Del
            // 
            this.lk_Del.AutoSize = true;
            this.lk_Del.Location = new System.Drawing.Point(260, 6);
            this.lk_Del.Name = "lk_Del";
            this.lk_Del.Size = new System.Drawing.Size(41, 12);
            this.lk_Del.TabIndex = 6;
            this.lk_Del.TabStop = true;
            this.lk_Del.Text = "lk_Del";
            this.lk_Del.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lk_Del.Visible = false;
            this.lk_Del.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lk_Del_LinkClicked);
            // 
            // combox_NetType1
            // 
            this.combox_NetType1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.combox_NetType1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.combox_NetType1.DisplayMember = "Text";
            this.combox_NetType1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.combox_NetType1.FormattingEnabled = true;
            this.combox_NetType1.Location = new System.Drawing.Point(261, 3);
            this.combox_NetType1.Name = "combox_NetType1";
            this.combox_NetType1.Size = new System.Drawing.Size(52, 20);
            this.combox_NetType1.TabIndex = 7;
            this.combox_NetType1.ValueMember = "Value";
            // 
            // Uc_IPEditer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.combox_NetType1);
            this.Controls.Add(this.lk_Del);
            this.Controls.Add(this.lb_IP);
            this.Controls.Add(this.tx_Port);
            this.Controls.Add(this.tx_IP);
            this.Name = "Uc_IPEditer";
            this.Size = new System.Drawing.Size(371, 27);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TextBox tx_IP;
        private System.Windows.Forms.TextBox tx_Port;
        private System.Windows.Forms.Label lb_IP;
        private System.Windows.Forms.LinkLabel lk_Del;
        private Zalrilia.UserManage.Comboxs.Combox_NetType combox_NetType1;
    }
}
