/*
 * Exercises DataSetFactory against a fresh XML file in the temp folder. The tests cover a save and
 * reload of every table, the project–deliverable relation in both directions, default keys, the
 * per-project cost sums, and a licence key stored in the same file as the data. Each test builds
 * its own factory on its own file.
 */
using System;
using System.Data;
using System.IO;
using ConstructionManager;
using Xunit;

public class DataLayerTests
{
	static DataSetFactory NewFactory(string path = null)
	{
		// A random file under the temp folder, unless a path is given to reopen a file written
		// earlier; Initialize runs before LoadDatabaseSync, as in every test here.
		DataSetFactory factory = new DataSetFactory { DatabaseName = path ?? Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".xml") };
		factory.Initialize();
		factory.LoadDatabaseSync();
		return factory;
	}

	/// <summary>A project with two deliverables, each with a material, an equipment row and labour; one labour row has a null hour.</summary>
	static Projects SmallProject(DataSetFactory factory)
	{
		Projects ds = factory.GetProjects();
		ds.ConManProjects.Rows.Add(null, "House");
		ds.ConManProjects.Rows.Add(null, "Garage");
		ds.ConManContractors.Rows.Add(null, 0, "Bob", null, null, null, null, null, null, "bob@example.com");
		// Foundation and Walls belong to project 0 and Roof to project 1; Lay's null actual hours
		// is the pair the cost sums skip.
		ds.ConManDeliverables.Rows.Add(null, 0, 0, "Foundation");
		ds.ConManDeliverables.Rows.Add(null, 0, 0, "Walls");
		ds.ConManDeliverables.Rows.Add(null, 1, 0, "Roof");
		ds.ConManMaterials.Rows.Add(null, 0, "Concrete", null, null, 10.0, 3.0, 12.0, 3.0);
		ds.ConManMaterials.Rows.Add(null, 1, "Bricks", null, null, 2.0, 100.0, 2.5, 100.0);
		ds.ConManMaterials.Rows.Add(null, 2, "Shingles", null, null, 1000.0, 1.0, 1000.0, 1.0);
		ds.ConManEquipment.Rows.Add(null, 0, "Mixer", null, 50.0, 2.0, 60.0, 2.0);
		ds.ConManLabor.Rows.Add(null, 0, 0, "Pour", 40.0, 8.0, 45.0, 8.0);
		ds.ConManLabor.Rows.Add(null, 1, 0, "Lay", 30.0, 10.0, 30.0, null);
		return ds;
	}

	[Fact]
	public void SaveAndReloadKeepsRecordsOfEveryTable()
	{
		DataSetFactory factory = NewFactory();
		Projects ds = factory.GetProjects();
		foreach (DataTable table in ds.Tables)
		{
			DataRow row = table.NewRow();
			// Every column but the auto-increment key gets a value of its type (text, a date or 7
			// converted), so each table holds one complete row.
			foreach (DataColumn column in table.Columns)
				if (!column.AutoIncrement)
					row[column] = column.DataType == typeof(string) ? (object)"x" : column.DataType == typeof(DateTime) ? (object)new DateTime(2026, 1, 2) : Convert.ChangeType(7, column.DataType);
			table.Rows.Add(row);
		}
		factory.SaveDatabaseSync();
		// The save leaves no pending changes in the same DataSet.
		Assert.False(ds.HasChanges());

		DataSetFactory reloaded = NewFactory(factory.DatabaseName);
		foreach (DataTable table in ds.Tables)
		{
			DataTable copy = reloaded.GetProjects().Tables[table.TableName];
			Assert.Equal(1, copy.Rows.Count);
			// The rows must match value for value, the keys included.
			Assert.Equal(table.Rows[0].ItemArray, copy.Rows[0].ItemArray);
		}
		Assert.False(reloaded.GetProjects().HasChanges());
	}

	[Fact]
	public void AProjectHoldsSeveralDeliverablesAndItsParentShowsAsChild()
	{
		DataSetFactory factory = NewFactory();
		Projects ds = SmallProject(factory);
		Assert.Equal(2, ds.ConManProjects.Rows[0].GetChildRows("ConManProjectsConManDeliverables").Length);
		// Walls belongs to the first project, so the reversed relation gives that project as its
		// child.
		Assert.Equal("House", ds.ConManDeliverables.Rows[1].GetChildRows("ConManDeliverablesConManProjects")[0]["Name"]);
		// Deleting a deliverable cascades to nothing along the reversed pair.
		ds.ConManDeliverables.Rows[0].Delete();
		Assert.Equal(2, ds.ConManProjects.Rows.Count);
	}

	[Fact]
	public void DefaultsAreTheFirstKeysAndMinusOneForAnEmptyTable()
	{
		DataSetFactory factory = NewFactory();
		// An empty table gives -1; once rows exist, the first key, 0, is returned.
		Assert.Equal(-1, factory.GetDefaultProject());
		Assert.Equal(-1, factory.GetDefaultCustomer());
		SmallProject(factory);
		Assert.Equal(0, factory.GetDefaultProject());
		Assert.Equal(0, factory.GetDefaultContractor());
		Assert.Equal(0, factory.GetDefaultDeliverable());
	}

	[Fact]
	public void CostSumsCoverTheProjectsDeliverablesAndSkipANullPair()
	{
		DataSetFactory factory = NewFactory();
		SmallProject(factory);
		Assert.Equal(40.0 * 8 + 30.0 * 10, factory.CalculateExpectedLaborCost(0));
		// Expected counts both labour rows (320 + 300 = 620), but actual counts only Pour, 45 × 8
		// = 360, because Lay's hours are null.
		Assert.Equal(45.0 * 8, factory.CalculateActualLaborCost(0));
		Assert.Equal(10.0 * 3 + 2.0 * 100, factory.CalculateExpectedMaterialCost(0));
		Assert.Equal(12.0 * 3 + 2.5 * 100, factory.CalculateActualMaterialCost(0));
		Assert.Equal(100.0, factory.CalculateExpectedEquipmentCost(0));
		Assert.Equal(120.0, factory.CalculateActualEquipmentCost(0));
		// Project 1's only deliverable, Roof, has shingles at 1000 × 1.
		Assert.Equal(1000.0, factory.CalculateExpectedMaterialCost(1));
	}

	[Fact]
	public void TheLicenceKeyIsStoredInTheFileWithoutTouchingItsData()
	{
		DataSetFactory factory = NewFactory();
		SmallProject(factory);
		factory.SaveDatabaseSync();
		// The key is set after the save; the second factory reads it with RetreiveLicense before
		// loading, and the saved rows are still there with the key in ConManLicense.
		factory.SetLicense("KEY-1");

		DataSetFactory other = new DataSetFactory { DatabaseName = factory.DatabaseName };
		other.Initialize();
		other.RetreiveLicense();
		Assert.Equal("KEY-1", other.GetLicense());
		other.LoadDatabaseSync();
		Assert.Equal(2, other.GetProjects().ConManProjects.Rows.Count);
		Assert.Equal("KEY-1", other.GetProjects().ConManLicense.Rows[0]["LicenseKey"]);
	}
}
