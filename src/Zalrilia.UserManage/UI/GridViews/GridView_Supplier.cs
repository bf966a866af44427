/*
 * Shows suppliers in a three-column grid of name, phone and address. SetDataSource binds the
 * Supplier list directly through a SortableBindingList. ReSetDataSource instead copies the same
 * three fields into a new DataTable and binds that. Both methods clear the grid when the list is
 * null.
 */
using System.Collections.Generic;

using Zalrilia.UserManage.UI.Images;
using Zalrilia.UserManage.UI;
using Zalrilia.Windows.Forms.CSForm.UserControl;
using System.Data;
using Zalrilia.UserManage.Mod.AccountServiceHostProtocol;


namespace Zalrilia.UserManage.UI.GridViews
{
    public class GridView_Supplier : Zalrilia.Windows.Forms.CSForm.UserControl.GridView
    {
        public GridView_Supplier()
        {
            if (Zalrilia.Windows.Forms.CSForm.DesignMode.IsDesignMode)
            {
                return;
            }

            // The first and third arguments are the column name and the bound property. They match
            // the Supplier field names and the DataTable columns built in ReSetDataSource, which
            // is what lets either data source fill these columns.
            AddCol(@"strSupplierName", @"供货商名称", @"strSupplierName", 200, true);
            AddCol(@"strTel", @"电话", @"strTel", 200, true);
            AddCol(@"strAddr", @"地址", @"strAddr", 250, true);
        }

        public void SetDataSource(List<Supplier> ls)
        {
            if (ls == null)
            {
                this.DataSource = null;
                return;
            }

            this.DataSource = null;
            this.DataSource = new Toys.SortableBindingList<Supplier>(ls);
        }

        public void ReSetDataSource(List<Supplier> ls)
        {
            if (ls == null)
            {
                this.DataSource = null;
                return;
            }

            try
            {
                this.DataSource = null;
                // Columns created without a type default to string.
                DataTable table = new DataTable();
                DataColumn[] cols = new DataColumn[]{
                    new DataColumn("strSupplierName")
                    ,new DataColumn("strTel")
                    ,new DataColumn("strAddr")
                };
                table.Columns.AddRange(cols);
                // Each supplier becomes one row, so an empty list yields a table with columns but
                // no rows.
                foreach (Supplier item in ls)
                {
                    DataRow dr = table.NewRow();
                    dr["strSupplierName"] = item.strSupplierName;
                    dr["strTel"] = item.strTel;
                    dr["strAddr"] = item.strAddr;
                    table.Rows.Add(dr);
                }
                this.DataSource = table;
            }
            catch
            {
                // Because DataSource is assigned only after the table is complete, any exception
                // while building it leaves the grid with no data source.
                this.DataSource = null;
                return;
            }
        }
    }
}
