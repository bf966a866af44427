/*
 * Shows trade detail rows in a grid of 38 fixed columns and can draw a group title above a run of
 * adjacent columns. AddSpanHeader records the groups. OnCellPainting paints the lower half of each
 * grouped header cell with the column's own text and blanks the upper half. OnPaint then draws
 * each group's title across the upper half of its displayed columns. ReDrawHead forces a repaint
 * of the header strip so the titles follow the columns.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace Zalrilia.UserManage.UI.GridViews
{
    /// <summary>
    /// 交易明细：38列，列头上面再分组（指标、行情信号、策略、对冲操作、对冲结果）
    /// </summary>
    public class Gridview_DetailInfo : Zalrilia.Windows.Forms.CSForm.UserControl.GridView
    {
        /// <summary>
        /// One group header. It covers Count consecutive column indices starting at First and is
        /// titled Text; a Count of zero or less covers no column.
        /// </summary>
        class SpanHeader
        {
            public int First;
            public int Count;
            public string Text;
        }

        /// <summary>
        /// Only AddSpanHeader adds to this list and nothing removes entries; both paint overrides
        /// read it.
        /// </summary>
        readonly List<SpanHeader> _SpanHeaders = new List<SpanHeader>();

        /// <summary>
        /// 分组列头的背景色
        /// </summary>
        public Color MergeColumnHeaderBackColor { get; set; }

        List<string> _MergeColumnNames = new List<string>();
        /// <summary>
        /// 要合并相同值的列
        /// </summary>
        public List<string> MergeColumnNames
        {
            get { return _MergeColumnNames; }
            // A null value is stored as an empty list. Each name is passed to the base
            // AddMergeColumnName only when the whole list is assigned; names added later to the
            // list returned by the getter skip that call.
            set
            {
                _MergeColumnNames = value ?? new List<string>();
                foreach (string name in _MergeColumnNames)
                {
                    AddMergeColumnName(name);
                }
            }
        }

        public Gridview_DetailInfo()
        {
            // This is set before the design-mode check, so the colour has a value in the designer
            // too.
            MergeColumnHeaderBackColor = SystemColors.Control;
            if (Zalrilia.Windows.Forms.CSForm.DesignMode.IsDesignMode)
            {
                return;
            }
            // With auto-generation off, binding adds no columns of its own, so only the 38 columns
            // below appear.
            AutoGenerateColumns = false;
            AddCol("strQuoteSeqNo", "行情序列号", "strQuoteSeqNo", 90, true);
            AddCol("strIndicatorName", "名称", "strIndicatorName", 90, true);
            AddCol("strIndicatorCode", "代码", "strIndicatorCode", 90, true);
            AddCol("strIndicatorType", "类型", "strIndicatorType", 90, true);
            AddCol("strQuoteAccount", "风险客户账号", "strQuoteAccount", 90, true);
            AddCol("strQuoteExchange", "交易所", "strQuoteExchange", 90, true);
            AddCol("strQuoteContract", "商品合约", "strQuoteContract", 90, true);
            AddCol("strQuoteEntrustNo", "委托编号", "strQuoteEntrustNo", 90, true);
            AddCol("strQuoteEntrustPrice", "委托价格", "strQuoteEntrustPrice", 90, true);
            AddCol("strQuoteEntrustAmount", "委托数量", "strQuoteEntrustAmount", 90, true);
            AddCol("strQuoteEntrustState", "委托状态", "strQuoteEntrustState", 90, true);
            AddCol("strQuoteTradeNo", "成交编号", "strQuoteTradeNo", 90, true);
            AddCol("strQuoteTradePrice", "成交价格", "strQuoteTradePrice", 90, true);
            AddCol("strQuoteTradeAmount", "成交数量", "strQuoteTradeAmount", 90, true);
            AddCol("strQuoteTradeDate", "成交日期", "strQuoteTradeDate", 90, true);
            AddCol("strQuoteTradeTime", "成交时间", "strQuoteTradeTime", 90, true);
            AddCol("strQuoteOpenClose", "开平", "strQuoteOpenClose", 90, true);
            AddCol("strQuoteBuySell", "买卖", "strQuoteBuySell", 90, true);
            AddCol("strStrategyName", "策略名称", "strStrategyName", 90, true);
            AddCol("strStrategyFollowMultiple", "跟单倍数", "strStrategyFollowMultiple", 90, true);
            AddCol("strStrategyFollowDirection", "跟单买卖方向", "strStrategyFollowDirection", 90, true);
            AddCol("strStrategyContractRate", "合约系数", "strStrategyContractRate", 90, true);
            AddCol("strStrategyMinTradeNum", "最小交易手数", "strStrategyMinTradeNum", 90, true);
            AddCol("strHedgingActionAccount", "账号", "strHedgingActionAccount", 90, true);
            AddCol("strHedgingActionExchange", "交易所", "strHedgingActionExchange", 90, true);
            AddCol("strHedgingActionContract", "商品合约", "strHedgingActionContract", 90, true);
            AddCol("strHedgingActionEntrustNo", "委托编号", "strHedgingActionEntrustNo", 90, true);
            AddCol("strHedgingActionEntrustPrice", "委托价格", "strHedgingActionEntrustPrice", 90, true);
            AddCol("strHedgingActionEntrustAmount", "委托数量", "strHedgingActionEntrustAmount", 90, true);
            AddCol("strHedgingActionEntrustOpenClose", "开平", "strHedgingActionEntrustOpenClose", 90, true);
            AddCol("strHedgingActionEntrustBuySell", "买卖", "strHedgingActionEntrustBuySell", 90, true);
            AddCol("strHedgingActionEntrustDate", "委托日期", "strHedgingActionEntrustDate", 90, true);
            AddCol("strHedgingActionEntrustTime", "委托时间", "strHedgingActionEntrustTime", 90, true);
            AddCol("strHedgingResultTradeNo", "成交编号", "strHedgingResultTradeNo", 90, true);
            AddCol("strHedgingResultTradePrice", "成交价格", "strHedgingResultTradePrice", 90, true);
            AddCol("strHedgingResultTradeAmount", "成交数量", "strHedgingResultTradeAmount", 90, true);
            AddCol("strHedgingResultTradeTime", "成交时间", "strHedgingResultTradeTime", 90, true);
            AddCol("strHedgingResultEntrustState", "委托状态", "strHedgingResultEntrustState", 90, true);
        }

        /// <summary>
        /// 从第 firstCol 列起的 count 列，上面加一个分组列头
        /// </summary>
        public void AddSpanHeader(int firstCol, int count, string text)
        {
            // Nothing checks the range or overlaps. Where spans overlap, FindSpan and so the
            // lower-half painting use the span added first, but OnPaint still draws every span's
            // title.
            _SpanHeaders.Add(new SpanHeader { First = firstCol, Count = count, Text = text });
        }

        /// <summary>
        /// 重画列头（滚动后）
        /// </summary>
        public void ReDrawHead()
        {
            // Invalidates the full width of the header strip, so the next OnPaint redraws each
            // group title over where its columns now are.
            Invalidate(new Rectangle(0, 0, Width, ColumnHeadersHeight));
        }

        SpanHeader FindSpan(int col)
        {
            // The range is half-open: First 3 with Count 4 covers columns 3 to 6. It gives null
            // when no span covers col.
            return _SpanHeaders.Find(s => col >= s.First && col < s.First + s.Count);
        }

        /// <summary>
        /// 分组内的列只在下半部画自己的列头
        /// </summary>
        protected override void OnCellPainting(DataGridViewCellPaintingEventArgs e)
        {
            base.OnCellPainting(e);
            // Only column header cells (RowIndex -1) of real columns inside a span are custom
            // drawn. The top-left corner (ColumnIndex -1) and all data cells keep the default
            // painting.
            if (e.RowIndex != -1 || e.ColumnIndex < 0 || FindSpan(e.ColumnIndex) == null)
            {
                return;
            }
            Rectangle r = e.CellBounds;
            // The whole cell is filled, leaving the upper half blank for OnPaint to cover with the
            // group title.
            e.Graphics.FillRectangle(new SolidBrush(MergeColumnHeaderBackColor), r);
            // The lower half starts at Height/2 and takes the remainder. A 41-pixel header gives a
            // bottom of 21 starting 20 down, which meets the 20-pixel top that OnPaint draws.
            Rectangle bottom = new Rectangle(r.X, r.Y + r.Height / 2, r.Width, r.Height - r.Height / 2);
            e.Graphics.DrawRectangle(SystemPens.ControlDark, bottom.X - 1, bottom.Y, bottom.Width, bottom.Height - 1);
            TextRenderer.DrawText(e.Graphics, e.FormattedValue as string, ColumnHeadersDefaultCellStyle.Font ?? Font, bottom, ForeColor,
                TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
            // Marking the event handled stops the grid from painting its default header text over
            // this.
            e.Handled = true;
        }

        /// <summary>
        /// 分组列头画在上半部，横跨该组显示出来的各列
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            // The titles are drawn after the base paint, so they land on top of the header cells
            // painted in OnCellPainting.
            base.OnPaint(e);
            foreach (SpanHeader span in _SpanHeaders)
            {
                Rectangle top = Rectangle.Empty;
                // The loop is also bounded by ColumnCount, so a span that reaches past the last
                // column uses only the columns that exist.
                for (int i = span.First; i < span.First + span.Count && i < ColumnCount; i++)
                {
                    Rectangle r = GetCellDisplayRectangle(i, -1, false);
                    // A header cell that is not displayed gives a zero-width rectangle, so the
                    // union covers displayed columns only. For example, if a span covers columns 3
                    // to 6 and column 3 is scrolled out, the title spans and centres over 4 to 6.
                    if (r.Width > 0)
                    {
                        top = top.IsEmpty ? r : Rectangle.Union(top, r);
                    }
                }
                // When none of the span's columns is displayed, nothing is drawn for it.
                if (top.IsEmpty)
                {
                    continue;
                }
                // Only the upper half is kept. The integer division gives the same split as
                // OnCellPainting, so the two halves meet without a gap.
                top.Height = top.Height / 2;
                e.Graphics.FillRectangle(new SolidBrush(MergeColumnHeaderBackColor), top);
                e.Graphics.DrawRectangle(SystemPens.ControlDark, top.X - 1, top.Y, top.Width, top.Height);
                TextRenderer.DrawText(e.Graphics, span.Text, ColumnHeadersDefaultCellStyle.Font ?? Font, top, ForeColor,
                    TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
            }
        }
    }
}
