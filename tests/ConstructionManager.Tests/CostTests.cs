/*
 * Checks the cost figures DoCalcs writes into each grid, on DataPanelTests' data plus one extra
 * equipment row. Each record's figure is cost times quantity, or rate times hours for labour;
 * deliverables add up their children's figures and projects add up their deliverables. Each test
 * opens a window, selects a panel through the task bar, runs DoCalcs and reads the cells row by
 * row.
 */
using System.Linq;
using ConstructionManager;
using Janus.Windows.GridEX;
using Xunit;

/// <summary>DoCalcs on each panel, for a project with two deliverables that each have materials, equipment and labour; Studs has no actual figures.</summary>
public class CostTests
{
	static void Fill(Projects ds)
	{
		DataPanelTests.Fill(ds);
		// Gives Framing (deliverable 1) equipment too: 20 × 3 = 60 expected and 25 × 3 = 75
		// actual.
		ds.ConManEquipment.Rows.Add(null, 1, "Saw", 1, 20.0, 3.0, 25.0, 3.0);
	}

	static MainWindow Calculated(string taskItem)
	{
		MainWindow window = new MainWindow(Fill);
		window.Task(taskItem);
		window.Form.DoCalcs();
		return window;
	}

	static object[] Figures(GridEXRow[] rows, string column)
	{
		return rows.Select(r => r.Cells[column].Value).ToArray();
	}

	[Fact]
	public void MaterialsAreCostTimesQuantityAndANullPairKeepsItsValue()
	{
		using (MainWindow window = new MainWindow(Fill))
		{
			GridEX grid = window.Get<GridEX>("MaterialsGrid");
			// Studs has no actual pair, so the 5.0 put into its Actual cell survives DoCalcs,
			// while Concrete's becomes 110 × 10 = 1100.
			grid.GetRows()[1].Cells["Actual"].Value = 5.0;
			window.Task("MaterialsItem");
			window.Form.DoCalcs();
			Assert.Equal(new object[] { 1000.0, 800.0 }, Figures(grid.GetRows(), "Expected"));
			Assert.Equal(new object[] { 1100.0, 5.0 }, Figures(grid.GetRows(), "Actual"));
		}
	}

	[Fact]
	public void EquipmentIsCostTimesQuantity()
	{
		using (MainWindow window = Calculated("EquipmentItem"))
		{
			GridEX grid = window.Get<GridEX>("EquipmentGrid");
			Assert.Equal(new object[] { 100.0, 500.0, 60.0 }, Figures(grid.GetRows(), "Expected"));
			Assert.Equal(new object[] { 120.0, 450.0, 75.0 }, Figures(grid.GetRows(), "Actual"));
		}
	}

	[Fact]
	public void LaborIsRateTimesHours()
	{
		using (MainWindow window = Calculated("LaborItem"))
		{
			GridEX grid = window.Get<GridEX>("LaborGrid");
			Assert.Equal(new object[] { 320.0, 1400.0 }, Figures(grid.GetRows(), "Expected"));
			Assert.Equal(new object[] { 360.0, 1470.0 }, Figures(grid.GetRows(), "Actual"));
		}
	}

	[Fact]
	public void DeliverablesGetTheirChildFiguresSubTotalsAndTotals()
	{
		using (MainWindow window = Calculated("DeliverablesItem"))
		{
			GridEX grid = window.Get<GridEX>("DeliverablesGrid");
			// Foundation 1000 + 100 + 320 = 1420 and 1100 + 120 + 360 = 1580; Framing 800 + 60 +
			// 1400 = 2260 and 0 + 75 + 1470 = 1545, with Studs' missing actual counting as 0; Roof
			// has only the crane.
			Assert.Equal(new object[] { 1420.0, 2260.0, 500.0 }, Figures(grid.GetRows(), "ExpectedTotal"));
			Assert.Equal(new object[] { 1580.0, 1545.0, 450.0 }, Figures(grid.GetRows(), "ActualTotal"));

			GridEXRow[] framing = grid.GetRows()[1].GetChildRows();
			// Each of Framing's record rows is followed by a total row whose value is null; only
			// its display text carries the sum, as currency for materials and as a plain number
			// for equipment and labour.
			Assert.Equal(new object[] { 800.0, null, 60.0, null, 1400.0, null }, Figures(framing, "Expected"));
			Assert.Equal("Record TotalRow Record TotalRow Record TotalRow", string.Join(" ", framing.Select(r => r.RowType)));
			Assert.Equal(string.Format("{0:C}", 800.0), framing[1].Cells["Expected"].Text);
			Assert.Equal(string.Format("{0:C}", 0.0), framing[1].Cells["Actual"].Text);
			Assert.Equal("60", framing[3].Cells["Expected"].Text);
			Assert.Equal("1470", framing[5].Cells["Actual"].Text);
		}
	}

	[Fact]
	public void ProjectsGetTheFactorysSixSums()
	{
		using (MainWindow window = Calculated("ProjectsItem"))
		{
			GridEX grid = window.Get<GridEX>("ProjectsGrid");
			// The first project holds Foundation and Framing: 1420 + 2260 = 3680 and 1580 + 1545 =
			// 3125.
			Assert.Equal(new object[] { 3680.0, 500.0 }, Figures(grid.GetRows(), "ExpectedCost"));
			Assert.Equal(new object[] { 3125.0, 450.0 }, Figures(grid.GetRows(), "ActualCost"));
		}
	}
}
