/*
 * Drives the main window through its task bar, menus and grids as a user would, on the data from
 * Fill, and checks what the grids show and what reaches the saved file. A click presses and
 * releases the mouse at a cell's centre on the DataGridView inside a GridEX, so the grid's own
 * editing and validation run, and typing sets the open editor's text. The Panels table ties each
 * task-bar item to its panel, grid, table and File > New entry, so several tests loop over every
 * panel in the same way.
 */
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using ConstructionManager;
using Janus.Windows.GridEX;
using Xunit;
using View = Janus.Windows.GridEX.View;

public class DataPanelTests
{
	/// <summary>Two projects with deliverables (one overdue), materials, equipment, labour, people, issues and documents.</summary>
	public static void Fill(Projects ds)
	{
		ds.ConManProjects.Rows.Add(null, "Smith House");
		ds.ConManProjects.Rows.Add(null, "Jones Garage");
		ds.ConManContractors.Rows.Add(null, 0, "Bob Builder", null, "555-1234", "1 Main St", "Town", "WA", "98000", "bob@example.com");
		ds.ConManContractors.Rows.Add(null, 1, "Carla Carpenter", null, null, null, null, null, null, "carla@example.com");
		// Foundation is due yesterday, Framing starts today and Roof starts in two days.
		ds.ConManDeliverables.Rows.Add(null, 0, 0, "Foundation", 3, 2, 1, 2, DateTime.Today.AddDays(-9), DateTime.Today.AddDays(-1), null, 0);
		ds.ConManDeliverables.Rows.Add(null, 0, 1, "Framing", 4, 1, 2, 2, DateTime.Today, DateTime.Today.AddDays(15), null, 1);
		ds.ConManDeliverables.Rows.Add(null, 1, 0, "Roof", 4, 1, 1, 2, DateTime.Today.AddDays(2), DateTime.Today.AddDays(9), null, 0);
		ds.ConManMaterials.Rows.Add(null, 0, "Concrete", 2, 4, 100.0, 10.0, 110.0, 10.0);
		// Studs leaves its actual cost and quantity null.
		ds.ConManMaterials.Rows.Add(null, 1, "Studs", 1, 1, 4.0, 200.0, null, null);
		ds.ConManEquipment.Rows.Add(null, 0, "Mixer", 4, 50.0, 2.0, 60.0, 2.0);
		ds.ConManEquipment.Rows.Add(null, 2, "Crane", 2, 500.0, 1.0, 450.0, 1.0);
		ds.ConManLabor.Rows.Add(null, 0, 0, "Pour", 40.0, 8.0, 45.0, 8.0);
		ds.ConManLabor.Rows.Add(null, 1, 1, "Frame", 35.0, 40.0, 35.0, 42.0);
		ds.ConManCustomers.Rows.Add(null, 0, "Ann Smith", "555-9999", null, "2 Oak St", "Town", "WA", "98000", "ann@example.com");
		ds.ConManCustomers.Rows.Add(null, 1, "Joe Jones", null, null, null, null, null, null, "joe@example.com");
		ds.ConManCustIssues.Rows.Add(null, 0, "Door sticks", 1, 1);
		ds.ConManCustIssues.Rows.Add(null, 1, "Paint colour", 1, 2);
		ds.ConManContIssues.Rows.Add(null, 0, "Late delivery", 2, 1);
		ds.ConManContIssues.Rows.Add(null, 1, "Invoice query", 1, 3);
		ds.ConManProposals.Rows.Add(null, 0, "/tmp/proposal-smith.txt");
		ds.ConManProposals.Rows.Add(null, 1, "/tmp/proposal-jones.txt");
		ds.ConManContracts.Rows.Add(null, 0, "/tmp/contract-smith.txt");
		ds.ConManContracts.Rows.Add(null, 1, "/tmp/contract-jones.txt");
	}

	/// <summary>
	/// Each row holds the task-bar item, the panel, the grid, the table and the File &gt; New
	/// entry; tests index these columns by position.
	/// </summary>
	static readonly string[][] Panels =
	{
		new[] { "ProjectsItem", "uipProjectsBar", "ProjectsGrid", "ConManProjects", "Project" },
		new[] { "DeliverablesItem", "uipDeliverablesBar", "DeliverablesGrid", "ConManDeliverables", "Deliverable" },
		new[] { "MaterialsItem", "uipMaterialsBar", "MaterialsGrid", "ConManMaterials", "Material" },
		new[] { "EquipmentItem", "uipEquipmentBar", "EquipmentGrid", "ConManEquipment", "Equipment" },
		new[] { "LaborItem", "uipLaborBar", "LaborGrid", "ConManLabor", "Labor" },
		new[] { "CustomerItem", "uipCustomerBar", "CustomersGrid", "ConManCustomers", "Customer" },
		new[] { "ContractorsItem", "uipContractorsBar", "ContractorsGrid", "ConManContractors", "Contractor" },
		new[] { "ContractsItem", "uipContractsBar", "ContractsGrid", "ConManContracts", "Contract" },
		new[] { "ProposalsItem", "uipProposalsBar", "ProposalGrid", "ConManProposals", "Proposal" },
		new[] { "CustomerPunchList", "uipCustomerIssuesBar", "CustomerIssuesGrid", "ConManCustIssues", "Customer Issue" },
		new[] { "ContractorPunchList", "uipContractorIssuesBar", "ContractorIssuesGrid", "ConManContIssues", "Contractor Issue" },
	};

	/// <summary>
	/// The helpers below send mouse input to this inner view, not to the GridEX itself.
	/// </summary>
	internal static DataGridView ViewOf(GridEX grid) { return grid.Controls.OfType<DataGridView>().First(); }

	/// <summary>Presses and releases the mouse on a cell of the grid's view, as a click does, and returns the point pressed.</summary>
	internal static Point Click(GridEX grid, string column, int row, int clicks = 1)
	{
		DataGridView view = ViewOf(grid);
		// GetCellDisplayRectangle gives an empty rectangle for a cell that is not shown, so a
		// scrolled-out cell would be pressed at the point 0,0.
		Rectangle cell = view.GetCellDisplayRectangle(view.Columns[column].Index, row, false);
		Point point = new Point(cell.X + cell.Width / 2, cell.Y + cell.Height / 2);
		// Both halves get the same left-button args and click count, so a count of 2 makes this
		// press look like the second click of a pair.
		foreach (string method in new[] { "OnMouseDown", "OnMouseUp" }) ScheduleTests.At(view, point, method, new MouseEventArgs(MouseButtons.Left, clicks, point.X, point.Y, 0));
		return point;
	}

	/// <summary>Clicks the cell twice, which opens its editor, and puts the text into the editor as typing does.</summary>
	static void Type(GridEX grid, string column, int row, string text)
	{
		Click(grid, column, row);
		Click(grid, column, row);
		// EditingControl is null unless the second click opened an editor, in which case this line
		// throws.
		ViewOf(grid).EditingControl.Text = text;
	}

	/// <summary>Double-clicks the row's first shown cell as the mouse does: two presses on it, then the double-click.</summary>
	internal static void DoubleClick(GridEX grid, int row)
	{
		// Hidden columns are skipped, so the presses land on a drawn cell.
		string first = ViewOf(grid).Columns.Cast<DataGridViewColumn>().First(c => c.Visible).Name;
		Click(grid, first, row);
		ScheduleTests.At(ViewOf(grid), Click(grid, first, row, 2), "OnDoubleClick", EventArgs.Empty);
	}

	[Fact]
	public void LoadShowsEveryTableWithDropDownTextsChildRowsAndTheTodayFilters()
	{
		using (MainWindow window = new MainWindow(Fill))
		{
			foreach (string[] panel in Panels)
				Assert.Equal(window.Data.Tables[panel[3]].Rows.Count, window.Get<GridEX>(panel[2]).GetRows().Length);
			GridEXRow framing = window.Get<GridEX>("DeliverablesGrid").GetRows()[1];
			Assert.Equal("Smith House", framing.Cells["ProjectKey"].Text);
			Assert.Equal("Carla Carpenter", framing.Cells["ContractorKey"].Text);
			Assert.Equal("Framing", framing.Cells["Stage"].Text);
			// Only Record rows are kept, which drops the total rows between them.
			Assert.Equal(new[] { "Studs", "Frame" }, framing.GetChildRows().Where(r => r.RowType == RowType.Record).Select(r => (string)r.Cells["Description"].Value));
			Assert.Equal("Medium", window.Get<GridEX>("CustomerIssuesGrid").GetRows()[1].Cells["Priority"].Text);

			// The Today panel is selected on load.
			Assert.Same(window.Get<object>("uipTodayBar"), window.Selected);
			Assert.Equal(new[] { "Framing", "Roof" }, window.Get<GridEX>("LateDeliverablesTodayGrid").GetRows().Select(r => (string)r.Cells["Description"].Value));
			Assert.Equal(new[] { "Door sticks" }, window.Get<GridEX>("TopCustomerIssuesGrid").GetRows().Select(r => (string)r.Cells["Description"].Value));
			Assert.Equal(new[] { "Late delivery" }, window.Get<GridEX>("TopContractorIssuesGrid").GetRows().Select(r => (string)r.Cells["Description"].Value));
		}
	}

	[Fact]
	public void DoubleClickingATodayRowOpensItsPanelOnTheSameRecord()
	{
		using (MainWindow window = new MainWindow(Fill))
		{
			GridEX today = window.Get<GridEX>("LateDeliverablesTodayGrid");
			// Roof is row 1 here but row 2 in the Deliverables grid, so the double-click has to
			// find the record, not reuse the row number.
			today.Row = 1;
			DoubleClick(today, 1);
			Assert.Same(window.Get<object>("uipDeliverablesBar"), window.Selected);
			Assert.Equal("Roof", window.Get<GridEX>("DeliverablesGrid").GetValue("Description"));

			// Goes back to Today, because the double-click left the Deliverables panel selected.
			window.Task("TodayItem");
			GridEX issues = window.Get<GridEX>("TopContractorIssuesGrid");
			DoubleClick(issues, 0);
			Assert.Same(window.Get<object>("uipContractorIssuesBar"), window.Selected);
			Assert.Equal("Late delivery", window.Get<GridEX>("ContractorIssuesGrid").GetValue("Description"));
		}
	}

	[Fact]
	public void EachTaskBarItemSelectsItsPanelAndTheScheduleOnesTellToday()
	{
		using (MainWindow window = new MainWindow(Fill))
		{
			foreach (string[] panel in Panels)
			{
				window.Task(panel[0]);
				Assert.Same(window.Get<object>(panel[1]), window.Selected);
				// Data panels show Ready in the first status panel; the two schedule panels below
				// show today's long date instead.
				Assert.Equal("Ready", window.Status(0));
			}
			window.Task("CalendarItem");
			Assert.Same(window.Get<object>("uipCalendarBar"), window.Selected);
			Assert.Equal("Today's date is " + DateTime.Today.ToLongDateString(), window.Status(0));
			window.Task("TimeLineItem");
			Assert.Same(window.Get<object>("uipScheduleBar"), window.Selected);
			Assert.Equal("Today's date is " + DateTime.Today.ToLongDateString(), window.Status(0));
		}
	}

	[Fact]
	public void NewOpensEachPanelInTableViewOnAPrefilledRecordThatIsWrittenOnceAdded()
	{
		using (MainWindow window = new MainWindow(Fill))
		{
			foreach (string[] panel in Panels)
			{
				GridEX grid = window.Get<GridEX>(panel[2]);
				// Card view is set first, so the check below shows that New switches the grid back
				// to table view.
				grid.View = View.CardView;
				int before = window.Data.Tables[panel[3]].Rows.Count;
				window.Menu("File", "New", panel[4]);
				Assert.Same(window.Get<object>(panel[1]), window.Selected);
				Assert.Equal(View.TableView, grid.View);
				Assert.Equal(RowType.NewRecord, grid.GetRow().RowType);
				// UpdateData commits the new record, and DoEvents lets queued messages run before
				// the saved copy is read; the saved table must grow by exactly one row.
				grid.UpdateData();
				Application.DoEvents();
				Assert.Equal(before + 1, window.Saved().Tables[panel[3]].Rows.Count);
			}
			// Row 3 is the deliverable added after Fill's three; its keys are the first project
			// and contractor, and both of its dates are today.
			DataRow deliverable = window.Saved().ConManDeliverables.Rows[3];
			Assert.Equal(0, deliverable["ProjectKey"]);
			Assert.Equal(0, deliverable["ContractorKey"]);
			Assert.Equal(DateTime.Today, deliverable["StartDate"]);
			Assert.Equal(DateTime.Today, deliverable["DueDate"]);
			// Fill has two labour rows and two customer issues, so index 2 is the new row in each.
			Assert.Equal(0, window.Saved().ConManLabor.Rows[2]["DeliverableKey"]);
			Assert.Equal(0, window.Saved().ConManCustIssues.Rows[2]["CustomerKey"]);
		}
	}

	[Fact]
	public void ADropDownCellStoresTheKeyOfTheTextChosenOrTypedAndShowsTheText()
	{
		using (MainWindow window = new MainWindow(Fill))
		{
			window.Task("DeliverablesItem");
			GridEX grid = window.Get<GridEX>("DeliverablesGrid");
			DataGridView view = ViewOf(grid);
			Click(grid, "Priority", 1);
			Click(grid, "Priority", 1);
			ComboBox editor = (ComboBox)view.EditingControl;
			// Choosing index 2 (Low) stores 3, as asserted below, so the list holds texts whose
			// keys are their index plus one.
			Assert.Equal(new object[] { "High", "Medium", "Low" }, editor.Items.Cast<object>());
			editor.SelectedIndex = 2;
			// Typed text is turned into a key as well: Finishing is stored as 5.
			Type(grid, "Stage", 1, "Finishing");
			// Clicking another cell ends the edit, so both values reach the DataRow.
			Click(grid, "Description", 1);
			DataRow framing = window.Data.ConManDeliverables.Rows[1];
			Assert.Equal(new object[] { 3, 5 }, new[] { framing["Priority"], framing["Stage"] });
			Assert.Equal(new object[] { "Low", "Finishing" }, new[] { view["Priority", 1].FormattedValue, view["Stage", 1].FormattedValue });
		}
	}

	[Fact]
	public void ANewRecordThatStartsOnADropDownCellIsKeptWhenTheUserGoesOnToAnotherCell()
	{
		using (MainWindow window = new MainWindow(Fill))
		{
			window.Menu("File", "New", "Equipment");
			GridEX grid = window.Get<GridEX>("EquipmentGrid");
			DataGridView view = ViewOf(grid);
			Assert.Equal("DeliverableKey", view.CurrentCell.OwningColumn.Name);
			Assert.True(view.IsCurrentCellInEditMode);
			// Row 2 is the new record, after Fill's two equipment rows.
			Type(grid, "Description", 2, "Hoist");
			window.Menu("File", "Save");
			// The prefilled DeliverableKey 0 must survive, even though the user left that cell for
			// Description.
			DataRow saved = window.Saved().ConManEquipment.Rows[2];
			Assert.Equal(new object[] { 0, "Hoist" }, new[] { saved["DeliverableKey"], saved["Description"] });
		}
	}

	[Fact]
	public void ANewRecordIsKeptWhenTheUserClicksAnotherRow()
	{
		using (MainWindow window = new MainWindow(Fill))
		{
			window.Menu("File", "New", "Equipment");
			GridEX grid = window.Get<GridEX>("EquipmentGrid");
			// Row 0 is an existing record, so this click leaves the new row holding only its
			// prefilled values.
			Click(grid, "Description", 0);
			Assert.False(window.Form.IsDisposed);
			Assert.Equal(0, grid.Row);
			Assert.Equal("Description", ViewOf(grid).CurrentCell.OwningColumn.Name);
			window.Menu("File", "Save");
			// Fill's two rows plus the new one.
			Assert.Equal(3, window.Saved().ConManEquipment.Rows.Count);
		}
	}

	[Fact]
	public void ASaveWhileTheEditorHoldsARefusedValueKeepsTheGridWhole()
	{
		using (MainWindow window = new MainWindow(Fill))
		{
			window.Task("MaterialsItem");
			GridEX grid = window.Get<GridEX>("MaterialsGrid");
			DataGridView view = ViewOf(grid);
			// Row 1 is Studs, whose quantity is 200; abc is not a number, so the editor holds a
			// value the grid refuses.
			Type(grid, "ExpectedQuantity", 1, "abc");
			window.Menu("File", "Save");
			Click(grid, "Description", 0);
			Assert.False(window.Form.IsDisposed);
			Assert.Equal(new Point(view.Columns["Description"].Index, 0), view.CurrentCellAddress);
			// The refused text is dropped, and the file keeps 200.
			Assert.Equal(200.0, window.Saved().ConManMaterials.Rows[1]["ExpectedQuantity"]);
		}
	}

	[Fact]
	public void ANewRecordWithARefusedValueLeftByAClickKeepsTheGridWhole()
	{
		using (MainWindow window = new MainWindow(Fill))
		{
			window.Menu("File", "New", "Material");
			GridEX grid = window.Get<GridEX>("MaterialsGrid");
			Type(grid, "ExpectedQuantity", 2, "abc");
			DataGridView view = ViewOf(grid);
			// The grid does not let the click leave: the current cell stays on ExpectedQuantity of
			// the new row 2, and the view keeps the focus.
			Click(grid, "Description", 0);
			Application.DoEvents();
			Assert.Equal(new Point(view.Columns["ExpectedQuantity"].Index, 2), view.CurrentCellAddress);
			Assert.True(view.Focused);
			// A second click in the same state must not break the form either.
			Click(grid, "Description", 0);
			Assert.False(window.Form.IsDisposed);
		}
	}

	[Fact]
	public void NewGivesTheEditorOfAFirstDropDownCellTheFocus()
	{
		using (MainWindow window = new MainWindow(Fill))
		{
			window.Menu("File", "New", "Labor");
			// Labor's first cell is a drop-down, and its editor, not just the view, must hold the
			// focus.
			Assert.True(ViewOf(window.Get<GridEX>("LaborGrid")).EditingControl.ContainsFocus);
		}
	}

	[Fact]
	public void NewRecordsGetMinusOneKeysWhenTheTablesAreEmpty()
	{
		// No fill action is given, so every table is empty and the prefilled keys fall back to -1.
		using (MainWindow window = new MainWindow())
		{
			window.Menu("File", "New", "Deliverable");
			GridEX grid = window.Get<GridEX>("DeliverablesGrid");
			Assert.Equal(-1, grid.GetValue("ProjectKey"));
			Assert.Equal(-1, grid.GetValue("ContractorKey"));
		}
	}

	[Fact]
	public void EditCommandsActOnTheSelectedPanelOnly()
	{
		using (MainWindow window = new MainWindow(Fill))
		{
			GridEX projects = window.Get<GridEX>("ProjectsGrid"), customers = window.Get<GridEX>("CustomersGrid");
			window.Task("ProjectsItem");
			// Both grids stand on row 1, but only the projects grid is in the selected panel, so
			// Delete removes only the second project.
			projects.Row = 1;
			customers.Row = 1;
			window.Menu("Edit", "Delete");
			Assert.Equal(new[] { "Smith House" }, projects.GetRows().Select(r => (string)r.Cells["Name"].Value));
			Assert.Equal(2, customers.GetRows().Length);

			projects.Row = 0;
			// Expand and Collapse act on the current row; Expand All and Collapse All act on every
			// row of the selected grid only.
			window.Menu("Edit", "Expand");
			Assert.True(projects.GetRow().Expanded);
			window.Menu("Edit", "Collapse");
			Assert.False(projects.GetRow().Expanded);

			window.Task("CustomerItem");
			window.Menu("Edit", "Expand All");
			Assert.True(customers.GetRows().All(r => r.Expanded));
			Assert.False(projects.GetRow().Expanded);
			window.Menu("Edit", "Collapse All");
			Assert.DoesNotContain(customers.GetRows(), r => r.Expanded);

			window.Menu("Edit", "Select Cell");
			Assert.Equal(EditMode.EditOn, customers.EditMode);
			// Select Cell turns editing on and leaves the first column.
			Assert.True(customers.Col >= 1);
			window.Menu("Edit", "Select Row");
			Assert.Equal(EditMode.EditOff, customers.EditMode);

			window.Menu("ViewSwitchBar", "Form View");
			Assert.Equal(View.CardView, customers.View);
			Assert.Equal(View.TableView, projects.View);
			window.Menu("ViewSwitchBar", "Table View");
			Assert.Equal(View.TableView, customers.View);

			// Contracts has two rows: two Deletes empty it, and Expand and Collapse must still run
			// on an empty grid.
			window.Task("ContractsItem");
			window.Menu("Edit", "Delete");
			window.Menu("Edit", "Delete");
			window.Menu("Edit", "Expand");
			window.Menu("Edit", "Collapse");
			Assert.Empty(window.Get<GridEX>("ContractsGrid").GetRows());
		}
	}

	[Fact]
	public void ADeliverableWithoutAMilestoneValueIsShownAsNotAMilestone()
	{
		// Foundation's Milestone becomes DBNull instead of the 0 or 1 that Fill gives.
		using (MainWindow window = new MainWindow(ds => { Fill(ds); ds.ConManDeliverables.Rows[0]["Milestone"] = DBNull.Value; }))
		{
			window.Task("DeliverablesItem");
			GridEX grid = window.Get<GridEX>("DeliverablesGrid");
			DataGridView view = ViewOf(grid);
			// The view is painted into a throwaway bitmap before the tooltip texts are read.
			view.DrawToBitmap(new Bitmap(view.Width, view.Height), new Rectangle(Point.Empty, view.Size));
			Assert.Equal("This deliverable is not a milestone.", grid.GetRows()[0].Cells["Milestone"].ToolTipText);
			Assert.Equal("This deliverable is a milestone.", grid.GetRows()[1].Cells["Milestone"].ToolTipText);
		}
	}

	[Fact]
	public void CopyPastesACopyAndCutMovesTheRecordOnce()
	{
		using (MainWindow window = new MainWindow(Fill))
		{
			foreach (string[] panel in Panels)
			{
				window.Task(panel[0]);
				GridEX grid = window.Get<GridEX>(panel[2]);
				DataTable table = window.Data.Tables[panel[3]];
				grid.Row = 0;
				int count = table.Rows.Count;
				// The first value, the key, is skipped: a pasted copy must match every other value
				// but gets a key of its own.
				object[] source = table.Rows[0].ItemArray.Skip(1).ToArray();
				window.Menu("Edit", "Copy");
				window.Menu("Edit", "Paste");
				Assert.Equal(count + 1, table.Rows.Count);
				Assert.Equal(source, table.Rows[count].ItemArray.Skip(1));
			}

			window.Task("ProjectsItem");
			// After the loop the table holds both projects plus a copy of the first; row 1 is the
			// second project.
			window.Get<GridEX>("ProjectsGrid").Row = 1;
			window.Menu("Edit", "Cut");
			window.Menu("Edit", "Paste");
			// Cut removed the second project, and Paste appended it after the copy of the first.
			Assert.Equal(new[] { "Smith House", "Smith House", "Jones Garage" }, window.Data.ConManProjects.Rows.Cast<DataRow>().Select(r => (string)r["Name"]));
			// A cut record is pasted only once, so a second Paste adds nothing.
			window.Menu("Edit", "Paste");
			Assert.Equal(3, window.Data.ConManProjects.Rows.Count);

			window.Task("EquipmentItem");
			GridEX equipment = window.Get<GridEX>("EquipmentGrid");
			// The loop left Mixer, Crane and a copy of Mixer; deleting row 0 puts Crane first.
			equipment.Row = 0;
			window.Menu("Edit", "Delete");
			equipment.Row = 0;
			window.Menu("Edit", "Copy");
			// This paste runs inside MainWindow.Answering, with a handler that closes the dialog
			// it is given and returns true.
			MainWindow.Answering(d => { d.Close(); return true; }, () => window.Menu("Edit", "Paste"));
			Assert.Equal(new[] { "Crane", "Mixer", "Crane" }, equipment.GetRows().Select(r => (string)r.Cells["Description"].Value));
		}
	}

	[Fact]
	public void SaveCommitsTheEditAndWritesDatabaseAndLayouts()
	{
		using (MainWindow window = new MainWindow(Fill))
		{
			window.Task("ProjectsItem");
			GridEX projects = window.Get<GridEX>("ProjectsGrid");
			// The name is changed inside an open row edit, so Save has to end that edit for the
			// change to reach the file.
			projects.GetRow().BeginEdit();
			projects.SetValue("Name", "Smith Mansion");
			window.Menu("File", "Save");
			Assert.Equal("Database Saved.", window.Status(0));
			Assert.Equal("Smith Mansion", window.Saved().ConManProjects.Rows[0]["Name"]);
			// Save also writes the grid layouts into LayoutFile beside the executable,
			// projects.gxl among them.
			Assert.True(File.Exists(Path.Combine(Path.GetDirectoryName(Application.ExecutablePath), "LayoutFile", "projects.gxl")));

			window.Menu("File", "Exit");
			// Exit either disposes the form or hides it.
			Assert.True(window.Form.IsDisposed || !window.Form.Visible);
		}
	}

	[Fact]
	public void ClosingTheWindowSavesTheLoadedData()
	{
		using (MainWindow window = new MainWindow(Fill))
		{
			// The row is added straight to the DataSet, not through a grid, and nothing is saved
			// before the close.
			window.Data.ConManProjects.Rows.Add(null, "Lee Barn");
			window.Form.Close();
			Assert.Equal("Lee Barn", window.Saved().ConManProjects.Rows[2]["Name"]);
		}
	}

	[Fact]
	public void LayoutsRoundTripThroughTheLayoutFolder()
	{
		using (MainWindow window = new MainWindow(Fill))
		{
			GridEX projects = window.Get<GridEX>("ProjectsGrid");
			projects.RootTable.Columns["Name"].Width = 222;
			projects.View = View.CardView;
			window.Get<Janus.Windows.ExplorerBar.ExplorerBar>("explorerBar1").Groups[1].Expanded = false;
			window.Call("SaveLayouts");
			projects.RootTable.Columns["Name"].Width = 50;
			projects.View = View.TableView;
			window.Get<Janus.Windows.ExplorerBar.ExplorerBar>("explorerBar1").Groups[1].Expanded = true;
			window.Call("LoadLayouts");
			// The grid is looked up again after the load; the values saved before the changes must
			// come back.
			projects = window.Get<GridEX>("ProjectsGrid");
			Assert.Equal(222, projects.RootTable.Columns["Name"].Width);
			Assert.Equal(View.CardView, projects.View);
			Assert.False(window.Get<Janus.Windows.ExplorerBar.ExplorerBar>("explorerBar1").Groups[1].Expanded);
			// Removes the layout folder this test wrote, so its saved widths and views are not
			// left for later windows.
			Directory.Delete(Path.Combine(Path.GetDirectoryName(Application.ExecutablePath), "LayoutFile"), true);
		}
	}

	[Fact]
	public void TheWindowComesBackWhereItWasClosed()
	{
		using (MainWindow window = new MainWindow(Fill))
		{
			// The next window, opened after this one closes, must come back at these bounds.
			window.Form.Bounds = new System.Drawing.Rectangle(40, 50, 700, 500);
			window.Form.Close();
		}
		using (MainWindow window = new MainWindow(Fill))
		{
			Assert.Equal(new System.Drawing.Rectangle(40, 50, 700, 500), window.Form.Bounds);
		}
	}
}
