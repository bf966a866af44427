/*
 * Edits a list of IP entries as Uc_IPEditer rows stacked vertically, one row per entry. _IPUcList
 * holds the rows in display order, and ReDrawing sizes the control and places the rows from it.
 * SetIPs reuses rows, adds rows or disposes rows to match the given list, and GetIPs collects
 * their values. Every row's delete event goes to one handler. At run time at least one row is
 * always kept, and the list exists only when not in the designer.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Collections.Generic;

using Zalrilia.Windows.Forms.CSForm;
using Zalrilia.Windows.Forms.CSForm.UserControl;
using Zalrilia.Windows.Forms.CSForm.Args;
using Zalrilia.UserManage.UI.Images;
using Zalrilia.UserManage.UI.Buttons;

using Zalrilia.UserManage.Mod.BaseMod;
using Zalrilia.UserManage.Toys;

namespace Zalrilia.UserManage.UI.UserControls
{
    internal class Uc_IPsEditer : UserControl
    {
        #region Private
        private Uc_IPEditer uc_IPEditer1;

        private System.ComponentModel.IContainer components = null;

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
            this.uc_IPEditer1 = new Zalrilia.UserManage.UI.UserControls.Uc_IPEditer();
            this.SuspendLayout();
            // 
            // uc_IPEditer1
            // 
            this.uc_IPEditer1.BackColor = System.Drawing.Color.Transparent;
            this.uc_IPEditer1.Location = new System.Drawing.Point(0, 0);
            this.uc_IPEditer1.Name = "uc_IPEditer1";
            this.uc_IPEditer1.Size = new System.Drawing.Size(325, 27);
            this.uc_IPEditer1.TabIndex = 0;
            // 
            // Uc_IPsEditer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.uc_IPEditer1);
            this.Name = "Uc_IPsEditer";
            this.Size = new System.Drawing.Size(325, 27);
            this.ResumeLayout(false);

        }
        /// <summary>
        /// Row height, replaced in the constructor by the designer row's actual height. Every row
        /// is laid out assuming this height.
        /// </summary>
        private int _IPUcHeight = 27;
        /// <summary>
        /// Row i is placed at y = row height × i.
        /// </summary>
        private List<Uc_IPEditer> _IPUcList;
        #endregion

        #region Constructure
        public Uc_IPsEditer()
        {
            this.InitializeComponent();

            // In the designer the list stays null, so the methods below are used only at run time.
            if (Zalrilia.Windows.Forms.CSForm.DesignMode.IsDesignMode)
            {
            }
            else
            {
                this._IPUcHeight = this.uc_IPEditer1.Height;
                this._IPUcList = new List<Uc_IPEditer>();
                this._IPUcList.Add(this.uc_IPEditer1);
                this.uc_IPEditer1.Event_DelIP += new EventHandler(uc_IPEditer_Event_Del);
            }
        }

        /// <summary>
        /// For example, three rows of height 27 make the control 81 high, with rows at 0, 27 and
        /// 54. An empty list falls back to one row's height.
        /// </summary>
        private void ReDrawing()
        {
            if (this._IPUcList != null && this._IPUcList.Count > 0)
            {
                this.Height = this._IPUcHeight * this._IPUcList.Count;
                for (int i = 0; i < _IPUcList.Count; i++)
                {
                    _IPUcList[i].Location = new Point(0, _IPUcHeight * i);
                }
            }
            else
            {
                this.Height = this._IPUcHeight;
            }
        }
        #endregion

        #region Public
        #region AddIP
        public void AddIP()
        {
            // The new row has no IP and goes at the bottom.
            Uc_IPEditer uc = this.CreateIPEditer(null);
            this.Controls.Add(uc);
            this._IPUcList.Add(uc);

            this.ReDrawing();
        }
        #endregion AddIP

        #region Event_IPEditer_Del
        /// <summary>
        /// When there is more than one row, the sender is removed, disposed and the layout redrawn.
        /// The last remaining row is cleared instead, so the editor never has zero rows.
        /// </summary>
        void uc_IPEditer_Event_Del(object sender, EventArgs e)
        {
            Uc_IPEditer uc = sender as Uc_IPEditer;
            if (uc != null)
            {
                if (this._IPUcList.Count > 1)
                {
                    if (this._IPUcList.Contains(uc))
                    {
                        this._IPUcList.Remove(uc);
                    }
                    this.Controls.Remove(uc);
                    uc.Dispose();

                    this.ReDrawing();
                }
                else
                {
                    uc.SetIP(null);
                }
            }
        }
        #endregion Event_IPEditer_Del

        #region CreateIPEditer
        private Uc_IPEditer CreateIPEditer(LoginConfigMod.IP ip)
        {
            Uc_IPEditer uc = new Uc_IPEditer();
            uc.Event_DelIP += new EventHandler(uc_IPEditer_Event_Del);
            if (ip != null)
            {
                uc.SetIP(ip);
            }

            return uc;
        }
        #endregion CreateIPEditer

        #region SetIPs
        /// <summary>
        /// A null list clears the control down to one empty row. Otherwise extra rows are removed
        /// from the end, existing rows are filled in order, and new rows are created for the rest.
        /// For example, 3 rows with 1 IP removes rows 2 and 1 and sets row 0, while 1 row with 3
        /// IPs sets row 0 and creates two more. An empty list trims to one row but leaves that
        /// row's old value.
        /// </summary>
        public void SetIPs(List<LoginConfigMod.IP> ips)
        {
            int i;
            Uc_IPEditer uc;
            if (ips == null)
            {//清除掉多余
                i = _IPUcList.Count - 1;
                while (i >= 0)
                {
                    if (i < 1)
                    {
                        this._IPUcList[i].SetIP(null);
                    }
                    else
                    {
                        uc = _IPUcList[i];
                        this.Controls.Remove(uc);
                        this._IPUcList.RemoveAt(i);
                        uc.Dispose();
                    }

                    i--;
                }
            }
            else
            {
                //清除掉多余
                i = _IPUcList.Count - 1;
                // i >= 1 keeps the first row even when the list is empty.
                while (i >= 1 && i >= ips.Count)
                {
                    uc = _IPUcList[i];
                    this.Controls.Remove(uc);
                    this._IPUcList.RemoveAt(i);
                    uc.Dispose();

                    i--;
                }

                i = 0;
                while (i < ips.Count)
                {
                    if (this._IPUcList.Count > i)
                    {
                        this._IPUcList[i].SetIP(ips[i]);
                    }
                    else
                    {
                        uc = this.CreateIPEditer(ips[i]);
                        this._IPUcList.Add(uc);
                        this.Controls.Add(uc);
                    }

                    i++;
                }
            }

            ReDrawing();
        }
        #endregion SetIPs

        #region GetIPs
        /// <summary>
        /// Rows whose GetIP returns null are skipped, so the result can be shorter than the row
        /// count. It never returns null.
        /// </summary>
        public List<LoginConfigMod.IP> GetIPs()
        {
            List<LoginConfigMod.IP> ips = new List<LoginConfigMod.IP>();
            LoginConfigMod.IP ip;
            foreach (Uc_IPEditer uc in this._IPUcList)
            {
                ip = uc.GetIP();
                if (ip != null)
                {
                    ips.Add(ip);
                }
            }

            return ips;
        }
        #endregion GetIPs

        #endregion Public
    }
}
