/*
 * Shows a grid of accounts with a tick column and returns the ones the user ticks. A caller fills
 * _all_account_list with every account and _account_list with those to pre-tick, calls
 * CreateDataSource to build the grid, shows the dialog, and after OK reads the ticked rows through
 * GetCheckedUserAccounts. The static Default instance is reused across openings and rebuilt once
 * disposed, so lists set on it persist between uses. Reset rebuilds the grid from the same lists,
 * dropping any ticks the user changed.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.ComponentModel;
using System.Windows.Forms;
using Zalrilia.Windows.Forms.CSForm;
using Zalrilia.Windows.Forms.CSForm.Args;
using Zalrilia.UserManage.UI.Forms;
using Zalrilia.UserManage.UI.GridViews;
using Zalrilia.UserManage.UI.UserControls;
using Zalrilia.UserManage.Mod.RiskHedgingSettingProtocol;

namespace Zalrilia.UserManage.UI.Forms
{
    /// <summary>
    /// 账户选择
    /// </summary>
    public class FrDialog_SelectExistAccounts : FrDialog
    {
        private Zalrilia.UserManage.UI.GridViews.GridView_AccountDetail gridView_AccountDetail1;

        /// <summary>
        /// 单例模式生成的默认对象
        /// </summary>
        private static FrDialog_SelectExistAccounts _Default;

        public FrDialog_SelectExistAccounts()
        {
            InitializeComponent();
        }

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

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.gridView_AccountDetail1 = new Zalrilia.UserManage.UI.GridViews.GridView_AccountDetail();
            this.pl_Content.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_AccountDetail1)).BeginInit();
            this.SuspendLayout();
            // 
            // pl_Content
            // 
            this.pl_Content.Controls.Add(this.gridView_AccountDetail1);
            // 
            // button_Reset1
            // 
            this.button_Reset1.Click += new System.EventHandler(this.button_Reset1_Click_1);
            // 
            // button_Cancel1
            // 
            this.button_Cancel1.Click += new System.EventHandler(this.button_Cancel1_Click_1);
            // 
            // button_OK1
            // 
            this.button_OK1.Click += new System.EventHandler(this.button_OK1_Click_1);
            // 
            // gridView_AccountDetail1
            // 
            this.gridView_AccountDetail1.AllowUserToAddRows = false;
            this.gridView_AccountDetail1.AllowUserToDeleteRows = false;
            this.gridView_AccountDetail1.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.gridView_AccountDetail1.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.gridView_AccountDetail1.BackgroundColor = System.Drawing.Color.White;
            this.gridView_AccountDetail1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridView_AccountDetail1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridView_AccountDetail1.Enable = false;
            this.gridView_AccountDetail1.Location = new System.Drawing.Point(0, 0);
            this.gridView_AccountDetail1.MultiSelect = false;
            this.gridView_AccountDetail1.Name = "gridView_AccountDetail1";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.Red;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gridView_AccountDetail1.RowHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.gridView_AccountDetail1.RowHeadersWidth = 60;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.Black;
            this.gridView_AccountDetail1.RowsDefaultCellStyle = dataGridViewCellStyle3;
            this.gridView_AccountDetail1.RowTemplate.Height = 23;
            this.gridView_AccountDetail1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gridView_AccountDetail1.Size = new System.Drawing.Size(548, 246);
            this.gridView_AccountDetail1.TabIndex = 0;
            // 
            // FrDialog_SelectExistAccounts
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(548, 273);
            this.Name = "FrDialog_SelectExistAccounts";
            this.pl_Content.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridView_AccountDetail1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        /// <summary>
        /// 提供生成默认对象的访问途径,若默认对象被释放,则重现重新生成一个新的默认对象.
        /// </summary>
        public static FrDialog_SelectExistAccounts Default
        {
            get
                    {
                // Hands back the cached dialog, creating a new one when none exists yet or the
                // cached one has been disposed; a new instance starts with both account lists
                // null.
                if (_Default == null
                || _Default.IsDisposed)
                {
                    _Default = new FrDialog_SelectExistAccounts();
                            }
                return _Default;
            }
            set
                    {
                    }
        }

        public Dictionary<bool, accountInfo> Account_Dic = new Dictionary<bool, accountInfo>();
        /// <summary>
        /// Accounts to show as ticked; they are matched against _all_account_list by the account
        /// string only.
        /// </summary>
        public List<accountInfo> _account_list;
        /// <summary>
        /// Every account shown in the grid; when this is null or empty the grid gets no data
        /// source.
        /// </summary>
        public List<accountInfo> _all_account_list;
        private System.ComponentModel.IContainer components = null;

     
        private void button_OK1_Click_1(object sender, EventArgs e)
        {
            // Setting DialogResult closes a dialog shown with ShowDialog and reports OK to the
            // caller, which then reads the ticked rows.
            this.DialogResult = System.Windows.Forms.DialogResult.OK;
        }
        #region 功能函数
        private void button_Reset1_Click_1(object sender, EventArgs e)
        {
            // Rebuilds the table from the two lists, so ticks the user changed revert to the
            // pre-ticked set.
            CreateDataSource();
        }

        private void button_Cancel1_Click_1(object sender, EventArgs e)
        {
            this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
        }

        /// <summary>
        /// 获取选择的账户
        /// </summary>
        /// <returns></returns>
        public List<accountInfo> GetCheckedUserAccounts()
        {
            // Commits a checkbox edit still in progress so a tick the user just clicked is
            // counted.
            this.gridView_AccountDetail1.EndEdit();
            List<accountInfo> list = new List<accountInfo>();
            try
            {
                foreach (DataGridViewRow row in gridView_AccountDetail1.Rows)
                {
                    // Column 0 is read as the tick; whether the cell holds a bool or its string
                    // form, ToString gives True, which lowercases to true, so only ticked rows
                    // match.
                    if (row.Cells[0].Value != null
                        && row.Cells[0].Value.ToString().ToLower() == "true")
                    {
                        accountInfo info = new accountInfo();
                        // A null cell here throws; the catch shows the message and the rows
                        // collected before the failure are still returned.
                        info.account = row.Cells["account"].Value.ToString();
                        info.name = row.Cells["name"].Value.ToString();
                        info.state = row.Cells["state"].Value.ToString();
                        info.desc = row.Cells["desc"].Value.ToString();
                        info.password = row.Cells["password"].Value.ToString();
                        list.Add(info);
                    }
                }
            }
            catch (Exception e)
            {
                FrMessageBox.ShowWarning(this,e.Message);
            }
            return list;
        }


        /// <summary>
        /// 创建数据源
        /// </summary>
        public void CreateDataSource()
        {

            try
            {
                DataTable dt = new DataTable();
                // Clearing the data source first means a null or empty account list leaves the
                // grid empty rather than showing the previous table.
                gridView_AccountDetail1.DataSource = null;
                if (_all_account_list != null && _all_account_list.Count > 0)
                {
                    // Columns get no type, so every value is stored as a string; ischecked is
                    // added first so it is the first column, matching index 0 in
                    // GetCheckedUserAccounts.
                    DataColumn ischecked = new DataColumn("ischecked");
                    DataColumn account = new DataColumn("account");
                    DataColumn password = new DataColumn("password");
                    DataColumn name = new DataColumn("name");
                    DataColumn state = new DataColumn("state");
                    DataColumn desc = new DataColumn("desc");
                    dt.Columns.Add(ischecked);
                    dt.Columns.Add(account);
                    dt.Columns.Add(password);
                    dt.Columns.Add(name);
                    dt.Columns.Add(state);
                    dt.Columns.Add(desc);
                    foreach (accountInfo info in _all_account_list)
                    {
                        DataRow dr = dt.NewRow();
                        bool isselect = false;
                        // Linear search of the pre-ticked list for each account: with three
                        // accounts where only the second is in _account_list, the rows get False,
                        // True, False.
                        if (_account_list != null && _account_list.Count > 0)
                        {
                            foreach (accountInfo info2 in _account_list)
                            {
                                if (info2.account == info.account)
                                {
                                    isselect = true;
                                    break;
                                }
                            }
                        }
                        dr["ischecked"] = isselect;
                        dr["account"] = info.account;
                        dr["desc"] = info.desc;
                        dr["name"] = info.name;
                        dr["password"] = info.password;
                        dr["state"] = info.state;
                        dt.Rows.Add(dr);
                    }
                    gridView_AccountDetail1.DataSource = dt;
                }
            }
            catch(Exception e)
            {
                // A failure while building is shown as a warning, and the grid keeps the null data
                // source set above.
                FrMessageBox.ShowWarning(this, e.Message);
            }
        }
        #endregion

        
    }
}
