/*
 * Shows trade interfaces in a grid on a list form built around a FrDetail_TradeInterface detail
 * form. The 查找 action sends a protobuf query tagged with this form's serial number and disables
 * the form. OnApiCommResponsed takes the matching 144/4/1 reply, stores its rows in _list, passes
 * them to TradeInterfaceBLL and asks _Invoke to rebind, which enables the form again. Saves from
 * the detail form change _list in place for new, edit and delete records and then rebind, with no
 * new server query. The row and focus overrides read from _list and from the grid's selection.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Zalrilia.UserManage.ApiData;
using Zalrilia.Windows.Forms.CSForm.Args;
using Zalrilia.UserManage.BLL;
using Zalrilia.UserManage.Mod.AccountServiceHostProtocol;
using Zalrilia.UserManage.DataConvert;
using Zalrilia.UserManage.Toys;
using Zalrilia.Windows.Forms.CSForm;
using Zalrilia.UserManage.UI.GridViews;
using Zalrilia.UserManage.Mod;

namespace Zalrilia.UserManage.UI.Forms
{
    /// <summary>
    /// List form for trade interfaces. Rows live in _list, and the grid is rebound from it through
    /// the "Bind" case of _Invoke.
    /// </summary>
    public class FrList_TradeInterface : FrList
    {
        /// <summary>
        /// _list is null until the first successful reply or the first new record. Changes to it
        /// reach the grid only through a "Bind" invoke.
        /// </summary>
        private List<TradeInterface> _list;
        private Zalrilia.UserManage.UI.GridViews.GridView_TradeInterface gridView_TradeInterface1;
        private System.Windows.Forms.Label lb_SupplierName;
        private Zalrilia.UserManage.UI.Buttons.Button_Reset button_Reset1;
        private Zalrilia.UserManage.UI.Buttons.Button_Search button_Search1;
        private Zalrilia.UserManage.UI.Comboxs.Combox_Supplier combox_Supplier1;
        private System.ComponentModel.IContainer components = null;

        public FrList_TradeInterface()
            : base(new FrDetail_TradeInterface())
        {
            InitializeComponent();
            // In the designer, stop here so that no rights, menus or server query run.
            if (Zalrilia.Windows.Forms.CSForm.DesignMode.IsDesignMode) return;
            {
                // RightMod
                RightMod = new Zalrilia.Windows.Forms.CSForm.Menu.MenuRightMod(
                    MenuFactory.DefaultMenuFactory.FindModByID(12));
                // The menu module found by ID 12 gets all four rights: select, add, update and
                // delete.
                RightMod.Select = true;
                RightMod.Add = true;
                RightMod.Update = true;
                RightMod.Delete = true;

                // 通讯按钮可用
                this.EditToolButtonsEnabledString(ToolButtonType.查找, true);
                this.EditToolButtonsEnabledString(ToolButtonType.查看记录, true);
                this.EditToolButtonsEnabledString(ToolButtonType.查询, true);

                // The handler is attached here rather than in InitializeComponent, so it is not
                // wired in design mode.
                this.gridView_TradeInterface1.CellDoubleClick += new DataGridViewCellEventHandler(gridView_TradeInterface1_CellDoubleClick);

                // Loads the list as soon as the form is built. 查询 reloads the supplier combo
                // before the base handling.
                this.ToolButtonClick(null, new ToolButtonClickArgs(ToolButtonType.查询));
            }
        }

        void gridView_TradeInterface1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Row index -1 is the header row, so header double-clicks do not open a record.
            if (e.RowIndex < 0) return;
            // A double-click in the grid body does the same as the 查看记录 tool button, which goes to
            // the base handler through the default case.
            this.ToolButtonClick(this, new ToolButtonClickArgs(ToolButtonType.查看记录));
        }

        public override void ToolButtonClick(object sender, ToolButtonClickArgs e)
        {
            if (e == null) return;

            switch (e.ToolButtonType)
            {
                case ToolButtonType.查找:
                    {
                        // The serial number tags the request so that OnApiCommResponsed accepts
                        // only this form's reply.
                        ApiDataEventArgs a = new ApiDataEventArgs(this._SerialNumber);
                        // 144/4/1 must stay in step with CombinServerTypes(144, 4, 1) in
                        // OnApiCommResponsed, or the reply falls through to the base handler.
                        a.ServerType = 144;
                        a.MainType = 4;
                        a.MinType = 1;
                        TradeInterfaceQueryDel t = new TradeInterfaceQueryDel();
                        t.id = 0;
                        // The request body holds id 0 and the current operator's message, and is
                        // serialized to protobuf bytes for Content.
                        t.operatormsg = LoginBLL.CurOperatorMsg;
                        a.Content = GoogleConvert.ToProtoBuf<TradeInterfaceQueryDel>(t);
                        // The form stays disabled until a reply arrives. Only the "Bind" case
                        // turns it back on.
                        this.Enabled = false;
                        // The reply does not come back as a return value. It arrives later through
                        // OnApiCommResponsed.
                        ApiComm.ApiComm.DefaultApiComm.Request(a);
                    }
                    break;
                case ToolButtonType.查询:
                    //重新获取供货商列表
                    this.combox_Supplier1.SetDefaultDataSource(true);
                    base.ToolButtonClick(sender, e);
                    break;
                default:
                    base.ToolButtonClick(sender, e);
                    break;
            }
        }

        protected override void OnApiCommResponsed(ApiDataEventArgs apidata)
        {
            if (apidata == null) return;

            // Replies to other forms' requests share this callback and are dropped here.
            if (apidata.SerialNumber != this._SerialNumber)
            {
                return;
            }

            // Replies to this form's other requests have different function codes and go to the
            // base handler in the else branch.
            if (apidata.FunCode == Toys.Math.CombinServerTypes(144, 4, 1))
            {
                TradeInterfaceQueryResponse d = (apidata.Content as byte[])
                   .LoadProtoBuf<TradeInterfaceQueryResponse>();

                if (d != null)
                {
                    // Only a success code replaces _list, so an empty result clears the rows. A failed
                    // reply keeps the old rows and reports errorMsg with the code, e.g. "msg[0]".
                    if (d.iResponse == 1)
                    {
                        // A null row list from the server is treated as empty, so _list is never
                        // null after a successful reply.
                        _list = d.tradeInterface ?? new List<TradeInterface>();
                        // The refreshed list is handed to TradeInterfaceBLL before the grid is
                        // rebound.
                        TradeInterfaceBLL.RefreshMods(this._list);
                        this.DoInvoke(this, new InvokeArgs("Bind", null, null));
                    }
                    else
                    {
                        // This class's _Invoke does not handle "Error2", so it reaches the base
                        // implementation through the default case.
                        this.DoInvoke(this, new InvokeArgs("Error2", null, string.Format("{0}[{1}]", d.errorMsg, d.iResponse)));
                    }
                }
                else
                {
                    // When the reply cannot be parsed, _list is left as it was. Rebinding still
                    // runs so that the form, disabled by the 查找 request, is enabled again.
                    this.DoInvoke(this, new InvokeArgs("Bind", null, null));
                }

            }
            else
            {
                base.OnApiCommResponsed(apidata);
            }
        }

        /// <summary>
        /// Runs the UI work queued through DoInvoke. Only "Bind" is handled here, and every other
        /// type is passed to the base.
        /// </summary>
        protected override void _Invoke(object sender, InvokeArgs e)
        {
            if (e == null) return;

            switch (e.Type)
            {
                case "Bind":
                    {
                        // The form is enabled before rebinding, so it stays usable after a failed
                        // rebind and its error box.
                        this.Enabled = true;
                        try
                        {
                            // Rebinding can throw, so the error is shown instead of escaping the
                            // UI callback.
                            this.gridView_TradeInterface1.ReSetDataSource(_list);
                        }
                        catch (Exception ex)
                        {
                            FrMessageBox.ShowError(this, ex.Message);
                        }
                    }
                    break;
                default:
                    base._Invoke(sender, e);
                    break;
            }


        }

        /// <summary>
        /// Keeps _list in step with the detail form's saves instead of querying the server again.
        /// Each branch acts only when the content is a TradeInterface.
        /// </summary>
        protected override void _frDetail_Event_Saved(object sender, SavedArgs e)
        {
            if (e == null) return;
            switch (e.EditStatus)
            {
                case EditStatus.新建:
                    {
                        TradeInterface a = e.Content as TradeInterface;
                        if (a != null)
                        {
                            // A fresh copy is stored so that the row does not share the instance
                            // still held by the detail form.
                            TradeInterface a2 = new TradeInterface();
                            // All nine fields are copied one at a time. A field added to
                            // TradeInterface would have to be copied here and in the edit branch
                            // as well, or the grid would not show it.
                            a2.id = a.id;
                            a2.iPort = a.iPort;
                            a2.iSupplierId = a.iSupplierId;
                            a2.SupplierName = a.SupplierName;
                            a2.iType = a.iType;
                            a2.strIp = a.strIp;
                            a2.strName = a.strName;
                            a2.strProtocol = a.strProtocol;
                            a2.strRemark = a.strRemark;

                            // If a record is saved before any query has loaded rows, a new list is
                            // started and the grid shows only that record.
                            if (_list == null) _list = new List<TradeInterface>();
                            _list.Add(a2);
                            this.DoInvoke(this, new InvokeArgs("Bind", null, null));
                        }
                    }
                    // New, edit and delete are fully handled here and skip the base handler. Only
                    // view and other states reach it.
                    return;
                case EditStatus.编辑:
                    {
                        TradeInterface a = e.Content as TradeInterface;
                        if (a != null && _list != null)
                        {
                            // Rows are matched by id, and only the first match is updated.
                            foreach (TradeInterface li in _list)
                            {
                                TradeInterface li2 = li;
                                if (li2.id == a.id)
                                {
                                    // The fields are written into the existing row object, so the
                                    // row keeps its place in the list and the grid. For example,
                                    // editing id 7 changes the row that already holds id 7. If no
                                    // row has the id, nothing is rebound.
                                    li2.id = a.id;
                                    li2.iPort = a.iPort;
                                    li2.iSupplierId = a.iSupplierId;
                                    li2.SupplierName = a.SupplierName;
                                    li2.iType = a.iType;
                                    li2.strIp = a.strIp;
                                    li2.strName = a.strName;
                                    li2.strProtocol = a.strProtocol;
                                    li2.strRemark = a.strRemark;
                                    this.DoInvoke(this, new InvokeArgs("Bind", null, null));
                                    break;
                                }
                            }
                        }
                    }
                    return;
                case EditStatus.删除:
                    {
                        TradeInterface a = e.Content as TradeInterface;
                        if (a != null && _list != null)
                        {
                            foreach (TradeInterface li in _list)
                            {
                                TradeInterface li2 = li;
                                if (li2.id == a.id)
                                {
                                    _list.Remove(li2);
                                    this.DoInvoke(this, new InvokeArgs("Bind", null, null));
                                    // The break is required because the list was just modified.
                                    // Continuing the foreach would throw
                                    // InvalidOperationException.
                                    break;
                                }
                            }
                        }
                    }
                    return;
                case EditStatus.查看:
                    break;
                default:
                    break;
            }
            base._frDetail_Event_Saved(sender, e);
        }

        protected override int GetRowCount()
        {
            // Gives 0 while _list is still null.
            return _list == null ? 0 : _list.Count;
        }

        public override object GetRowData(int i)
        {
            // Out-of-range or missing data gives null rather than an exception.
            if (this._list != null && i >= 0 && i < this._list.Count)
            {
                return this._list[i];
            }
            return null;
        }

        /// <summary>
        /// Blank record for a new entry. All other fields keep TradeInterface's default values.
        /// </summary>
        public override object GetRowDataNew()
        {
            TradeInterface page = new TradeInterface();
            // A new record starts with id 0.
            page.id = 0;
            return page;
        }

        protected override int GetRowFocusedIndex()
        {
            // The focused row is taken from the first selected cell, or -1 when nothing is
            // selected.
            return this.gridView_TradeInterface1.SelectedCells.Count > 0 ? this.gridView_TradeInterface1.SelectedCells[0].RowIndex : -1;
        }

        public override void SetRowFocusedIndex(int i)
        {
            // Indexes outside the grid's rows are ignored.
            if (this.gridView_TradeInterface1.RowCount > i && i >= 0)
            {
                // The grid uses FullRowSelect, so selecting row i also selects its cells, and
                // GetRowFocusedIndex then reports i.
                this.gridView_TradeInterface1.Rows[i].Selected = true;
            }
        }

        private void button_Search1_Click(object sender, EventArgs e)
        {
            // The search button takes the same 查找 path as the toolbar, so it also disables the
            // form until a reply arrives.
            this.ToolButtonClick(this, new ToolButtonClickArgs(ToolButtonType.查找));
        }

        private void button_Reset1_Click(object sender, EventArgs e)
        {
            // Reset selects the first supplier, or none if the combo is empty. It does not run a
            // new query.
            this.combox_Supplier1.SelectedIndex = combox_Supplier1.Items.Count > 0 ? 0 : -1;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Fills the base form's pl_Query panel with the supplier label, the combo and the search
        /// and reset buttons, and docks the grid over pl_Content. The grid allows single full-row
        /// selection only, and users cannot add or delete rows in it directly.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.gridView_TradeInterface1 = new Zalrilia.UserManage.UI.GridViews.GridView_TradeInterface();
            this.lb_SupplierName = new System.Windows.Forms.Label();
            this.button_Reset1 = new Zalrilia.UserManage.UI.Buttons.Button_Reset();
            this.button_Search1 = new Zalrilia.UserManage.UI.Buttons.Button_Search();
            this.combox_Supplier1 = new Zalrilia.UserManage.UI.Comboxs.Combox_Supplier();
            this.pl_Query.SuspendLayout();
            this.pl_Content.SuspendLayout();
            this.pl_Footer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_TradeInterface1)).BeginInit();
            this.SuspendLayout();
            // 
            // pl_Query
            // 
            this.pl_Query.Controls.Add(this.combox_Supplier1);
            this.pl_Query.Controls.Add(this.button_Search1);
            this.pl_Query.Controls.Add(this.button_Reset1);
            this.pl_Query.Controls.Add(this.lb_SupplierName);
            this.pl_Query.Size = new System.Drawing.Size(476, 30);
            // 
            // pl_Content
            // 
            this.pl_Content.Controls.Add(this.gridView_TradeInterface1);
            this.pl_Content.Size = new System.Drawing.Size(476, 304);
            // 
            // pl_Footer
            // 
            this.pl_Footer.Location = new System.Drawing.Point(0, 354);
            this.pl_Footer.Size = new System.Drawing.Size(476, 18);
            // 
            // gridView_TradeInterface1
            // 
            this.gridView_TradeInterface1.AllowUserToAddRows = false;
            this.gridView_TradeInterface1.AllowUserToDeleteRows = false;
            this.gridView_TradeInterface1.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.gridView_TradeInterface1.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.gridView_TradeInterface1.BackgroundColor = System.Drawing.Color.White;
            this.gridView_TradeInterface1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridView_TradeInterface1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridView_TradeInterface1.Location = new System.Drawing.Point(0, 0);
            this.gridView_TradeInterface1.MultiSelect = false;
            this.gridView_TradeInterface1.Name = "gridView_TradeInterface1";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.Red;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gridView_TradeInterface1.RowHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.gridView_TradeInterface1.RowHeadersWidth = 60;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.Black;
            this.gridView_TradeInterface1.RowsDefaultCellStyle = dataGridViewCellStyle3;
            this.gridView_TradeInterface1.RowTemplate.Height = 23;
            this.gridView_TradeInterface1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gridView_TradeInterface1.Size = new System.Drawing.Size(476, 304);
            this.gridView_TradeInterface1.TabIndex = 0;
            // 
            // lb_SupplierName
            // 
            this.lb_SupplierName.AutoSize = true;
            this.lb_SupplierName.Location = new System.Drawing.Point(6, 6);
            this.lb_SupplierName.Name = "lb_SupplierName";
            this.lb_SupplierName.Size = new System.Drawing.Size(41, 12);
            this.lb_SupplierName.TabIndex = 0;
            this.lb_SupplierName.Text = "供货商";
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
            // combox_Supplier1
            // 
            this.combox_Supplier1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.combox_Supplier1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.combox_Supplier1.DisplayMember = "Text";
            this.combox_Supplier1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.combox_Supplier1.FormattingEnabled = true;
            this.combox_Supplier1.Location = new System.Drawing.Point(86, 3);
            this.combox_Supplier1.Name = "combox_Supplier1";
            this.combox_Supplier1.SelectedSupplierID = -1;
            this.combox_Supplier1.Size = new System.Drawing.Size(121, 20);
            this.combox_Supplier1.TabIndex = 5;
            this.combox_Supplier1.ValueMember = "Value";
            // 
            // FrList_TradeInterface
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(476, 372);
            this.Name = "FrList_TradeInterface";
            this.pl_Query.ResumeLayout(false);
            this.pl_Query.PerformLayout();
            this.pl_Content.ResumeLayout(false);
            this.pl_Footer.ResumeLayout(false);
            this.pl_Footer.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_TradeInterface1)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
