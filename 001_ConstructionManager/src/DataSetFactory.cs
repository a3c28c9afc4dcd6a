using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace ConstructionManager
{
	/// <summary>
	/// Holds the one Projects DataSet that every panel reads and writes. The database is one XML
	/// file with its schema (DataSet.WriteXml / ReadXml); DatabaseName is its path.
	/// </summary>
	public class DataSetFactory
	{
		public Cursor m_SavedCursor;
		public string DatabaseName;
		private Projects m_DataSet;
		private string m_License;

		/// <summary>
		/// Makes the DataSet ready; the database file defaults to the one beside the executable.
		/// The DataSet is made once, so the grids bound to it show what a later load reads.
		/// </summary>
		public void Initialize()
		{
			if (DatabaseName == null)
				DatabaseName = Path.Combine(Path.GetDirectoryName(Application.ExecutablePath), "ConstructionManager.xml");
			if (m_DataSet == null)
				m_DataSet = new Projects();
		}

		/// <summary>Lets the data go until the next Initialize and load.</summary>
		public void UnInitialize()
		{
			m_DataSet.Clear();
		}

		/// <summary>Fills the DataSet from the file, leaving no pending changes.</summary>
		private Projects ReadFile(Projects ds)
		{
			ds.Clear();
			if (File.Exists(DatabaseName))
				ds.ReadXml(DatabaseName, XmlReadMode.IgnoreSchema);
			ds.AcceptChanges();
			return ds;
		}

		private static void WriteFile(Projects ds, string path)
		{
			ds.WriteXml(path, XmlWriteMode.WriteSchema);
			ds.AcceptChanges();
		}

		public void RetreiveLicense()
		{
			DataRow row = ReadFile(new Projects()).ConManLicense.Rows.Cast<DataRow>().FirstOrDefault();
			m_License = row == null || row.IsNull("LicenseKey") ? null : (string)row["LicenseKey"];
		}

		public string GetLicense()
		{
			return m_License;
		}

		/// <summary>Stores the key in ConManLicense and in the file, leaving the file's other data as it is.</summary>
		public void SetLicense(string key)
		{
			m_License = key;
			Projects file = ReadFile(new Projects());
			foreach (Projects ds in new[] { file, m_DataSet })
			{
				if (ds == null) continue;
				ds.ConManLicense.Clear();
				ds.ConManLicense.Rows.Add(null, key);
			}
			WriteFile(file, DatabaseName);
			if (m_DataSet != null) m_DataSet.ConManLicense.AcceptChanges();
		}

		public void LoadDatabaseSync()
		{
			ReadFile(m_DataSet);
		}

		public void SaveDatabaseSync()
		{
			WriteFile(m_DataSet, DatabaseName);
		}

		public Projects GetProjects() { return m_DataSet; }
		public Projects GetDeliverables() { return m_DataSet; }
		public Projects GetMaterials() { return m_DataSet; }
		public Projects GetEquipment() { return m_DataSet; }
		public Projects GetLabor() { return m_DataSet; }
		public Projects GetCustomers() { return m_DataSet; }
		public Projects GetContractors() { return m_DataSet; }
		public Projects GetCustomerIssues() { return m_DataSet; }
		public Projects GetContractorIssues() { return m_DataSet; }
		public Projects GetProposals() { return m_DataSet; }
		public Projects GetContracts() { return m_DataSet; }
		public Projects GetStageValues() { return m_DataSet; }
		public Projects GetStatusValues() { return m_DataSet; }
		public Projects GetPriorityValues() { return m_DataSet; }
		public Projects GetTaskValues() { return m_DataSet; }
		public Projects GetMaterialTypeValues() { return m_DataSet; }
		public Projects GetUnitValues() { return m_DataSet; }
		public Projects GetEquipmentTypes() { return m_DataSet; }

		/// <summary>The key of the first row of the table, or -1 when it has none.</summary>
		private int GetDefault(DataTable table)
		{
			DataRow row = table.Rows.Cast<DataRow>().FirstOrDefault(r => r.RowState != DataRowState.Deleted);
			return row == null ? -1 : (int)row[table.PrimaryKey[0]];
		}

		public int GetDefaultProject() { return GetDefault(m_DataSet.ConManProjects); }
		public int GetDefaultContractor() { return GetDefault(m_DataSet.ConManContractors); }
		public int GetDefaultCustomer() { return GetDefault(m_DataSet.ConManCustomers); }
		public int GetDefaultDeliverable() { return GetDefault(m_DataSet.ConManDeliverables); }

		/// <summary>Sums first x second over the rows of the table that belong to the project's deliverables; a row with a null in the pair adds nothing.</summary>
		private double SumOverProject(int projectKey, DataTable table, string first, string second)
		{
			var deliverables = m_DataSet.ConManDeliverables.Rows.Cast<DataRow>()
				.Where(d => d.RowState != DataRowState.Deleted && !d.IsNull("ProjectKey") && (int)d["ProjectKey"] == projectKey)
				.Select(d => d["DeliverableKey"]).ToList();
			return table.Rows.Cast<DataRow>()
				.Where(r => r.RowState != DataRowState.Deleted && !r.IsNull(first) && !r.IsNull(second) && deliverables.Contains(r["DeliverableKey"]))
				.Sum(r => (double)r[first] * (double)r[second]);
		}

		public double CalculateExpectedLaborCost(int projectKey) { return SumOverProject(projectKey, m_DataSet.ConManLabor, "ExpectedRate", "ExpectedHours"); }
		public double CalculateActualLaborCost(int projectKey) { return SumOverProject(projectKey, m_DataSet.ConManLabor, "ActualRate", "ActualHours"); }
		public double CalculateExpectedMaterialCost(int projectKey) { return SumOverProject(projectKey, m_DataSet.ConManMaterials, "ExpectedCost", "ExpectedQuantity"); }
		public double CalculateActualMaterialCost(int projectKey) { return SumOverProject(projectKey, m_DataSet.ConManMaterials, "ActualCost", "ActualQuantity"); }
		public double CalculateExpectedEquipmentCost(int projectKey) { return SumOverProject(projectKey, m_DataSet.ConManEquipment, "ExpectedCost", "ExpectedQuantity"); }
		public double CalculateActualEquipmentCost(int projectKey) { return SumOverProject(projectKey, m_DataSet.ConManEquipment, "ActualCost", "ActualQuantity"); }
	}
}
