/*
 * A member list grid that shows member ID, code, name, type and description. Outside design mode
 * the constructor adds the five columns. SetDataSource binds the member list directly through a
 * sortable wrapper. ReSetDataSource instead copies the members into a DataTable and shows readable
 * type labels in place of the numeric type codes.
 */
using Zalrilia.UserManage.Toys;
using Zalrilia.Windows.Forms.CSForm;
using System.Data;
using Zalrilia.UserManage.Mod.AccountServiceHostProtocol;
using System.Windows.Forms;
using System;

namespace Zalrilia.UserManage.UI.GridViews
{
    /// <summary>
    /// 会员列表
    /// </summary>
    class GridView_Member : Zalrilia.Windows.Forms.CSForm.UserControl.GridView
    {
        public GridView_Member()
            : base()
        {
            // In the designer the grid gets no columns.
            if (!Zalrilia.Windows.Forms.CSForm.DesignMode.IsDesignMode)
            {
                this.AddCol("iId ", "会员ID", "iId", 100, true);
                this.AddCol("strCode ", "会员代码", "strCode", 100, true);
                this.AddCol("strName ", "会员名称", "strName", 100, true);
                this.AddCol("iType ", "会员类型", "iType", 100, true);
                this.AddCol("strDesc", "会员描述", "strDesc", 100, true);
            }
        }

        /// <summary>
        /// 数据源设置
        /// </summary>
        /// <param name="mods">数据源</param>
        public void SetDataSource(System.Collections.Generic.List<UserManage.Mod.AccountServiceHostProtocol.Member> mods)
        {
            if (mods == null)
            {
                this.DataSource = null;
            }
            else
            {
                // Both branches clear the binding first. A non-null list is then bound as a
                // sortable wrapper over the list passed in.
                this.DataSource = null;
                this.DataSource = new SortableBindingList<Member>(mods);
            }
        }

        /// <summary>
        /// Null clears the grid. An empty list binds an empty five-column table.
        /// </summary>
        public void ReSetDataSource(System.Collections.Generic.List<UserManage.Mod.AccountServiceHostProtocol.Member> mods)
        {
            if (mods == null)
            {
                this.DataSource = null;
            }
            else
            {
                this.DataSource = null;
                DataTable dt = new DataTable();
                // Columns built only from a name hold strings, so every value here is stored as
                // text.
                DataColumn[] dc = new DataColumn[]{new DataColumn("iID"), 
                                                new DataColumn("strCode"), 
                                                new DataColumn("strName"),
                                                new DataColumn("iType"),
                                                new DataColumn("strDesc")
                };

                dt.Columns.AddRange(dc);
                try
                {
                    for (int i = 0; i < mods.Count; ++i)
                    {
                        DataRow dr = dt.NewRow();
                        dr["iID"] = mods[i].iId;
                        dr["strCode"] = mods[i].strCode;
                        dr["strName"] = mods[i].strName;
                        // The codes map as 0 → administrator, 1 → general member, 2 → special
                        // member. Any other code, such as 3, leaves the type cell empty (DBNull).
                        switch (mods[i].iType)
                        {
                            case 0:
                                dr["iType"] = "管理员";
                                break;
                            case 1:
                                dr["iType"] = "综合会员";
                                break;
                            case 2:
                                dr["iType"] = "特殊会员";
                                break;
                        }
                        dr["strDesc"] = mods[i].strDesc;
                        dt.Rows.Add(dr);
                    }
                    // The table is bound only after all rows are built.
                    this.DataSource = dt;
                }
                catch (Exception oe)
                {
                    // On failure the message is shown and the grid stays unbound, since DataSource
                    // was cleared above.
                    MessageBox.Show(oe.Message);
                }
            }
        }
    }
}
