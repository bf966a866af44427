/*
 * Provides a DataGridView subclass with fixed look and selection settings, helpers that add bound
 * columns and freeze or hide columns by name, and commands that save every row to a CSV or
 * tab-separated file chosen in a dialog. Automatic column creation is off, so data shows only in
 * columns added through AddCol or added by the caller, such as those built by
 * CreateComboBoxColumn, each bound through its DataPropertyName. After each data binding the row
 * headers are filled with 1-based row numbers. Columns registered with AddMergeColumnName are
 * painted in spreadsheet style: adjacent rows with equal text are drawn as one block, with the
 * text placed once across the run by DrawCell and PaintingFont. The merge list is one field shared
 * by the register, clear and paint paths.
 */
namespace Zalrilia.Windows.Forms.CSForm.UserControl
{
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Windows.Forms;
    public class GridView : DataGridView
    {
        /// <summary>
        /// Builds a combo box column but does not add it, so the caller must add it to Columns.
        /// Each cell value is matched against an item's Value property and that item's Text
        /// property is shown, so the list items must expose properties with those names.
        /// </summary>
        public static DataGridViewComboBoxColumn CreateComboBoxColumn(string name, string headtext, string datafield, List<ListItem> datasource )
        {
            DataGridViewComboBoxColumn dc = new DataGridViewComboBoxColumn();
            dc.HeaderText = headtext;
            dc.DataPropertyName = datafield;
            dc.Name = name;
            dc.ValueMember = "Value";
            dc.DisplayMember = "Text";
            dc.DataSource = datasource;
            return dc;
        }
        //下面附加代码
        private List<string> _MergeColumnName = null;  
        //构造函数 也是网格的格式设置
        public GridView()
            : base()
        {
            // With automatic generation off, binding a data source adds no columns; only columns
            // whose DataPropertyName matches a field show data.
            this.AutoGenerateColumns = false;
            this.SelectionMode = DataGridViewSelectionMode.FullRowSelect;   
            this.MultiSelect = false;                                               
            this.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.EnableResizing;   
            // The 60-pixel row header leaves room for the row numbers written in
            // OnDataBindingComplete.
            this.RowHeadersWidth = 60;                                              
            this.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.EnableResizing;   
            this.ColumnHeadersHeight = 23;                                          
            this.AllowUserToAddRows = false;                                        
            this.AllowUserToDeleteRows = false;                                     
            this.AllowUserToResizeRows = false;
            //基本格式设置
            this.AlternatingRowsDefaultCellStyle.BackColor = Color.WhiteSmoke;  
            this.RowsDefaultCellStyle.SelectionBackColor = Color.FromArgb(192, 255, 192);
            this.RowsDefaultCellStyle.SelectionForeColor = Color.Black;
            // Giving the selected row header its normal background means selection shows there
            // only as red text.
            this.RowHeadersDefaultCellStyle.SelectionBackColor = this.RowHeadersDefaultCellStyle.BackColor;
            this.RowHeadersDefaultCellStyle.SelectionForeColor = Color.Red;
            this.BackgroundColor = Color.White;
        }

        #region 表格列设置

        /// <summary>
        /// 添加网格列
        /// </summary>
        /// <param name="colName">网格列的名称（唯一标识）</param>
        /// <param name="colCaption">网格列的头文字</param>
        /// <param name="colFieldName">数据集对应的字段名称</param>
        /// <param name="width">网格列宽</param>
        /// <param name="isReadonly">是否只读</param>
        /// <returns></returns>
        public DataGridViewColumn AddCol(string colName, string colCaption, string colFieldName, int width, bool isReadonly)
        {
            // Chains through the overloads to the eight-argument AddCol with the column visible,
            // MiddleLeft alignment and an empty format string.
            return this.AddCol(colName, colCaption, colFieldName, width, isReadonly, true, DataGridViewContentAlignment.MiddleLeft);
        }
        /// <summary>
        /// 添加网格列
        /// </summary>
        /// <param name="colName">网格列的名称（唯一标识）</param>
        /// <param name="colCaption">网格列的头文字</param>
        /// <param name="colFieldName">数据集对应的字段名称</param>
        /// <param name="width">网格列宽</param>
        /// <param name="isReadonly">是否只读</param>
        /// <param name="visible">是否可见</param>
        /// <returns></returns>
        public DataGridViewColumn AddCol(string colName, string colCaption, string colFieldName, int width, bool isReadonly, bool visible)
        {
            return this.AddCol(colName, colCaption, colFieldName, width, isReadonly, visible, DataGridViewContentAlignment.MiddleLeft);
        }
        /// <summary>
        /// 添加网格列
        /// </summary>
        /// <param name="colName">网格列的名称（唯一标识）</param>
        /// <param name="colCaption">网格列的头文字</param>
        /// <param name="colFieldName">数据集对应的字段名称</param>
        /// <param name="width">网格列宽</param>
        /// <param name="isReadonly">是否只读</param>
        /// <param name="visible">是否可见</param>
        /// <param name="aligment">列对齐方式</param>
        /// <returns></returns>
        public DataGridViewColumn AddCol(string colName, string colCaption, string colFieldName, int width, bool isReadonly, bool visible, DataGridViewContentAlignment aligment)
        {

            return this.AddCol(colName, colCaption, colFieldName, width, isReadonly, visible, aligment, "");
        }

        /// <summary>
        /// 新增列 
        /// </summary>
        /// <param name="colName">网格列的名称（唯一标识）</param>
        /// <param name="colCaption">网格列的头文字</param>
        /// <param name="colFieldName">数据集对应的字段名称</param>
        /// <param name="width">网格列宽</param>
        /// <param name="isReadonly">是否只读</param>
        /// <param name="visible">是否可见</param>
        /// <param name="alignment">列对齐方式</param>
        /// <param name="formatStr">列格式化类型</param>
        /// <returns></returns>
        public DataGridViewColumn AddCol(string colName, string colCaption, string colFieldName, int width, bool isReadonly, bool visible, DataGridViewContentAlignment alignment, string formatStr)
        {
            // Columns.Add with a name and header text creates a text box column and returns its
            // index, which is used to fetch the new column.
            int colind = this.Columns.Add(colName, colCaption);
            DataGridViewColumn newCol = this.Columns[colind];
            newCol.ReadOnly = isReadonly;                                   
            newCol.Visible = visible;                                       
            // Turning off auto sizing keeps the given Width from being changed by the grid's
            // sizing rules.
            newCol.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;    
            newCol.Width = width;                                             
            // This binding is the only link between the column and the data, since the grid
            // generates no columns itself.
            newCol.DataPropertyName = colFieldName;
            newCol.DefaultCellStyle.Alignment = alignment;                    
            newCol.DefaultCellStyle.Format = formatStr;                       
            // Headers are always centered, whatever alignment the cells use.
            newCol.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;   
            return newCol;
        }

        /// <summary>
        /// 设置冻结列
        /// </summary>
        /// <param name="colName">网格列的名称（唯一标识）</param>
        public void SetFrozen(string colName)
        {
            // Clearing first leaves only the named column frozen, together with the columns
            // DataGridView freezes before it; a null, empty or unknown name leaves nothing frozen.
            this.ClearFrozen();
            if ((!string.IsNullOrEmpty(colName)) && (this.Columns.Contains(colName)))
            {
                this.Columns[colName].Frozen = true;
            }
        }
        /// <summary>
        /// 取消所有冻结列(主要用于网格刷新时)
        /// </summary>
        public void ClearFrozen()
        {
            if (this.Columns.Count > 0)
            {
                for (int i = 0; i < this.Columns.Count; i++)
                {
                    this.Columns[i].Frozen = false;
                }
            }
        }

        /// <summary>
        /// 设置指定列是否可见
        /// </summary>
        /// <param name="colname">网格列的名称（唯一标识）</param>
        /// <param name="visible">是否可见</param>
        public void SetColVisible(string colname, bool visible)
        {
            // Null, empty or unknown names are ignored without error.
            if ((!string.IsNullOrEmpty(colname)) && this.Columns.Contains(colname))
            {
                this.Columns[colname].Visible = visible;
            }
        }
        #endregion

        #region 表格汇出txt和csv

        /// <summary>
        /// 汇出CSV档案
        /// </summary>
        public void ExportToCSV()
        {
            SaveFileDialog safil = new SaveFileDialog();
            safil.Filter = "CSV(*.csv)|*.csv";
            safil.FilterIndex = 0;
            safil.RestoreDirectory = true;
            // CreatePrompt makes the dialog ask before creating a file that does not exist yet.
            safil.CreatePrompt = true;
            safil.Title = "Save as CSV file";
            // Cancelling the dialog returns before any file is opened.
            if (safil.ShowDialog() != DialogResult.OK)
            {
                return;
            }
            using (System.IO.Stream str = safil.OpenFile())
            {
                // Encoding.UTF8 makes the writer start the file with a byte order mark; the writer
                // and the stream are both closed when the using blocks end.
                using (System.IO.StreamWriter sw = new System.IO.StreamWriter(str, System.Text.Encoding.UTF8))
                {
                    System.Text.StringBuilder strTemp = new System.Text.StringBuilder();
                    // The header line takes every column in index order, hidden ones included, so
                    // it lines up with the cell loop below.
                    for (int j = 0; j < this.ColumnCount; j++)
                    {
                        strTemp.Append(this.Columns[j].HeaderText);
                        strTemp.Append(',');
                    }
                    sw.WriteLine(strTemp.ToString().TrimEnd(','));
                    for (int i = 0; i < this.Rows.Count; i++)
                    {
                        strTemp = new System.Text.StringBuilder();
                        for (int j = 0; j < this.Columns.Count; j++)
                        {
                            // A null value becomes an empty field, so later values keep their
                            // column positions.
                            if (Rows[i].Cells[j].Value == null)
                            {
                                strTemp.Append("");
                            }
                            else
                            {
                                // Commas inside a value are swapped for the full-width comma so
                                // they cannot split the field; for example 1,200 is written as
                                // 1，200.
                                strTemp.Append(Rows[i].Cells[j].Value.ToString().Trim().Replace(',', '，'));
                            }
                            strTemp.Append(",");
                        }
                        sw.WriteLine(strTemp.ToString().TrimEnd(','));
                    }
                }
            }
        }

        /// <summary>
        /// 汇出txt档案
        /// </summary>
        public void ExportToTxt()
        {
            SaveFileDialog safil = new SaveFileDialog();
            safil.Filter = "txt(*.txt)|*.txt";
            safil.FilterIndex = 0;
            safil.RestoreDirectory = true;
            safil.CreatePrompt = true;
            safil.Title = "Save as txt file";
            if (safil.ShowDialog() != DialogResult.OK)
            {
                return;
            }
            using (System.IO.Stream str = safil.OpenFile())
            {
                using (System.IO.StreamWriter sw = new System.IO.StreamWriter(str, System.Text.Encoding.UTF8))
                {
                    System.Text.StringBuilder strTemp = new System.Text.StringBuilder();
                    // Same layout as the CSV header line, with tabs as separators.
                    for (int j = 0; j < this.ColumnCount; j++)
                    {
                        strTemp.Append(this.Columns[j].HeaderText);
                        strTemp.Append('\t');
                    }
                    sw.WriteLine(strTemp.ToString().TrimEnd('\t'));
                    for (int i = 0; i < this.Rows.Count; i++)
                    {
                        strTemp = new System.Text.StringBuilder();
                        for (int j = 0; j < this.Columns.Count; j++)
                        {
                            if (Rows[i].Cells[j].Value == null)
                            {
                                strTemp.Append("");
                            }
                            else
                            {
                                // Tabs inside a value become spaces so each value stays in one
                                // tab-separated field.
                                strTemp.Append(Rows[i].Cells[j].Value.ToString().Trim().Replace('\t', ' '));
                            }
                            strTemp.Append("\t");
                        }
                        sw.WriteLine(strTemp.ToString().TrimEnd('\t'));
                    }
                }
            }
        }

        #endregion

        /// <summary>
        /// With MultiSelect off, selecting a row leaves it the only one selected, as on .NET; Mono
        /// keeps the rows selected before it.
        /// </summary>
        protected override void SetSelectedRowCore(int rowIndex, bool selected)
        {
            // Clearing before the base call leaves the newly selected row as the only selection;
            // deselection passes straight through.
            if (selected && !MultiSelect)
                ClearSelection();
            base.SetSelectedRowCore(rowIndex, selected);
        }

        #region 表格行号

        protected override void OnDataBindingComplete(DataGridViewBindingCompleteEventArgs e)
        {
            base.OnDataBindingComplete(e);
            for (int i = 0; i < this.Rows.Count; i++)
            {
                // Headers hold 1-based numbers by current row index, so the first row shows 1;
                // they are rewritten only when a binding completes.
                this.Rows[i].HeaderCell.Value = (i+1).ToString();
            }
        }
        #endregion

        #region Excel风格,合并同一列中相同行内容

        /// <summary>
        /// Has no body here; derived classes may override it.
        /// </summary>
        public virtual void ResetStyles()
        {
        }

        protected override void OnCellPainting(DataGridViewCellPaintingEventArgs e)
        {
            // Header cells, whose row or column index is -1, and grids with no merge list fall
            // through to normal painting.
            if (this._MergeColumnName != null && this._MergeColumnName.Count > 0 && e.RowIndex >= 0 && e.ColumnIndex >= 0)
            {
                String ColumnName = this.Columns[e.ColumnIndex].Name;
                if (!string.IsNullOrEmpty(ColumnName) && this._MergeColumnName.Contains(ColumnName))
                {
                    DrawCell(e);
                }
            }
            // DrawCell runs before the base call, so CellPainting handlers already see Handled set
            // for merged cells and the default painting of those cells is skipped.
            base.OnCellPainting(e);

        }

        private void DrawCell(DataGridViewCellPaintingEventArgs e)
        {
            // A cell with no alignment set is treated as centered for this paint.
            if (e.CellStyle.Alignment == DataGridViewContentAlignment.NotSet)
            {
                e.CellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            }

            Brush GridBrush = new SolidBrush(this.GridColor);
            SolidBrush backGroundBrush = new SolidBrush(e.CellStyle.BackColor);
            SolidBrush forrgroundBrush = new SolidBrush(e.CellStyle.ForeColor);
            int cellWidth = e.CellBounds.Width;
            int countDown = 0;
            int countUp = 0;
            int Count = 0;

            if (this._MergeColumnName != null && this._MergeColumnName.Contains(this.Columns[e.ColumnIndex].Name) && e.RowIndex != -1)
            {
                cellWidth = e.CellBounds.Width;

                Pen gridLine = new Pen(GridBrush);
                String currentStr = e.Value == null ? "" : e.Value.ToString().Trim();
                String currentColStr = CurrentRow == null || CurrentRow.Cells[e.ColumnIndex].Value == null ? "" : CurrentRow.Cells[e.ColumnIndex].Value.ToString().Trim();
                // Empty text skips the run search and leaves every count at zero: the cell is
                // still painted by hand below, with background and right border but no bottom
                // border, so adjacent empty cells blend together.
                if (!string.IsNullOrEmpty(currentStr))
                {
                    // countDown counts the current row plus the equal rows directly below it,
                    // stopping at the first different value; Convert.ToString turns null into an
                    // empty string, so a null cell ends the run.
                    for (int i = e.RowIndex; i < this.Rows.Count; i++)//向下查找相同内容
                    {
                        if (Convert.ToString(this.Rows[i].Cells[e.ColumnIndex].Value).Trim().Equals(currentStr))
                        {
                            countDown++;
                            if (e.RowIndex != i)
                            {
                                // cellWidth keeps the narrowest cell width in the run and is used
                                // to place the text horizontally.
                                cellWidth = cellWidth < this.Rows[i].Cells[e.ColumnIndex].Size.Width ? cellWidth : this.Rows[i].Cells[e.ColumnIndex].Size.Width;
                            }
                        }
                        else
                        {
                            break;
                        }
                    }
                    // countUp does the same upward, again counting the current row.
                    for (int i = e.RowIndex; i >= 0; i--)
                    {
                        if (Convert.ToString(this.Rows[i].Cells[e.ColumnIndex].Value).Trim().Equals(currentStr))
                        {
                            countUp++;
                            if (e.RowIndex != i)
                            {
                                cellWidth = cellWidth < this.Rows[i].Cells[e.ColumnIndex].Size.Width ? cellWidth : this.Rows[i].Cells[e.ColumnIndex].Size.Width;
                            }
                        }
                        else
                        {
                            break;
                        }
                    }
                    // The current row is in both counts, hence the minus one. Example: equal
                    // values in rows 2, 3 and 4; painting row 3 gives countDown 2, countUp 2 and
                    // Count 3.
                    Count = countUp + countDown - 1;
                    if (Count < 2)
                    {
                        // A value with no equal neighbour returns unhandled, so the grid paints it
                        // normally.
                        return;
                    }
                }


                // Only the selected row's part of a run gets the selection background.
                if (Rows[e.RowIndex].Selected)
                {
                    backGroundBrush.Color = e.CellStyle.SelectionBackColor;
                    forrgroundBrush.Color = e.CellStyle.SelectionForeColor;
                }
                // Filling the whole cell covers the grid line the default painting would draw
                // between rows of the run.
                e.Graphics.FillRectangle(backGroundBrush, e.CellBounds);

                if (e.Value != null)
                {
                    PaintingFont(e, cellWidth, countUp, countDown, Count);
                }

                // Only the last row of a run, where countDown is 1, draws a bottom border, so the
                // run reads as one block; in the example only row 4 gets it.
                if (countDown == 1)
                {
                    e.Graphics.DrawLine(gridLine, e.CellBounds.Left, e.CellBounds.Bottom - 1, e.CellBounds.Right - 1, e.CellBounds.Bottom - 1);
                    Count = 0;
                }

                // The right border is drawn on every cell, and Handled stops the grid from
                // painting over this cell.
                e.Graphics.DrawLine(gridLine, e.CellBounds.Right - 1, e.CellBounds.Top, e.CellBounds.Right - 1, e.CellBounds.Bottom);
                e.Handled = true;

            }

        }

        /// <summary>
        /// Draws the value at a point set by the whole run rather than the single cell: every cell
        /// of the run computes the same point, so the copies land on one another as one label.
        /// UpRows and DownRows both include the current row, and the arithmetic takes every row of
        /// the run to have the current cell's height.
        /// </summary>
        private void PaintingFont(DataGridViewCellPaintingEventArgs e, int cellwidth, int UpRows, int DownRows, int count)
        {
            SolidBrush forrgroundBrush = new SolidBrush(e.CellStyle.ForeColor);
            int fontheight = (int)e.Graphics.MeasureString(e.Value.ToString(), e.CellStyle.Font).Height;//文字高
            int fontwidth = (int)e.Graphics.MeasureString(e.Value.ToString(), e.CellStyle.Font).Width;//文字宽
            int cellHeight = e.CellBounds.Height;
            if (e.CellStyle.Alignment == DataGridViewContentAlignment.BottomCenter)
            {
                // Bottom alignment goes to the run's bottom edge: cellHeight times DownRows
                // reaches it from this cell's top, and the text height is taken off.
                e.Graphics.DrawString(e.Value.ToString(), e.CellStyle.Font, forrgroundBrush, e.CellBounds.X + (cellwidth - fontwidth) / 2, e.CellBounds.Y + cellHeight * DownRows - fontheight);
            }
            else if (e.CellStyle.Alignment == DataGridViewContentAlignment.BottomLeft)
            {
                e.Graphics.DrawString(e.Value.ToString(), e.CellStyle.Font, forrgroundBrush, e.CellBounds.X, e.CellBounds.Y + cellHeight * DownRows - fontheight);
            }
            else if (e.CellStyle.Alignment == DataGridViewContentAlignment.BottomRight)
            {
                e.Graphics.DrawString(e.Value.ToString(), e.CellStyle.Font, forrgroundBrush, e.CellBounds.X + cellwidth - fontwidth, e.CellBounds.Y + cellHeight * DownRows - fontheight);
            }
            else if (e.CellStyle.Alignment == DataGridViewContentAlignment.MiddleCenter)
            {
                // Middle alignment starts at the run's top, cellHeight*(UpRows-1) above this cell,
                // and adds half of the run height left over by the text. With height 22, text
                // height 12, Count 3 and UpRows 2: top - 22 + (66 - 12) / 2 = top + 5.
                e.Graphics.DrawString(e.Value.ToString(), e.CellStyle.Font, forrgroundBrush, e.CellBounds.X + (cellwidth - fontwidth) / 2, e.CellBounds.Y - cellHeight * (UpRows - 1) + (cellHeight * count - fontheight) / 2);
            }
            else if (e.CellStyle.Alignment == DataGridViewContentAlignment.MiddleLeft)
            {
                e.Graphics.DrawString(e.Value.ToString(), e.CellStyle.Font, forrgroundBrush, e.CellBounds.X, e.CellBounds.Y - cellHeight * (UpRows - 1) + (cellHeight * count - fontheight) / 2);
            }
            else if (e.CellStyle.Alignment == DataGridViewContentAlignment.MiddleRight)
            {
                e.Graphics.DrawString(e.Value.ToString(), e.CellStyle.Font, forrgroundBrush, e.CellBounds.X + cellwidth - fontwidth, e.CellBounds.Y - cellHeight * (UpRows - 1) + (cellHeight * count - fontheight) / 2);
            }
            else if (e.CellStyle.Alignment == DataGridViewContentAlignment.TopCenter)
            {
                // Top alignment places the text at the run's top edge.
                e.Graphics.DrawString(e.Value.ToString(), e.CellStyle.Font, forrgroundBrush, e.CellBounds.X + (cellwidth - fontwidth) / 2, e.CellBounds.Y - cellHeight * (UpRows - 1));
            }
            else if (e.CellStyle.Alignment == DataGridViewContentAlignment.TopLeft)
            {
                e.Graphics.DrawString(e.Value.ToString(), e.CellStyle.Font, forrgroundBrush, e.CellBounds.X, e.CellBounds.Y - cellHeight * (UpRows - 1));
            }
            else if (e.CellStyle.Alignment == DataGridViewContentAlignment.TopRight)
            {
                e.Graphics.DrawString(e.Value.ToString(), e.CellStyle.Font, forrgroundBrush, e.CellBounds.X + cellwidth - fontwidth, e.CellBounds.Y - cellHeight * (UpRows - 1));
            }
            else
            {
                // Any other alignment is drawn like MiddleCenter.
                e.Graphics.DrawString(e.Value.ToString(), e.CellStyle.Font, forrgroundBrush, e.CellBounds.X + (cellwidth - fontwidth) / 2, e.CellBounds.Y - cellHeight * (UpRows - 1) + (cellHeight * count - fontheight) / 2);
            }
        }

        /// <summary>
        /// 增加需要合并处理的列
        /// </summary>
        /// <param name="colName">需要合并处理的列名（唯一标识）</param>
        public void AddMergeColumnName(string colName)
        {
            // Null or empty names are ignored, the list is created on first use and duplicates are
            // skipped; names are matched against Column.Name, not the bound field.
            if (!string.IsNullOrEmpty(colName))
            {
                if (this._MergeColumnName == null)
                {
                    this._MergeColumnName = new List<string>();
                }
                if (!this._MergeColumnName.Contains(colName))
                {
                    this._MergeColumnName.Add(colName);
                }
            }
        }

        /// <summary>
        /// 清空合并字段   这个方法很重要  ,网格重新绑定数据一定要先清空合并项，相当于刷新 ，不然会出现奇怪的问题
        /// </summary>
        public void ClearMergeColumnNames()
        {
            // With the field null again, OnCellPainting paints every cell normally until a name is
            // added again.
            if (this._MergeColumnName != null)
            {
                this._MergeColumnName.Clear();
                this._MergeColumnName = null;
            }
        }

        #endregion

    }
}
