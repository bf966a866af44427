/*
 * Shows a grid for role records with two columns, strRoleName and strRemark, added only outside
 * design mode. Callers bind either a sortable wrapper around the Role list or a DataTable copy of
 * those two fields. Both paths clear DataSource before assigning a new one.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

using Zalrilia.Windows.Forms.CSForm.UserControl;
using Zalrilia.UserManage.Toys;
using Zalrilia.UserManage.Mod.AccountServiceHostProtocol;

namespace Zalrilia.UserManage.UI.GridViews
{
    public class GridView_Role : GridView
    {
        public GridView_Role()
        {
            if (Windows.Forms.CSForm.DesignMode.IsDesignMode)
            {
                return;
            }

            // The first argument names the column and the third binds it to the same-named Role
            // member or DataTable column, so ReSetDataSource must keep the column names identical.
            AddCol("strRoleName", "角色名称", "strRoleName", 200, true);
            AddCol("strRemark", "备注", "strRemark", 300, true);

        }

        public void SetDataSource(List<Role> ls)
        {
            try
            {
                if (ls == null)
                {
                    DataSource = null;
                }
                else
                {
                    // Cleared first so the grid drops its old binding before the new list is
                    // attached.
                    DataSource = null;

                    // Binds the caller's list through a sortable wrapper.
                    DataSource = new SortableBindingList<Role>(ls);
                }
            }
            catch (Exception ex)
            {
                // Any binding exception is shown in a message box instead of being propagated to
                // the caller.
                MessageBox.Show(ex.Message);
            }
        }

        public void ReSetDataSource(List<Role> ls)
        {
            if (ls == null)
            {
                DataSource = null;
                return;
                 
            }
            DataSource = null;
            DataTable dt = new DataTable();
            // Only these two fields are copied. The table holds plain string snapshots, so later
            // changes to Role objects do not reach the grid.
            DataColumn[] dtcolumn = new DataColumn[] { 
            new DataColumn("strRoleName"),
             new DataColumn("strRemark"),
            };

            dt.Columns.AddRange(dtcolumn);
            try
            {
                foreach (Role item in ls)
                {
                    DataRow row = dt.NewRow();
                    // Null strings are stored as empty strings.
                    row["strRoleName"] = item.strRoleName ?? "";
                    row["strRemark"] = item.strRemark ?? "";
                     dt.Rows.Add(row);
                }
                // Assigned only after every row is built. If a failure occurs partway, DataSource
                // stays null from the earlier clear.
                DataSource = dt;
            }
            catch (Exception exp)
            {
                MessageBox.Show(exp.Message);
            }
        }

    }
}
