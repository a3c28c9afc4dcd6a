/*
 * Builds the Projects DataSet's schema in code. A shared base table makes each table's
 * auto-increment int key and then its other columns from name and type pairs, and one small
 * subclass names each table. InitClass adds every table and then joins them with relations whose
 * parent, child and key column all come from the relation's name alone. Order matters in
 * InitClass: tables must exist before the relation loop looks them up by name, and InitVars runs
 * last over the finished schema. SchemaChanged reruns InitVars when a table or relation is
 * removed, so whatever InitVars sets up follows the smaller schema.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;

namespace ConstructionManager
{
	public partial class Projects : DataSet
	{
		/// <summary>
		/// Builds the fixed schema: every table, then the relations that InitVars looks up. A
		/// relation "ConManAConManB" has ConManA as parent and ConManB as child on the key column
		/// that both share. The relations make no constraints, so no delete cascades along the
		/// reversed pairs; and, since the reversed pairs make child key columns unique,
		/// constraints are not enforced, or a project could hold only one deliverable.
		/// </summary>
		private void InitClass()
		{
			DataSetName = "Projects";
			EnforceConstraints = false;
			// Every table is added before the relation loop, because that loop finds both ends of
			// each relation through Tables[name], and a name not yet added gives null there.
			Tables.Add(tableConManContIssues = new ConManContIssuesDataTable());
			Tables.Add(tableConManUnits = new ConManUnitsDataTable());
			Tables.Add(tableConManContractors = new ConManContractorsDataTable());
			Tables.Add(tableConManCustIssues = new ConManCustIssuesDataTable());
			Tables.Add(tableConManCustomers = new ConManCustomersDataTable());
			Tables.Add(tableConManDeliverables = new ConManDeliverablesDataTable());
			Tables.Add(tableConManEquipment = new ConManEquipmentDataTable());
			Tables.Add(tableConManEquipmentTypes = new ConManEquipmentTypesDataTable());
			Tables.Add(tableConManLabor = new ConManLaborDataTable());
			Tables.Add(tableConManLicense = new ConManLicenseDataTable());
			Tables.Add(tableConManMaterials = new ConManMaterialsDataTable());
			Tables.Add(tableConManMaterialTypes = new ConManMaterialTypesDataTable());
			Tables.Add(tableConManPriorityValues = new ConManPriorityValuesDataTable());
			Tables.Add(tableConManProjects = new ConManProjectsDataTable());
			Tables.Add(tableConManStageValues = new ConManStageValuesDataTable());
			Tables.Add(tableConManStatusValues = new ConManStatusValuesDataTable());
			Tables.Add(tableConManTaskValues = new ConManTaskValuesDataTable());
			Tables.Add(tableConManProposals = new ConManProposalsDataTable());
			Tables.Add(tableConManContracts = new ConManContractsDataTable());
			// Each name must be a parent table name followed directly by a child table name, both
			// starting with ConMan. The parent name may hold ConMan only at its start, or the
			// split below falls inside it. Two relations with the same name would make
			// Relations.Add throw.
			foreach (string name in new[] {
				"ConManProjectsConManDeliverables", "ConManProjectsConManContractors", "ConManProjectsConManContracts",
				"ConManProjectsConManProposals", "ConManProjectsConManCustomers", "ConManDeliverablesConManEquipment",
				"ConManDeliverablesConManLabor", "ConManDeliverablesConManMaterials", "ConManCustomersConManCustIssues",
				"ConManContractorsConManContIssues", "ConManDeliverablesConManProjects", "ConManMaterialsConManDeliverables",
				"ConManProposalsConManProjects", "ConManContractsConManProjects", "ConManContractorsConManProjects",
				"ConManCustomersConManProjects", "ConManEquipmentConManDeliverables", "ConManLaborConManDeliverables",
				"ConManCustIssuesConManCustomers", "ConManContIssuesConManContractors", "ConManLaborConManContractors" })
			{
				// Searching from index 6 skips the leading ConMan, so the second ConMan marks
				// where the child's name begins. In ConManProjectsConManDeliverables it is found
				// at 14, which gives ConManProjects as parent and ConManDeliverables as child.
				int split = name.IndexOf("ConMan", 6);
				DataTable parent = Tables[name.Substring(0, split)], child = Tables[name.Substring(split)];
				// The join column is normally the parent's primary key, found again as a column of
				// the child: ProjectKey joins ConManProjects to ConManDeliverables. A table
				// without a primary key fails here at PrimaryKey[0].
				DataColumn key = parent.PrimaryKey[0];
				// For a reversed pair the child lacks the parent's key, so the child's own key is
				// looked up in the parent instead. In ConManMaterialsConManDeliverables,
				// MaterialKey is not in ConManDeliverables, so ConManMaterials.DeliverableKey
				// becomes the parent column and is joined to ConManDeliverables.DeliverableKey. If
				// neither column exists on the other side, key is null and reading key.ColumnName
				// below throws a NullReferenceException.
				if (!child.Columns.Contains(key.ColumnName)) key = parent.Columns[child.PrimaryKey[0].ColumnName];
				// GetChildRows and GetParentRows on these relations match by value alone, so a
				// child row whose key names no parent row simply has no parent rather than causing
				// an error.
				Relations.Add(new DataRelation(name, key, child.Columns[key.ColumnName], false));
			}
			// InitVars comes after both loops, so it sees every table and relation in place.
			InitVars();
		}

		/// <summary>
		/// Only a removal from a schema collection reruns InitVars; additions and refreshes leave
		/// things as they are.
		/// </summary>
		private void SchemaChanged(object sender, CollectionChangeEventArgs e)
		{
			if (e.Action == CollectionChangeAction.Remove)
				InitVars();
		}

		/// <summary>
		/// A table of the schema: its first column is its auto-increment integer primary key.
		/// Keys, stages, statuses and the like are int; costs, quantities, rates and hours double.
		/// </summary>
		public abstract class ProjectsTable : DataTable
		{
			/// <summary>
			/// Takes the table name, the key column's name, and then the other columns as
			/// alternating name and Type arguments. An odd count makes columns[i + 1] run past the
			/// end, and an argument of the wrong kind fails its cast.
			/// </summary>
			protected ProjectsTable(string name, string key, params object[] columns) : base(name)
			{
				// The key is added before the other columns, so it is always column 0.
				// AutoIncrement keeps the default seed 0 and step 1, so rows added without a key
				// value get 0, then 1, then 2, and so on.
				DataColumn keyColumn = Columns.Add(key, typeof(int));
				keyColumn.AutoIncrement = true;
				keyColumn.AllowDBNull = false;
				PrimaryKey = new[] { keyColumn };
				// Walks the arguments two at a time. For ConManProposals, the arguments
				// ProjectKey, int, FileName, string become columns 1 and 2, after ProposalKey.
				for (int i = 0; i < columns.Length; i += 2)
					Columns.Add((string)columns[i], (Type)columns[i + 1]);
			}

			/// <summary>
			/// Builds an empty table that takes only table-level settings from the given one; no
			/// columns, key or rows are copied. The given table must belong to a DataSet, because
			/// every comparison below reads table.DataSet.
			/// </summary>
			protected ProjectsTable(DataTable table) : base(table.TableName)
			{
				// Each setting is copied only where the given table differs from its DataSet. A
				// table that merely follows its DataSet's setting leaves this one to follow
				// whichever DataSet it joins.
				if (table.CaseSensitive != table.DataSet.CaseSensitive)
					CaseSensitive = table.CaseSensitive;
				// Cultures are compared by the names ToString gives, so two CultureInfo objects
				// for the same culture count as equal.
				if (table.Locale.ToString() != table.DataSet.Locale.ToString())
					Locale = table.Locale;
				if (table.Namespace != table.DataSet.Namespace)
					Namespace = table.Namespace;
				Prefix = table.Prefix;
				MinimumCapacity = table.MinimumCapacity;
				DisplayExpression = table.DisplayExpression;
			}

			internal void InitVars() { }
		}

		/// <summary>
		/// Only the projects table has a row class of its own; rows of the other tables defined
		/// here are plain DataRow objects.
		/// </summary>
		public class ConManProjectsDataTable : ProjectsTable
		{
			internal ConManProjectsDataTable() : base("ConManProjects", "ProjectKey", "Name", typeof(string)) { }
			internal ConManProjectsDataTable(DataTable table) : base(table) { }
			protected override DataTable CreateInstance() { return new ConManProjectsDataTable(); }
			/// <summary>
			/// Every row this table creates, whether through NewRow or while loading data, is built
			/// here as a ConManProjectsRow, which matches the type GetRowType reports.
			/// </summary>
			protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new ConManProjectsRow(builder); }
			protected override Type GetRowType() { return typeof(ConManProjectsRow); }
		}

		public class ConManProjectsRow : DataRow
		{
			internal ConManProjectsRow(DataRowBuilder rb) : base(rb) { }
		}

		public class ConManDeliverablesDataTable : ProjectsTable
		{
			/// <summary>
			/// ProjectKey and ContractorKey hold the keys of a deliverable's project and
			/// contractor. Stage, Status, Priority and Task share their names with the keys of the
			/// four value tables, though no relation joins them.
			/// </summary>
			internal ConManDeliverablesDataTable() : base("ConManDeliverables", "DeliverableKey", "ProjectKey", typeof(int), "ContractorKey", typeof(int),
				"Description", typeof(string), "Stage", typeof(int), "Status", typeof(int), "Priority", typeof(int), "Task", typeof(int),
				"StartDate", typeof(DateTime), "DueDate", typeof(DateTime), "PredKey", typeof(int), "Milestone", typeof(int),
				"ExpectedCost", typeof(double), "ActualCost", typeof(double))
			{
				// Milestone is a yes/no check box, never null: the grids read it as an int.
				Columns["Milestone"].DefaultValue = 0;
			}
			internal ConManDeliverablesDataTable(DataTable table) : base(table) { }
		}

		public class ConManMaterialsDataTable : ProjectsTable
		{
			/// <summary>
			/// DeliverableKey is the column that both relations between materials and deliverables
			/// run on, in either direction.
			/// </summary>
			internal ConManMaterialsDataTable() : base("ConManMaterials", "MaterialKey", "DeliverableKey", typeof(int), "Description", typeof(string),
				"Type", typeof(int), "UnitKey", typeof(int), "ExpectedCost", typeof(double), "ExpectedQuantity", typeof(double),
				"ActualCost", typeof(double), "ActualQuantity", typeof(double)) { }
			internal ConManMaterialsDataTable(DataTable table) : base(table) { }
		}

		public class ConManEquipmentDataTable : ProjectsTable
		{
			internal ConManEquipmentDataTable() : base("ConManEquipment", "EquipmentKey", "DeliverableKey", typeof(int), "Description", typeof(string),
				"Type", typeof(int), "ExpectedCost", typeof(double), "ExpectedQuantity", typeof(double),
				"ActualCost", typeof(double), "ActualQuantity", typeof(double)) { }
			internal ConManEquipmentDataTable(DataTable table) : base(table) { }
		}

		public class ConManLaborDataTable : ProjectsTable
		{
			internal ConManLaborDataTable() : base("ConManLabor", "LaborKey", "DeliverableKey", typeof(int), "ContractorKey", typeof(int),
				"Description", typeof(string), "ExpectedRate", typeof(double), "ExpectedHours", typeof(double),
				"ActualRate", typeof(double), "ActualHours", typeof(double)) { }
			internal ConManLaborDataTable(DataTable table) : base(table) { }
		}

		public class ConManCustomersDataTable : ProjectsTable
		{
			internal ConManCustomersDataTable() : base("ConManCustomers", "CustomerKey", "ProjectKey", typeof(int), "Name", typeof(string),
				"PhoneCell", typeof(string), "PhoneHome", typeof(string), "Address", typeof(string), "City", typeof(string),
				"State", typeof(string), "Zip", typeof(string), "Email", typeof(string)) { }
			internal ConManCustomersDataTable(DataTable table) : base(table) { }
		}

		public class ConManCustIssuesDataTable : ProjectsTable
		{
			internal ConManCustIssuesDataTable() : base("ConManCustIssues", "IssueKey", "CustomerKey", typeof(int), "Description", typeof(string),
				"Status", typeof(int), "Priority", typeof(int)) { }
			internal ConManCustIssuesDataTable(DataTable table) : base(table) { }
		}

		public class ConManProposalsDataTable : ProjectsTable
		{
			internal ConManProposalsDataTable() : base("ConManProposals", "ProposalKey", "ProjectKey", typeof(int), "FileName", typeof(string)) { }
			internal ConManProposalsDataTable(DataTable table) : base(table) { }
		}

		public class ConManContractsDataTable : ProjectsTable
		{
			internal ConManContractsDataTable() : base("ConManContracts", "ContractKey", "ProjectKey", typeof(int), "FileName", typeof(string)) { }
			internal ConManContractsDataTable(DataTable table) : base(table) { }
		}

		public class ConManStageValuesDataTable : ProjectsTable
		{
			/// <summary>
			/// The keys of the value tables are named like the columns of deliverables and customer
			/// issues they match: Stage, Status, Priority and Task. Being auto-increment, they
			/// number rows 0, 1, 2 and so on in the order they are added, unless a value is given.
			/// </summary>
			internal ConManStageValuesDataTable() : base("ConManStageValues", "Stage", "StageDescription", typeof(string)) { }
			internal ConManStageValuesDataTable(DataTable table) : base(table) { }
		}

		public class ConManStatusValuesDataTable : ProjectsTable
		{
			internal ConManStatusValuesDataTable() : base("ConManStatusValues", "Status", "StatusDescription", typeof(string)) { }
			internal ConManStatusValuesDataTable(DataTable table) : base(table) { }
		}

		public class ConManPriorityValuesDataTable : ProjectsTable
		{
			internal ConManPriorityValuesDataTable() : base("ConManPriorityValues", "Priority", "PriorityDescription", typeof(string)) { }
			internal ConManPriorityValuesDataTable(DataTable table) : base(table) { }
		}

		public class ConManTaskValuesDataTable : ProjectsTable
		{
			internal ConManTaskValuesDataTable() : base("ConManTaskValues", "Task", "TaskDescription", typeof(string)) { }
			internal ConManTaskValuesDataTable(DataTable table) : base(table) { }
		}

		public class ConManMaterialTypesDataTable : ProjectsTable
		{
			/// <summary>
			/// The material type key is named MaterialKey, the same name as the primary key of
			/// ConManMaterials rather than its Type column, and ConManEquipmentTypes uses
			/// EquipmentKey in the same way. A relation named after either pair would therefore be
			/// joined on those keys by InitClass's rule.
			/// </summary>
			internal ConManMaterialTypesDataTable() : base("ConManMaterialTypes", "MaterialKey", "Description", typeof(string)) { }
			internal ConManMaterialTypesDataTable(DataTable table) : base(table) { }
		}

		public class ConManEquipmentTypesDataTable : ProjectsTable
		{
			internal ConManEquipmentTypesDataTable() : base("ConManEquipmentTypes", "EquipmentKey", "Description", typeof(string)) { }
			internal ConManEquipmentTypesDataTable(DataTable table) : base(table) { }
		}

		/// <summary>The stored licence key, in its one row.</summary>
		public class ConManLicenseDataTable : ProjectsTable
		{
			internal ConManLicenseDataTable() : base("ConManLicense", "LicenseID", "LicenseKey", typeof(string)) { }
			internal ConManLicenseDataTable(DataTable table) : base(table) { }
		}

		public partial class ConManContIssuesDataTable
		{
			/// <summary>
			/// Unlike the tables above, this one keeps a field for each of its columns, and the
			/// properties below read those fields.
			/// </summary>
			private DataColumn columnIssueKey;
			private DataColumn columnContractorKey;
			private DataColumn columnDescription;
			private DataColumn columnStatus;
			private DataColumn columnPriority;
			private ConManContIssuesRowChangeEventHandler rowChangedHandlers, rowChangingHandlers, rowDeletedHandlers, rowDeletingHandlers;

			internal ConManContIssuesDataTable() : base("ConManContIssues")
			{
				InitClass();
			}

			/// <summary>
			/// Copies table-level settings in the same way as the copying constructor of
			/// ProjectsTable. InitClass is not run here, so the column fields stay null and the
			/// table has no columns of its own.
			/// </summary>
			internal ConManContIssuesDataTable(DataTable table) : base(table.TableName)
			{
				if (table.CaseSensitive != table.DataSet.CaseSensitive)
					CaseSensitive = table.CaseSensitive;
				if (table.Locale.ToString() != table.DataSet.Locale.ToString())
					Locale = table.Locale;
				if (table.Namespace != table.DataSet.Namespace)
					Namespace = table.Namespace;
				Prefix = table.Prefix;
				MinimumCapacity = table.MinimumCapacity;
				DisplayExpression = table.DisplayExpression;
			}

			/// <summary>
			/// Each property returns its field as it stands, so it is null until the field is
			/// assigned.
			/// </summary>
			internal DataColumn IssueKeyColumn { get { return columnIssueKey; } }
			internal DataColumn ContractorKeyColumn { get { return columnContractorKey; } }
			internal DataColumn DescriptionColumn { get { return columnDescription; } }
			internal DataColumn StatusColumn { get { return columnStatus; } }
			internal DataColumn PriorityColumn { get { return columnPriority; } }
		}

		/// <summary>
		/// Signatures for typed row-change events of the issues, units and contractors tables; each
		/// handler receives the event-args class that matches its table.
		/// </summary>
		public delegate void ConManContIssuesRowChangeEventHandler(object sender, ConManContIssuesRowChangeEvent e);
		public delegate void ConManUnitsRowChangeEventHandler(object sender, ConManUnitsRowChangeEvent e);
		public delegate void ConManContractorsRowChangeEventHandler(object sender, ConManContractorsRowChangeEvent e);

		/// <summary>
		/// Pairs a contractor row with the DataRowAction of its change; both are fixed when the
		/// object is built and are read-only after that.
		/// </summary>
		public class ConManContractorsRowChangeEvent : EventArgs
		{
			private ConManContractorsRow eventRow;
			private DataRowAction eventAction;

			public ConManContractorsRowChangeEvent(ConManContractorsRow row, DataRowAction action)
			{
				eventRow = row;
				eventAction = action;
			}

			public ConManContractorsRow Row { get { return eventRow; } }
			public DataRowAction Action { get { return eventAction; } }
		}
	}
}
