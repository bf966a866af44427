/*
 * Reapplies formatting to a DataGridView by calling a caller-supplied per-row callback in response
 * to the grid's own events. The constructor subscribes to DataBindingComplete, RowPrePaint,
 * ReadOnlyChanged and Disposed. Binding completion and read-only changes run ResetAllFormat, which
 * calls the callback once for every row; row painting calls it only for the row being painted.
 * Enable gates all three events, and each event has its own switch: by default painting and
 * read-only changes trigger formatting but binding completion does not. Once the grid is disposed
 * the callback is dropped, and later events or ResetAllFormat calls do nothing.
 */
using System;
using System.Windows.Forms;

namespace Zalrilia.UserManage.UI.GridViews
{
    /// <summary>
    /// GridView动态格式化提取类
    /// </summary>
    public class GridViewDynamicFormater : IGridViewDynamicFormater
    {
        /// <summary>
        /// GridView
        /// </summary>
        private DataGridView _GridView;

        /// <summary>
        /// GridView重设格式事件
        /// </summary>
        private ResetGridViewDynamicFormatEventHandle _resetGridViewDynamicFormatEventHandle;
        /// <summary>
        /// 是否启动
        /// </summary>
        private bool _Enable = true;
        public bool Enable
        {
            get
            {
                return _Enable;
            }
            set
            {
                _Enable = value;
            }
        }

        /// <summary>
        /// 是否数据绑定完成的时候生效
        /// </summary>
        private bool _EnableOnDataBindingComplete = false;
        public bool EnableOnDataBindingComplete
        {
            get
            {
                return _EnableOnDataBindingComplete;
            }
            set
            {
                _EnableOnDataBindingComplete = value;
            }
        }

        /// <summary>
        /// 是否只读变化的时候生效
        /// </summary>
        private bool _EnableOnReadOnlyChanged = true;
        public bool EnableOnReadOnlyChanged
        {
            get
            {
                return _EnableOnReadOnlyChanged;
            }
            set
            {
                _EnableOnReadOnlyChanged = value;
            }
        }

        /// <summary>
        /// 重绘每行的时候生效
        /// </summary>
        private bool _EnableOnRowPerPaint = true;
        public bool EnableOnRowPerPaint
        {
            get
            {
                return _EnableOnRowPerPaint;
            }
            set
            {
                _EnableOnRowPerPaint = value;
            }
        }

        /// <summary>
        /// 需要动态格式化的默认列名
        /// </summary>
        private string[] _DynamicFormatCols = null;
        public string[] DynamicFormatCols
        {
            get
            {
                return _DynamicFormatCols;
            }
            set
            {
                _DynamicFormatCols = value;
            }
        }

        /// <summary>
        /// 从整个表上来重设格式
        /// </summary>
        public void ResetAllFormat()
        {
            if (_GridView != null && _GridView.IsDisposed == false)
            {
                //event
                if (_resetGridViewDynamicFormatEventHandle != null)
                {
                    // Rows are visited from 0 to the count taken here minus one. For example, a
                    // grid with 3 rows gets callbacks for 0, 1 and 2, and an empty grid gets none.
                    int rowscount = _GridView.Rows.Count;
                    if (_GridView.Rows.Count > 0)
                    {
                        for (int i = 0; i < rowscount; i++)
                        {
                            _resetGridViewDynamicFormatEventHandle(i);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="dynamicFormatCols">动态格式化的列名(一般为值为货币的列名)</param>
        /// <param name="gridview">gridview控件引用初始为null，实例化的过程中与gridview绑定数据源</param>
        /// <param name="eventhandle">gridview重设格式的事件源，在该方法里相应处理</param>
        public GridViewDynamicFormater(string[] dynamicFormatCols, DataGridView gridview, ResetGridViewDynamicFormatEventHandle eventhandle)
        {
            _DynamicFormatCols = dynamicFormatCols;
            _GridView = gridview;
            // The field is still null here, so after += it holds just eventhandle. A null
            // eventhandle leaves it null, which turns every formatting path off.
            _resetGridViewDynamicFormatEventHandle += eventhandle;

            // A null or disposed grid gets no subscriptions, so no event triggers formatting.
            // ResetAllFormat also does nothing without a live grid.
            if (_GridView != null && _GridView.IsDisposed == false)
            {
                _GridView.DataBindingComplete += new DataGridViewBindingCompleteEventHandler(OnDataBindingComplete);
                _GridView.RowPrePaint += new DataGridViewRowPrePaintEventHandler(OnRowPrePaint);
                _GridView.ReadOnlyChanged += new EventHandler(OnReadOnlyChanged);
                _GridView.Disposed += new EventHandler(_GridView_Disposed);
            }
        }

        /// <summary>
        /// OnDataBindingComplete
        /// </summary>
        private void OnDataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            // Binding completion reformats the whole table, but only when
            // EnableOnDataBindingComplete is on; it is off by default.
            if (Enable && _EnableOnDataBindingComplete)
            {
                ResetAllFormat();
            }
        }

        /// <summary>
        /// OnRowPrePaint
        /// </summary>
        private void OnRowPrePaint(object sender, DataGridViewRowPrePaintEventArgs e)
        {
            if (Enable && _EnableOnRowPerPaint
               && _GridView != null && _GridView.IsDisposed == false
               && _resetGridViewDynamicFormatEventHandle!=null)
            {
                // The header row (RowIndex below 0) is skipped, so the callback receives only row
                // indexes of 0 or more from this path.
                if (e.RowIndex < 0)//列头
                {
                    return;
                }

                _resetGridViewDynamicFormatEventHandle(e.RowIndex);
            }
        }

        /// <summary>
        /// OnReadOnlyChanged
        /// </summary>
        private void OnReadOnlyChanged(object sender, EventArgs e)
        {
            if (Enable && _EnableOnReadOnlyChanged)
            {
                ResetAllFormat();
            }
        }

        /// <summary>
        /// GridView Dispose回调
        /// </summary>
        private void _GridView_Disposed(object sender, EventArgs e)
        {
            // Clearing the callback makes ResetAllFormat and OnRowPrePaint skip the callback from
            // now on.
            _DynamicFormatCols = null;
            _resetGridViewDynamicFormatEventHandle = null;
        }

        /// <summary>
        /// GridView重设格式的事件源定义
        /// </summary>
        public delegate void ResetGridViewDynamicFormatEventHandle(int rowIndex);
    }
}
