/*
 * Defines strongly typed DataTable, DataRow and event-argument classes, nested in the Projects
 * DataSet, for contractor issues, units and contractors. Each table builds its columns and key
 * constraints in InitClass and keeps the DataColumn objects in fields, which the row classes read
 * through internal column properties. DataTable's row events are wrapped in typed events that
 * carry the row and its DataRowAction. Rows come from NewRowFromBuilder, so each row holds its
 * typed table, and Clone relies on InitVars to find the column objects again by name.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Runtime.CompilerServices;

namespace ConstructionManager
{
	public partial class Projects : DataSet
	{
		public partial class ConManContIssuesDataTable : DataTable, IEnumerable
		{
			/// <summary>
			/// The Synchronized accessors lock the table instance while a handler is added or
			/// removed; OnRowChanged reads the same delegate field when it raises the event.
			/// </summary>
			public event ConManContIssuesRowChangeEventHandler ConManContIssuesRowChanged
			{
				[MethodImpl(MethodImplOptions.Synchronized)]
				add { rowChangedHandlers += value; }
				[MethodImpl(MethodImplOptions.Synchronized)]
				remove { rowChangedHandlers -= value; }
			}

			/// <summary>
			/// Raised from OnRowChanging before a change is applied; an exception thrown by a
			/// handler reaches the code that changed the row.
			/// </summary>
			public event ConManContIssuesRowChangeEventHandler ConManContIssuesRowChanging
			{
				[MethodImpl(MethodImplOptions.Synchronized)]
				add { rowChangingHandlers += value; }
				[MethodImpl(MethodImplOptions.Synchronized)]
				remove { rowChangingHandlers -= value; }
			}

			public event ConManContIssuesRowChangeEventHandler ConManContIssuesRowDeleted
			{
				[MethodImpl(MethodImplOptions.Synchronized)]
				add { rowDeletedHandlers += value; }
				[MethodImpl(MethodImplOptions.Synchronized)]
				remove { rowDeletedHandlers -= value; }
			}

			public event ConManContIssuesRowChangeEventHandler ConManContIssuesRowDeleting
			{
				[MethodImpl(MethodImplOptions.Synchronized)]
				add { rowDeletingHandlers += value; }
				[MethodImpl(MethodImplOptions.Synchronized)]
				remove { rowDeletingHandlers -= value; }
			}

			/// <summary>
			/// Rows.Add enforces the table's unique and non-null rules and throws if the row
			/// already belongs to a table.
			/// </summary>
			public void AddConManContIssuesRow(ConManContIssuesRow row)
			{
				Rows.Add(row);
			}

			/// <summary>
			/// ItemArray follows the column order set in InitClass: IssueKey, ContractorKey,
			/// Description, Status, Priority. The null leaves the auto-increment IssueKey that
			/// NewRow assigned. The parent's first column is its ContractorKey, so a contractor row
			/// with ContractorKey 7 yields an issue with ContractorKey 7.
			/// </summary>
			public ConManContIssuesRow AddConManContIssuesRow(ConManContractorsRow parentConManContractorsRowByConManContractorsConManContIssues, string Description, int Status, int Priority)
			{
				var rowConManContIssuesRow = (ConManContIssuesRow)NewRow();
				rowConManContIssuesRow.ItemArray = new object[] { null, parentConManContractorsRowByConManContractorsConManContIssues[0], Description, Status, Priority };
				Rows.Add(rowConManContIssuesRow);
				return rowConManContIssuesRow;
			}

			/// <summary>
			/// Rows.Find searches the primary key set by the ProjectsKey1 constraint and returns
			/// null when no row has that IssueKey.
			/// </summary>
			public ConManContIssuesRow FindByIssueKey(int IssueKey)
			{
				return (ConManContIssuesRow)Rows.Find(new object[] { IssueKey });
			}

			/// <summary>
			/// Lets foreach walk the rows as plain objects; callers cast each one to
			/// ConManContIssuesRow.
			/// </summary>
			public IEnumerator GetEnumerator()
			{
				return Rows.GetEnumerator();
			}

			/// <summary>
			/// base.Clone copies the schema into a fresh table from CreateInstance; InitVars then
			/// points the column fields at the clone's own columns, which the typed row properties
			/// of the clone read.
			/// </summary>
			public override DataTable Clone()
			{
				var cln = (ConManContIssuesDataTable)base.Clone();
				cln.InitVars();
				return cln;
			}

			/// <summary>
			/// DataTable calls this whenever it needs an empty table of the same kind, as in Clone,
			/// so copies stay of this typed class.
			/// </summary>
			protected override DataTable CreateInstance()
			{
				return new ConManContIssuesDataTable();
			}

			/// <summary>
			/// Looks columns up by name; a name absent from Columns leaves its field null, and row
			/// properties that use that field then fail.
			/// </summary>
			internal void InitVars()
			{
				columnIssueKey = Columns["IssueKey"];
				columnContractorKey = Columns["ContractorKey"];
				columnDescription = Columns["Description"];
				columnStatus = Columns["Status"];
				columnPriority = Columns["Priority"];
			}

			/// <summary>
			/// The order of Columns.Add here fixes the ItemArray positions that
			/// AddConManContIssuesRow fills.
			/// </summary>
			private void InitClass()
			{
				columnIssueKey = new DataColumn("IssueKey", typeof(int), null, MappingType.Element);
				Columns.Add(columnIssueKey);
				columnContractorKey = new DataColumn("ContractorKey", typeof(int), null, MappingType.Element);
				Columns.Add(columnContractorKey);
				columnDescription = new DataColumn("Description", typeof(string), null, MappingType.Element);
				Columns.Add(columnDescription);
				columnStatus = new DataColumn("Status", typeof(int), null, MappingType.Element);
				Columns.Add(columnStatus);
				columnPriority = new DataColumn("Priority", typeof(int), null, MappingType.Element);
				Columns.Add(columnPriority);
				// The true argument makes IssueKey the primary key, which FindByIssueKey relies
				// on.
				Constraints.Add(new UniqueConstraint("ProjectsKey1", new[] { columnIssueKey }, true));
				// ContractorKey gets its own unique constraint, so adding a second issue row with
				// the same ContractorKey throws ConstraintException.
				Constraints.Add(new UniqueConstraint("ProjectsKey30", new[] { columnContractorKey }, false));
				// With the default seed 0 and step 1, new rows get IssueKey 0, 1, 2 and so on,
				// numbers being assigned when NewRow runs.
				columnIssueKey.AutoIncrement = true;
				columnIssueKey.AllowDBNull = false;
				columnIssueKey.Unique = true;
				// A row whose ContractorKey is still DBNull cannot be added; Rows.Add throws
				// NoNullAllowedException.
				columnContractorKey.AllowDBNull = false;
				columnContractorKey.Unique = true;
			}

			/// <summary>
			/// The row has the schema and an auto-increment key but stays detached until passed to
			/// AddConManContIssuesRow.
			/// </summary>
			public ConManContIssuesRow NewConManContIssuesRow()
			{
				return (ConManContIssuesRow)NewRow();
			}

			/// <summary>
			/// NewRow calls this, so every row of this table is a ConManContIssuesRow; the casts in
			/// NewConManContIssuesRow and the event methods depend on it.
			/// </summary>
			protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
			{
				return new ConManContIssuesRow(builder);
			}

			/// <summary>
			/// DataTable uses this type when it builds row arrays, such as those returned by Select
			/// or GetChildRows, so those arrays can be cast to ConManContIssuesRow[].
			/// </summary>
			protected override Type GetRowType()
			{
				return typeof(ConManContIssuesRow);
			}

			/// <summary>
			/// The base call runs first, so untyped RowChanged subscribers see the change before
			/// the typed ConManContIssuesRowChanged handlers.
			/// </summary>
			protected override void OnRowChanged(DataRowChangeEventArgs e)
			{
				base.OnRowChanged(e);
				if (rowChangedHandlers != null)
					rowChangedHandlers(this, new ConManContIssuesRowChangeEvent((ConManContIssuesRow)e.Row, e.Action));
			}

			protected override void OnRowChanging(DataRowChangeEventArgs e)
			{
				base.OnRowChanging(e);
				if (rowChangingHandlers != null)
					rowChangingHandlers(this, new ConManContIssuesRowChangeEvent((ConManContIssuesRow)e.Row, e.Action));
			}

			/// <summary>
			/// By now the row's state is Deleted, so a handler reading its typed properties gets
			/// DeletedRowInaccessibleException.
			/// </summary>
			protected override void OnRowDeleted(DataRowChangeEventArgs e)
			{
				base.OnRowDeleted(e);
				if (rowDeletedHandlers != null)
					rowDeletedHandlers(this, new ConManContIssuesRowChangeEvent((ConManContIssuesRow)e.Row, e.Action));
			}

			/// <summary>
			/// Raised before the deletion, while the row's current values can still be read.
			/// </summary>
			protected override void OnRowDeleting(DataRowChangeEventArgs e)
			{
				base.OnRowDeleting(e);
				if (rowDeletingHandlers != null)
					rowDeletingHandlers(this, new ConManContIssuesRowChangeEvent((ConManContIssuesRow)e.Row, e.Action));
			}

			/// <summary>
			/// Rows.Remove deletes the row and accepts that change at once, so the row is detached
			/// and no Deleted row remains for a later update to see.
			/// </summary>
			public void RemoveConManContIssuesRow(ConManContIssuesRow row)
			{
				Rows.Remove(row);
			}
		}

		/// <summary>
		/// Typed view of one issue row; each property reads or writes the table's cached column
		/// objects.
		/// </summary>
		[DebuggerStepThrough]
		public class ConManContIssuesRow : DataRow
		{
			/// <summary>
			/// Set once in the constructor so properties need not cast Table on every access.
			/// </summary>
			private ConManContIssuesDataTable tableConManContIssues;

			internal ConManContIssuesRow(DataRowBuilder rb) : base(rb)
			{
				tableConManContIssues = (ConManContIssuesDataTable)Table;
			}

			public int IssueKey
			{
				// No DBNull handling is needed once the row is in the table, since IssueKey
				// disallows nulls and auto-increment fills it in NewRow.
				get { return (int)this[tableConManContIssues.IssueKeyColumn]; }
				set { this[tableConManContIssues.IssueKeyColumn] = value; }
			}

			public int ContractorKey
			{
				// A row from NewRow has DBNull here until set, and reading it then throws a plain
				// InvalidCastException rather than StrongTypingException.
				get { return (int)this[tableConManContIssues.ContractorKeyColumn]; }
				set { this[tableConManContIssues.ContractorKeyColumn] = value; }
			}

			public string Description
			{
				get
				{
					// Casting DBNull.Value to string throws InvalidCastException, which is
					// rethrown as StrongTypingException; call IsDescriptionNull first to avoid it.
					try
					{
						return (string)this[tableConManContIssues.DescriptionColumn];
					}
					catch (InvalidCastException e)
					{
						throw new StrongTypingException("Cannot get value because it is DBNull.", e);
					}
				}
				set { this[tableConManContIssues.DescriptionColumn] = value; }
			}

			public int Status
			{
				get
				{
					try
					{
						// Status allows nulls, so the cast fails on DBNull exactly as in
						// Description; IsStatusNull guards it.
						return (int)this[tableConManContIssues.StatusColumn];
					}
					catch (InvalidCastException e)
					{
						throw new StrongTypingException("Cannot get value because it is DBNull.", e);
					}
				}
				set { this[tableConManContIssues.StatusColumn] = value; }
			}

			public int Priority
			{
				get
				{
					try
					{
						// Same DBNull rule as Status; check IsPriorityNull before reading.
						return (int)this[tableConManContIssues.PriorityColumn];
					}
					catch (InvalidCastException e)
					{
						throw new StrongTypingException("Cannot get value because it is DBNull.", e);
					}
				}
				set { this[tableConManContIssues.PriorityColumn] = value; }
			}

			public ConManContractorsRow ConManContractorsRow
			{
				// Follows the relation named ConManContractorsConManContIssues and returns null
				// when no contractor row matches this row's ContractorKey; the setter copies the
				// parent's key into this row.
				get { return (ConManContractorsRow)GetParentRow(Table.ParentRelations["ConManContractorsConManContIssues"]); }
				set { SetParentRow(value, Table.ParentRelations["ConManContractorsConManContIssues"]); }
			}

			public bool IsDescriptionNull()
			{
				return IsNull(tableConManContIssues.DescriptionColumn);
			}

			public void SetDescriptionNull()
			{
				// Stores DBNull rather than a null reference; the Description getter throws until
				// a value is set again.
				this[tableConManContIssues.DescriptionColumn] = Convert.DBNull;
			}

			public bool IsStatusNull()
			{
				return IsNull(tableConManContIssues.StatusColumn);
			}

			public void SetStatusNull()
			{
				this[tableConManContIssues.StatusColumn] = Convert.DBNull;
			}

			public bool IsPriorityNull()
			{
				return IsNull(tableConManContIssues.PriorityColumn);
			}

			public void SetPriorityNull()
			{
				this[tableConManContIssues.PriorityColumn] = Convert.DBNull;
			}

			public ConManContractorsRow[] GetConManContractorsRows()
			{
				// Goes the other way, through the relation named
				// ConManContIssuesConManContractors; the array cast works because the contractors
				// table reports its row type, and no match gives an empty array.
				return (ConManContractorsRow[])GetChildRows(Table.ChildRelations["ConManContIssuesConManContractors"]);
			}
		}

		/// <summary>
		/// Carries the typed row and its DataRowAction to handlers of the four ConManContIssues
		/// events.
		/// </summary>
		[DebuggerStepThrough]
		public class ConManContIssuesRowChangeEvent : EventArgs
		{
			private ConManContIssuesRow eventRow;
			private DataRowAction eventAction;

			public ConManContIssuesRowChangeEvent(ConManContIssuesRow row, DataRowAction action)
			{
				eventRow = row;
				eventAction = action;
			}

			public ConManContIssuesRow Row
			{
				get { return eventRow; }
			}

			public DataRowAction Action
			{
				get { return eventAction; }
			}
		}

		/// <summary>
		/// Table with a key and a description, using field-like events instead of the explicit
		/// accessors of the issues table.
		/// </summary>
		[DebuggerStepThrough]
		public class ConManUnitsDataTable : DataTable, IEnumerable
		{
			private DataColumn columnUnitKey;
			private DataColumn columnDescription;

			public event ConManUnitsRowChangeEventHandler ConManUnitsRowChanged;
			public event ConManUnitsRowChangeEventHandler ConManUnitsRowChanging;
			public event ConManUnitsRowChangeEventHandler ConManUnitsRowDeleted;
			public event ConManUnitsRowChangeEventHandler ConManUnitsRowDeleting;

			/// <summary>
			/// Builds the full schema at once; CreateInstance uses this constructor, so Clone gets
			/// a typed table.
			/// </summary>
			internal ConManUnitsDataTable() : base("ConManUnits")
			{
				InitClass();
			}

			/// <summary>
			/// Copies table settings but adds no columns, so the column fields stay null until
			/// InitVars runs after columns exist.
			/// </summary>
			internal ConManUnitsDataTable(DataTable table) : base(table.TableName)
			{
				// Settings equal to the DataSet's are not copied, leaving them to follow the
				// DataSet; table.DataSet must not be null or the comparison throws
				// NullReferenceException.
				if (table.CaseSensitive != table.DataSet.CaseSensitive)
					CaseSensitive = table.CaseSensitive;
				// Locales are compared by their culture name strings, so two cultures with the
				// same name count as equal.
				if (table.Locale.ToString() != table.DataSet.Locale.ToString())
					Locale = table.Locale;
				if (table.Namespace != table.DataSet.Namespace)
					Namespace = table.Namespace;
				Prefix = table.Prefix;
				MinimumCapacity = table.MinimumCapacity;
				DisplayExpression = table.DisplayExpression;
			}

			/// <summary>
			/// Browsable(false) hides Count from designers and property grids; it equals
			/// Rows.Count.
			/// </summary>
			[Browsable(false)]
			public int Count
			{
				get { return Rows.Count; }
			}

			internal DataColumn UnitKeyColumn
			{
				get { return columnUnitKey; }
			}

			internal DataColumn DescriptionColumn
			{
				get { return columnDescription; }
			}

			/// <summary>
			/// The index is a position in Rows, not a UnitKey; an index outside the collection
			/// throws IndexOutOfRangeException.
			/// </summary>
			public ConManUnitsRow this[int index]
			{
				get { return (ConManUnitsRow)Rows[index]; }
			}

			public void AddConManUnitsRow(ConManUnitsRow row)
			{
				Rows.Add(row);
			}

			public ConManUnitsRow AddConManUnitsRow(string Description)
			{
				var rowConManUnitsRow = (ConManUnitsRow)NewRow();
				// The null keeps the auto-increment UnitKey from NewRow; on an empty new table the
				// first three calls give UnitKeys 0, 1 and 2, and removed keys are not reused.
				rowConManUnitsRow.ItemArray = new object[] { null, Description };
				Rows.Add(rowConManUnitsRow);
				return rowConManUnitsRow;
			}

			/// <summary>
			/// Returns null when no row has this UnitKey; the primary key comes from the
			/// ProjectsKey2 constraint.
			/// </summary>
			public ConManUnitsRow FindByUnitKey(int UnitKey)
			{
				return (ConManUnitsRow)Rows.Find(new object[] { UnitKey });
			}

			public IEnumerator GetEnumerator()
			{
				return Rows.GetEnumerator();
			}

			public override DataTable Clone()
			{
				var cln = (ConManUnitsDataTable)base.Clone();
				cln.InitVars();
				return cln;
			}

			protected override DataTable CreateInstance()
			{
				return new ConManUnitsDataTable();
			}

			internal void InitVars()
			{
				columnUnitKey = Columns["UnitKey"];
				columnDescription = Columns["Description"];
			}

			private void InitClass()
			{
				columnUnitKey = new DataColumn("UnitKey", typeof(int), null, MappingType.Element);
				Columns.Add(columnUnitKey);
				columnDescription = new DataColumn("Description", typeof(string), null, MappingType.Element);
				Columns.Add(columnDescription);
				// The true argument makes UnitKey the primary key used by FindByUnitKey.
				Constraints.Add(new UniqueConstraint("ProjectsKey2", new[] { columnUnitKey }, true));
				columnUnitKey.AutoIncrement = true;
				columnUnitKey.AllowDBNull = false;
				columnUnitKey.Unique = true;
			}

			public ConManUnitsRow NewConManUnitsRow()
			{
				return (ConManUnitsRow)NewRow();
			}

			protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
			{
				return new ConManUnitsRow(builder);
			}

			protected override Type GetRowType()
			{
				return typeof(ConManUnitsRow);
			}

			/// <summary>
			/// The base call runs before the typed event, and the cast holds because
			/// NewRowFromBuilder creates only ConManUnitsRow objects.
			/// </summary>
			protected override void OnRowChanged(DataRowChangeEventArgs e)
			{
				base.OnRowChanged(e);
				if (ConManUnitsRowChanged != null)
					ConManUnitsRowChanged(this, new ConManUnitsRowChangeEvent((ConManUnitsRow)e.Row, e.Action));
			}

			protected override void OnRowChanging(DataRowChangeEventArgs e)
			{
				base.OnRowChanging(e);
				if (ConManUnitsRowChanging != null)
					ConManUnitsRowChanging(this, new ConManUnitsRowChangeEvent((ConManUnitsRow)e.Row, e.Action));
			}

			protected override void OnRowDeleted(DataRowChangeEventArgs e)
			{
				base.OnRowDeleted(e);
				if (ConManUnitsRowDeleted != null)
					ConManUnitsRowDeleted(this, new ConManUnitsRowChangeEvent((ConManUnitsRow)e.Row, e.Action));
			}

			protected override void OnRowDeleting(DataRowChangeEventArgs e)
			{
				base.OnRowDeleting(e);
				if (ConManUnitsRowDeleting != null)
					ConManUnitsRowDeleting(this, new ConManUnitsRowChangeEvent((ConManUnitsRow)e.Row, e.Action));
			}

			/// <summary>
			/// Like the issues table, this removes the row outright instead of leaving it in the
			/// Deleted state.
			/// </summary>
			public void RemoveConManUnitsRow(ConManUnitsRow row)
			{
				Rows.Remove(row);
			}
		}

		/// <summary>
		/// Typed view of one unit row over the cached columns of its table.
		/// </summary>
		[DebuggerStepThrough]
		public class ConManUnitsRow : DataRow
		{
			private ConManUnitsDataTable tableConManUnits;

			internal ConManUnitsRow(DataRowBuilder rb) : base(rb)
			{
				tableConManUnits = (ConManUnitsDataTable)Table;
			}

			public int UnitKey
			{
				// UnitKey disallows nulls and is filled by auto-increment, so the cast needs no
				// DBNull guard.
				get { return (int)this[tableConManUnits.UnitKeyColumn]; }
				set { this[tableConManUnits.UnitKeyColumn] = value; }
			}

			public string Description
			{
				get
				{
					try
					{
						// Description is nullable; a DBNull value surfaces as
						// StrongTypingException, so check IsDescriptionNull first.
						return (string)this[tableConManUnits.DescriptionColumn];
					}
					catch (InvalidCastException e)
					{
						throw new StrongTypingException("Cannot get value because it is DBNull.", e);
					}
				}
				set { this[tableConManUnits.DescriptionColumn] = value; }
			}

			public bool IsDescriptionNull()
			{
				return IsNull(tableConManUnits.DescriptionColumn);
			}

			public void SetDescriptionNull()
			{
				this[tableConManUnits.DescriptionColumn] = Convert.DBNull;
			}
		}

		[DebuggerStepThrough]
		public class ConManUnitsRowChangeEvent : EventArgs
		{
			private ConManUnitsRow eventRow;
			private DataRowAction eventAction;

			public ConManUnitsRowChangeEvent(ConManUnitsRow row, DataRowAction action)
			{
				eventRow = row;
				eventAction = action;
			}

			public ConManUnitsRow Row
			{
				get { return eventRow; }
			}

			public DataRowAction Action
			{
				get { return eventAction; }
			}
		}

		/// <summary>
		/// Contractor table with two integer keys and eight nullable text columns for name and
		/// contact details.
		/// </summary>
		[DebuggerStepThrough]
		public class ConManContractorsDataTable : DataTable, IEnumerable
		{
			private DataColumn columnContractorKey;
			private DataColumn columnProjectKey;
			private DataColumn columnName;
			private DataColumn columnPhoneCell;
			private DataColumn columnPhoneHome;
			private DataColumn columnAddress;
			private DataColumn columnCity;
			private DataColumn columnState;
			private DataColumn columnZip;
			private DataColumn columnEmail;

			public event ConManContractorsRowChangeEventHandler ConManContractorsRowChanged;
			public event ConManContractorsRowChangeEventHandler ConManContractorsRowChanging;
			public event ConManContractorsRowChangeEventHandler ConManContractorsRowDeleted;
			public event ConManContractorsRowChangeEventHandler ConManContractorsRowDeleting;

			internal ConManContractorsDataTable() : base("ConManContractors")
			{
				InitClass();
			}

			/// <summary>
			/// Same copy rules as the units table: only settings that differ from the DataSet are
			/// copied, and no columns are created.
			/// </summary>
			internal ConManContractorsDataTable(DataTable table) : base(table.TableName)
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

			[Browsable(false)]
			public int Count
			{
				get { return Rows.Count; }
			}

			internal DataColumn ContractorKeyColumn
			{
				get { return columnContractorKey; }
			}

			internal DataColumn ProjectKeyColumn
			{
				get { return columnProjectKey; }
			}

			internal DataColumn NameColumn
			{
				get { return columnName; }
			}

			internal DataColumn PhoneCellColumn
			{
				get { return columnPhoneCell; }
			}

			internal DataColumn PhoneHomeColumn
			{
				get { return columnPhoneHome; }
			}

			internal DataColumn AddressColumn
			{
				get { return columnAddress; }
			}

			internal DataColumn CityColumn
			{
				get { return columnCity; }
			}

			internal DataColumn StateColumn
			{
				get { return columnState; }
			}

			internal DataColumn ZipColumn
			{
				get { return columnZip; }
			}

			internal DataColumn EmailColumn
			{
				get { return columnEmail; }
			}

			/// <summary>
			/// Positional access into Rows; the position is unrelated to ContractorKey.
			/// </summary>
			public ConManContractorsRow this[int index]
			{
				get { return (ConManContractorsRow)Rows[index]; }
			}

			public void AddConManContractorsRow(ConManContractorsRow row)
			{
				Rows.Add(row);
			}

			/// <summary>
			/// ItemArray follows the InitClass order, starting with ContractorKey and ProjectKey.
			/// The null keeps the auto-increment ContractorKey, and ProjectKey is taken from the
			/// first column of the given project row.
			/// </summary>
			public ConManContractorsRow AddConManContractorsRow(ConManProjectsRow parentConManProjectsRowByConManProjectsConManContractors, string Name, string PhoneCell, string PhoneHome, string Address, string City, string State, string Zip, string Email)
			{
				var rowConManContractorsRow = (ConManContractorsRow)NewRow();
				rowConManContractorsRow.ItemArray = new object[] { null, parentConManProjectsRowByConManProjectsConManContractors[0], Name, PhoneCell, PhoneHome, Address, City, State, Zip, Email };
				Rows.Add(rowConManContractorsRow);
				return rowConManContractorsRow;
			}

			/// <summary>
			/// Returns null when no row has this ContractorKey, using the primary key from the
			/// ProjectsKey3 constraint.
			/// </summary>
			public ConManContractorsRow FindByContractorKey(int ContractorKey)
			{
				return (ConManContractorsRow)Rows.Find(new object[] { ContractorKey });
			}

			public IEnumerator GetEnumerator()
			{
				return Rows.GetEnumerator();
			}

			/// <summary>
			/// InitVars rebinds all ten column fields to the clone's columns after base.Clone
			/// copies the schema.
			/// </summary>
			public override DataTable Clone()
			{
				var cln = (ConManContractorsDataTable)base.Clone();
				cln.InitVars();
				return cln;
			}

			protected override DataTable CreateInstance()
			{
				return new ConManContractorsDataTable();
			}

			/// <summary>
			/// Each lookup is by name; a renamed column would leave its field null and break the
			/// typed properties that use it.
			/// </summary>
			internal void InitVars()
			{
				columnContractorKey = Columns["ContractorKey"];
				columnProjectKey = Columns["ProjectKey"];
				columnName = Columns["Name"];
				columnPhoneCell = Columns["PhoneCell"];
				columnPhoneHome = Columns["PhoneHome"];
				columnAddress = Columns["Address"];
				columnCity = Columns["City"];
				columnState = Columns["State"];
				columnZip = Columns["Zip"];
				columnEmail = Columns["Email"];
			}

			/// <summary>
			/// Ten columns are added in ItemArray order; only the two key columns get constraints,
			/// and the text columns accept DBNull.
			/// </summary>
			private void InitClass()
			{
				columnContractorKey = new DataColumn("ContractorKey", typeof(int), null, MappingType.Element);
				Columns.Add(columnContractorKey);
				columnProjectKey = new DataColumn("ProjectKey", typeof(int), null, MappingType.Element);
				Columns.Add(columnProjectKey);
				columnName = new DataColumn("Name", typeof(string), null, MappingType.Element);
				Columns.Add(columnName);
				columnPhoneCell = new DataColumn("PhoneCell", typeof(string), null, MappingType.Element);
				Columns.Add(columnPhoneCell);
				columnPhoneHome = new DataColumn("PhoneHome", typeof(string), null, MappingType.Element);
				Columns.Add(columnPhoneHome);
				columnAddress = new DataColumn("Address", typeof(string), null, MappingType.Element);
				Columns.Add(columnAddress);
				columnCity = new DataColumn("City", typeof(string), null, MappingType.Element);
				Columns.Add(columnCity);
				columnState = new DataColumn("State", typeof(string), null, MappingType.Element);
				Columns.Add(columnState);
				columnZip = new DataColumn("Zip", typeof(string), null, MappingType.Element);
				Columns.Add(columnZip);
				columnEmail = new DataColumn("Email", typeof(string), null, MappingType.Element);
				Columns.Add(columnEmail);
				Constraints.Add(new UniqueConstraint("ProjectsKey3", new[] { columnContractorKey }, true));
				// ProjectKey has its own unique constraint, so a second contractor row with the
				// same ProjectKey throws ConstraintException.
				Constraints.Add(new UniqueConstraint("ProjectsKey25", new[] { columnProjectKey }, false));
				// ContractorKey is numbered from seed 0 in steps of 1 as rows are created by
				// NewRow.
				columnContractorKey.AutoIncrement = true;
				columnContractorKey.AllowDBNull = false;
				columnContractorKey.Unique = true;
				// ProjectKey must be set before the row is added, or Rows.Add throws
				// NoNullAllowedException.
				columnProjectKey.AllowDBNull = false;
				columnProjectKey.Unique = true;
			}

			public ConManContractorsRow NewConManContractorsRow()
			{
				return (ConManContractorsRow)NewRow();
			}

			protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
			{
				return new ConManContractorsRow(builder);
			}

			protected override Type GetRowType()
			{
				return typeof(ConManContractorsRow);
			}

			/// <summary>
			/// The base DataTable handlers run first, then the typed ConManContractorsRowChanged
			/// handlers receive the cast row and action.
			/// </summary>
			protected override void OnRowChanged(DataRowChangeEventArgs e)
			{
				base.OnRowChanged(e);
				if (ConManContractorsRowChanged != null)
					ConManContractorsRowChanged(this, new ConManContractorsRowChangeEvent((ConManContractorsRow)e.Row, e.Action));
			}

			protected override void OnRowChanging(DataRowChangeEventArgs e)
			{
				base.OnRowChanging(e);
				if (ConManContractorsRowChanging != null)
					ConManContractorsRowChanging(this, new ConManContractorsRowChangeEvent((ConManContractorsRow)e.Row, e.Action));
			}

			protected override void OnRowDeleted(DataRowChangeEventArgs e)
			{
				base.OnRowDeleted(e);
				if (ConManContractorsRowDeleted != null)
					ConManContractorsRowDeleted(this, new ConManContractorsRowChangeEvent((ConManContractorsRow)e.Row, e.Action));
			}

			protected override void OnRowDeleting(DataRowChangeEventArgs e)
			{
				base.OnRowDeleting(e);
				if (ConManContractorsRowDeleting != null)
					ConManContractorsRowDeleting(this, new ConManContractorsRowChangeEvent((ConManContractorsRow)e.Row, e.Action));
			}

			/// <summary>
			/// Rows.Remove detaches the row immediately rather than marking it Deleted.
			/// </summary>
			public void RemoveConManContractorsRow(ConManContractorsRow row)
			{
				Rows.Remove(row);
			}
		}

		[DebuggerStepThrough]
		public partial class ConManContractorsRow : DataRow
		{
			/// <summary>
			/// Cached from Table in the constructor, since each row is created by its own typed
			/// table.
			/// </summary>
			private ConManContractorsDataTable tableConManContractors;

			internal ConManContractorsRow(DataRowBuilder rb) : base(rb)
			{
				tableConManContractors = (ConManContractorsDataTable)Table;
			}

			public int ContractorKey
			{
				// ContractorKey disallows nulls and is auto-numbered, so a row in the table always
				// has a value here.
				get { return (int)this[tableConManContractors.ContractorKeyColumn]; }
				set { this[tableConManContractors.ContractorKeyColumn] = value; }
			}
		}
	}
}
