/*
 * A WinForms user control that lets the user lay out a sequence of time ranges on a ruler, one
 * GraphTimeSect child control per range, and edit, select and remove them. _list holds the
 * sections, and each section's Index is kept equal to its list position, because selection,
 * neighbour limits, tips and status all look sections up by Index. AddAt, DeleteAt, DeleteAll and
 * SetData change _list and then call ReDrawing. ReDrawing sorts the list, resets each section's
 * start minimum and end maximum from its neighbours, and places the section controls on
 * panel_Drawing. Section events feed back into selection, neighbour limits, the floating
 * description box and the status strip. GetData and SetData convert between sections and a
 * DataTable of date-time strings measured from FirstDay.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

namespace GraphTimeSplit {
	public class GraphTimeSplit : UserControl {
		/// <summary>
		/// Sections in list order, created lazily by AddAt or SetData, so null just means nothing
		/// has been added yet. Each element's Index is kept equal to its position.
		/// </summary>
		private List<GraphTimeSect> _list;
		/// <summary>
		/// Floating description box placed by ShowTip next to a section. It is added to
		/// panel_Drawing once in the constructor and afterwards only shown or hidden.
		/// </summary>
		private GraphTimeSectDesc _Desc;
		/// <summary>
		/// Colour templates copied onto each new section by AddAt and SetData. The constructor
		/// seeds them from a throwaway GraphTimeSect, so they start at that type's defaults.
		/// </summary>
		private Color _TimeSectBorderColorDefault;
		private Color _TimeSectBorderColorActived;
		private Color _TimeSectBackgroundColorDefault;
		private Color _TimeSectBackgroundColorActived;

		#region 属性
		/// <summary>
		/// Date that a time point's day offset 0 maps to. GetData adds each point's Day to it, and
		/// SetData overwrites it.
		/// </summary>
		DateTime _FirstDay = DateTime.Now;
		public DateTime FirstDay {
			get { return _FirstDay; }
			set { _FirstDay = value; }
		}

		/// <summary>
		/// When true, ReDrawing puts section i on row i (Y = i * height); when false, all sections
		/// share row 0.
		/// </summary>
		bool _IsMultiLine = true;
		/// <summary>
		/// 是否多行排列
		/// </summary>
		public bool IsMultiLine {
			get { return _IsMultiLine; }
			set {
				if (_IsMultiLine != value) {
					_IsMultiLine = value;
					// Changing the layout moves every section, so the redraw starts from index 0.
					ReDrawing(0);
				}
			}
		}

		/// <summary>
		/// AddAt refuses to add once _list.Count reaches this; SetData does not check it.
		/// </summary>
		int _MaxCount = 10;
		/// <summary>
		/// 允许的最大元素个数
		/// </summary>
		public int MaxCount {
			get { return _MaxCount; }
			set { _MaxCount = value; }
		}

		/// <summary>
		/// 每天最多可添加的时间段数目
		/// </summary>
		public int MaxCountDefault {
			get { return 7 * 2; }
		}

		bool _ReadOnly = false;
		/// <summary>
		/// 是否只读
		/// </summary>
		public bool ReadOnly {
			get { return _ReadOnly; }
			set {
				// Disables the add, delete and clear buttons and pushes the flag to the
				// description box and to every existing section. Sections created later copy it in
				// AddAt and SetData.
				_ReadOnly = value;
				toolStripButton_AddNext.Enabled = !value;
				toolStripButton_AddPrevious.Enabled = !value;
				toolStripButton_Clear.Enabled = !value;
				toolStripButton_Delete.Enabled = !value;
				if (_Desc != null) { _Desc.ReadOnly = value; }
				if (_list != null) {
					foreach (GraphTimeSect sect in _list) {
						sect.ReadOnly = value;
					}
				}
			}
		}

		int _SelectedIndex = -1;
		public int SelectedIndex {
			get { return _SelectedIndex; }
			set {
				// When any section exists, the value is clamped into [0, Count-1]; for example, 7
				// with 3 sections becomes 2, and -1 becomes 0. With no sections, index stays -1.
				int index = -1;
				if (_list != null && _list.Count > 0) {
					if (value < 0) {
						index = 0;
					} else if (value >= _list.Count) {
						index = _list.Count - 1;
					} else {
						index = value;
					}
				}

				// Only a real change updates the sections' IsSelected flags and the status strip,
				// which is why DeleteAt clears _SelectedIndex before assigning.
				if (index >= 0 && index != _SelectedIndex) {
					_SelectedIndex = index;
					foreach (GraphTimeSect sect in _list) {
						sect.IsSelected = (sect.Index == index);
						if (sect.Index == index) {
							ShowStatus(sect);
						}
					}
				}

				// With no sections, the field keeps its old value, but the status strip is reset
				// to zeros.
				if (index < 0) {
					ShowStatus(null);
				}
			}
		}

		/// <summary>
		/// 添加背景块按钮区
		/// </summary>
		CellPanel[] _bgCellPanels = new CellPanel[16];

		/// <summary>
		/// Indices 0-7 of _bgCellPanels form the first-day strip and 8-15 the second-day strip.
		/// Each of these four colour properties repaints only its own half.
		/// </summary>
		Color _FirstDayBorderColor = Color.FromArgb(252, 221, 5);
		public Color FirstDayBorderColor {
			get { return _FirstDayBorderColor; }
			set {
				_FirstDayBorderColor = value;
				for (int i = 0; i < 8; i++) {
					if (_bgCellPanels[i] != null) {
						_bgCellPanels[i].BorderColor = value;
					}
				}
			}
		}

		Color _FirstDayBackgroundColor = Color.FromArgb(254, 250, 218);
		public Color FirstDayBackgroundColor {
			get { return _FirstDayBackgroundColor; }
			set {
				_FirstDayBackgroundColor = value;
				for (int i = 0; i < 8; i++) {
					if (_bgCellPanels[i] != null) {
						_bgCellPanels[i].BackgroundColor = value;
					}
				}
			}
		}

		Color _SecondDayBorderColor = Color.FromArgb(252, 221, 5);
		public Color SecondDayBorderColor {
			get { return _SecondDayBorderColor; }
			set {
				_SecondDayBorderColor = value;
				for (int i = 8; i < 16; i++) {
					if (_bgCellPanels[i] != null) {
						_bgCellPanels[i].BorderColor = value;
					}
				}
			}
		}

		Color _SecondDayBackgroundColor = Color.FromArgb(254, 242, 158);
		public Color SecondDayBackgroundColor {
			get { return _SecondDayBackgroundColor; }
			set {
				_SecondDayBackgroundColor = value;
				for (int i = 8; i < 16; i++) {
					if (_bgCellPanels[i] != null) {
						_bgCellPanels[i].BackgroundColor = value;
					}
				}
			}
		}

		/// <summary>
		/// 简介窗口背景颜色
		/// </summary>
		public Color DescBackColor {
			get { return _Desc.BackColor; }
			set { _Desc.BackColor = value; }
		}

		/// <summary>
		/// 简介窗口前景字体颜色
		/// </summary>
		public Color DescForeColor {
			get { return _Desc.ForeColor; }
			set { _Desc.ForeColor = value; }
		}

		/// <summary>
		/// 被选中的时间段在不同状态下的边框颜色
		/// </summary>
		public Color TimeSectBorderColorDefault {
			get { return _TimeSectBorderColorDefault; }
			set {
				_TimeSectBorderColorDefault = value;
				// Existing sections are recoloured immediately; new ones copy the field when they
				// are created.
				if (_list != null && _list.Count > 0) {
					foreach (GraphTimeSect sect in _list) {
						sect.BorderColorDefault = value;
					}
				}
			}
		}

		/// <summary>
		/// 被选中的时间段在不同状态下的边框颜色
		/// </summary>
		public Color TimeSectBorderColorActived {
			get { return _TimeSectBorderColorActived; }
			set {
				_TimeSectBorderColorActived = value;
				if (_list != null && _list.Count > 0) {
					foreach (GraphTimeSect sect in _list) {
						sect.BorderColorActived = value;
					}
				}
			}
		}

		/// <summary>
		/// 被选中的时间段在不同状态下的背景颜色
		/// </summary>
		public Color TimeSectBackgroundColorDefault {
			get { return _TimeSectBackgroundColorDefault; }
			set {
				_TimeSectBackgroundColorDefault = value;
				if (_list != null && _list.Count > 0) {
					foreach (GraphTimeSect sect in _list) {
						sect.BackgroundColorDefault = value;
					}
				}
			}
		}

		/// <summary>
		/// 被选中的时间段在不同状态下的背景颜色
		/// </summary>
		public Color TimeSectBackgroundColorActived {
			get { return _TimeSectBackgroundColorActived; }
			set {
				_TimeSectBackgroundColorActived = value;
				if (_list != null && _list.Count > 0) {
					foreach (GraphTimeSect sect in _list) {
						sect.BackgroundColorActived = value;
					}
				}
			}
		}

		/// <summary>
		/// 被选中的时间段
		/// </summary>
		public GraphTimeSect SelectedTimeSect {
			get {
				GraphTimeSect sect = null;
				// Returns null when nothing is selected or the stored index falls outside the
				// list.
				if (_list != null && _list.Count > 0 && SelectedIndex >= 0 && SelectedIndex < _list.Count) {
					sect = _list[SelectedIndex];
				}
				return sect;
			}
		}

		/// <summary>
		/// 是否可见
		/// </summary>
		public bool ToolVisible {
			get { return toolStrip1.Visible; }
			set {
				toolStrip1.Visible = value;
			}
		}

		public bool StatusVisible {
			get { return statusStrip1.Visible; }
			set { statusStrip1.Visible = value; }
		}
		#endregion

		public GraphTimeSplit() {
			InitializeComponent();
			// The ruler image is stretched across panel_Ruler, whose width also sets the time
			// span: that width times GraphTimeMath.MinutePerPoint is the end limit of the last
			// section.
			panel_Ruler.BackgroundImage = LocRes.TimeRuler;
			panel_Ruler.BackgroundImageLayout = ImageLayout.Stretch;       // 使其充满背景

			// 初始化时间段添加的背景图
			for (int i = 0; i < 16; i++) {
				// Sixteen 36-pixel cells docked Left make the background strip. Bringing each new
				// cell to the front after docking places it to the right of the earlier ones, and
				// only the first cell draws a left border.
				CellPanel cp = new CellPanel();
				cp.BorderWidth = 1;
				cp.Size = new Size(36, 36);      // 高度、宽度必须相等
				if (i < 8) {
					cp.BackgroundColor = FirstDayBackgroundColor;
					cp.BorderColor = FirstDayBorderColor;
				} else {
					cp.BackgroundColor = SecondDayBackgroundColor;
					cp.BorderColor = SecondDayBorderColor;
				}
				cp.BorderLeft = (i == 0);
				panel_Drawing.Controls.Add(cp);
				cp.Dock = DockStyle.Left;
				cp.BringToFront();
				_bgCellPanels[i] = cp;
			}

			// Sizes panel_Drawing before any section exists, i.e. to the minimum height left over
			// by the ruler and the strips.
			AutoSet_Panel_Drawing();

			// _Desc must exist before ShowTip(null) below, which calls SetVisible on it.
			_Desc = new GraphTimeSectDesc();
			_Desc.Visible = false;
			panel_Drawing.Controls.Add(_Desc);

			ShowTip(null);


			// 颜色传递
			GraphTimeSect sect = new GraphTimeSect();
			// A temporary section supplies the default colours. Setting the properties here loops
			// over no sections because _list is still null, and the temporary control is disposed
			// straight after.
			TimeSectBackgroundColorActived = sect.BackgroundColorActived;
			TimeSectBackgroundColorDefault = sect.BackgroundColorDefault;
			TimeSectBorderColorActived = sect.BorderColorActived;
			TimeSectBorderColorDefault = sect.BorderColorDefault;
			sect.Dispose();
		}

		#region 界面绘图

		/// <summary>
		/// 矫正：绘图区的大小
		/// </summary>
		public void AutoSet_Panel_Drawing() {
			// The height is the larger of the room left inside MinimumSize (minus the ruler and
			// any visible strips) and one section height per list entry, and never below 0. For
			// example, 200 - 30 - 25 - 22 gives a floor of 123, so five sections of 30 px would
			// need 150.
			int width = panel_Ruler.Width;
			int height = this.MinimumSize.Height - panel_Ruler.Size.Height - (toolStrip1.Visible ? toolStrip1.Height : 0) - (statusStrip1.Visible ? statusStrip1.Height : 0);
			// A new GraphTimeSect is built only to read its default height.
			int amount = (_list == null ? 0 : _list.Count) * new GraphTimeSect().Size.Height;
			amount = amount > height ? amount : height;
			amount = amount > 0 ? amount : 0;
			panel_Drawing.Size = new Size(width, amount);
		}

		/// <summary>
		/// 向指定索引处添加一个新的时间段
		/// </summary>
		/// <param name="index">要添加到之前的索引器</param>
		/// <returns>成功则返回新添加的Box,失败则返回null</returns>
		public GraphTimeSect AddAt(int index) {
			// AddAt returns null without changing anything when the limit is reached or no free
			// time is left at the position.
			if (_list == null) { _list = new List<GraphTimeSect>(); }
			if (_list.Count >= MaxCount) { return null; }

			int count = _list.Count;     // 所有元素数量

			// 获取此区域前后的边界
			GraphTimePoint min;
			// The free gap runs from the end of the section before index (or minute 0 when
			// inserting first) to the start of the section at index (or the ruler's end when
			// appending). An index below 0 is treated as first, and an index at or above Count as
			// last.
			if (index <= 0 || count == 0) {
				min = new GraphTimePoint();
			} else if (index >= count) {
				min = new GraphTimePoint(_list[count - 1].EndTimePoint);
			} else {
				min = new GraphTimePoint(_list[index - 1].EndTimePoint);
			}

			GraphTimePoint max;
			if (index >= count || count == 0) {
				max = new GraphTimePoint(panel_Ruler.Width * GraphTimeMath.MinutePerPoint);
			} else if (index <= 0) {
				max = new GraphTimePoint(_list[0].StartTimPoint);
			} else {
				max = new GraphTimePoint(_list[index].StartTimPoint);
			}

			int minute = max.MinuteCount - min.MinuteCount;       // 此区间的长度
			// A gap of zero or less means the neighbours already touch, so nothing is inserted.
			if (minute <= 0) { return null; }     // 容错

			GraphTimeSect newSect = new GraphTimeSect();
			// The start and end limits are fixed to the gap, and the new section starts as a
			// zero-length range at the gap's lower edge.
			newSect.StartTimPointMin = new GraphTimePoint(min);
			newSect.EndTimePointMax = new GraphTimePoint(max);
			newSect.StartTimPoint = new GraphTimePoint(min);
			newSect.EndTimePoint = new GraphTimePoint(min);

			// The length is the number of minutes covered by the section's default width, capped
			// at the gap. For example, a 20 px width at 15 minutes per point wants 300 minutes,
			// but a 120-minute gap yields 120.
			int oneMinute = newSect.Width * GraphTimeMath.MinutePerPoint;
			newSect.EndTimePoint.AddMinute(oneMinute < minute ? oneMinute : minute);

			// 默认颜色
			newSect.BorderColorActived =TimeSectBorderColorActived;
			newSect.BorderColorDefault = TimeSectBorderColorDefault;
			newSect.BackgroundColorActived = TimeSectBackgroundColorActived;
			newSect.BackgroundColorDefault = TimeSectBackgroundColorDefault;
			newSect.ReadOnly = ReadOnly;

			// 注册事件
			newSect.Event_IsSelected += sect_Event_IsSelected;
			newSect.Event_HasSetSize += sect_Event_HasSetSize;
			newSect.Event_KeyDown += sect_Event_KeyDown;
			newSect.Event_MouseEnter += sect_Event_MouseEnter;
			newSect.Event_MouseLeave += sect_Event_MouseLeave;
			// 重新排序和重置索引器
			if (index <= 0 || count == 0) {
				index = 0;
			} else if (index >= count) {
				index = count;
			}
			for (int i = count - 1; i >= index; i--) {
				_list[i].Index = _list[i].Index + 1;
			}

			newSect.Index = index;
			_list.Add(newSect);

			// Clearing the stored index makes the next assignment count as a change and reapply
			// IsSelected to the shifted indices.
			_SelectedIndex = -1;
			SelectedIndex = index;

			// 绘图
			ReDrawing(index - 1);

			return newSect;
		}
		/// <summary>
		/// Routes a section's Event_IsSelected into SelectedIndex, so the highlight and the status
		/// strip follow it.
		/// </summary>
		void sect_Event_IsSelected(object sender, EventArgs e) {
			GraphTimeSect sect = sender as GraphTimeSect;
			if (sect != null) {
				this.SelectedIndex = sect.Index;
			}
		}

		/// <summary>
		/// 在最后面新增
		/// </summary>
		/// <returns></returns>
		public GraphTimeSect AddAtLast() {
			return AddAt(_list != null && _list.Count > 0 ? _list.Count : 0);
		}

		/// <summary>
		/// 向前端新增
		/// </summary>
		/// <returns></returns>
		public GraphTimeSect AddAtFirst() {
			return AddAt(0);
		}

		/// <summary>
		/// 删除指定路径的时间段
		/// </summary>
		/// <param name="index">索引</param>
		/// <returns>是否成功</returns>
		public bool DeleteAt(int index) {
			// An empty list or an out-of-range index returns false and only hides the tip.
			bool ret = false;
			if (_list != null && _list.Count > 0 && index >= 0 && index < _list.Count) {
				GraphTimeSect sect = _list[index];
				// Later sections move down one position, so their Index is decremented to match.
				_list.RemoveAt(index);
				for (int i = index; i < _list.Count; i++) {
					_list[i].Index = _list[i].Index - 1;
				}
				// The selection stays at the same position, or moves to the new last section when
				// the removed one was last, or becomes nothing when the list is now empty.
				_SelectedIndex = -1;
				if ((_list.Count - 1) >= index) {
					SelectedIndex = index;
				} else {
					SelectedIndex = _list.Count - 1;
				}
				// The removed control is disposed before redrawing. ReDrawing from index - 1
				// widens the previous section's end limit now that its neighbour is gone.
				sect.Dispose();
				ReDrawing(index - 1);
				ret = true;
			}
			// The tip is hidden after every call, whether it succeeded or not.
			ShowTip(null);
			return ret;
		}

		/// <summary>
		/// 删除最后一个
		/// </summary>
		/// <returns></returns>
		public bool DeleteLast() {
			return DeleteAt(_list != null && _list.Count > 0 ? _list.Count - 1 : -1);
		}

		/// <summary>
		/// 删除第一个
		/// </summary>
		/// <returns></returns>
		public bool DeleteFirst() {
			return DeleteAt(0);
		}

		/// <summary>
		/// 删除所有
		/// </summary>
		public void DeleteAll() {
			// Sections are removed from the end and disposed one by one; the _list object itself
			// is kept for later adds.
			if (_list != null && _list.Count > 0) {
				GraphTimeSect sect;
				for (int i = _list.Count - 1; i >= 0; i--) {
					sect = _list[i];
					_list.RemoveAt(i);
					sect.Dispose();
				}
			}
			// With the list empty, this resets the status strip, and ReDrawing(0) hides the tip
			// and shrinks the drawing panel.
			SelectedIndex = -1;
			ReDrawing(0);
		}
		#endregion

		/// <summary>
		/// 调整时间段的大小
		/// </summary>
		void sect_Event_HasSetSize(object sender, EventArgs e) {
			// After a section changes size, its neighbours' limits are updated: the previous
			// section may not end after this start, and the next may not start before this end.
			int index = -1;
			GraphTimeSect sect = sender as GraphTimeSect;
			if (sect == null) { return; }
			index = sect.Index;
			int preIndex = index - 1;
			int nextIndex = index + 1;
			if (preIndex >= 0 && preIndex < _list.Count) {
				_list[preIndex].EndTimePointMax.Reset(_list[index].StartTimPoint.MinuteCount);
			}
			if ((nextIndex >= 0 && nextIndex < _list.Count)) {
				_list[nextIndex].StartTimPointMin.Reset(_list[index].EndTimePoint.MinuteCount);
			}
			// Only notifications whose args are not MouseEventArgs redraw the section itself.
			// Text, tip and status are refreshed in every case.
			if (!(e is MouseEventArgs)) {
				sect.ReDrawing();		// 清除只有在类似ClearLines()的情况下才需执行，否则会出现无法选定的情况
			}
			sect.ShowText();
			ShowTip(sect);
			ShowStatus(sect);
		}

		/// <summary>
		/// 时间段：按键事件
		/// </summary>
		void sect_Event_KeyDown(object sender, KeyEventArgs e) {
			// The control's own KeyDown is wired here too, so these keys work with focus on
			// either. Up and Down move the selection, and the setter clamps at both ends.
			// Ctrl+Delete removes the selected section and Ctrl+Space inserts one after it; both
			// are ignored when ReadOnly. Right is caught and does nothing.
			switch (e.KeyCode) {
				case Keys.Down:
					SelectedIndex++;
					break;
				case Keys.Up:
					SelectedIndex--;
					break;
				case Keys.Delete:
					if (e.Control && !ReadOnly) {
						DeleteAt(SelectedIndex);
					}
					break;
				case Keys.Space:
					if (e.Control && !ReadOnly) {
						AddAt(SelectedIndex + 1);
					}
					break;
				case Keys.Right:
					break;
			}
		}

		/// <summary>
		/// Leaving a section keeps the tip on that section. The status strip returns to the
		/// selected section, or stays on the one just left when no valid selection exists.
		/// </summary>
		void sect_Event_MouseLeave(object sender, EventArgs e) {
			GraphTimeSect sect;
			sect = sender as GraphTimeSect;
			if (sect != null) {
				ShowTip(sect);
			}

			if (_list != null && SelectedIndex >= 0 && SelectedIndex < _list.Count) {
				sect = _list[SelectedIndex];
			}
			ShowStatus(sect);
		}

		/// <summary>
		/// Hovering shows the tip and status for the hovered section without changing the
		/// selection.
		/// </summary>
		void sect_Event_MouseEnter(object sender, EventArgs e) {
			GraphTimeSect sect;
			sect = sender as GraphTimeSect;
			if (sect != null) {
				ShowTip(sect);
				ShowStatus(sect);
			}
		}

		/// <summary>
		/// 重新绘制图像
		/// </summary>
		/// <param name="index">产生变化的最前面的索引</param>
		public void ReDrawing(int index) {

			// 将绘图区除了背景框的所有元素移除
			if (panel_Drawing.Controls.Count > 0) {
				// Only section controls whose Index is at or above index are taken off the panel;
				// background cells, _Desc and earlier sections stay. Iterating backwards keeps
				// RemoveAt from shifting entries not yet visited.
				GraphTimeSect tmp = null;
				for (int i = panel_Drawing.Controls.Count - 1; i >= 0; i--) {
					tmp = panel_Drawing.Controls[i] as GraphTimeSect;
					if (tmp != null && tmp.Index >= index) {
						panel_Drawing.Controls.RemoveAt(i);
					}
				}
			}


			if (_list != null && _list.Count > 0) {
				_list.Sort();       // 根据其开始结束时间排序

				// 重新绘图
				int count = _list.Count;
				// The start is clamped into [0, Count-1], so the -1 passed by AddAt or DeleteAt at
				// position 0 becomes 0.
				int startIndex = index;
				startIndex = startIndex < 0 ? 0 : startIndex;
				startIndex = startIndex >= count ? count - 1 : startIndex;

				for (int i = startIndex; i < count; i++) {
					int preIndex = i - 1;
					int nextIndex = i + 1;

					// Each section's start minimum is the previous section's end (0 for the
					// first), and its end maximum is the next section's start (ruler width times
					// MinutePerPoint for the last). AddAt's gap and sect_Event_HasSetSize depend
					// on these limits.
					if (preIndex >= 0) {
						_list[i].StartTimPointMin.Reset(_list[preIndex].EndTimePoint.MinuteCount);
					} else {
						_list[i].StartTimPointMin.Reset(0);
					}
					if (nextIndex < count) {
						_list[i].EndTimePointMax.Reset(_list[nextIndex].StartTimPoint.MinuteCount);
					} else {
						_list[i].EndTimePointMax.Reset(panel_Ruler.Width * GraphTimeMath.MinutePerPoint);
					}
					// X comes from the start point. The width is end minus start in pixels, with a
					// minimum of 1, so a zero-length section still gets a 1-pixel control; the
					// height is kept.
					_list[i].Location = new Point(GraphTimeMath.GetWidth(_list[i].StartTimPoint), IsMultiLine ? (i * _list[i].Height) : 0);
					int width = GraphTimeMath.GetWidth(_list[i].EndTimePoint) - GraphTimeMath.GetWidth(_list[i].StartTimPoint);
					_list[i].Size = new Size(width == 0 ? 1 : width, _list[i].Height);
					// Re-adding each section and bringing it to the front draws it over the
					// background cells.
					panel_Drawing.Controls.Add(_list[i]);
					_list[i].BringToFront();
				}
			} else {
				// WARN: 当前没有时间段时，对整个界面的刷新
				ShowTip(null);
			}

			// The panel height is recomputed after every redraw because it depends on the section
			// count.
			AutoSet_Panel_Drawing();
		}
		#region 简介

		/// <summary>
		/// 显示开始结束时间提示框
		/// </summary>
		/// <param name="sect">依附的时间段</param>
		public void ShowTip(GraphTimeSect sect) {
			// The box goes below the section's left edge. If it would run past the next section's
			// left edge (or the panel's right edge for the last section), it is right-aligned to
			// the section's end and clamped at 0. For example, with a section at X=450 and width
			// 50, a 150 px box and a 576 px panel: 450+150-576=24>0, so X becomes 500-150=350.
			if (sect != null) {
				Point pts = new Point(sect.Location.X, sect.Location.Y + sect.Height);
				GraphTimeSect sectNext = null;
				if (sect.Index + 1 < _list.Count) {
					sectNext = _list[sect.Index + 1];
				}
				if (((pts.X + _Desc.Width) - (sectNext == null ? panel_Drawing.Width : sectNext.Location.X)) > 0) {
					pts.X = (sect.Location.X + sect.Width) - _Desc.Width;
					pts.X = pts.X < 0 ? 0 : pts.X;       // 容错
				}
				// The box moves above the section when it kept the left alignment and fits above,
				// or when the space below the section is smaller than the space above.
				if ((pts.X == sect.Location.X && sect.Location.Y >= _Desc.Height) || (panel_Drawing.Height - pts.Y) < sect.Location.Y)
				   {    // 注释：此处必须从上到下依次判断，碰到返回则先不继续判断
					   // 仅当当前时间段正好与w窗口x坐标在属于同一列上，且此时窗口上方有空间时，显示在时间段边框的上方
					   pts.Y = sect.Location.Y - _Desc.Height;       // 位于时间段上方
				}
				_Desc.Location = pts;
				// Tells _Desc which section it describes.
				_Desc.GraphTimeSect = sect;
				_Desc.SetVisible(true);
			} else {
				_Desc.SetVisible(false);
			}
		}

		#endregion

		void toolStripButton_AddPrevious_Click(object sender, EventArgs e) {
			// With nothing selected, SelectedIndex is -1, which AddAt treats as inserting first.
			AddAt(this.SelectedIndex);
		}

		void toolStripButton_AddNext_Click(object sender, EventArgs e) {
			// With nothing selected, -1 + 1 = 0, so the new section is inserted first.
			AddAt(this.SelectedIndex + 1);
		}

		void toolStripButton_Delete_Click(object sender, EventArgs e) {
			// With no selection, this calls DeleteAt(-1), which returns false.
			DeleteAt(this.SelectedIndex);
		}

		void toolStripButton_Clear_Click(object sender, EventArgs e) {
			DeleteAll();
		}

		void toolStripButton_GoFirst_Click(object sender, EventArgs e) {
			// Navigation goes through the clamping SelectedIndex setter and then moves the tip to
			// the new selection.
			SelectedIndex = 0;
			ShowTip(SelectedTimeSect);
		}
		void toolStripButton_GoPrevious_Click(object sender, EventArgs e) {
			SelectedIndex--;
			ShowTip(SelectedTimeSect);
		}
		void toolStripButton_GoNext_Click(object sender, EventArgs e) {
			SelectedIndex++;
			ShowTip(SelectedTimeSect);
		}
		void toolStripButton_GoLast_Click(object sender, EventArgs e) {
			// A null list gives 0 and an empty list gives -1; both leave nothing selected because
			// the setter finds no sections.
			SelectedIndex = _list != null ? _list.Count - 1 : 0;
			ShowTip(SelectedTimeSect);
		}

		void toolStripButton_MultiLine_Click(object sender, EventArgs e) {
			IsMultiLine = !IsMultiLine;
		}

		void toolStripButton_Desc_Click(object sender, EventArgs e) {
			ShowTip(SelectedTimeSect);
			ShowStatus(SelectedTimeSect);
		}

		// 状态栏：显示时间段状态
		public void ShowStatus(GraphTimeSect sect) {
			// A null section resets all four labels to zero text.
			if (sect == null) {
				toolStripStatusLabel_Count.Text = "0 / 0";
				toolStripStatusLabel_Start.Text = "00:00";
				toolStripStatusLabel_End.Text = "00:00";
				toolStripStatusLabel_HowLong.Text = "0 h 0 m";
				return;
			}

			StringBuilder sb = new StringBuilder();
			// The position is shown 1-based, so the third of five sections reads 3/5.
			sb.AppendFormat("{0}/{1}", sect.Index + 1, _list.Count);
			toolStripStatusLabel_Count.Text = sb.ToString();
			toolStripStatusLabel_Start.Text = sect.StartTimPoint.ToString();
			toolStripStatusLabel_End.Text = sect.EndTimePoint.ToString();
			toolStripStatusLabel_HowLong.Text = sect.HowLong.ToStringCountDays();
		}

		#region 数据交互

		/// <summary>
		/// 导出时间段
		/// </summary>
		/// <param name="dt"></param>
		/// <returns></returns>
		public bool GetData(out System.Data.DataTable dt) {
			// The columns are untyped, so each row holds strings: the date from FirstDay plus the
			// point's Day, then the point's own text with ':00' appended.
			dt = new System.Data.DataTable();
			dt.Columns.AddRange(new[] { new System.Data.DataColumn("StartTime"), new System.Data.DataColumn("EndTime") });
			if (_list != null) {
				foreach (GraphTimeSect sect in _list) {
					var dr = dt.NewRow();
					dr["StartTime"] = FirstDay.AddDays(sect.StartTimPoint.Day).ToString("yyyy-MM-dd") + " " + sect.StartTimPoint.ToString() + ":00";
					dr["EndTime"] = FirstDay.AddDays(sect.EndTimePoint.Day).ToString("yyyy-MM-dd") + " " + sect.EndTimePoint.ToString() + ":00";
					dt.Rows.Add(dr);
				}
			}
			// Always returns true; with no sections, the table has only its two columns.
			return true;
		}

		/// <summary>
		/// 导入时间段
		/// </summary>
		/// <param name="dt"></param>
		/// <returns></returns>
		public bool SetData(System.Data.DataTable dt, string firstDay) {
			if (_list == null) { _list = new List<GraphTimeSect>(); }
			_list.Clear();

			// A null or empty table counts as success and leaves no sections.
			if (dt == null || dt.Rows.Count == 0) {
				ReDrawing(0);
				return true;
			}

			// Missing either column returns false with no sections.
			if (!dt.Columns.Contains("StartTime") || !dt.Columns.Contains("EndTime")) {
				ReDrawing(0);
				return false;
			}

			bool retValue = true;
			// A DateTime of 1 tick is the marker ConvertToDateTime returns for unusable input, and
			// both trackers start at it.
			DateTime maxDateTime = new DateTime(1);       // 所能接受的数据的最大的值是 FirstDay.AddDays(2)
			DateTime curEndDateTime = new DateTime(1);          // 之前的数据的结束时间(用来判断当前数据不得与之前的有重复的数据，即允许等于之前的结束时间，但不允许小于，例如之前的结束时间是第12.4开始，那么后面的时间段的开始时间可以是12.4)

			for (int i = 0; i < dt.Rows.Count; i++) {
				System.Data.DataRow dr = dt.Rows[i];

				// 数据有效性验证
				DateTime startDateTime = ConvertToDateTime(dr["StartTime"]);
				// Any failed row stops the loop and returns false, but rows accepted before it are
				// kept and drawn.
				if (startDateTime.Ticks == 1) { retValue = false; break; }      // 除了第一组数据其余的数据的开始时间必须大于之前的数据的结束时间
				if (i == 0) {       // 第一组数据特殊处理
					DateTime tmpDt;
					// Either way, the time of day is stripped, so valid rows must fall within two
					// days after midnight of FirstDay.
					bool flag = DateTime.TryParse(firstDay, out tmpDt);
					if (flag) {     // 如果尝试类型转换成功，则取该值；否则，取开始日期的日期值作为 FirstDay 的值
						FirstDay = new DateTime(tmpDt.Year, tmpDt.Month, tmpDt.Day);
					} else {
						FirstDay = new DateTime(startDateTime.Year, startDateTime.Month, startDateTime.Day);
					}
					maxDateTime = FirstDay.AddDays(2);
				} else {
					if (startDateTime.CompareTo(maxDateTime) > 0 || startDateTime.CompareTo(curEndDateTime) < 0) {     // 不允许开始时间比结束时间大，并且开始时间必须在当前结束时间之后
						retValue = false;
						break;
					}
				}
				DateTime endDateTime = ConvertToDateTime(dr["EndTime"]);
				// The end must parse, must not precede its start and must not pass FirstDay plus
				// two days; a zero-length row is accepted.
				if (endDateTime.Ticks == 1 || endDateTime.CompareTo(startDateTime) < 0 || endDateTime.CompareTo(maxDateTime) > 0) {        // 不允许开始时间比结束时间大
					retValue = false;
					break;
				}

				GraphTimeSect sect = new GraphTimeSect();
				// The row number becomes the Index, so Index matches position as long as the rows
				// pass the ordering checks above.
				sect.Index = i;
				sect.ReadOnly = ReadOnly;
				// 注册事件
				sect.Event_IsSelected += sect_Event_IsSelected;
				sect.Event_HasSetSize += sect_Event_HasSetSize;
				sect.Event_KeyDown += sect_Event_KeyDown;
				sect.Event_MouseEnter += sect_Event_MouseEnter;
				sect.Event_MouseLeave += sect_Event_MouseLeave;

				// Offsets from FirstDay become day, hour and minute. The start also becomes the
				// start minimum and the end the end maximum, until ReDrawing resets both from the
				// neighbours. For example, a start 1 day 8 h 30 min after FirstDay gives Day 1,
				// Hour 8, Minute 30.
				TimeSpan ts = new TimeSpan(startDateTime.Ticks - FirstDay.Ticks);
				int tmp = 0;
				sect.StartTimPoint.Day = sect.StartTimPointMin.Day = tmp = ts.Days;
				sect.StartTimPoint.Hour = sect.StartTimPointMin.Hour = tmp = startDateTime.Hour;
				sect.StartTimPoint.Minute = sect.StartTimPointMin.Minute = tmp = startDateTime.Minute;

				ts = new TimeSpan(endDateTime.Ticks - FirstDay.Ticks);
				sect.EndTimePoint.Day = sect.EndTimePointMax.Day = tmp = ts.Days;
				sect.EndTimePoint.Hour = sect.EndTimePointMax.Hour = tmp = endDateTime.Hour;
				sect.EndTimePoint.Minute = sect.EndTimePointMax.Minute = tmp = endDateTime.Minute;

				// 默认颜色
				sect.BorderColorActived = TimeSectBorderColorActived;
				sect.BorderColorDefault = TimeSectBorderColorDefault;
				sect.BackgroundColorActived = TimeSectBackgroundColorActived;
				sect.BackgroundColorDefault = TimeSectBackgroundColorDefault;

				curEndDateTime = new DateTime(endDateTime.Ticks);     // 避免所有的时间赋值重复指向同一个地址
				_list.Add(sect);
			}

			// 绘图
			ReDrawing(0);

			return retValue;
		}

		DateTime ConvertToDateTime(object strDateTime) {
			// Null, empty or unparsable values all come back as the 1-tick DateTime that SetData
			// tests for. DateTime.Parse reads the text using the current culture.
			DateTime date = new DateTime(1);

			if (strDateTime != null) {
				string val = strDateTime.ToString();
				if (!string.IsNullOrEmpty(val)) {
					try {
						date = DateTime.Parse(val);
					} catch { }
				}
			}

			return date;
		}

		protected override bool IsInputKey(Keys keyData) {
			// Keys that KeyDownTool.IsInputKey accepts are reported as input keys, so they reach
			// KeyDown instead of being used for focus navigation.
			if (KeyDownTool.IsInputKey(keyData)) { return true; }
			return base.IsInputKey(keyData);
		}
		#endregion

		#region 资源回收
		protected override void Dispose(bool disposing) {
			if (disposing && (components != null)) {
				components.Dispose();
			}
			if (disposing) {
				// The sixteen background cells are disposed explicitly when disposing; any that
				// are already disposed are skipped.
				for (int i = _bgCellPanels.Length - 1; i >= 0; i--) {
					if (_bgCellPanels[i] != null && (!_bgCellPanels[i].IsDisposed)) {
						_bgCellPanels[i].Dispose();
					}
				}
			}
			base.Dispose(disposing);
		}
		#endregion

		// 控件初始化
		private void InitializeComponent() {
			this.panel_Drawing = new System.Windows.Forms.Panel();
			this.panel_Ruler = new System.Windows.Forms.Panel();
			this.toolStrip1 = new System.Windows.Forms.ToolStrip();
			this.toolStripButton_AddPrevious = new System.Windows.Forms.ToolStripButton();
			this.toolStripButton_AddNext = new System.Windows.Forms.ToolStripButton();
			this.toolStripButton_GoFirst = new System.Windows.Forms.ToolStripButton();
			this.toolStripButton_GoPrevious = new System.Windows.Forms.ToolStripButton();
			this.toolStripButton_GoNext = new System.Windows.Forms.ToolStripButton();
			this.toolStripButton_GoLast = new System.Windows.Forms.ToolStripButton();
			this.toolStripButton_MultiLine = new System.Windows.Forms.ToolStripButton();
			this.toolStripButton_Desc = new System.Windows.Forms.ToolStripButton();
			this.toolStripButton_Delete = new System.Windows.Forms.ToolStripButton();
			this.toolStripButton_Clear = new System.Windows.Forms.ToolStripButton();
			this.statusStrip1 = new System.Windows.Forms.StatusStrip();
			this.toolStripStatusLabel_Count = new System.Windows.Forms.ToolStripStatusLabel();
			this.toolStripStatusLabel_Start = new System.Windows.Forms.ToolStripStatusLabel();
			this.toolStripStatusLabel_End = new System.Windows.Forms.ToolStripStatusLabel();
			this.toolStripStatusLabel_HowLong = new System.Windows.Forms.ToolStripStatusLabel();
			this.toolStrip1.SuspendLayout();
			this.statusStrip1.SuspendLayout();
			this.SuspendLayout();
			// 
			// panel_Drawing
			// 
			this.panel_Drawing.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel_Drawing.Location = new System.Drawing.Point(0, 0);
			this.panel_Drawing.Name = "panel_Drawing";
			this.panel_Drawing.Size = new System.Drawing.Size(576, 123);
			this.panel_Drawing.TabIndex = 3;
			// 
			// panel_Ruler
			// 
			this.panel_Ruler.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel_Ruler.Location = new System.Drawing.Point(0, 123);
			this.panel_Ruler.Name = "panel_Ruler";
			this.panel_Ruler.Size = new System.Drawing.Size(576, 30);
			this.panel_Ruler.TabIndex = 4;
			// 
			// toolStrip1
			// 
			this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton_AddPrevious,
            this.toolStripButton_AddNext,
            this.toolStripButton_GoFirst,
            this.toolStripButton_GoPrevious,
            this.toolStripButton_GoNext,
            this.toolStripButton_GoLast,
            this.toolStripButton_MultiLine,
            this.toolStripButton_Desc,
            this.toolStripButton_Delete,
            this.toolStripButton_Clear});
			this.toolStrip1.Location = new System.Drawing.Point(0, 153);
			this.toolStrip1.Name = "toolStrip1";
			this.toolStrip1.Size = new System.Drawing.Size(576, 25);
			this.toolStrip1.TabIndex = 5;
			this.toolStrip1.Text = "toolStrip1";
			// 
			// toolStripButton_AddPrevious
			// 
			this.toolStripButton_AddPrevious.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.toolStripButton_AddPrevious.Image = LocRes.tool_AddPrevious;
			this.toolStripButton_AddPrevious.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripButton_AddPrevious.Name = "toolStripButton_AddPrevious";
			this.toolStripButton_AddPrevious.Size = new System.Drawing.Size(23, 22);
			this.toolStripButton_AddPrevious.Text = "向前新增";
			this.toolStripButton_AddPrevious.Click += new System.EventHandler(this.toolStripButton_AddPrevious_Click);
			// 
			// toolStripButton_AddNext
			// 
			this.toolStripButton_AddNext.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.toolStripButton_AddNext.Image = LocRes.tool_AddNext;
			this.toolStripButton_AddNext.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripButton_AddNext.Name = "toolStripButton_AddNext";
			this.toolStripButton_AddNext.Size = new System.Drawing.Size(23, 22);
			this.toolStripButton_AddNext.Text = "向后新增";
			this.toolStripButton_AddNext.Click += new System.EventHandler(this.toolStripButton_AddNext_Click);
			// 
			// toolStripButton_GoFirst
			// 
			this.toolStripButton_GoFirst.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.toolStripButton_GoFirst.Image = LocRes.tool_First;
			this.toolStripButton_GoFirst.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripButton_GoFirst.Name = "toolStripButton_GoFirst";
			this.toolStripButton_GoFirst.Size = new System.Drawing.Size(23, 22);
			this.toolStripButton_GoFirst.Text = "选择第一个";
			this.toolStripButton_GoFirst.Click += new System.EventHandler(this.toolStripButton_GoFirst_Click);
			// 
			// toolStripButton_GoPrevious
			// 
			this.toolStripButton_GoPrevious.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.toolStripButton_GoPrevious.Image = LocRes.tool_Previous;
			this.toolStripButton_GoPrevious.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripButton_GoPrevious.Name = "toolStripButton_GoPrevious";
			this.toolStripButton_GoPrevious.Size = new System.Drawing.Size(23, 22);
			this.toolStripButton_GoPrevious.Text = "选择上一个";
			this.toolStripButton_GoPrevious.Click += new System.EventHandler(this.toolStripButton_GoPrevious_Click);
			// 
			// toolStripButton_GoNext
			// 
			this.toolStripButton_GoNext.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.toolStripButton_GoNext.Image = LocRes.tool_Next;
			this.toolStripButton_GoNext.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripButton_GoNext.Name = "toolStripButton_GoNext";
			this.toolStripButton_GoNext.Size = new System.Drawing.Size(23, 22);
			this.toolStripButton_GoNext.Text = "选择下一个";
			this.toolStripButton_GoNext.Click += new System.EventHandler(this.toolStripButton_GoNext_Click);
			// 
			// toolStripButton_GoLast
			// 
			this.toolStripButton_GoLast.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.toolStripButton_GoLast.Image = LocRes.tool_Last;
			this.toolStripButton_GoLast.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripButton_GoLast.Name = "toolStripButton_GoLast";
			this.toolStripButton_GoLast.Size = new System.Drawing.Size(23, 22);
			this.toolStripButton_GoLast.Text = "选择最后一个";
			this.toolStripButton_GoLast.Click += new System.EventHandler(this.toolStripButton_GoLast_Click);
			// 
			// toolStripButton_MultiLine
			// 
			this.toolStripButton_MultiLine.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.toolStripButton_MultiLine.Image = LocRes.tool_MultiLine;
			this.toolStripButton_MultiLine.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripButton_MultiLine.Name = "toolStripButton_MultiLine";
			this.toolStripButton_MultiLine.Size = new System.Drawing.Size(23, 22);
			this.toolStripButton_MultiLine.Text = "多行";
			this.toolStripButton_MultiLine.Click += new System.EventHandler(this.toolStripButton_MultiLine_Click);
			// 
			// toolStripButton_Desc
			// 
			this.toolStripButton_Desc.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.toolStripButton_Desc.Image = LocRes.tool_ShowTip;
			this.toolStripButton_Desc.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripButton_Desc.Name = "toolStripButton_Desc";
			this.toolStripButton_Desc.Size = new System.Drawing.Size(23, 22);
			this.toolStripButton_Desc.Text = "提示框";
			this.toolStripButton_Desc.Click += new System.EventHandler(this.toolStripButton_Desc_Click);
			// 
			// toolStripButton_Delete
			// 
			this.toolStripButton_Delete.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.toolStripButton_Delete.Image = LocRes.tool_Delete;
			this.toolStripButton_Delete.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripButton_Delete.Name = "toolStripButton_Delete";
			this.toolStripButton_Delete.Size = new System.Drawing.Size(23, 22);
			this.toolStripButton_Delete.Text = "删除所选";
			this.toolStripButton_Delete.Click += new System.EventHandler(this.toolStripButton_Delete_Click);
			// 
			// toolStripButton_Clear
			// 
			this.toolStripButton_Clear.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.toolStripButton_Clear.Image = LocRes.tool_Clear;
			this.toolStripButton_Clear.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripButton_Clear.Name = "toolStripButton_Clear";
			this.toolStripButton_Clear.Size = new System.Drawing.Size(23, 22);
			this.toolStripButton_Clear.Text = "清空";
			this.toolStripButton_Clear.Click += new System.EventHandler(this.toolStripButton_Clear_Click);
			// 
			// statusStrip1
			// 
			this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel_Count,
            this.toolStripStatusLabel_Start,
            this.toolStripStatusLabel_End,
            this.toolStripStatusLabel_HowLong});
			this.statusStrip1.Location = new System.Drawing.Point(0, 178);
			this.statusStrip1.Name = "statusStrip1";
			this.statusStrip1.ShowItemToolTips = true;
			this.statusStrip1.Size = new System.Drawing.Size(576, 22);
			this.statusStrip1.TabIndex = 6;
			this.statusStrip1.Text = "statusStrip1";
			// 
			// toolStripStatusLabel_Count
			// 
			this.toolStripStatusLabel_Count.AutoSize = false;
			this.toolStripStatusLabel_Count.AutoToolTip = true;
			this.toolStripStatusLabel_Count.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.All;
			this.toolStripStatusLabel_Count.BorderStyle = System.Windows.Forms.Border3DStyle.Sunken;
			this.toolStripStatusLabel_Count.Name = "toolStripStatusLabel_Count";
			this.toolStripStatusLabel_Count.Size = new System.Drawing.Size(60, 17);
			this.toolStripStatusLabel_Count.Text = "0 / 0";
			this.toolStripStatusLabel_Count.ToolTipText = "时间段";
			// 
			// toolStripStatusLabel_Start
			// 
			this.toolStripStatusLabel_Start.AutoSize = false;
			this.toolStripStatusLabel_Start.AutoToolTip = true;
			this.toolStripStatusLabel_Start.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.All;
			this.toolStripStatusLabel_Start.BorderStyle = System.Windows.Forms.Border3DStyle.Sunken;
			this.toolStripStatusLabel_Start.Name = "toolStripStatusLabel_Start";
			this.toolStripStatusLabel_Start.Size = new System.Drawing.Size(60, 17);
			this.toolStripStatusLabel_Start.Text = "00:00";
			this.toolStripStatusLabel_Start.ToolTipText = "开始时间";
			// 
			// toolStripStatusLabel_End
			// 
			this.toolStripStatusLabel_End.AutoSize = false;
			this.toolStripStatusLabel_End.AutoToolTip = true;
			this.toolStripStatusLabel_End.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.All;
			this.toolStripStatusLabel_End.BorderStyle = System.Windows.Forms.Border3DStyle.Sunken;
			this.toolStripStatusLabel_End.Name = "toolStripStatusLabel_End";
			this.toolStripStatusLabel_End.Size = new System.Drawing.Size(60, 17);
			this.toolStripStatusLabel_End.Text = "00:00";
			this.toolStripStatusLabel_End.ToolTipText = "结束时间";
			// 
			// toolStripStatusLabel_HowLong
			// 
			this.toolStripStatusLabel_HowLong.AutoSize = false;
			this.toolStripStatusLabel_HowLong.AutoToolTip = true;
			this.toolStripStatusLabel_HowLong.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.All;
			this.toolStripStatusLabel_HowLong.BorderStyle = System.Windows.Forms.Border3DStyle.Sunken;
			this.toolStripStatusLabel_HowLong.Name = "toolStripStatusLabel_HowLong";
			this.toolStripStatusLabel_HowLong.Size = new System.Drawing.Size(60, 17);
			this.toolStripStatusLabel_HowLong.Text = "0 H 0 M";
			this.toolStripStatusLabel_HowLong.ToolTipText = "时长";
			// 
			// GraphTimeSplit
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.AutoScroll = true;
			this.AutoScrollMinSize = new System.Drawing.Size(5, 5);
			this.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
			this.Controls.Add(this.statusStrip1);
			this.Controls.Add(this.panel_Drawing);
			this.Controls.Add(this.panel_Ruler);
			this.Controls.Add(this.toolStrip1);
			this.MinimumSize = new System.Drawing.Size(500, 200);
			this.Name = "GraphTimeSplit";
			this.Size = new System.Drawing.Size(576, 200);
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.sect_Event_KeyDown);
			this.toolStrip1.ResumeLayout(false);
			this.toolStrip1.PerformLayout();
			this.statusStrip1.ResumeLayout(false);
			this.statusStrip1.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
        }
        private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Holds the background cells, the sections and _Desc; AutoSet_Panel_Drawing sets its size.
		/// </summary>
		private System.Windows.Forms.Panel panel_Drawing;
		/// <summary>
		/// Its width sets both the ruler image size and the total number of minutes available to
		/// sections.
		/// </summary>
		private System.Windows.Forms.Panel panel_Ruler;
		private System.Windows.Forms.ToolStrip toolStrip1;
		private System.Windows.Forms.ToolStripButton toolStripButton_AddPrevious;
		private System.Windows.Forms.ToolStripButton toolStripButton_AddNext;
		private System.Windows.Forms.ToolStripButton toolStripButton_Delete;
		private System.Windows.Forms.ToolStripButton toolStripButton_Clear;
		private System.Windows.Forms.ToolStripButton toolStripButton_GoFirst;
		private System.Windows.Forms.ToolStripButton toolStripButton_GoPrevious;
		private System.Windows.Forms.ToolStripButton toolStripButton_GoNext;
		private System.Windows.Forms.ToolStripButton toolStripButton_GoLast;
		private System.Windows.Forms.StatusStrip statusStrip1;
		private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel_Count;
		private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel_Start;
		private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel_End;
		private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel_HowLong;
		private System.Windows.Forms.ToolStripButton toolStripButton_MultiLine;
		private System.Windows.Forms.ToolStripButton toolStripButton_Desc;
	}
}
