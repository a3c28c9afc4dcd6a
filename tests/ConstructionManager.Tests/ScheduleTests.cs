/*
 * Exercises the calendar and time line panels by moving the real cursor and invoking the controls'
 * protected event methods through reflection, as a click, double-click or key press would. It then
 * checks the view, the selected bar, the status bar text and the bound deliverable rows. OnDay
 * derives a point from the schedule's client size and view, while the time line tests use fixed
 * pixel offsets, so both rely on the controls' default layout. Time line rows and bars are read
 * through its protected Lines method.
 */
using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Janus.Windows.GridEX;
using Janus.Windows.Schedule;
using Janus.Windows.TimeLine;
using Xunit;

/// <summary>The Calendar (schedule2) and TimeLine panels over the deliverables of two projects in two stages.</summary>
public class ScheduleTests
{
	/// <summary>
	/// Protected instance members are found with these non-public flags.
	/// </summary>
	const BindingFlags Protected = BindingFlags.Instance | BindingFlags.NonPublic;
	static readonly string TodayText = "Today's date is " + DateTime.Today.ToLongDateString();

	/// <summary>Moves the mouse over the control's point and raises the control's own event as a user's click would.</summary>
	internal static void At(Control control, Point point, string method, EventArgs e)
	{
		// The cursor is placed first because plain EventArgs carry no position; DoEvents before
		// and after lets the move and anything the event opens or redraws run.
		Cursor.Position = control.PointToScreen(point);
		Application.DoEvents();
		// Throws if the type has no protected instance method of that name; the event args are the
		// only argument.
		control.GetType().GetMethod(method, Protected).Invoke(control, new object[] { e });
		Application.DoEvents();
	}

	/// <summary>A point on the first appointment of the given day, or on the day below its appointments.</summary>
	static Point OnDay(Schedule schedule, int index, bool onAppointment)
	{
		// Only the column comes from the index: Day has 1 column, Work Week 5, every other view 7,
		// and the y is fixed regardless of row.
		int columns = schedule.View == ScheduleView.Day ? 1 : schedule.View == ScheduleView.WorkWeek ? 5 : 7;
		int width = schedule.ClientSize.Width / columns;
		// With a client width of 700 in Week view each column is 100 pixels, so index 3 gives x =
		// 310; y 28 aims at the first appointment and height − 10 at empty space low in the day.
		return new Point(index % columns * width + 10, onAppointment ? 28 : schedule.ClientSize.Height - 10);
	}

	[Fact]
	public void TheCalendarBarSwitchesTheViewAndTodaysDateResetsBothViews()
	{
		using (MainWindow window = new MainWindow(DataPanelTests.Fill))
		{
			Schedule schedule = window.Get<Schedule>("schedule2");
			TimeLine timeLine = window.Get<TimeLine>("ProjectTimeLine");
			// Each pass picks the today task and then a view; the view command must set the
			// schedule's view, leave the calendar bar selected and keep the today message in
			// status field 0.
			foreach (var view in new[] { Tuple.Create("Month", ScheduleView.Month), Tuple.Create("Week", ScheduleView.Week), Tuple.Create("Day", ScheduleView.Day), Tuple.Create("Work Week", ScheduleView.WorkWeek) })
			{
				window.Task("TodayItem");
				window.Menu("uiCalendarBar", view.Item1);
				Assert.Equal(view.Item2, schedule.View);
				Assert.Same(window.Get<object>("uipCalendarBar"), window.Selected);
				Assert.Equal(TodayText, window.Status(0));
			}
			// Moving both controls away from today proves Today's Date resets the schedule date
			// and the time line's first date together.
			schedule.Date = new DateTime(2020, 5, 1);
			timeLine.FirstDate = new DateTime(2020, 5, 1);
			window.Menu("uiCalendarBar", "Today's Date");
			Assert.Equal(DateTime.Today, schedule.Date);
			Assert.Equal(DateTime.Today, timeLine.FirstDate);
			Assert.Equal(TodayText, window.Status(0));
		}
	}

	[Fact]
	public void AClickPutsTheClickedDateInTheStatusBar()
	{
		using (MainWindow window = new MainWindow(DataPanelTests.Fill))
		{
			window.Task("CalendarItem");
			Schedule schedule = window.Get<Schedule>("schedule2");
			schedule.View = ScheduleView.Week;
			At(schedule, OnDay(schedule, 3, false), "OnClick", EventArgs.Empty);
			Assert.Equal("Selected date is " + schedule.VisibleDays()[3].ToLongDateString(), window.Status(1));

			window.Task("TimeLineItem");
			TimeLine timeLine = window.Get<TimeLine>("ProjectTimeLine");
			// x = 180 + 24 × 4 + 5 = 281 is expected to fall in the column four days after
			// FirstDate, as the assertion reads it.
			At(timeLine, new Point(180 + 24 * 4 + 5, 30), "OnClick", EventArgs.Empty);
			Assert.Equal("Selected date is " + timeLine.FirstDate.AddDays(4).ToLongDateString(), window.Status(1));
		}
	}

	[Fact]
	public void DoubleClicksOpenTheDeliverableOrZoomToTheDay()
	{
		using (MainWindow window = new MainWindow(DataPanelTests.Fill))
		{
			window.Task("CalendarItem");
			Schedule schedule = window.Get<Schedule>("schedule2");
			schedule.View = ScheduleView.Week;
			// DayOfWeek used as an index picks today's column only if the week view starts on
			// Sunday; in Week view this double-click must zoom to Day view.
			At(schedule, OnDay(schedule, (int)DateTime.Today.DayOfWeek, true), "OnDoubleClick", EventArgs.Empty);
			Assert.Equal(ScheduleView.Day, schedule.View);
			Assert.Same(window.Get<object>("uipCalendarBar"), window.Selected);

			schedule.View = ScheduleView.Week;
			schedule.Date = DateTime.Today.AddDays(3);
			// The third visible day is read before the double-click, which changes the view and
			// its visible days.
			DateTime day = schedule.VisibleDays()[2];
			At(schedule, OnDay(schedule, 2, false), "OnDoubleClick", EventArgs.Empty);
			Assert.Equal(ScheduleView.Day, schedule.View);
			Assert.Equal(day, schedule.Date);

			// The view is still Day, so index 0 on the appointment of the day two days out must
			// open the deliverable in its panel instead of zooming.
			schedule.Date = DateTime.Today.AddDays(2);
			At(schedule, OnDay(schedule, 0, true), "OnDoubleClick", EventArgs.Empty);
			Assert.Same(window.Get<object>("uipDeliverablesBar"), window.Selected);
			Assert.Equal("Framing", window.Get<GridEX>("DeliverablesGrid").GetValue("Description"));

			window.Task("TimeLineItem");
			TimeLine timeLine = window.Get<TimeLine>("ProjectTimeLine");
			// The schedule is put in Month view so the time line double-click must switch it to
			// Day.
			schedule.View = ScheduleView.Month;
			// x = 180 + 24 × 6 + 5 is expected to hit the column six days after FirstDate.
			At(timeLine, new Point(180 + 24 * 6 + 5, 30), "OnDoubleClick", EventArgs.Empty);
			Assert.Same(window.Get<object>("uipCalendarBar"), window.Selected);
			Assert.Equal(ScheduleView.Day, schedule.View);
			Assert.Equal(timeLine.FirstDate.AddDays(6), schedule.Date);
		}
	}

	[Fact]
	public void ScrollingTheTimeLineBackShowsTheBarOfAnOverdueDeliverable()
	{
		using (MainWindow window = new MainWindow(DataPanelTests.Fill))
		{
			window.Task("TimeLineItem");
			TimeLine timeLine = window.Get<TimeLine>("ProjectTimeLine");
			// Single throws unless the time line has exactly one horizontal scroll bar.
			HScrollBar scrollBar = timeLine.Controls.OfType<HScrollBar>().Single();
			Point leftArrow = new Point(4, scrollBar.Height / 2);
			// Ten down-up pairs on the point four pixels in from the left edge must leave
			// FirstDate nine days before today.
			for (int i = 0; i < 10; i++)
				foreach (string method in new[] { "OnMouseDown", "OnMouseUp" }) At(scrollBar, leftArrow, method, new MouseEventArgs(MouseButtons.Left, 1, leftArrow.X, leftArrow.Y, 0));
			Assert.Equal(DateTime.Today.AddDays(-9), timeLine.FirstDate);
			// The first item in Lines is taken as the foundation deliverable whose bar colour the
			// drawn pixel must match.
			TimeLineItem foundation = ((IList)typeof(TimeLine).GetMethod("Lines", Protected).Invoke(timeLine, null)).OfType<TimeLineItem>().First();
			using (Bitmap shown = new Bitmap(timeLine.Width, timeLine.Height))
			{
				timeLine.DrawToBitmap(shown, new Rectangle(Point.Empty, timeLine.Size));
				// The pixel at x = 180 + 24 × 8 = 372 and y = 70 must carry that bar's back
				// colour, showing the bar is drawn once scrolled into view.
				Assert.Equal(foundation.ItemBarFomatStyle.BackColor.ToArgb(), shown.GetPixel(180 + 24 * 8, 20 * 3 + 10).ToArgb());
			}
		}
	}

	[Fact]
	public void EditingAnAppointmentsTextWritesTheDescription()
	{
		using (MainWindow window = new MainWindow(DataPanelTests.Fill))
		{
			window.Task("CalendarItem");
			Schedule schedule = window.Get<Schedule>("schedule2");
			schedule.View = ScheduleView.Day;
			schedule.Date = DateTime.Today.AddDays(5);
			// F2 on the first appointment of the day five days out opens an in-place TextBox,
			// which Single then requires to be the only one.
			At(schedule, OnDay(schedule, 0, true), "OnKeyDown", new KeyEventArgs(Keys.F2));
			TextBox editor = schedule.Controls.OfType<TextBox>().Single();
			editor.Text = "Framing and sheathing";
			// Enter goes through the editor's protected OnKeyDown to commit, and the text must
			// land in the second deliverable row's Description.
			typeof(TextBox).GetMethod("OnKeyDown", Protected).Invoke(editor, new object[] { new KeyEventArgs(Keys.Enter) });
			Assert.Equal("Framing and sheathing", window.Data.ConManDeliverables.Rows[1]["Description"]);
		}
	}

	[Fact]
	public void TheTimeLineGroupsByProjectThenStageAndMarksMilestones()
	{
		using (MainWindow window = new MainWindow(DataPanelTests.Fill))
		{
			TimeLine timeLine = window.Get<TimeLine>("ProjectTimeLine");
			IList lines = (IList)typeof(TimeLine).GetMethod("Lines", Protected).Invoke(timeLine, null);
			// Group captions are indented two spaces per group level and items four, so the
			// expected list reads as project, stage, then deliverable.
			Assert.Equal(new[] { "Smith House", "  Foundation", "    Foundation", "  Framing", "    Framing", "Jones Garage", "  Framing", "    Roof" },
				lines.Cast<object>().Select(l => l is TimeLineGroupRow ? new string(' ', 2 * ((TimeLineGroupRow)l).Group.Index) + ((TimeLineGroupRow)l).GroupCaption : "    " + ((TimeLineItem)l).Text));
			TimeLineItem[] items = lines.OfType<TimeLineItem>().ToArray();
			// The middle item has its own ImageIndex and a gray bar, unlike the other two.
			Assert.Equal(new[] { 3, 27, 3 }, items.Select(i => i.ImageIndex));
			Assert.Equal(Color.Gray, items[1].ItemBarFomatStyle.BackColor);
		}
	}
}
