/*
 * Shows a supplier list form built on FrList. Search sends a supplier query stamped with the
 * form's serial number. The matching reply is decoded into _list and bound to the grid through
 * DoInvoke("Bind"). Saves from the attached FrDetail_Supplier are applied to _list locally (add,
 * update or delete matched by id) and rebound, so edits show without a new query. The base class
 * reads rows through GetRowCount, GetRowData, GetRowDataNew and the focused-index overrides, which
 * all work on _list and the grid selection.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Zalrilia.UserManage.Mod.AccountServiceHostProtocol;
using Zalrilia.Windows.Forms;
using Zalrilia.Windows.Forms.CSForm;
using Zalrilia.Windows.Forms.CSForm.Args;
using Zalrilia.Windows.Forms.CSForm.Menu;
using Zalrilia.UserManage.ApiComm;
using Zalrilia.UserManage.ApiData;
using Zalrilia.UserManage.BLL;
using Zalrilia.UserManage.DataConvert;
using Zalrilia.UserManage.Toys;
using Zalrilia.UserManage.UI.GridViews;

using Zalrilia.UserManage.UI.Buttons;

namespace Zalrilia.UserManage.UI.Forms
{
    public class FrList_Supplier : FrList
    {
        private GridView_Supplier gridView_Supplier1;
        private Button_Reset button_Reset1;
        private Button_Search button_Search1;

        /// <summary>
        /// The in-memory copy of the displayed rows. It is null until the first successful query or
        /// add, and the grid is rebuilt from it after every change.
        /// </summary>
        private List<Supplier> _list;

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
            DataGridViewCellStyle     dataGridViewCellStyle     = new DataGridViewCellStyle();
            DataGridViewCellStyle     dataGridViewCellStyle2    = new DataGridViewCellStyle();
            DataGridViewCellStyle     dataGridViewCellStyle3    = new DataGridViewCellStyle();
            gridView_Supplier1 = new GridView_Supplier();
            button_Reset1 = new Button_Reset();
            button_Search1 = new Button_Search();
            pl_Query.SuspendLayout();
            pl_Content.SuspendLayout();
            pl_Footer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(gridView_Supplier1)).BeginInit();
            base.SuspendLayout();
            this.pl_Query.Controls.Add(this.button_Search1);
            this.pl_Query.Controls.Add(this.button_Reset1);
            this.pl_Query.Size = new System.Drawing.Size(476, 30);
            this.pl_Content.Controls.Add(this.gridView_Supplier1);
            this.pl_Content.Size = new System.Drawing.Size(476, 304);
            this.pl_Footer.Location = new System.Drawing.Point(0, 354);
            this.pl_Footer.Size = new System.Drawing.Size(476, 18);
            this.gridView_Supplier1.AllowUserToAddRows = false;
            this.gridView_Supplier1.AllowUserToDeleteRows = false;
            this.gridView_Supplier1.AllowUserToResizeRows = false;
            dataGridViewCellStyle.BackColor = System.Drawing.Color.WhiteSmoke;
            this.gridView_Supplier1.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle;
            this.gridView_Supplier1.BackgroundColor = System.Drawing.Color.White;
            this.gridView_Supplier1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridView_Supplier1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridView_Supplier1.Location = new System.Drawing.Point(0, 0);
            this.gridView_Supplier1.MultiSelect = false;
            this.gridView_Supplier1.Name = "gridView_Supplier1";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.Red;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gridView_Supplier1.RowHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.gridView_Supplier1.RowHeadersWidth = 60;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(192, 255, 192);
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.Black;
            this.gridView_Supplier1.RowsDefaultCellStyle = dataGridViewCellStyle3;
            this.gridView_Supplier1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gridView_Supplier1.Size = new System.Drawing.Size(476, 304);
            this.gridView_Supplier1.TabIndex = 0;
            this.button_Reset1.Image = null;
            this.button_Reset1.Location = new System.Drawing.Point(313, 1);
            this.button_Reset1.Name = "button_Reset1";
            this.button_Reset1.Size = new System.Drawing.Size(75, 23);
            this.button_Reset1.TabIndex = 3;
            this.button_Reset1.UseVisualStyleBackColor = true;
            this.button_Reset1.Click += new System.EventHandler(this.button_Reset1_Click);
            this.button_Search1.Image = null;
            this.button_Search1.Location = new System.Drawing.Point(232, 1);
            this.button_Search1.Name = "button_Search1";
            this.button_Search1.Size = new System.Drawing.Size(75, 23);
            this.button_Search1.TabIndex = 4;
            this.button_Search1.UseVisualStyleBackColor = true;
            this.button_Search1.Click += new System.EventHandler(this.button_Search1_Click);
            base.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            base.ClientSize = new System.Drawing.Size(476, 372);
            base.Name = "FrList_Supplier";
            this.pl_Query.ResumeLayout(false);
            this.pl_Content.ResumeLayout(false);
            this.pl_Footer.ResumeLayout(false);
            this.pl_Footer.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_Supplier1)).EndInit();
            base.ResumeLayout(false);
        }
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// The base receives a new detail form, whose saves come back through
        /// _frDetail_Event_Saved.
        /// </summary>
        public FrList_Supplier()
            : base(new FrDetail_Supplier())
        {
           
            // Runs before the design-mode check so the designer still shows the layout. Everything
            // after it is runtime-only setup.
            this.InitializeComponent();
            if (Windows.Forms.CSForm.DesignMode.IsDesignMode)
            {
                return;
            }
            // Grants select, add, update and delete on the menu module with ID 11, then enables
            // the Search and Update tool buttons.
            RightMod = new MenuRightMod(MenuFactory.DefaultMenuFactory.FindModByID(11));
            RightMod.Select = true;
            RightMod.Add = true;
            RightMod.Update = true;
            RightMod.Delete = true;

            EditToolButtonsEnabledString(ToolButtonType.Search, true);
            EditToolButtonsEnabledString(ToolButtonType.Update, true);

            gridView_Supplier1.CellDoubleClick+=new DataGridViewCellEventHandler(gridView_Supplier1_CellDoubleClick);
        }

        private void gridView_Supplier1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A double-click on the column header gives RowIndex -1 and is ignored.
            if (e.RowIndex < 0)
            {
                return;
            }
            // A double-click on a row behaves like the Update tool button, which the base class
            // handles.
            ToolButtonClick(this, new ToolButtonClickArgs(ToolButtonType.Update));
        }

        public override void ToolButtonClick(object sender, ToolButtonClickArgs e)
        {
            if (e == null)
            {
                return;
            }

            switch (e.ToolButtonType)
            {
                case ToolButtonType.Search:
                   ApiDataEventArgs apidata = new ApiDataEventArgs(_SerialNumber);

                    // Together with MainType 5 and MinType 1 this forms the function code that
                    // OnApiCommResponsed checks for.
                    apidata.ServerType = 144;

                    apidata.MainType = 5;
                    apidata.MinType = 1;

                     SupplierQueryDel del = new SupplierQueryDel();
                    del.id = 0;
                    del.operatormsg = LoginBLL.CurOperatorMsg;
                    apidata.Content = GoogleConvert.ToProtoBuf(del);

                    // The form is disabled while the request is outstanding. The response path
                    // raises the "OK" invoke before it decodes anything.
                    Enabled = false;
                    ApiComm.ApiComm.DefaultApiComm.Request(apidata);
                    break;
                default:
                    base.ToolButtonClick(sender, e);
                    break;
            }
        }

        protected override void OnApiCommResponsed(ApiDataEventArgs apidata)
        {
            if (apidata == null)
            {
                return;
            }
            // Replies stamped with another serial number belong to other windows and are dropped.
            if (apidata.SerialNumber != _SerialNumber)
            {
                return;
            }
            // Only the supplier query reply is handled here. Every other function code is passed
            // to the base.
            if (apidata.FunCode == Toys.Math.CombinServerTypes(144, 5, 1))
            {
                // Raised before decoding, so it fires even if the payload fails to load as a
                // SupplierQueryResponse.
                DoInvoke(this, new InvokeArgs("OK"));
                SupplierQueryResponse useRsp = GoogleConvert.LoadProtoBuf<SupplierQueryResponse>(apidata.Content as byte[]);
                if (useRsp != null)
                {
                    // Only iResponse 1 loads data. Any other value is reported as "Error2" with
                    // the text formatted as message[code]; for example, errorMsg "x" with
                    // iResponse 3 gives "x[3]".
                    if (useRsp.iResponse == 1)
                    {
                        // The decoded collection replaces the old list as a whole, discarding any
                        // local edits.
                        _list = useRsp.supplier;
                        DoInvoke(this, new InvokeArgs("Bind"));
                    }
                    else
                    {
                        DoInvoke(this, new InvokeArgs("Error2", null,string.Format("{0}[{1}]", useRsp.errorMsg, useRsp.iResponse)));
                    }
                }
            }
            else
            {
                base.OnApiCommResponsed(apidata);
            }
        }

        protected override void _Invoke(object sender, InvokeArgs e)
        {
            if (e == null)
            {
                return;
            }
            switch (e.Type)
            {
                case "Bind":
                    gridView_Supplier1.ReSetDataSource(_list);
                    break;
                default:
                    base._Invoke(sender, e);
                    break;
            }
        }

        protected override void _frDetail_Event_Saved(object sender, SavedArgs e)
        {
           
            if (e == null)
            {
                return;
            }

           
            switch (e.EditStatus)
            {
                case EditStatus.Add:
                    // On add, the saved supplier's id, name, address and phone are copied into a
                    // new object, so the list holds its own instance rather than the one from the
                    // detail form.
                    Supplier  muser = e.Content as Supplier;
                    if (muser != null)
                    {
                        Supplier muser2 = new  Supplier();
                        muser2.id = muser.id;
                        muser2.strSupplierName = muser.strSupplierName;
                        muser2.strAddr = muser.strAddr;
                        muser2.strTel = muser.strTel;
                        
                        // An add can arrive before any search, so the list is created on demand.
                        if (_list == null)
                        {
                            _list = new List<Supplier>();
                        }
                        _list.Add(muser2);
                        DoInvoke(this, new InvokeArgs("Bind"));
                    }
                    break;
                case EditStatus.Update:
                    muser = e.Content as Supplier;
                    if (muser != null)
                    {
                        if (_list != null)
                        {
                            // Only the first row with a matching id is updated, in place. The loop
                            // then stops, and an id that is not found changes nothing.
                            foreach (Supplier muser1 in _list)
                            {
                                if (muser1.id == muser.id)
                                {
                                    muser1.strSupplierName = muser.strSupplierName;
                                    muser1.strAddr = muser.strAddr;
                                    muser1.strTel = muser.strTel;
                                    DoInvoke(this, new InvokeArgs("Bind"));
                                    break;
                                }
                            }
                        }
                    }
                    break;
                case EditStatus.Delete:
                    muser = e.Content as Supplier;
                    if (muser != null)
                    {
                        if (_list != null)
                        {
                            foreach (Supplier muser1 in _list)
                            {
                                if (muser1.id == muser.id)
                                {
                                    // Removing inside foreach is followed straight away by break,
                                    // so the enumeration never continues over the modified list.
                                    _list.Remove(muser1);
                                    DoInvoke(this, new InvokeArgs("Bind"));
                                    break;
                                }
                            }
                        }
                    }
                    break;
                default:
                    base._frDetail_Event_Saved(sender, e);
                    break;
            }
        }

        protected override int GetRowCount()
        {
            // A null list counts as zero rows.
            return _list == null ? 0 : _list.Count;
        }

        public override object GetRowData(int i)
        {
            if ((_list != null) && (i >= 0) && (i < _list.Count))
            {
                return _list[i];
            }
            // An index outside the list, or a null list, returns null.
            return null;
        }

        public override object GetRowDataNew()
        {
            Supplier  model = new Supplier();
            // A new row starts with id 0. The detail form receives this blank object for an add.
            model.id = 0;
            
            return model;
        }

        protected override int GetRowFocusedIndex()
        {
            // Uses the row of the first selected cell. It returns -1 when nothing is selected.
            return (gridView_Supplier1.SelectedCells.Count > 0) ? gridView_Supplier1.SelectedCells[0].RowIndex : -1;
        }

        public override void SetRowFocusedIndex(int i)
        {
            // Indexes outside 0 to RowCount-1 are ignored, leaving the selection as it was.
            if ((gridView_Supplier1.RowCount <= i) || (i < 0))
            {
            }
            else
            {
                gridView_Supplier1.Rows[i].Selected = true;
            }
        }

        private void button_Search1_Click(object sender, EventArgs e)
        {
            // The query-panel button goes through the same path as the Search tool button.
            ToolButtonClick(this, new ToolButtonClickArgs(ToolButtonType.Search));
        }

        private void button_Reset1_Click(object sender, EventArgs e)
        {
        }
    }
}
