/*
 * Shows account records in a grid with an editable check box column, followed by account,
 * password, name, login state and description columns. SetDataSource binds a list of accountInfo
 * through a SortableBindingList, and ChangeCellBgColor recolors the text of all cells.
 */
using System.Collections.Generic;
using System.Text;

using Zalrilia.UserManage.Mod.RiskHedgingSettingProtocol;
using Zalrilia.UserManage.Toys;
using Zalrilia.UserManage.UI.GridViews;
using System.Drawing;

namespace Zalrilia.UserManage.UI.GridViews
{
    class GridView_AccountDetail : Zalrilia.Windows.Forms.CSForm.UserControl.GridView
    {
        private bool _enable;

        public bool Enable
        {
            get { return _enable; }
            set { _enable = value; }
        }

        public GridView_AccountDetail()
        {
            if(Zalrilia.Windows.Forms.CSForm.DesignMode.IsDesignMode)
            {
                return;
            }

            // The check box column is added first, so it is the leftmost column. Its
            // DataPropertyName binds it to the ischecked property of the bound items.
            if (true)
            {
                System.Windows.Forms.DataGridViewCheckBoxColumn ajbCol = new System.Windows.Forms.DataGridViewCheckBoxColumn();
                ajbCol.Name = "ischecked";
                ajbCol.HeaderText = "选择";
                ajbCol.DataPropertyName = "ischecked";
                ajbCol.Width = 60;
                ajbCol.ReadOnly = false;
                this.Columns.Add(ajbCol);
            }

            // Each AddCol call passes a column name, a header localized by Local.GetString, the
            // bound property, a width and a flag.
            AddCol("account", Local.GetString("账号"), "account", 80, true);
            AddCol("password", Local.GetString("密码"), "password", 80, true);
            AddCol("name", Local.GetString("姓名"), "name", 80, true);
            AddCol("state", Local.GetString("登录状态"), "state", 80, true);
            AddCol("desc", Local.GetString("描述"), "desc", 120, true);
            
        }

        public void SetDataSource(List<accountInfo> list)
        {
            if (list == null)
            {
                this.DataSource = null;
                return;
            }
            
            // Clearing DataSource first makes the grid drop its old binding before the new list is
            // attached.
            this.DataSource = null;
            this.DataSource = new SortableBindingList<accountInfo>(list);           
        }

        /// <summary>
        /// This sets the default fore (text) color, not the background.
        /// </summary>
        public void ChangeCellBgColor(Color clr)
        {
            base.DefaultCellStyle.ForeColor = clr;
        }
       

    }
}
