// Stand-in for the Janus Schedule and TimeLine controls, written from their callers in
// 001_ConstructionManager: owner-drawn views of the rows of a bound table, each row from its
// start time to its end time.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;

namespace Janus.Windows
{
	/// <summary>What the Schedule and the TimeLine share: the bound rows with their start, end and text.</summary>
	public abstract class DateRangeControl : Control, ISupportInitialize
	{
		object dataSource;
		string dataMember;
		DataTable table;
		public string StartTimeMember { get; set; }
		public string EndTimeMember { get; set; }
		public string TextMember { get; set; }
		public event CancelEventHandler CurrentLayoutChanging;

		protected DateRangeControl() { DoubleBuffered = true; BackColor = Color.White; }
		public void BeginInit() { }
		public void EndInit() { }

		public object DataSource { get { return dataSource; } set { dataSource = value; Bind(); } }
		public string DataMember { get { return dataMember; } set { dataMember = value; Bind(); } }

		void Bind()
		{
			if (table != null) { table.RowChanged -= TableChanged; table.RowDeleted -= TableChanged; }
			DataSet ds = dataSource as DataSet;
			table = ds != null ? (dataMember != null && ds.Tables.Contains(dataMember) ? ds.Tables[dataMember] : null) : dataSource as DataTable;
			if (table != null) { table.RowChanged += TableChanged; table.RowDeleted += TableChanged; }
			OnDataChanged();
		}

		void TableChanged(object sender, DataRowChangeEventArgs e) { OnDataChanged(); }

		protected virtual void OnDataChanged() { Invalidate(); }

		/// <summary>The rows that have both a start and an end, with the DataRowView of each.</summary>
		protected IEnumerable<DataRowView> Rows()
		{
			if (table == null || StartTimeMember == null || EndTimeMember == null) yield break;
			foreach (DataRowView row in table.DefaultView)
				if (row[StartTimeMember] is DateTime && row[EndTimeMember] is DateTime) yield return row;
		}

		protected string TextOf(DataRowView row) { return TextMember == null ? "" : Convert.ToString(row[TextMember]); }

		protected bool RaiseLayoutChanging()
		{
			CancelEventArgs e = new CancelEventArgs();
			if (CurrentLayoutChanging != null) CurrentLayoutChanging(this, e);
			return !e.Cancel;
		}
	}

	/// <summary>
	/// What the stand-in's print documents share: lines of cells printed page after page under a
	/// header line, each cell cut to its share of the width and drawn at a point, as Mono's printer
	/// drops text drawn into a rectangle or under a clip.
	/// </summary>
	public abstract class LinePrintDocument : PrintDocument
	{
		string[][] lines;
		int next;

		/// <summary>The lines to print, each a row of cells that share the width of the page.</summary>
		protected abstract IEnumerable<string[]> Lines();
		/// <summary>A line printed at the top of each page, or null.</summary>
		protected virtual string[] Header() { return null; }

		protected override void OnBeginPrint(PrintEventArgs e)
		{
			// Mono's print preview leaves its own print controller on the document: a print that no preview shows goes to the printer again.
			if (PrintController.IsPreview && !Application.OpenForms.OfType<PrintPreviewDialog>().Any(d => d.Visible && d.Document == this)) PrintController = new StandardPrintController();
			lines = null;
			next = 0;
			base.OnBeginPrint(e);
		}

		protected override void OnPrintPage(PrintPageEventArgs e)
		{
			base.OnPrintPage(e);
			if (lines == null) lines = Lines().ToArray();
			// Mono's printer page counts in points; the page's bounds are in hundredths of an inch.
			if (!PrintController.IsPreview) { e.Graphics.ResetTransform(); e.Graphics.ScaleTransform(0.72f, 0.72f); }
			using (Font font = new Font(FontFamily.GenericSansSerif, 8f))
			{
				float y = e.MarginBounds.Top;
				string[] header = Header();
				if (header != null) y = PrintLine(e, font, header, y);
				while (next < lines.Length && y + font.Height <= e.MarginBounds.Bottom) y = PrintLine(e, font, lines[next++], y);
			}
			e.HasMorePages = next < lines.Length;
		}

		static float PrintLine(PrintPageEventArgs e, Font font, string[] cells, float y)
		{
			float width = (float)e.MarginBounds.Width / cells.Length;
			for (int i = 0; i < cells.Length; i++)
			{
				string text = cells[i] ?? "";
				while (text.Length > 0 && e.Graphics.MeasureString(text, font).Width > width) text = text.Substring(0, text.Length - 1);
				e.Graphics.DrawString(text, font, Brushes.Black, e.MarginBounds.Left + i * width, y);
			}
			return y + font.Height + 2;
		}
	}

	/// <summary>A layout of fields (and groups) in the control's XML form; Update keeps the current one.</summary>
	public class DateRangeLayout
	{
		public string LayoutString, DataMember;
		internal Func<string> Current;
		public void Update() { if (Current != null) LayoutString = Current(); }
	}
}

namespace Janus.Windows.Schedule
{
	public enum ScheduleView { Day, WorkWeek, Week, Month, MonthView = Month }
	public enum AddNewMode { Automatic, Manual }
	public enum ClockStyle { Windows, Office }
	public enum TriState { Empty, True, False }
	public enum TimeHintOnAppointments { None, Date, Time }
	public enum VerticalScrollBar { Automatic, Enabled, Disabled }
	public enum VisualStyle { Standard, Office2003, Office2007 }

	public delegate void AppointmentEventHandler(object sender, AppointmentEventArgs e);
	public class AppointmentEventArgs : EventArgs { public ScheduleAppointment Appointment; public AppointmentEventArgs(ScheduleAppointment appointment) { Appointment = appointment; } }

	public class ScheduleAppointment
	{
		public string Text;
		/// <summary>The DataRowView that the appointment shows.</summary>
		public object DataRow;
		public DateTime StartTime, EndTime;
	}

	public class ScheduleLayout : DateRangeLayout { }

	/// <summary>The days of its View around Date, each listing the appointments that cover it.</summary>
	public class Schedule : DateRangeControl
	{
		const int HeaderHeight = 20, LineHeight = 18;
		ScheduleView view;
		DateTime date = DateTime.Today;
		ScheduleLayout layout;
		TextBox editor;
		public AddNewMode AddNewMode { get; set; }
		public ClockStyle ClockStyle { get; set; }
		public string CustomDateFormat { get; set; }
		public Font DayFont { get; set; }
		public Font MonthFont { get; set; }
		public Font WeekFont { get; set; }
		public bool DayNavigationButtons { get; set; }
		public int DayStartHour { get; set; }
		public TriState HighlightCurrentTime { get; set; }
		public ImageList ImageList { get; set; }
		public bool MultiOwner { get; set; }
		public string OwnerMember { get; set; }
		public int RecurrenceExceptionImageIndex { get; set; }
		public int RecurrenceImageIndex { get; set; }
		public bool ShowMinutesInTimeNavigator { get; set; }
		public bool ShowTimeAsClocks { get; set; }
		public TimeHintOnAppointments ShowTimeHintOnAppointments { get; set; }
		public bool ShowToolTips { get; set; }
		public VerticalScrollBar VerticalScrollBar { get; set; }
		public VisualStyle VisualStyle { get; set; }
		public TimeSpan FirstVisibleTime { get; set; }
		public TimeSpan LastVisibleTime { get; set; }
		public ScheduleLayout CurrentLayout { get; set; }
		public event AppointmentEventHandler AppointmentEdited;
		public event AppointmentEventHandler AppointmentDoubleClick;

		public Schedule() { LastVisibleTime = TimeSpan.FromHours(24); }

		public ScheduleView View { get { return view; } set { view = value; Invalidate(); } }
		public DateTime Date { get { return date; } set { date = value.Date; Invalidate(); } }

		public ScheduleLayout DesignTimeLayout
		{
			get { return layout; }
			set { layout = value; layout.Current = () => layout.LayoutString; CurrentLayout = layout; }
		}

		/// <summary>The days shown: Date alone, its Monday to Friday, its Sunday to Saturday, or the weeks of its month.</summary>
		public DateTime[] VisibleDays()
		{
			DateTime sunday = date.AddDays(-(int)date.DayOfWeek);
			switch (view)
			{
				case ScheduleView.Day: return new[] { date };
				case ScheduleView.WorkWeek: return Enumerable.Range(1, 5).Select(i => sunday.AddDays(i)).ToArray();
				case ScheduleView.Week: return Enumerable.Range(0, 7).Select(i => sunday.AddDays(i)).ToArray();
				default:
					DateTime first = new DateTime(date.Year, date.Month, 1);
					return Enumerable.Range(0, 42).Select(i => first.AddDays(i - (int)first.DayOfWeek)).ToArray();
			}
		}

		int Columns { get { return view == ScheduleView.Day ? 1 : view == ScheduleView.WorkWeek ? 5 : 7; } }

		Rectangle DayBounds(int index)
		{
			int rows = view == ScheduleView.Month ? 6 : 1, width = Math.Max(ClientSize.Width / Columns, 1), height = Math.Max(ClientSize.Height / rows, 1);
			return new Rectangle(index % Columns * width, index / Columns * height, width, height);
		}

		List<ScheduleAppointment> AppointmentsOn(DateTime day)
		{
			return Rows().Where(r => ((DateTime)r[StartTimeMember]).Date <= day && ((DateTime)r[EndTimeMember]).Date >= day)
				.Select(r => new ScheduleAppointment { Text = TextOf(r), DataRow = r, StartTime = (DateTime)r[StartTimeMember], EndTime = (DateTime)r[EndTimeMember] }).ToList();
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint(e);
			DateTime[] days = VisibleDays();
			for (int i = 0; i < days.Length; i++)
			{
				Rectangle bounds = DayBounds(i);
				e.Graphics.DrawRectangle(Pens.Silver, bounds);
				e.Graphics.FillRectangle(days[i] == DateTime.Today ? Brushes.Moccasin : Brushes.WhiteSmoke, bounds.X + 1, bounds.Y + 1, bounds.Width - 1, HeaderHeight - 1);
				e.Graphics.DrawString(days[i].ToString(view == ScheduleView.Month ? "d MMM" : "ddd d MMM"), Font, Brushes.Black, bounds.X + 3, bounds.Y + 3);
				int y = bounds.Y + HeaderHeight + 2;
				foreach (ScheduleAppointment appointment in AppointmentsOn(days[i]))
				{
					Rectangle box = new Rectangle(bounds.X + 3, y, bounds.Width - 6, LineHeight - 2);
					e.Graphics.FillRectangle(Brushes.LightSteelBlue, box);
					e.Graphics.DrawString(appointment.Text, Font, Brushes.Black, box);
					y += LineHeight;
				}
			}
		}

		int DayIndexAt(Point point)
		{
			DateTime[] days = VisibleDays();
			for (int i = 0; i < days.Length; i++) if (DayBounds(i).Contains(point)) return i;
			return -1;
		}

		public DateTime GetDateAt(Point point)
		{
			int index = DayIndexAt(point);
			if (index < 0) throw new ArgumentOutOfRangeException("point", "No day at this point.");
			return VisibleDays()[index];
		}

		public DateTime GetDateTimeAt(Point point)
		{
			DateTime day = GetDateAt(point);
			Rectangle bounds = DayBounds(DayIndexAt(point));
			return day.AddHours(24.0 * (point.Y - bounds.Y) / bounds.Height);
		}

		public ScheduleAppointment GetAppointmentAt(Point point)
		{
			int index = DayIndexAt(point);
			if (index < 0) return null;
			Rectangle bounds = DayBounds(index);
			int line = (point.Y - bounds.Y - HeaderHeight - 2) / LineHeight;
			List<ScheduleAppointment> appointments = AppointmentsOn(VisibleDays()[index]);
			return point.Y >= bounds.Y + HeaderHeight + 2 && line < appointments.Count ? appointments[line] : null;
		}

		public void EnsureVisible(DateTime time) { if (!VisibleDays().Contains(time.Date)) Date = time; }

		/// <summary>A double-click on an appointment raises AppointmentDoubleClick; anywhere else, DoubleClick.</summary>
		protected override void OnDoubleClick(EventArgs e)
		{
			ScheduleAppointment appointment = GetAppointmentAt(PointToClient(Cursor.Position));
			if (appointment == null) base.OnDoubleClick(e);
			else if (AppointmentDoubleClick != null) AppointmentDoubleClick(this, new AppointmentEventArgs(appointment));
		}

		/// <summary>F2 edits the text of the appointment under the mouse; Enter commits it and raises AppointmentEdited.</summary>
		protected override void OnKeyDown(KeyEventArgs e)
		{
			base.OnKeyDown(e);
			Point point = PointToClient(Cursor.Position);
			ScheduleAppointment appointment = e.KeyCode == Keys.F2 ? GetAppointmentAt(point) : null;
			if (appointment == null) return;
			Rectangle bounds = DayBounds(DayIndexAt(point));
			editor = new TextBox { Text = appointment.Text, Bounds = new Rectangle(bounds.X + 3, point.Y - 8, bounds.Width - 6, LineHeight) };
			editor.KeyDown += (s, k) =>
			{
				if (k.KeyCode != Keys.Enter && k.KeyCode != Keys.Escape) return;
				if (k.KeyCode == Keys.Enter) { appointment.Text = editor.Text; if (AppointmentEdited != null) AppointmentEdited(this, new AppointmentEventArgs(appointment)); }
				Controls.Remove(editor);
				editor = null;
				Invalidate();
			};
			Controls.Add(editor);
			editor.Focus();
		}

		protected override void OnMouseDown(MouseEventArgs e) { Focus(); base.OnMouseDown(e); }

		public void SaveLayoutFile(Stream stream) { new XElement("Schedule", new XElement("View", view), new XElement("Layout", layout == null ? null : layout.LayoutString)).Save(stream); }

		public void LoadLayoutFile(Stream stream)
		{
			if (!RaiseLayoutChanging()) return;
			XElement saved = XElement.Load(stream);
			View = (ScheduleView)Enum.Parse(typeof(ScheduleView), (string)saved.Element("View"));
			if (layout != null) layout.LayoutString = (string)saved.Element("Layout");
		}

		internal List<ScheduleAppointment> AppointmentsFor(DateTime day) { return AppointmentsOn(day); }
	}

	/// <summary>Prints the schedule's visible days with the appointments in StartTime to EndTime of each.</summary>
	public class SchedulePrintDocument : LinePrintDocument
	{
		public Schedule Schedule;
		public TimeSpan StartTime = TimeSpan.Zero, EndTime = TimeSpan.FromHours(24);
		public string FooterRight;

		protected override IEnumerable<string[]> Lines()
		{
			if (Schedule == null) yield break;
			foreach (DateTime day in Schedule.VisibleDays())
			{
				yield return new[] { day.ToLongDateString() };
				foreach (ScheduleAppointment appointment in Schedule.AppointmentsFor(day).Where(a => a.EndTime >= day + StartTime && a.StartTime <= day + EndTime))
					yield return new[] { "    " + appointment.Text };
			}
		}

		protected override void OnPrintPage(PrintPageEventArgs e)
		{
			base.OnPrintPage(e);
			if (FooterRight != null)
				using (Font font = new Font(FontFamily.GenericSansSerif, 8f)) e.Graphics.DrawString(FooterRight, font, Brushes.Black, e.MarginBounds.Right - 100, e.MarginBounds.Bottom);
		}
	}
}
