/*
 * Role list form built on FrList, with a new FrDetail_Role as its detail form. A Query from the
 * tool button or the Search button sends a protobuf role request through ApiComm under this form's
 * serial number and disables the form. OnApiCommResponsed keeps only replies with that serial
 * number and the matching function code. It replaces _list with the server's roles and posts
 * "Bind" through DoInvoke, and _Invoke then re-enables the form and rebinds the grid. Detail-form
 * saves patch _list in place, and the base form reads rows and focus through the GetRow overrides.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using Zalrilia.UserManage.UI.GridViews;

using Zalrilia.UserManage.Toys;
using Zalrilia.Windows.Forms.CSForm.UserControl;

using Zalrilia.Windows.Forms.CSForm;
using Zalrilia.Windows.Forms.CSForm.Menu;
using Zalrilia.Windows.Forms.CSForm.Args;

using Zalrilia.UserManage.Mod.AccountServiceHostProtocol;
using Zalrilia.UserManage.BLL;
using Zalrilia.UserManage.DataConvert;
using Zalrilia.UserManage.ApiComm;
using Zalrilia.UserManage.ApiData;

namespace Zalrilia.UserManage.UI.Forms
{
    /// <summary>
    /// Role list form. _list is the single row source for the grid and for the base form's row
    /// accessors, and is kept in step with detail-form saves.
    /// </summary>
    public class FrList_Role : FrList
    {
        /// <summary>
        /// Disposed in Dispose only when it is not null.
        /// </summary>
        private IContainer components = null;
        private GridView_Role gridView_Role1;
        private Zalrilia.UserManage.UI.Buttons.Button_Reset button_Reset1;
        private Zalrilia.UserManage.UI.Buttons.Button_Search button_Search1;
        /// <summary>
        /// Hands the base form a new FrDetail_Role as its detail form.
        /// </summary>
        public FrList_Role()
            : base(new FrDetail_Role())
        {
            InitializeComponent();


            // Returns before the menu lookup and rights setup, which need the running application,
            // and before the double-click handler is attached.
            if (Zalrilia.Windows.Forms.CSForm.DesignMode.IsDesignMode)
            {
                return;
            }

            // Builds the rights object from the menu entry that the default menu factory returns
            // for id 4.
            RightMod = new MenuRightMod(MenuFactory.DefaultMenuFactory.FindModByID(4));

            // All four rights are then forced to true, whatever the menu entry held.
            RightMod.Select = true;
            RightMod.Add = true;
            RightMod.Update = true;
            RightMod.Delete = true;

            // The enum values are combined with | and used as a set of flags, so one call enables
            // both Query and Add_List.
            EditToolButtonsEnabledString(
               ToolButtonType.Query | ToolButtonType.Add_List,
               true);

            EditToolButtonsEnabledString(
               ToolButtonType.Update_List,
               true);

            // A double-click on a row goes through the same Update path as the tool button.
            this.gridView_Role1.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridView_Role1_CellDoubleClick);

            
        }

        /// <summary>
        /// Designer layout. The query panel holds the Search and Reset buttons, and the content
        /// panel holds a single-select, full-row grid that fills it and allows no user row adds,
        /// deletes or resizes. The button clicks are wired here, while the double-click is wired in
        /// the constructor only outside the designer.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.gridView_Role1 = new Zalrilia.UserManage.UI.GridViews.GridView_Role();
            this.button_Reset1 = new Zalrilia.UserManage.UI.Buttons.Button_Reset();
            this.button_Search1 = new Zalrilia.UserManage.UI.Buttons.Button_Search();
            this.pl_Query.SuspendLayout();
            this.pl_Content.SuspendLayout();
            this.pl_Footer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_Role1)).BeginInit();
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
            this.pl_Content.Controls.Add(this.gridView_Role1);
            this.pl_Content.Size = new System.Drawing.Size(476, 304);
            // 
            // pl_Footer
            // 
            this.pl_Footer.Location = new System.Drawing.Point(0, 354);
            this.pl_Footer.Size = new System.Drawing.Size(476, 18);
            // 
            // gridView_Role1
            // 
            this.gridView_Role1.AllowUserToAddRows = false;
            this.gridView_Role1.AllowUserToDeleteRows = false;
            this.gridView_Role1.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.gridView_Role1.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.gridView_Role1.BackgroundColor = System.Drawing.Color.White;
            this.gridView_Role1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridView_Role1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridView_Role1.Location = new System.Drawing.Point(0, 0);
            this.gridView_Role1.MultiSelect = false;
            this.gridView_Role1.Name = "gridView_Role1";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.Red;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gridView_Role1.RowHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.gridView_Role1.RowHeadersWidth = 60;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.Black;
            this.gridView_Role1.RowsDefaultCellStyle = dataGridViewCellStyle3;
            this.gridView_Role1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gridView_Role1.Size = new System.Drawing.Size(476, 304);
            this.gridView_Role1.TabIndex = 0;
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
            // FrList_Role
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(476, 372);
            this.Name = "FrList_Role";
            this.pl_Query.ResumeLayout(false);
            this.pl_Content.ResumeLayout(false);
            this.pl_Footer.ResumeLayout(false);
            this.pl_Footer.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_Role1)).EndInit();
            this.ResumeLayout(false);

        }

        /// <summary>
        /// Null until the first successful query reply or the first Add save. A query reply
        /// replaces it as a whole, and detail saves patch it.
        /// </summary>
        private List<Role> _list = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void gridView_Role1_CellDoubleClick(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
        {
            // Header clicks report RowIndex -1 and are ignored, so Update never starts without a
            // row.
            if (e.RowIndex < 0)
            {
                return;
            }
                       

            // Calls the overridden ToolButtonClick, whose default branch passes Update on to the
            // base form.
            this.ToolButtonClick(this, new ToolButtonClickArgs(ToolButtonType.Update));

        }

        public override void ToolButtonClick(object sender, ToolButtonClickArgs e)
        {
            if (e == null)
            {
                return;
            }


            switch (e.ToolButtonType)
            {
                case ToolButtonType.Query:
                    {
                        // The reply is matched on _SerialNumber. These three type bytes must equal
                        // the ones combined into funCode in OnApiCommResponsed.
                        ApiDataEventArgs aed = new ApiDataEventArgs(_SerialNumber);
                        aed.ServerType = 144;
                        aed.MainType = 3;
                        aed.MinType = 1;

                        RoleQueryDel rqd = new RoleQueryDel();

                        // Sets id to 0 and attaches LoginBLL.CurOperatorMsg before the message is
                        // serialized.
                        rqd.id = 0;

                        rqd.operatormsg = LoginBLL.CurOperatorMsg;

                        // Serialized to protobuf bytes. The reply is read back with LoadProtoBuf
                        // from apidata.Content cast to a byte array.
                        aed.Content = GoogleConvert.ToProtoBuf(rqd);

                        // The form stays disabled until the "Bind" branch of _Invoke re-enables
                        // it.
                        this.Enabled = false;

                        ApiComm.ApiComm.DefaultApiComm.Request(aed);
                    }
                    break;
                default:
                    // Every other button type, including Add and Update, is handled by the base
                    // form.
                    base.ToolButtonClick(sender, e);
                    break;
            }
        }

        protected override void OnApiCommResponsed(ApiData.ApiDataEventArgs apidata)
        {
            if (apidata == null)
            {
                return;
            }

            // Replies that carry another serial number are ignored, so only this form's own
            // requests are handled.
            if (apidata.SerialNumber != _SerialNumber)
            {
                return;
            }

            // Must use the same 144/3/1 triple that the Query case sends.
            int funCode = Toys.Math.CombinServerTypes((byte)144, 3, 1);
                        
            
            // A reply with this form's serial number but a different function code goes to the
            // base handler.
            if (apidata.FunCode == funCode)
            {
                // If Content is not a byte array, the as-cast hands null to LoadProtoBuf.
                RoleQueryResponse rqr = GoogleConvert.LoadProtoBuf<RoleQueryResponse>(apidata.Content as byte[]);

                if (rqr != null)
                {
                    // Only iResponse 1 counts as success. Otherwise the text is errorMsg followed
                    // by the code in brackets, e.g. "x" with code 5 gives "x[5]".
                    if (rqr.iResponse == 1)
                    {
                        // The whole list is replaced by the server's list, not merged.
                        _list = rqr.role;

                        // The grid is not touched here. The rebind is posted through DoInvoke and
                        // done in the "Bind" case of _Invoke.
                        DoInvoke(this, new InvokeArgs("Bind", null, null));
                        
                    }
                    else
                    {
                        // "Error2" has no case in _Invoke here, so the base _Invoke receives it
                        // with the formatted text.
                        DoInvoke(this, new InvokeArgs("Error2", null, string.Format("{0}[{1}]", rqr.errorMsg, rqr.iResponse)));
                    }
                }
            }
            else
            {                
                base.OnApiCommResponsed(apidata);
            }
            return;
           
        }

        protected override void _Invoke(object sender, InvokeArgs e)
        {
            if (e == null)
            {
                return;
            }

            switch (e.Type)
            {
                // Posted by query replies and by each detail save that changes _list.
                case "Bind":
                    {
                        this.Enabled = true;
                        // Re-enables the form that the Query request disabled.
                        gridView_Role1.ReSetDataSource(_list);                        
                    }
                    break;
                default:
                    base._Invoke(sender, e);
                    break;
            }
        }

        /// <summary>
        /// Applies detail-form saves to _list so the grid updates without a new query.
        /// </summary>
        protected override void _frDetail_Event_Saved(object sender, SavedArgs e)
        {
            if (e == null)
            {
                return;
            }

            switch (e.EditStatus)
            {
                case EditStatus.Add:
                    // An Add whose Content is not a Role changes nothing and still returns without
                    // reaching the base handler.
                    Role role2 = e.Content as Role;
                    if(role2 != null)
                    {
                        // Fields are copied into a new Role, so later changes to e.Content do not
                        // reach the list.
                        Role role = new Role();
                        role.id = role2.id;
                        role.iIsValid = role2.iIsValid;
                        role.strRemark = role2.strRemark;
                        role.strRoleName = role2.strRoleName;

                        // Creating the list here lets an Add before any query still show its row,
                        // which then becomes row 0.
                        if (_list == null)
                        {
                            _list = new List<Role>();
                        }
                        _list.Add(role);

                        DoInvoke(this, new InvokeArgs("Bind", null, null));
                    }
                    return;
                case EditStatus.Update:
                    Role role3 = e.Content as Role;
                    // Nothing happens if no query or Add has filled _list yet, or if no entry has
                    // the id.
                    if (role3 != null && _list != null)
                    {
                        // Only the first entry with a matching id is updated, in place.
                        foreach (Role item in _list)
                        {
                            Role role = item;
                            if (role.id == role3.id)
                            {
                                // The id is reassigned to the value it already matched, and the
                                // other three fields are overwritten.
                                role.id = role3.id;
                                role.iIsValid = role3.iIsValid;
                                role.strRemark = role3.strRemark;
                                role.strRoleName = role3.strRoleName;

                                DoInvoke(this, new InvokeArgs("Bind", null, null));

                                break;
                            }
                        }
                    }
                    return;
                // Copy leaves the switch with break instead of return, so the base handler
                // receives it.
                case EditStatus.Copy:
                    break;
                case EditStatus.Delete:
                    Role role4 = e.Content as Role;
                    // Removes the first entry whose id matches. For example, with ids 1, 2 and 2,
                    // deleting id 2 leaves ids 1 and 2.
                    if (role4 != null && _list != null)
                    {
                        foreach (Role item in _list)
                        {
                            Role role = item;
                            if (role.id == role4.id)
                            {                                
                                // The break right after Remove is required. Continuing the foreach
                                // after changing the list throws InvalidOperationException.
                                _list.Remove(role);

                                DoInvoke(this, new InvokeArgs("Bind", null, null));

                                break;
                            }
                        }
                    }
                    return;
                default:
                    break;
            }

            // Reached only for Copy and unlisted statuses.
            base._frDetail_Event_Saved(sender, e);
        }

        protected override int GetRowCount()
        {
            // Returns 0 until a query has succeeded.
            return _list == null ? 0 : _list.Count;
        }

        public override object GetRowData(int i)
        {
            // An out-of-range index gives null instead of throwing.
            if (_list != null && i >= 0 && i < _list.Count)
            {
                return _list[i];
            }

            return null;
        }

        /// <summary>
        /// Template for a new row, with id 0, iIsValid 1 and the other fields left at their
        /// defaults.
        /// </summary>
        public override object GetRowDataNew()
        {
            Role ao = new Role();

            ao.id = 0;
            ao.iIsValid = 1;

            return ao;
        }

        protected override int GetRowFocusedIndex()
        {
            // With FullRowSelect and MultiSelect off, the first selected cell gives the focused
            // row, or -1 if none.
            return gridView_Role1.SelectedCells.Count > 0 ? gridView_Role1.SelectedCells[0].RowIndex : -1;
        }

        /// <summary>
        /// Example: with 3 rows, i = 3 or i = -1 does nothing, and i = 2 selects the last row.
        /// </summary>
        public override void SetRowFocusedIndex(int i)
        {
            // Out-of-range indexes are ignored.
            if (gridView_Role1.RowCount > i && i >= 0)
            {
                gridView_Role1.Rows[i].Selected = true;
            }
        }

        /// <summary>
        /// The Search button goes through the same Query path as the tool button.
        /// </summary>
        private void button_Search1_Click(object sender, EventArgs e)
        {
            this.ToolButtonClick(this, new ToolButtonClickArgs(ToolButtonType.Query));
        }

        private void button_Reset1_Click(object sender, EventArgs e)
        {

        }
    }
}
