using System;
namespace Zalrilia.UserManage.UI.Forms
{
    partial class FrDialog
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose( bool disposing )
		{
			if( disposing && (components != null) )
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.pl_Bottom = new System.Windows.Forms.Panel();
            this.pl_Buttons = new System.Windows.Forms.Panel();
            this.button_Cancel1 = new Zalrilia.UserManage.UI.Buttons.Button_Cancel();
            this.button_OK1 = new Zalrilia.UserManage.UI.Buttons.Button_OK();
            this.button_Reset1 = new Zalrilia.UserManage.UI.Buttons.Button_Reset();
            this.pl_Content = new System.Windows.Forms.Panel();
            this.pl_Bottom.SuspendLayout();
            this.pl_Buttons.SuspendLayout();
            this.SuspendLayout();
            // 
            // pl_Bottom
            // 
            this.pl_Bottom.Controls.Add(this.pl_Buttons);
            this.pl_Bottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pl_Bottom.Location = new System.Drawing.Point(0, 246);
            this.pl_Bottom.Name = "pl_Bottom";
            this.pl_Bottom.Size = new System.Drawing.Size(548, 27);
            this.pl_Bottom.TabIndex = 0;
            // 
            // pl_Buttons
            // 
            this.pl_Buttons.Controls.Add(this.button_Cancel1);
            this.pl_Buttons.Controls.Add(this.button_OK1);
            this.pl_Buttons.Controls.Add(this.button_Reset1);
            this.pl_Buttons.Dock = System.Windows.Forms.DockStyle.Right;
            this.pl_Buttons.Location = new System.Drawing.Point(299, 0);
            this.pl_Buttons.Name = "pl_Buttons";
            this.pl_Buttons.Size = new System.Drawing.Size(249, 27);
            this.pl_Buttons.TabIndex = 1;
            // 
            // button_Cancel1
            // 
            this.button_Cancel1.Image = null;
            this.button_Cancel1.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.button_Cancel1.Location = new System.Drawing.Point(165, 1);
            this.button_Cancel1.Name = "button_Cancel1";
            this.button_Cancel1.Size = new System.Drawing.Size(75, 23);
            this.button_Cancel1.TabIndex = 1;
            this.button_Cancel1.Text = "button_Cancel1";
            this.button_Cancel1.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.button_Cancel1.UseVisualStyleBackColor = true;
            this.button_Cancel1.Click += new System.EventHandler(this.button_Cancel1_Click);
            // 
            // button_OK1
            // 
            this.button_OK1.Image = null;
            this.button_OK1.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.button_OK1.Location = new System.Drawing.Point(3, 1);
            this.button_OK1.Name = "button_OK1";
            this.button_OK1.Size = new System.Drawing.Size(75, 23);
            this.button_OK1.TabIndex = 0;
            this.button_OK1.Text = "button_OK1";
            this.button_OK1.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.button_OK1.UseVisualStyleBackColor = true;
            this.button_OK1.Click += new System.EventHandler(this.button_OK1_Click);
            // 
            // button_Reset1
            // 
            this.button_Reset1.Image = null;
            this.button_Reset1.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.button_Reset1.Location = new System.Drawing.Point(84, 1);
            this.button_Reset1.Name = "button_Reset1";
            this.button_Reset1.Size = new System.Drawing.Size(75, 23);
            this.button_Reset1.TabIndex = 0;
            this.button_Reset1.Text = "button_Reset1";
            this.button_Reset1.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.button_Reset1.UseVisualStyleBackColor = true;
            this.button_Reset1.Click += new System.EventHandler(this.button_Reset1_Click);
            // 
            // pl_Content
            // 
            this.pl_Content.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pl_Content.Location = new System.Drawing.Point(0, 0);
            this.pl_Content.Name = "pl_Content";
            this.pl_Content.Size = new System.Drawing.Size(548, 246);
            this.pl_Content.TabIndex = 1;
            // 
            // FrDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(548, 273);
            this.Controls.Add(this.pl_Content);
            this.Controls.Add(this.pl_Bottom);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "FrDialog";
            this.Text = "FrSelect";
            this.pl_Bottom.ResumeLayout(false);
            this.pl_Buttons.ResumeLayout(false);
            this.ResumeLayout(false);

        }

		#endregion

        protected System.Windows.Forms.Panel pl_Bottom;
        protected System.Windows.Forms.Panel pl_Content;
        private System.Windows.Forms.Panel pl_Buttons;
        protected Zalrilia.UserManage.UI.Buttons.Button_Reset button_Reset1;
        protected Zalrilia.UserManage.UI.Buttons.Button_Cancel button_Cancel1;
        protected Zalrilia.UserManage.UI.Buttons.Button_OK button_OK1;
    }
}
