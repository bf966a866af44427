/*
 * A grid for user_info rows that builds its columns only at run time: a check box column bound to
 * ischecked comes first, then seven columns added through AddCol. Each of these is bound to the
 * property that shares its column name, and its header text is looked up through Local.GetString.
 * SetDataSource then binds a list of rows to those columns, or unbinds the grid when it is given
 * null.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using Zalrilia.UserManage.UI.GridViews;
using Zalrilia.Windows.Forms.CSForm;
using Zalrilia.UserManage.Mod.OrderSignalSystem;
using Zalrilia.UserManage.Toys;


namespace Zalrilia.UserManage.GridViews
{
    /// <summary>
    /// 采集/指标服务商GridView
    /// </summary>
    public class GridView_IndexServer : GridView
    {
        /// <summary>
        /// 采集/指标服务商选择状态
        /// </summary>
        public enum IndexServerTypes
        {
            /// <summary>
            /// 采集
            /// </summary>
            Producer = 1,
            /// <summary>
            /// 指标
            /// </summary>
            Index = 2
        }

        IndexServerTypes _Type = IndexServerTypes.Producer;

        /// <summary>
        /// 构造函数
        /// </summary>
        public GridView_IndexServer()
        {
            if (!Zalrilia.Windows.Forms.CSForm.DesignMode.IsDesignMode)
            {
                // Added before the AddCol calls so it sits at column index 0. ReadOnly is set
                // false on this column so its cells can be ticked unless the grid itself is
                // read-only.
                DataGridViewCheckBoxColumn column = new DataGridViewCheckBoxColumn();
                column.Name = "ischecked";
                column.HeaderText = "选择";
                column.DataPropertyName = "ischecked";
                column.Width = 60;
                column.ReadOnly = false;
                Columns.Add(column);

                this.AddCol("account", Local.GetString("账号"), "account", 80, true);
                this.AddCol("name", Local.GetString("姓名"), "name", 80, true);
                this.AddCol("producer_name", Local.GetString("采集服务"), "producer_name", 100, true);
                this.AddCol("login_describe", Local.GetString("登录状态"), "login_describe", 80, true);
                this.AddCol("last_updatatime", Local.GetString("最后更新时间"), "last_updatatime", 120, true);
                this.AddCol("disable_text", Local.GetString("已禁用"), "disable_text", 80, true);
                this.AddCol("describe", Local.GetString("描述"), "describe", 120, true);
            }
        }
        /// <summary>
        /// 设置数据
        /// </summary>
        /// <param name="mods">工作帐号实体列表</param>
        public void SetDataSource(System.Collections.Generic.List<user_info> mods)
        {
            // Null clears the binding and stops here, so a caller can empty the grid by passing
            // null.
            if (mods == null)
            {
                DataSource = null;
                return;
            }
            // The grid is unbound first and then bound to a SortableBindingList wrapper created
            // fresh on each call, so passing the same list again still triggers a full rebind.
            DataSource = null;
            DataSource = new SortableBindingList<user_info>(mods);
        }
        /// <summary>
        /// 设置指标或采集状态
        /// </summary>
        /// <param name="t">指标或采集状态</param>
        public void SetType(IndexServerTypes t)
        {
            _Type = t;
        }
    }
}
