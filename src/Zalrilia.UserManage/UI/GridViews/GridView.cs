/*
 * A DataGridView base for the module's grids that reports header-click sorting through
 * SortOrderChanged. It also adds helpers for header text, finding and moving the current row,
 * column visibility, and inserting link or combo box columns. The header-click handler is attached
 * only outside design mode and raises the event with the column's DataPropertyName and sort glyph.
 * InsertCombox keeps the column it creates in ComboxColumn, and SetComboBoxColumnItems fills that
 * column afterwards, so InsertCombox has to run first.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Zalrilia.Windows.Forms.CSForm;

namespace Zalrilia.UserManage.UI.GridViews
{
    public class GridView : Zalrilia.Windows.Forms.CSForm.UserControl.GridView
    {
        private SortChangedEventHandler sortChangedEvent;
        /// <summary>
        /// 排序方式变化委托
        /// </summary>
        /// <param name="feildName">要排顺的字段名</param>
        /// <param name="sortOrder">排序方式</param>
        public delegate void SortChangedEventHandler(string feildName, SortOrder sortOrder);
        /// <summary>
        /// 排序方式变化
        /// </summary>
        public event SortChangedEventHandler SortOrderChanged
        {
            // Handlers are kept in the private sortChangedEvent delegate. Removing the last one
            // sets it back to null, which makes the header-click handler return straight away.
            add
            {
                sortChangedEvent = (SortChangedEventHandler)
                    Delegate.Combine(sortChangedEvent, value);
            }
            remove
            {
                sortChangedEvent = (SortChangedEventHandler)
                    Delegate.Remove(sortChangedEvent, value);
            }
        }
        /// <summary>
        /// 构造函数
        /// </summary>
        public GridView()
        {
            if (!Zalrilia.Windows.Forms.CSForm.DesignMode.IsDesignMode)
            {
                ColumnHeaderMouseClick += new DataGridViewCellMouseEventHandler(GridView50_ColumnHeaderMouseClick);
            }
        }
        /// <summary>
        /// 设置特定列的名称
        /// </summary>
        /// <param name="Key">要修改的列名</param>
        /// <param name="colName">新的列的名称</param>

        public void SetColHerderText(string Key, string colName)
        {
            // A name with no matching column gives null from the indexer, so an unknown key
            // changes nothing.
            DataGridViewColumn column = Columns[Key];
            if (column != null)
            {
                column.HeaderText = colName;
            }
        }
        void GridView50_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (sortChangedEvent == null) { return; }
            if (e != null && e.ColumnIndex > -1)
            {
                System.Windows.Forms.DataGridViewColumn column
                    = (sender as DataGridView).Columns[e.ColumnIndex];
                // Only sortable columns whose header currently shows an up or down glyph raise the
                // event; a click that leaves the glyph at None is not reported.
                if (column.SortMode != System.Windows.Forms.DataGridViewColumnSortMode.NotSortable
                    && column.HeaderCell.SortGlyphDirection != SortOrder.None)
                {
                    sortChangedEvent(column.DataPropertyName, column.HeaderCell.SortGlyphDirection);
                }
            }
        }
        /// <summary>
        /// 获取当前行的索引
        /// </summary>
        /// <returns></returns>
        public int GetCurrentRowIndex()
        {
            // Returns 0 both when row 0 is selected and when nothing is selected, so callers
            // cannot tell the two apart from the result.
            if (SelectedRows.Count > 0)
            {
                return SelectedRows[0].Index;
            }
            return 0;
        }

        public void SetCurrentRow(int selectedIndex)
        {
            // Needs a bound grid with at least one row and an index below RowCount; a larger index
            // leaves the current cell unchanged.
            if (this != null && DataSource != null && RowCount > 0 && selectedIndex < RowCount)
            {
                foreach (DataGridViewColumn column in Columns)
                {
                    if (column.Visible)
                    {
                        // Uses the first visible column in Columns order. A negative index passes
                        // the check above and sets CurrentCell to null: with five rows, -1 fails
                        // both the first test and the 5 <= -1 test.
                        CurrentCell = (Rows.Count > selectedIndex && selectedIndex >= 0) ? Rows[selectedIndex].Cells[column.Name] :  // 跳转到选择行
                             ((Rows.Count > 0 && Rows.Count <= selectedIndex) ? Rows[0].Cells[column.Name] : null); //如果原始列表行数少于list的行数，则跳转都第一行。
                        break;
                    }
                }
            }
        }
        /// <summary>
        /// 设置网格的列如何显示
        /// </summary>
        /// <param name="isVisable">确定是否要显示``NoShowcolummnNames``参数列表</param>
        /// <param name="NoShowcolummnNames">不需要显示的列名</param>
        public void SetColummnVisable(bool isVisable, params string[] NoShowcolummnNames)
        {
            if (ColumnCount > 0)
            {
                bool b;
                foreach (DataGridViewColumn col in Columns)
                {
                    // When names are given, the listed columns take isVisable and every other
                    // column takes the opposite, so (false, "a", "b") hides a and b and shows the
                    // rest. With no names, every column takes isVisable. Names match
                    // case-sensitively.
                    if (NoShowcolummnNames.Length > 0)
                    {
                        b = false;
                        for (int i = 0; i < NoShowcolummnNames.Length; i++)
                        {
                            if (col.Name.Equals(NoShowcolummnNames[i]))
                            {
                                col.Visible = isVisable;
                                b = true;
                                break;
                            }
                        }
                        if (!b)
                        {
                            col.Visible = !isVisable;
                        }
                    }
                    else
                    {
                        col.Visible = isVisable;
                    }
                }
            }
        }

        #region Private Field

        private DataGridViewLinkColumn linkColumn;

        #endregion

        #region Public Methods

        public void InsertLinkButton(int FirstIndex, string name, string text, bool frozen)
        {
            this.linkColumn = new DataGridViewLinkColumn();
            this.linkColumn.DataPropertyName = name;
            this.linkColumn.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.linkColumn.Name = name;
            this.linkColumn.HeaderText = text;
            this.linkColumn.Width = 55;
            this.linkColumn.Frozen = frozen;
            // The column is inserted only when FirstIndex is between 0 and ColumnCount - 1. With
            // three columns, an index of 3 or -1 creates the column but adds nothing, and an empty
            // grid never receives it.
            if (ColumnCount > 0)
            {
                for (int i = 0; i < ColumnCount; i++)
                {
                    if (i == FirstIndex)
                    {
                        Columns.Insert(FirstIndex, linkColumn);
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Holds the last column InsertCombox created, whether or not it was inserted;
        /// SetComboBoxColumnItems adds to this one.
        /// </summary>
        private DataGridViewComboBoxColumn ComboxColumn;
        public void InsertCombox(int FirstIndex, string name, string text)
        {
            this.ComboxColumn = new DataGridViewComboBoxColumn();
            this.ComboxColumn.DataPropertyName = name;
            this.ComboxColumn.Resizable = DataGridViewTriState.False;
            this.ComboxColumn.Name = name;
            this.ComboxColumn.HeaderText = text;
            this.ComboxColumn.Width = 80;
            if (ColumnCount > 0)
            {
                for (int i = 0; i < ColumnCount; i++)
                {
                    if (i == FirstIndex)
                    {
                        Columns.Insert(FirstIndex, ComboxColumn);
                        break;
                    }
                }
            }
        }
        public void SetComboBoxColumnItems(int count)
        {
            if (ComboxColumn == null)
            {
                return;
            }
            // Adds the integers 0 to count - 1 as items, so a count of 3 adds 0, 1 and 2. Calling
            // it again appends the same values a second time, and a count of 0 or less adds none.
            for (int i = 0; i < count; i++)
            {
                this.ComboxColumn.Items.Add(i);
            }
        }
        #endregion
    }
}
