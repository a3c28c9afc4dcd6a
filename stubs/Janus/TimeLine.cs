// Stand-in for the Janus TimeLine control, written from its callers in 001_ConstructionManager: one
// bar a row from its start to its end, under group rows as the layout's Groups say.
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;

namespace Janus.Windows.TimeLine
{
	/// <summary>
	/// Reads the layout XML into a map from keys to data columns and a list of group fields, then
	/// sorts the bound rows by those fields and caches group rows followed by their items until the
	/// layout or the data marks the list dirty. OnPaint draws day columns from FirstDate with one
	/// bar per item, and the bottom scroll bar moves FirstDate. The print document writes the same
	/// lines as text.
	/// </summary>
	public enum AllowItemDrag { None, ItemsBetweenGroups }
	public enum GridLines { None, OnlyTimeLineArea, Both }
	public enum HorizontalScrollBar { Automatic, Enabled, Disabled }
	public enum VerticalScrollBar { Automatic, Enabled, Disabled }
	public enum ItemSizeMode { Flexible, Fixed }
	public enum ItemsLineStyle { Aligned, Compact }
	public enum ItemToolTip { None, Text, DateAndText }
	public enum VisualStyle { Standard, Office2003, Office2007 }

	public delegate void ItemEventHandler(object sender, ItemEventArgs e);
	public delegate void FormattingGroupRowEventHandler(object sender, FormattingGroupRowEventArgs e);
	public class ItemEventArgs : EventArgs { public TimeLineItem Item; public ItemEventArgs(TimeLineItem item) { Item = item; } }
	public class FormattingGroupRowEventArgs : EventArgs { public TimeLineGroupRow GroupRow; public FormattingGroupRowEventArgs(TimeLineGroupRow row) { GroupRow = row; } }

	public class TimeLineFormatStyle { public Color BackColor = Color.SteelBlue, BackColorGradient; public float Blend, BlendGradient; }

	public class TimeLineItem
	{
		readonly TimeLine timeLine;
		internal TimeLineItem(TimeLine timeLine, DataRowView row) { this.timeLine = timeLine; DataRow = row; }
		public readonly DataRowView DataRow;
		public int ImageIndex = -1;
		public string Text;
		public DateTime StartTime, EndTime;
		public readonly TimeLineFormatStyle FormatStyle = new TimeLineFormatStyle { BackColor = Color.White };
		/// <summary>
		/// Only ItemBarFomatStyle.BackColor is painted in this stub; FormatStyle, ImageIndex and
		/// the gradient and blend values are kept but never drawn, unlike Janus, which renders
		/// them.
		/// </summary>
		public readonly TimeLineFormatStyle ItemBarFomatStyle = new TimeLineFormatStyle();
		public object GetValue(string field) { return DataRow[timeLine.FieldMember(field)]; }
	}

	public class TimeLineGroup { public int Index; public string Field; }

	public class TimeLineGroupRow
	{
		public TimeLineGroup Group;
		public object Value;
		public string GroupCaption;
	}

	public class TimeLineLayout : DateRangeLayout { }

	public class TimeLine : DateRangeControl
	{
		const int LeftWidth = 180, DayWidth = 24, LineHeight = 20;
		TimeLineLayout layout;
		DateTime firstDate = DateTime.Today;
		bool dirty = true;
		List<object> lines = new List<object>();
		Dictionary<string, string> fields = new Dictionary<string, string>();
		List<TimeLineGroup> groups = new List<TimeLineGroup>();
		public readonly TimeLineFormatStyle ItemsBarFormatStyle = new TimeLineFormatStyle();
		public readonly MonthCalendar DropDownCalendar = new MonthCalendar();
		public TimeLineLayout CurrentLayout { get; set; }
		/// <summary>
		/// These settings are stored but never read in this stub, so grid lines, scroll bar modes,
		/// tool tips, multi-select and item dragging change nothing here, while the Janus control
		/// applies them.
		/// </summary>
		public AllowItemDrag AllowItemDrag { get; set; }
		public bool DropDownNavigator { get; set; }
		public ImageList ExternalImageList { get; set; }
		public bool ForceDropOnIntervals { get; set; }
		public GridLines GridLines { get; set; }
		public HorizontalScrollBar HorizontalScrollBar { get; set; }
		public VerticalScrollBar VerticalScrollBar { get; set; }
		public ItemSizeMode ItemSizeMode { get; set; }
		public ItemToolTip ItemToolTip { get; set; }
		public ItemsLineStyle ItemsLineStyle { get; set; }
		public bool MultiSelect { get; set; }
		public bool ShowLastGroupAsRowHeader { get; set; }
		public string ToolTipMember { get; set; }
		public VisualStyle VisualStyle { get; set; }
		public event ItemEventHandler ItemAdded;
		public event ItemEventHandler ItemRead;
		public event FormattingGroupRowEventHandler FormattingGroupRow;

		readonly HScrollBar scrollBar = new HScrollBar { Dock = DockStyle.Bottom };

		/// <summary>The scroll bar at the bottom moves FirstDate along the items' dates.</summary>
		public TimeLine()
		{
			Controls.Add(scrollBar);
			scrollBar.Scroll += (s, e) => FirstDate = DateTime.MinValue.AddDays(e.NewValue);
		}

		public DateTime FirstDate { get { return firstDate; } set { firstDate = value.Date; Invalidate(); } }
		public DateTime LastDate { get { return firstDate.AddDays(Math.Max((ClientSize.Width - LeftWidth) / DayWidth, 1)); } }

		public TimeLineLayout DesignTimeLayout
		{
			get { return layout; }
			set { layout = value; layout.Current = () => layout.LayoutString; CurrentLayout = layout; ReadLayout(); }
		}

		void ReadLayout()
		{
			XElement data = XElement.Parse(layout.LayoutString);
			List<XElement> fieldElements = data.Element("Fields").Elements().ToList();
			fields = fieldElements.ToDictionary(f => (string)f.Element("Key"), f => (string)f.Element("DataMember"));
			XElement groupElements = data.Element("Groups");
			groups = groupElements == null ? new List<TimeLineGroup>() : groupElements.Elements()
				.Select((g, i) => new TimeLineGroup { Index = i, Field = (string)fieldElements[(int)g.Element("FieldIndex")].Element("DataMember") }).ToList();
			dirty = true;
		}

		internal string FieldMember(string field) { string member; return fields.TryGetValue(field, out member) ? member : field; }

		protected override void OnDataChanged()
		{
			dirty = true;
			base.OnDataChanged();
		}

		/// <summary>Reads the items and group rows again, raising ItemRead (ItemAdded for a row not yet saved) and FormattingGroupRow.</summary>
		internal List<object> Lines()
		{
			if (!dirty) return lines;
			dirty = false;
			lines = new List<object>();
			IEnumerable<DataRowView> rows = Rows();
			if (groups.Count > 0)
			{
				IOrderedEnumerable<DataRowView> ordered = rows.OrderBy(r => r[groups[0].Field] as IComparable);
				foreach (TimeLineGroup group in groups.Skip(1)) ordered = ordered.ThenBy(r => r[group.Field] as IComparable);
				rows = ordered;
			}
			AddLines(rows.ToList(), 0);
			return lines;
		}

		void AddLines(List<DataRowView> rows, int level)
		{
			if (level == groups.Count)
			{
				foreach (DataRowView row in rows)
				{
					TimeLineItem item = new TimeLineItem(this, row) { Text = TextOf(row), StartTime = (DateTime)row[StartTimeMember], EndTime = (DateTime)row[EndTimeMember] };
					ItemEventHandler handler = row.Row.RowState == DataRowState.Added ? ItemAdded : ItemRead;
					if (handler != null) handler(this, new ItemEventArgs(item));
					lines.Add(item);
				}
				return;
			}
			TimeLineGroup group = groups[level];
			foreach (IGrouping<string, DataRowView> values in rows.GroupBy(r => Convert.ToString(r[group.Field])))
			{
				TimeLineGroupRow groupRow = new TimeLineGroupRow { Group = group, Value = values.First()[group.Field], GroupCaption = values.Key };
				if (FormattingGroupRow != null) FormattingGroupRow(this, new FormattingGroupRowEventArgs(groupRow));
				lines.Add(groupRow);
				AddLines(values.ToList(), level + 1);
			}
		}

		static int DayNumber(DateTime date) { return (int)(date.Date - DateTime.MinValue).TotalDays; }

		/// <summary>Lets the scroll bar run from the first item's start, or FirstDate if earlier, to the last item's end, or LastDate if later.</summary>
		void SetScrollRange()
		{
			int first = DayNumber(firstDate), shown = DayNumber(LastDate) - first;
			List<TimeLineItem> items = Lines().OfType<TimeLineItem>().ToList();
			scrollBar.Minimum = Math.Min(first, items.Select(i => DayNumber(i.StartTime)).DefaultIfEmpty(first).Min());
			scrollBar.Maximum = Math.Max(first + shown, items.Select(i => DayNumber(i.EndTime) + 1).DefaultIfEmpty(first).Max());
			scrollBar.LargeChange = shown;
			scrollBar.Value = first;
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint(e);
			SetScrollRange();
			for (DateTime day = firstDate; day < LastDate; day = day.AddDays(1))
			{
				int x = LeftWidth + (int)(day - firstDate).TotalDays * DayWidth;
				e.Graphics.DrawLine(Pens.Gainsboro, x, 0, x, ClientSize.Height);
				if (day.Day == 1 || day == firstDate) e.Graphics.DrawString(day.ToString("d MMM"), Font, Brushes.Black, x + 2, 2);
			}
			int y = LineHeight;
			foreach (object line in Lines())
			{
				TimeLineGroupRow groupRow = line as TimeLineGroupRow;
				if (groupRow != null)
				{
					e.Graphics.FillRectangle(Brushes.WhiteSmoke, 0, y, ClientSize.Width, LineHeight);
					e.Graphics.DrawString(groupRow.GroupCaption, new Font(Font, FontStyle.Bold), Brushes.Black, 4 + groupRow.Group.Index * 12, y + 3);
				}
				else
				{
					TimeLineItem item = (TimeLineItem)line;
					e.Graphics.DrawString(item.Text, Font, Brushes.Black, 4 + groups.Count * 12, y + 3);
					int start = LeftWidth + (int)((item.StartTime.Date - firstDate).TotalDays * DayWidth);
					int width = Math.Max((int)((item.EndTime.Date - item.StartTime.Date).TotalDays + 1) * DayWidth, 4);
					using (Brush brush = new SolidBrush(item.ItemBarFomatStyle.BackColor))
						e.Graphics.FillRectangle(brush, Math.Max(start, LeftWidth), y + 3, Math.Max(start + width - Math.Max(start, LeftWidth), 0), LineHeight - 6);
				}
				y += LineHeight;
			}
		}

		public DateTime GetDateTimeAt(Point point)
		{
			if (point.X < LeftWidth || point.X > ClientSize.Width) throw new ArgumentOutOfRangeException("point", "No date at this point.");
			return firstDate.AddDays((double)(point.X - LeftWidth) / DayWidth);
		}

		public void SaveLayoutFile(Stream stream) { new XElement("TimeLine", new XElement("Layout", layout == null ? null : layout.LayoutString)).Save(stream); }

		public void LoadLayoutFile(Stream stream)
		{
			if (!RaiseLayoutChanging()) return;
			layout.LayoutString = (string)XElement.Load(stream).Element("Layout");
			ReadLayout();
			Invalidate();
		}
	}

	/// <summary>Prints the timeline's items that fall between StartDate and EndDate.</summary>
	public class TimeLinePrintDocument : LinePrintDocument
	{
		public TimeLine TimeLine;
		public DateTime StartDate = DateTime.MinValue, EndDate = DateTime.MaxValue;

		protected override IEnumerable<string[]> Lines()
		{
			if (TimeLine == null) yield break;
			foreach (object line in TimeLine.Lines())
			{
				TimeLineItem item = line as TimeLineItem;
				if (item == null) yield return new[] { ((TimeLineGroupRow)line).GroupCaption };
				else if (item.EndTime >= StartDate && item.StartTime <= EndDate)
					yield return new[] { "    " + item.StartTime.ToShortDateString() + " - " + item.EndTime.ToShortDateString() + "  " + item.Text };
			}
		}
	}
}
