namespace Zalrilia.UserManage.UI.Forms
{
    partial class FrDetail_CommService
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

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.tx_Name = new System.Windows.Forms.TextBox();
            this.lb_Name = new System.Windows.Forms.Label();
            this.lb_Protocol = new System.Windows.Forms.Label();
            this.tx_Protocol = new System.Windows.Forms.TextBox();
            this.lb_Type = new System.Windows.Forms.Label();
            this.lb_Port = new System.Windows.Forms.Label();
            this.lb_IP = new System.Windows.Forms.Label();
            this.tx_Port = new System.Windows.Forms.TextBox();
            this.tx_IP = new System.Windows.Forms.TextBox();
            this.lb_Remark = new System.Windows.Forms.Label();
            this.tx_Remark = new System.Windows.Forms.TextBox();
            this.numericUpDown_Type = new System.Windows.Forms.NumericUpDown();
            this.lb_FTPUser = new System.Windows.Forms.Label();
            this.tx_FTPUser = new System.Windows.Forms.TextBox();
            this.lb_FTPPWD = new System.Windows.Forms.Label();
            this.tx_FTPPWD = new System.Windows.Forms.TextBox();
            this.pl_Content.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Type)).BeginInit();
            this.SuspendLayout();
            // 
            // pl_Content
            // 
            this.pl_Content.Controls.Add(this.lb_FTPPWD);
            this.pl_Content.Controls.Add(this.tx_FTPPWD);
            this.pl_Content.Controls.Add(this.lb_FTPUser);
            this.pl_Content.Controls.Add(this.tx_FTPUser);
            this.pl_Content.Controls.Add(this.numericUpDown_Type);
            this.pl_Content.Controls.Add(this.lb_Remark);
            this.pl_Content.Controls.Add(this.tx_Remark);
            this.pl_Content.Controls.Add(this.lb_Type);
            this.pl_Content.Controls.Add(this.lb_Port);
            this.pl_Content.Controls.Add(this.lb_IP);
            this.pl_Content.Controls.Add(this.tx_Port);
            this.pl_Content.Controls.Add(this.tx_IP);
            this.pl_Content.Controls.Add(this.lb_Protocol);
            this.pl_Content.Controls.Add(this.tx_Protocol);
            this.pl_Content.Controls.Add(this.lb_Name);
            this.pl_Content.Controls.Add(this.tx_Name);
            this.pl_Content.Size = new System.Drawing.Size(510, 173);
            // 
            // tx_Name
            // 
            this.tx_Name.Location = new System.Drawing.Point(86, 3);
            this.tx_Name.Name = "tx_Name";
            this.tx_Name.Size = new System.Drawing.Size(120, 21);
            this.tx_Name.TabIndex = 0;
            // 
            // lb_Name
            // 
            this.lb_Name.AutoSize = true;
            this.lb_Name.Location = new System.Drawing.Point(6, 6);
            this.lb_Name.Name = "lb_Name";
            this.lb_Name.Size = new System.Drawing.Size(53, 12);
            this.lb_Name.TabIndex = 2;
            this.lb_Name.Text = "服务名称";
            // 
            // lb_Protocol
            // 
            this.lb_Protocol.AutoSize = true;
            this.lb_Protocol.Location = new System.Drawing.Point(6, 60);
            this.lb_Protocol.Name = "lb_Protocol";
            this.lb_Protocol.Size = new System.Drawing.Size(29, 12);
            this.lb_Protocol.TabIndex = 5;
            this.lb_Protocol.Text = "协议";
            // 
            // tx_Protocol
            // 
            this.tx_Protocol.Location = new System.Drawing.Point(86, 57);
            this.tx_Protocol.Name = "tx_Protocol";
            this.tx_Protocol.Size = new System.Drawing.Size(120, 21);
            this.tx_Protocol.TabIndex = 3;
            // 
            // lb_Type
            // 
            this.lb_Type.AutoSize = true;
            this.lb_Type.Location = new System.Drawing.Point(224, 60);
            this.lb_Type.Name = "lb_Type";
            this.lb_Type.Size = new System.Drawing.Size(29, 12);
            this.lb_Type.TabIndex = 11;
            this.lb_Type.Text = "类型";
            // 
            // lb_Port
            // 
            this.lb_Port.AutoSize = true;
            this.lb_Port.Location = new System.Drawing.Point(224, 33);
            this.lb_Port.Name = "lb_Port";
            this.lb_Port.Size = new System.Drawing.Size(29, 12);
            this.lb_Port.TabIndex = 9;
            this.lb_Port.Text = "端口";
            // 
            // lb_IP
            // 
            this.lb_IP.AutoSize = true;
            this.lb_IP.Location = new System.Drawing.Point(224, 6);
            this.lb_IP.Name = "lb_IP";
            this.lb_IP.Size = new System.Drawing.Size(17, 12);
            this.lb_IP.TabIndex = 8;
            this.lb_IP.Text = "IP";
            // 
            // tx_Port
            // 
            this.tx_Port.Location = new System.Drawing.Point(304, 30);
            this.tx_Port.Name = "tx_Port";
            this.tx_Port.Size = new System.Drawing.Size(50, 21);
            this.tx_Port.TabIndex = 2;
            // 
            // tx_IP
            // 
            this.tx_IP.Location = new System.Drawing.Point(304, 3);
            this.tx_IP.Name = "tx_IP";
            this.tx_IP.Size = new System.Drawing.Size(120, 21);
            this.tx_IP.TabIndex = 1;
            // 
            // lb_Remark
            // 
            this.lb_Remark.AutoSize = true;
            this.lb_Remark.Location = new System.Drawing.Point(6, 87);
            this.lb_Remark.Name = "lb_Remark";
            this.lb_Remark.Size = new System.Drawing.Size(29, 12);
            this.lb_Remark.TabIndex = 13;
            this.lb_Remark.Text = "备注";
            // 
            // tx_Remark
            // 
            this.tx_Remark.Location = new System.Drawing.Point(86, 84);
            this.tx_Remark.Name = "tx_Remark";
            this.tx_Remark.Size = new System.Drawing.Size(338, 21);
            this.tx_Remark.TabIndex = 5;
            // 
            // numericUpDown_Type
            // 
            this.numericUpDown_Type.Location = new System.Drawing.Point(304, 57);
            this.numericUpDown_Type.Name = "numericUpDown_Type";
            this.numericUpDown_Type.Size = new System.Drawing.Size(50, 21);
            this.numericUpDown_Type.TabIndex = 4;
            // 
            // lb_FTPUser
            // 
            this.lb_FTPUser.AutoSize = true;
            this.lb_FTPUser.Location = new System.Drawing.Point(6, 114);
            this.lb_FTPUser.Name = "lb_FTPUser";
            this.lb_FTPUser.Size = new System.Drawing.Size(47, 12);
            this.lb_FTPUser.TabIndex = 16;
            this.lb_FTPUser.Text = "FTP账号";
            // 
            // tx_FTPUser
            // 
            this.tx_FTPUser.Location = new System.Drawing.Point(86, 111);
            this.tx_FTPUser.Name = "tx_FTPUser";
            this.tx_FTPUser.Size = new System.Drawing.Size(120, 21);
            this.tx_FTPUser.TabIndex = 6;
            // 
            // lb_FTPPWD
            // 
            this.lb_FTPPWD.AutoSize = true;
            this.lb_FTPPWD.Location = new System.Drawing.Point(224, 114);
            this.lb_FTPPWD.Name = "lb_FTPPWD";
            this.lb_FTPPWD.Size = new System.Drawing.Size(47, 12);
            this.lb_FTPPWD.TabIndex = 18;
            this.lb_FTPPWD.Text = "FTP密码";
            // 
            // tx_FTPPWD
            // 
            this.tx_FTPPWD.Location = new System.Drawing.Point(304, 111);
            this.tx_FTPPWD.Name = "tx_FTPPWD";
            this.tx_FTPPWD.PasswordChar = '*';
            this.tx_FTPPWD.Size = new System.Drawing.Size(120, 21);
            this.tx_FTPPWD.TabIndex = 7;
            // 
            // FrDetail_CommService
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(510, 208);
            this.Name = "FrDetail_CommService";
            this.pl_Content.ResumeLayout(false);
            this.pl_Content.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Type)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TextBox tx_Name;
        private System.Windows.Forms.Label lb_Name;
        private System.Windows.Forms.Label lb_Protocol;
        private System.Windows.Forms.TextBox tx_Protocol;
        private System.Windows.Forms.Label lb_Remark;
        private System.Windows.Forms.TextBox tx_Remark;
        private System.Windows.Forms.Label lb_Type;
        private System.Windows.Forms.Label lb_Port;
        private System.Windows.Forms.Label lb_IP;
        private System.Windows.Forms.TextBox tx_Port;
        private System.Windows.Forms.TextBox tx_IP;
        private System.Windows.Forms.NumericUpDown numericUpDown_Type;
        private System.Windows.Forms.Label lb_FTPPWD;
        private System.Windows.Forms.TextBox tx_FTPPWD;
        private System.Windows.Forms.Label lb_FTPUser;
        private System.Windows.Forms.TextBox tx_FTPUser;
    }
}
