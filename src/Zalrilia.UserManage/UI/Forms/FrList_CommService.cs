/*
 * A list form for common server records. Select sends a protobuf query through ApiComm, tagged
 * with this form's serial number, and disables the form. OnApiCommResponsed accepts only the
 * matching serial and function code, stores the returned list in _list, and posts "Bind", which
 * _Invoke turns into a grid rebind. Saves from the detail form are applied to _list locally:
 * inserts add a copy, updates overwrite by id, deletes remove by id. Each change is followed by
 * another "Bind". The row accessors expose _list to the base FrList.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using Zalrilia.UserManage.ApiData;
using Zalrilia.UserManage.BLL;
using Zalrilia.UserManage.DataConvert;
using Zalrilia.UserManage.Mod;
using Zalrilia.UserManage.Mod.AccountServiceHostProtocol;
using Zalrilia.UserManage.Toys;
using Zalrilia.UserManage.UI.Forms;
using Zalrilia.UserManage.UI.GridViews;
using Zalrilia.Windows.Forms.CSForm;
using Zalrilia.Windows.Forms.CSForm.Args;
using Math = Zalrilia.UserManage.Toys.Math;
using System.Drawing;
using Zalrilia.UserManage.UI.Buttons;

namespace Zalrilia.UserManage.UI.Forms
{
    public class FrList_CommService : FrList
    {
        /// <summary>
        /// The cached records. This is null until the first successful query or insert, and
        /// GetRowCount reports 0 while it is null.
        /// </summary>
        private List<CommonServerInfo> _list;
        private GridView_CommService gridView_CommService1;
        private Button_Reset button_Reset1;
        private Button_Search button_Search1;
        private IContainer components = null;

        /// <summary>
        /// The base receives a new FrDetail_CommService as this list's detail form.
        /// </summary>
        public FrList_CommService()
            : base(new FrDetail_CommService())
        {
            // Runs before the design-mode check so the designer still sees the controls.
            this.InitializeComponent();

            if (Zalrilia.Windows.Forms.CSForm.DesignMode.IsDesignMode)
            {
                return;
            }

            // Rights come from the module FindModByID returns for 13, after which all four flags
            // are set to true.
            RightMod = new Zalrilia.Windows.Forms.CSForm.Menu.MenuRightMod(MenuFactory.DefaultMenuFactory.FindModByID(13));
            RightMod.Select = true;
            RightMod.Add = true;
            RightMod.Update = true;
            RightMod.Delete = true;

            EditToolButtonsEnabledString(ToolButtonType.Select, true);
            EditToolButtonsEnabledString(ToolButtonType.Edit, true);

            // Double-clicking a data row acts like the Edit tool button; header clicks have a
            // negative RowIndex and are ignored.
            gridView_CommService1.CellDoubleClick += new DataGridViewCellEventHandler(gridView_TradeInterface1_CellDoubleClick);
        }

        private void gridView_TradeInterface1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0)
            {
                return;
            }
            ToolButtonClick(this, new ToolButtonClickArgs(ToolButtonType.Edit));
        }

        public override void ToolButtonClick(object sender, ToolButtonClickArgs e)
        {
            if (e == null)
            {
                return;
            }

            switch (e.ToolButtonType)
            {
                case ToolButtonType.Select:

                    // The form's _SerialNumber goes on the request so that the reply handler can
                    // drop responses meant for other requests.
                    ApiDataEventArgs apiData = new ApiDataEventArgs(_SerialNumber);
                    apiData.ServerType = (byte)ServerTypes.AccountSecondServer;
                    apiData.MainType = (byte)MainType.CommonServerInfo;
                    apiData.MinType = (byte)MinType.Query;

                    CommonServerInfoQueryDel data = new CommonServerInfoQueryDel();
                    data.id = 0;
                    data.operatormsg = LoginBLL.CurOperatorMsg;

                    apiData.Content = GoogleConvert.ToProtoBuf(data);

                    // The form stays disabled while the request is outstanding. The reply's "OK"
                    // invoke is handled by the base _Invoke, because this class handles only
                    // "Bind".
                    Enabled = false;

                    ApiComm.ApiComm.DefaultApiComm.Request(apiData);

                    // Select returns here and never reaches base.ToolButtonClick; Edit and every
                    // other button go to the base.
                    return;
            }

            base.ToolButtonClick(sender, e);
        }

        protected override void OnApiCommResponsed(ApiDataEventArgs apidata)
        {
            if (apidata == null)
            {
                return;
            }
            if (apidata.SerialNumber != _SerialNumber)
            {
                return;
            }

            // The function code is combined from the same three bytes the request used, so only
            // the query reply is handled here; any other code goes to the base.
            if (apidata.FunCode == Math.CombinServerTypes((byte)ServerTypes.AccountSecondServer, (byte)MainType.CommonServerInfo, (byte)MinType.Query))
            {
                // "OK" is posted before the payload is parsed, so it is sent even when the content
                // fails to load and comm is null.
                DoInvoke(this, new InvokeArgs("OK"));

                CommonServerInfoQueryResponse comm = GoogleConvert.LoadProtoBuf<CommonServerInfoQueryResponse>(apidata.Content as byte[]);
                if (comm != null)
                {
                    // An iResponse of 1 means success. Any other value is shown as "Error2" with
                    // the text "errorMsg[code]"; for example, errorMsg "x" with iResponse 5 shows
                    // "x[5]".
                    if (comm.iResponse == 1)
                    {
                        // The previous list is dropped, not emptied, as the grid stays bound
                        // to it until "Bind" rebinds it to the new one.
                        // The reply's list is used directly and later saves edit it in place. If
                        // the reply carries no list, the form shows zero rows.
                        _list = comm.commonSeverInfo;
                        DoInvoke(this, new InvokeArgs("Bind"));
                    }
                    else
                    {
                        DoInvoke(this, new InvokeArgs("Error2", null, string.Format("{0}[{1}]", comm.errorMsg, comm.iResponse)));
                    }
                }
            }
            else
            {
                base.OnApiCommResponsed(apidata);
            }
        }

        /// <summary>
        /// Only "Bind" is handled here: it rebinds the grid to the current _list. Every other type
        /// goes to the base.
        /// </summary>
        protected override void _Invoke(object sender, InvokeArgs e)
        {
            if (e == null)
            {
                return;
            }

            switch (e.Type)
            {
                case "Bind":
                    {
                        gridView_CommService1.ReSetDataSource(_list);
                    }
                    return;
            }

            base._Invoke(sender, e);
        }

        protected override void _frDetail_Event_Saved(object sender, SavedArgs e)
        {
            if (e == null)
            {
                return;
            }

            switch (e.EditStatus)
            {
                case EditStatus.Insert:
                    {
                        CommonServerInfo comm0 = e.Content as CommonServerInfo;
                        if (comm0 != null)
                        {
                            // The nine fields are copied into a new object so that _list does not
                            // share the detail form's instance. _list is created first if no query
                            // has filled it yet.
                            CommonServerInfo comm = new CommonServerInfo();
                            comm.id = comm0.id;
                            comm.iPort = comm0.iPort;
                            comm.iServerType = comm0.iServerType;
                            comm.strIp = comm0.strIp;
                            comm.strServerName = comm0.strServerName;
                            comm.strProtocol = comm0.strProtocol;
                            comm.strRemark = comm0.strRemark;
                            comm.strFTPUser = comm0.strFTPUser;
                            comm.strPassword = comm0.strPassword;
                            if (_list == null)
                            {
                                _list = new List<CommonServerInfo>();
                            }
                            _list.Add(comm);
                          
                            DoInvoke(this, new InvokeArgs("Bind"));
                        }
                    }
                    return;

                case EditStatus.Update:
                    {
                        CommonServerInfo comm0 = e.Content as CommonServerInfo;
                        if (comm0 != null && _list != null)
                        {
                            // Overwrites the first record whose id matches, then rebinds. With no
                            // match, or a null _list, nothing changes and no rebind happens.
                            foreach (CommonServerInfo c in _list)
                            {
                                CommonServerInfo comm = c;
                                if (comm.id == comm0.id)
                                {
                                    comm.id = comm0.id;
                                    comm.iPort = comm0.iPort;
                                    comm.iServerType = comm0.iServerType;
                                    comm.strIp = comm0.strIp;
                                    comm.strServerName = comm0.strServerName;
                                    comm.strProtocol = comm0.strProtocol;
                                    comm.strRemark = comm0.strRemark;
                                    comm.strFTPUser = comm0.strFTPUser;
                                    comm.strPassword = comm0.strPassword;
                                    
                                    DoInvoke(this, new InvokeArgs("Bind"));

                                    break;
                                }
                            }
                        }
                    }
                    return;

                case EditStatus.Delete:
                    {
                        CommonServerInfo comm0 = e.Content as CommonServerInfo;
                        if (comm0 != null && _list != null)
                        {
                            // The break right after Remove is required, because continuing the
                            // foreach over a list that was just changed would throw on the next
                            // step.
                            foreach (CommonServerInfo c in _list)
                            {
                                CommonServerInfo comm = c;
                                if (comm.id == comm0.id)
                                {
                                    _list.Remove(comm);

                                    DoInvoke(this, new InvokeArgs("Bind"));

                                    break;
                                }
                            }
                        }
                    }
                    return;
            }

            // Edit statuses other than Insert, Update and Delete are handled by the base.
            base._frDetail_Event_Saved(sender, e);
        }

        protected override int GetRowCount()
        {
            return _list == null ? 0 : _list.Count;
        }

        /// <summary>
        /// Returns null for a null list or for an index outside 0..Count-1.
        /// </summary>
        public override object GetRowData(int i)
        {
            if (_list != null)
            {
                if (i >= 0 && i < _list.Count)
                {
                    return _list[i];
                }
            }
            return null;
        }

        /// <summary>
        /// A blank record with id 0 is what the base uses as the starting point for a new entry.
        /// </summary>
        public override object GetRowDataNew()
        {
            CommonServerInfo t = new CommonServerInfo();
            t.id = 0;
            return t;
        }

        /// <summary>
        /// With FullRowSelect and MultiSelect false, the first selected cell's row is the selected
        /// row; -1 means nothing is selected.
        /// </summary>
        protected override int GetRowFocusedIndex()
        {
            return gridView_CommService1.SelectedCells.Count > 0
                       ? gridView_CommService1.SelectedCells[0].RowIndex
                       : -1;
        }

        /// <summary>
        /// Out-of-range indexes are ignored without raising an error.
        /// </summary>
        public override void SetRowFocusedIndex(int i)
        {
            if (gridView_CommService1.RowCount > i && i >= 0)
            {
                DataGridViewRow row = gridView_CommService1.Rows[i];
                row.Selected = true;
            }
        }

        #region Component design

        /// <summary>
        /// The Search button triggers the same query path as the Select tool button.
        /// </summary>
        private void button_Search1_Click(object sender, EventArgs e)
        {
            ToolButtonClick(this, new ToolButtonClickArgs(ToolButtonType.Select));
        }

        private void button_Reset1_Click(object sender, EventArgs e)
        {

        }

        private void InitializeComponent()
        {
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            this.gridView_CommService1 = new Zalrilia.UserManage.UI.GridViews.GridView_CommService();
            this.button_Reset1 = new Zalrilia.UserManage.UI.Buttons.Button_Reset();
            this.button_Search1 = new Zalrilia.UserManage.UI.Buttons.Button_Search();
            this.pl_Query.SuspendLayout();
            this.pl_Content.SuspendLayout();
            this.pl_Footer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_CommService1)).BeginInit();
            this.SuspendLayout();
            // 
            // pl_Query
            // 
            this.pl_Query.Controls.Add(this.button_Search1);
            this.pl_Query.Controls.Add(this.button_Reset1);
            this.pl_Query.Size = new System.Drawing.Size(476, 30);
            // 
            // pl_Content
            // 
            this.pl_Content.Controls.Add(this.gridView_CommService1);
            this.pl_Content.Size = new System.Drawing.Size(476, 304);
            // 
            // pl_Footer
            // 
            this.pl_Footer.Location = new System.Drawing.Point(0, 354);
            this.pl_Footer.Size = new System.Drawing.Size(476, 18);
            // 
            // gridView_CommService1
            // 
            this.gridView_CommService1.AllowUserToAddRows = false;
            this.gridView_CommService1.AllowUserToDeleteRows = false;
            this.gridView_CommService1.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.gridView_CommService1.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.gridView_CommService1.BackgroundColor = System.Drawing.Color.White;
            this.gridView_CommService1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridView_CommService1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridView_CommService1.Location = new System.Drawing.Point(0, 0);
            this.gridView_CommService1.MultiSelect = false;
            this.gridView_CommService1.Name = "gridView_CommService1";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.Red;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gridView_CommService1.RowHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.gridView_CommService1.RowHeadersWidth = 60;
            dataGridViewCellStyle3.SelectionBackColor = Color.FromArgb(192, 255, 192);
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.Black;
            this.gridView_CommService1.RowsDefaultCellStyle = dataGridViewCellStyle3;
            this.gridView_CommService1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gridView_CommService1.Size = new System.Drawing.Size(476, 304);
            this.gridView_CommService1.TabIndex = 0;
            // 
            // button_Reset1
            // 
            this.button_Reset1.Image = null;
            this.button_Reset1.Location = new System.Drawing.Point(313, 1);
            this.button_Reset1.Name = "button_Reset1";
            this.button_Reset1.Size = new System.Drawing.Size(75, 23);
            this.button_Reset1.TabIndex = 3;
            this.button_Reset1.UseVisualStyleBackColor = true;
            this.button_Reset1.Click += new System.EventHandler(this.button_Reset1_Click);
            // 
            // button_Search1
            // 
            this.button_Search1.Image = null;
            this.button_Search1.Location = new System.Drawing.Point(232, 1);
            this.button_Search1.Name = "button_Search1";
            this.button_Search1.Size = new System.Drawing.Size(75, 23);
            this.button_Search1.TabIndex = 4;
            this.button_Search1.UseVisualStyleBackColor = true;
            this.button_Search1.Click += new System.EventHandler(this.button_Search1_Click);
            // 
            // FrList_CommService
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(476, 372);
            this.Name = "FrList_CommService";
            this.pl_Query.ResumeLayout(false);
            this.pl_Content.ResumeLayout(false);
            this.pl_Footer.ResumeLayout(false);
            this.pl_Footer.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_CommService1)).EndInit();
            this.ResumeLayout(false);

        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion
    }
}
