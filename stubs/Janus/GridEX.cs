// Stand-in for the Janus GridEX grid, written from its callers in 001_ConstructionManager: a
// DataGridView over a DataView of the bound table, driven by the grid's XML layout.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;

namespace Janus.Windows.GridEX
{
	public enum View { TableView, CardView }
	public enum EditMode { Standard, EditOn, EditOff }
	public enum RowType { Record, FilterRow, NewRecord, GroupHeader, TotalRow }
	public enum AggregateFunction { None, Sum, Count, Average, Min, Max }
	public enum ConditionOperator { Equal, NotEqual, GreaterThan, GreaterThanOrEqualTo, LessThan, LessThanOrEqualTo }
	public enum InheritableBoolean { Default, True, False }
	public enum BorderStyle { None, Flat, Sunken, Raised, RaisedLight, SunkenLight3D }
	public enum Appearance { Standard, Flat, Raised }
	public enum ButtonAppearance { Regular, Flat }
	public enum GridLines { Default, None, Horizontal, Vertical, Both }
	public enum GroupTotals { Default, Never, ExpandedGroup, Always }
	public enum ThemedArea { None, All }
	public enum VisualStyle { Standard, Office, Office2003, VS2005 }

	public delegate void RowLoadEventHandler(object sender, RowLoadEventArgs e);
	public delegate void RowActionEventHandler(object sender, RowActionEventArgs e);
	public delegate void RowActionCancelEventHandler(object sender, RowActionCancelEventArgs e);
	public delegate void GetNewRowEventHandler(object sender, GetNewRowEventArgs e);
	public delegate void SizingColumnEventHandler(object sender, SizingColumnEventArgs e);

	public class RowLoadEventArgs : EventArgs { public GridEXRow Row; public RowLoadEventArgs(GridEXRow row) { Row = row; } }
	public class RowActionEventArgs : EventArgs { public GridEXRow Row; public RowActionEventArgs(GridEXRow row) { Row = row; } }
	public class RowActionCancelEventArgs : CancelEventArgs { public GridEXRow Row; public RowActionCancelEventArgs(GridEXRow row) { Row = row; } }
	public class GetNewRowEventArgs : EventArgs { public GridEXRow NewRow; public GetNewRowEventArgs(GridEXRow row) { NewRow = row; } }
	public class SizingColumnEventArgs : CancelEventArgs { public GridEXColumn Column; public SizingColumnEventArgs(GridEXColumn column) { Column = column; } }

	/// <summary>Keeps the colours and fonts that the designer sets; the stand-in draws with the defaults.</summary>
	public class GridEXFormatStyle
	{
		public Color BackColor, BackColorGradient, ForeColor, ControlColor, ControlTextColor, ScrollBarColor, WindowTextColor;
		public Font Font;
		public Appearance Appearance;
		public ButtonAppearance ButtonAppearance;
	}

	public class GridEXLayout
	{
		public string LayoutString;
		internal GridEX Grid;
		/// <summary>Keeps the grid's current columns, child tables and drop-downs in this layout.</summary>
		public void Update() { if (Grid != null) LayoutString = Grid.WriteLayout().ToString(); }
	}

	public class GridEXFilterCondition
	{
		public GridEXColumn Column; public ConditionOperator ConditionOperator; public object Value1;
		public GridEXFilterCondition(GridEXColumn column, ConditionOperator conditionOperator, object value1)
		{ Column = column; ConditionOperator = conditionOperator; Value1 = value1; }

		/// <summary>The condition as a DataView row filter, so it keeps applying as the rows change.</summary>
		internal string Expression()
		{
			string[] operators = { "=", "<>", ">", ">=", "<", "<=" };
			string literal = Value1 is DateTime ? "#" + ((DateTime)Value1).ToString("MM/dd/yyyy HH:mm:ss", CultureInfo.InvariantCulture) + "#"
				: Value1 is string ? "'" + ((string)Value1).Replace("'", "''") + "'"
				: Convert.ToString(Value1, CultureInfo.InvariantCulture);
			return "[" + Column.DataMember + "] " + operators[(int)ConditionOperator] + " " + literal;
		}
	}

	public class GridEXColumn
	{
		public string Key, Caption, DataMember, FormatString;
		public bool Visible = true, Bound = true;
		public int Width = 80, DropDownIndex = -1;
		public GridEXTable Table;
		public GridEXDropDown DropDown
		{
			get { GridEX grid = Table == null ? null : Table.Grid; return grid != null && DropDownIndex >= 0 && DropDownIndex < grid.DropDowns.Count ? grid.DropDowns[DropDownIndex] : null; }
		}

		internal string Format(object value)
		{
			if (value == null || value == DBNull.Value) return "";
			GridEXDropDown dropDown = DropDown;
			if (dropDown != null) return dropDown.DisplayText(value);
			return string.IsNullOrEmpty(FormatString) ? Convert.ToString(value) : string.Format("{0:" + FormatString + "}", value);
		}
	}

	public class GridEXColumnCollection : IEnumerable
	{
		internal readonly List<GridEXColumn> List = new List<GridEXColumn>();
		public int Count { get { return List.Count; } }
		public GridEXColumn this[int index] { get { return List[index]; } }
		public GridEXColumn this[string key] { get { return List.FirstOrDefault(c => string.Equals(c.Key, key, StringComparison.OrdinalIgnoreCase)); } }
		public void Add(GridEXColumn column) { List.Add(column); }
		public IEnumerator GetEnumerator() { return List.GetEnumerator(); }
	}

	public class GridEXTable
	{
		public string Key, Caption, DataMember;
		public GridEXTable ParentTable;
		public readonly GridEXColumnCollection Columns = new GridEXColumnCollection();
		public readonly GridEXTableCollection ChildTables = new GridEXTableCollection();
		public GridEXFilterCondition FilterCondition;
		internal GridEX Grid;
		// Values of the unbound columns, kept for each record of this table.
		internal readonly Dictionary<DataRow, Dictionary<string, object>> Unbound = new Dictionary<DataRow, Dictionary<string, object>>();
		// Texts written into cells: a record's under its row, a totals row's under its parent row.
		internal readonly Dictionary<DataRow, Dictionary<string, string>> Texts = new Dictionary<DataRow, Dictionary<string, string>>();

		public void ApplyFilter(GridEXFilterCondition condition) { FilterCondition = condition; if (Grid != null) Grid.Bind(); }

		internal DataRelation Relation
		{
			get { DataSet ds = Grid == null ? null : Grid.DataSet; return ds != null && ParentTable != null && ds.Relations.Contains(DataMember ?? Key) ? ds.Relations[DataMember ?? Key] : null; }
		}
	}

	public class GridEXTableCollection : IEnumerable
	{
		internal readonly List<GridEXTable> List = new List<GridEXTable>();
		public int Count { get { return List.Count; } }
		public GridEXTable this[int index] { get { return List[index]; } }
		public GridEXTable this[string key] { get { return List.FirstOrDefault(t => t.Key == key); } }
		public IEnumerator GetEnumerator() { return List.GetEnumerator(); }
	}

	public class GridEXDropDown
	{
		public string Key, ValueMember, DisplayMember;
		public bool ColumnAutoResize;
		public readonly GridEXColumnCollection Columns = new GridEXColumnCollection();
		internal DataTable Table;

		public void SetDataBinding(object dataSource, string dataMember)
		{
			DataSet ds = dataSource as DataSet;
			Table = ds != null ? ds.Tables[dataMember] : dataSource as DataTable;
		}

		internal string DisplayText(object value)
		{
			DataRow row = Find(ValueMember, value);
			return row == null ? Convert.ToString(value) : Convert.ToString(row[DisplayMember]);
		}

		internal DataRow Find(string member, object value)
		{
			if (Table == null || member == null || !Table.Columns.Contains(member)) return null;
			foreach (DataRow row in Table.Rows)
				if (row.RowState != DataRowState.Deleted && string.Equals(Convert.ToString(row[member]), Convert.ToString(value), StringComparison.OrdinalIgnoreCase)) return row;
			return null;
		}
	}

	public class GridEXDropDownCollection : IEnumerable
	{
		internal readonly List<GridEXDropDown> List = new List<GridEXDropDown>();
		public int Count { get { return List.Count; } }
		public GridEXDropDown this[int index] { get { return List[index]; } }
		public GridEXDropDown this[string key] { get { return List.First(d => d.Key == key); } }
		public IEnumerator GetEnumerator() { return List.GetEnumerator(); }
	}

	public class GridEXCell
	{
		readonly GridEXRow row;
		public readonly GridEXColumn Column;
		internal GridEXCell(GridEXRow row, GridEXColumn column) { this.row = row; Column = column; }

		public object Value
		{
			get
			{
				if (row.DataRow == null) return null;
				if (Column.Bound && Column.DataMember != null) return row.DataRow[Column.DataMember];
				Dictionary<string, object> values;
				object value;
				return Column.Table.Unbound.TryGetValue(row.DataRow, out values) && values.TryGetValue(Column.Key, out value) ? value : null;
			}
			set
			{
				if (row.DataRow == null) { Text = Convert.ToString(value); return; }
				if (Column.Bound && Column.DataMember != null) { row.DataRow[Column.DataMember] = value ?? DBNull.Value; return; }
				Dictionary<string, object> values;
				if (!Column.Table.Unbound.TryGetValue(row.DataRow, out values)) Column.Table.Unbound[row.DataRow] = values = new Dictionary<string, object>();
				values[Column.Key] = value;
			}
		}

		public string Text
		{
			get { string text; return row.Texts.TryGetValue(Column.Key, out text) ? text : Column.Format(Value); }
			set { row.Texts[Column.Key] = value; }
		}

		public string ToolTipText
		{
			get { string text; return row.Grid.ToolTips.TryGetValue(Tuple.Create(row.DataRow, Column.Key), out text) ? text : null; }
			set { if (row.DataRow != null) row.Grid.ToolTips[Tuple.Create(row.DataRow, Column.Key)] = value; }
		}
	}

	public class GridEXCellCollection : IEnumerable
	{
		readonly GridEXRow row;
		internal GridEXCellCollection(GridEXRow row) { this.row = row; }
		public GridEXCell this[string key] { get { GridEXColumn column = row.Table.Columns[key]; if (column == null) throw new ArgumentException(key); return new GridEXCell(row, column); } }
		public GridEXCell this[int index] { get { return new GridEXCell(row, row.Table.Columns[index]); } }
		public int Count { get { return row.Table.Columns.Count; } }
		public IEnumerator GetEnumerator() { return row.Table.Columns.List.Select(c => new GridEXCell(row, c)).GetEnumerator(); }
	}

	public class GridEXRow
	{
		internal readonly GridEX Grid;
		readonly DataRow dataRow;
		readonly DataRow parentRow;
		public readonly GridEXTable Table;
		public readonly int RowIndex;
		public readonly RowType RowType;

		internal GridEXRow(GridEX grid, GridEXTable table, DataRow dataRow, DataRow parentRow, int rowIndex, RowType rowType)
		{ Grid = grid; Table = table; this.dataRow = dataRow; this.parentRow = parentRow; RowIndex = rowIndex; RowType = rowType; }

		public DataRow DataRow { get { return dataRow; } }
		public GridEXCellCollection Cells { get { return new GridEXCellCollection(this); } }

		internal Dictionary<string, string> Texts
		{
			get
			{
				DataRow key = RowType == RowType.TotalRow ? parentRow : dataRow;
				Dictionary<string, string> texts;
				if (key == null) return new Dictionary<string, string>();
				if (!Table.Texts.TryGetValue(key, out texts)) Table.Texts[key] = texts = new Dictionary<string, string>();
				return texts;
			}
		}

		public bool Expanded
		{
			get { return dataRow != null && Grid.ExpandedRows.Contains(dataRow); }
			set { if (dataRow == null) return; if (value) Grid.ExpandedRows.Add(dataRow); else Grid.ExpandedRows.Remove(dataRow); Grid.ShowChildren(); }
		}

		public void BeginEdit() { if (dataRow != null && dataRow.RowState != DataRowState.Detached) dataRow.BeginEdit(); }
		public void EndEdit() { if (dataRow != null && dataRow.RowState != DataRowState.Detached) dataRow.EndEdit(); }

		/// <summary>For each child table: its child records, then a totals row (RowType.TotalRow).</summary>
		public GridEXRow[] GetChildRows()
		{
			List<GridEXRow> rows = new List<GridEXRow>();
			foreach (GridEXTable child in Table.ChildTables)
			{
				DataRelation relation = child.Relation;
				if (relation == null || dataRow == null) continue;
				int index = 0;
				foreach (DataRow row in dataRow.GetChildRows(relation))
					rows.Add(new GridEXRow(Grid, child, row, dataRow, index++, RowType.Record));
				rows.Add(new GridEXRow(Grid, child, null, dataRow, index, RowType.TotalRow));
			}
			return rows.ToArray();
		}

		/// <summary>Sums the column over the records of its table that are children of the same parent row.</summary>
		public object GetSubTotal(GridEXColumn column, AggregateFunction function)
		{
			// The AggregateFunction argument is ignored in this stub: every call sums, so Count,
			// Average, Min and Max all give the sum, unlike the Janus GridEX, which computes the
			// function asked for.
			DataRow parent = column.Table.ParentTable == Table ? dataRow : parentRow;
			DataRelation relation = column.Table.Relation;
			double sum = 0.0;
			int index = 0;
			foreach (DataRow row in parent.GetChildRows(relation))
			{
				object value = new GridEXRow(Grid, column.Table, row, parent, index++, RowType.Record).Cells[column.Key].Value;
				if (value != null && value != DBNull.Value) sum += Convert.ToDouble(value);
			}
			return sum;
		}
	}

	public class GridEX : UserControl, ISupportInitialize
	{
		readonly DataGridView view = new DataGridView();
		readonly FlowLayoutPanel childPanel = new FlowLayoutPanel();
		readonly TableLayoutPanel cardPanel = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 2, AutoScroll = true, Visible = false, BackColor = Color.White };
		readonly BindingSource source = new BindingSource();
		object dataSource;
		string dataMember;
		GridEXLayout designTimeLayout;
		DataRowView pendingNew;
		EditMode editMode;
		internal readonly HashSet<DataRow> ExpandedRows = new HashSet<DataRow>();
		internal readonly Dictionary<Tuple<DataRow, string>, string> ToolTips = new Dictionary<Tuple<DataRow, string>, string>();

		public GridEXTable RootTable { get; private set; }
		public readonly GridEXDropDownCollection DropDowns = new GridEXDropDownCollection();
		public GridEXLayout CurrentLayout { get; set; }
		View shownView;

		/// <summary>TableView shows the rows; CardView shows the current record as a card of its captions and values.</summary>
		public View View { get { return shownView; } set { shownView = value; ShowCard(); } }
		public readonly GridEXFormatStyle ControlStyle = new GridEXFormatStyle();
		public readonly GridEXFormatStyle EditorsControlStyle = new GridEXFormatStyle();
		public readonly GridEXFormatStyle HeaderFormatStyle = new GridEXFormatStyle();
		public readonly GridEXFormatStyle NewRowFormatStyle = new GridEXFormatStyle();
		public readonly GridEXFormatStyle RowFormatStyle = new GridEXFormatStyle();
		public readonly GridEXFormatStyle TableHeaderFormatStyle = new GridEXFormatStyle();
		public bool AutoEdit { get; set; }
		public ImageList ExternalImageList { get; set; }
		public Color FlatBorderColor { get; set; }
		public Color GridLineColor { get; set; }
		public Color TreeLineColor { get; set; }
		public int FrozenColumns { get; set; }
		public GridLines GridLines { get; set; }
		/// <summary>
		/// GroupByBoxVisible is only stored here, and so is RecordNavigator: no group-by box or
		/// record navigator is drawn, unlike the Janus grid, which shows them when they are set.
		/// </summary>
		public bool GroupByBoxVisible { get; set; }
		public GroupTotals GroupTotals { get; set; }
		/// <summary>
		/// Hierarchical is only stored here. Child records appear in separate read-only grids below
		/// the control while the current row is expanded, whereas the Janus grid nests them under
		/// their parent rows.
		/// </summary>
		public bool Hierarchical { get; set; }
		public bool RecordNavigator { get; set; }
		public ThemedArea ThemedAreas { get; set; }
		public bool TreeLines { get; set; }
		public VisualStyle VisualStyle { get; set; }
		public InheritableBoolean AllowEdit { get { return view.ReadOnly ? InheritableBoolean.False : InheritableBoolean.True; } set { view.ReadOnly = value == InheritableBoolean.False; } }
		public InheritableBoolean AllowDelete { get; set; }
		public InheritableBoolean AllowAddNew { get; set; }
		public new BorderStyle BorderStyle { get; set; }
		public bool CardHeaders { get; set; }
		public bool ColumnAutoResize { get; set; }

		public event RowLoadEventHandler FormattingRow;
		public event RowActionEventHandler RowDoubleClick;
		public event GetNewRowEventHandler GetNewRow;
		public event EventHandler RecordAdded;
		public event SizingColumnEventHandler SizingColumn;
		public event RowActionCancelEventHandler ExpandingRow;
		public event EventHandler Scroll;
		public event CancelEventHandler CurrentLayoutChanging;

		public GridEX()
		{
			RootTable = new GridEXTable { Grid = this };
			view.Dock = DockStyle.Fill;
			view.AutoGenerateColumns = false;
			view.AllowUserToAddRows = false;
			view.RowHeadersWidth = 24;
			view.DataSource = source;
			childPanel.Dock = DockStyle.Bottom;
			childPanel.Height = 160;
			childPanel.Visible = false;
			childPanel.AutoScroll = true;
			Controls.Add(view);
			Controls.Add(cardPanel);
			Controls.Add(childPanel);
			view.CellFormatting += ViewCellFormatting;
			view.CellToolTipTextNeeded += (s, e) => { if (e.RowIndex >= 0 && e.ColumnIndex >= 0) e.ToolTipText = GetRow(e.RowIndex).Cells[(string)view.Columns[e.ColumnIndex].Tag].ToolTipText ?? ""; };
			view.RowPrePaint += (s, e) => { if (FormattingRow != null && e.RowIndex < source.Count) FormattingRow(this, new RowLoadEventArgs(GetRow(e.RowIndex))); };
			view.CellDoubleClick += (s, e) => { if (e.RowIndex >= 0 && RowDoubleClick != null) RowDoubleClick(this, new RowActionEventArgs(GetRow(e.RowIndex))); };
			view.ColumnWidthChanged += (s, e) => { GridEXColumn column = RootTable.Columns[(string)e.Column.Tag]; if (column == null) return; column.Width = e.Column.Width; if (SizingColumn != null) SizingColumn(this, new SizingColumnEventArgs(column)); };
			view.Scroll += (s, e) => { if (Scroll != null) Scroll(this, EventArgs.Empty); };
			view.CurrentCellChanged += (s, e) => { ShowChildren(); ShowCard(); };
		}

		public void BeginInit() { }
		public void EndInit() { }

		public object DataSource { get { return dataSource; } set { dataSource = value; Bind(); } }
		public string DataMember { get { return dataMember; } set { dataMember = value; Bind(); } }
		internal DataSet DataSet { get { return dataSource as DataSet; } }
		DataTable BoundTable { get { return DataSet != null ? (dataMember != null && DataSet.Tables.Contains(dataMember) ? DataSet.Tables[dataMember] : null) : dataSource as DataTable; } }

		public GridEXLayout DesignTimeLayout
		{
			get { return designTimeLayout; }
			set { designTimeLayout = value; value.Grid = this; ReadLayout(XElement.Parse(value.LayoutString)); }
		}

		// ---- layout ----
		void ReadLayout(XElement layout)
		{
			RootTable = ReadTable(layout.Element("RootTable"), null);
			DropDowns.List.Clear();
			XElement dropDowns = layout.Element("DropDowns");
			if (dropDowns != null)
				foreach (XElement d in dropDowns.Elements())
				{
					GridEXDropDown dropDown = new GridEXDropDown { Key = (string)d.Element("Key"), ValueMember = (string)d.Element("ValueMember"), DisplayMember = (string)d.Element("DisplayMember") };
					if (d.Element("RootTable") != null) dropDown.Columns.List.AddRange(ReadTable(d.Element("RootTable"), null).Columns.List);
					DropDowns.List.Add(dropDown);
				}
			XElement viewElement = layout.Element("View");
			if (viewElement != null) View = (View)Enum.Parse(typeof(View), viewElement.Value);
			Bind();
		}

		GridEXTable ReadTable(XElement element, GridEXTable parent)
		{
			GridEXTable table = new GridEXTable { Grid = this, ParentTable = parent };
			if (element == null) return table;
			table.Key = (string)element.Element("Key") ?? (string)element.Attribute("ID");
			table.Caption = (string)element.Element("Caption");
			table.DataMember = (string)element.Element("DataMember");
			XElement columns = element.Element("Columns");
			if (columns != null)
				table.Columns.List.AddRange(columns.Elements()
					.Select(c => new GridEXColumn
					{
						Table = table,
						Key = (string)c.Element("Key") ?? (string)c.Attribute("ID"),
						Caption = (string)c.Element("Caption"),
						DataMember = (string)c.Element("DataMember"),
						FormatString = (string)c.Element("FormatString"),
						Visible = (string)c.Element("Visible") != "False",
						Bound = (string)c.Element("Bound") != "False",
						Width = (int?)c.Element("Width") ?? 80,
						DropDownIndex = (int?)c.Element("DropDownIndex") ?? -1,
					})
					.OrderBy(c => (int?)columns.Elements().First(e => ((string)e.Element("Key") ?? (string)e.Attribute("ID")) == c.Key).Element("Position") ?? 0));
			XElement children = element.Element("ChildTables");
			if (children != null)
				foreach (XElement child in children.Elements()) table.ChildTables.List.Add(ReadTable(child, table));
			return table;
		}

		internal XElement WriteLayout()
		{
			return new XElement("GridEXLayoutData", WriteTable("RootTable", RootTable),
				new XElement("DropDowns", DropDowns.List.Select((d, i) => new XElement("DropDown" + i,
					new XElement("RootTable", new XElement("Columns", d.Columns.List.Select((c, j) => WriteColumn("Column" + j, c)))),
					new XElement("Key", d.Key), new XElement("DisplayMember", d.DisplayMember), new XElement("ValueMember", d.ValueMember)))),
				new XElement("View", View));
		}

		XElement WriteTable(string name, GridEXTable table)
		{
			return new XElement(name, new XAttribute("ID", table.Key ?? ""),
				new XElement("Caption", table.Caption), new XElement("Key", table.Key), new XElement("DataMember", table.DataMember),
				new XElement("Columns", table.Columns.List.Select((c, i) => WriteColumn("Column" + i, c))),
				new XElement("ChildTables", table.ChildTables.List.Select((t, i) => WriteTable("Table" + i, t))));
		}

		static XElement WriteColumn(string name, GridEXColumn c)
		{
			return new XElement(name, new XAttribute("ID", c.Key), new XElement("Key", c.Key), new XElement("Caption", c.Caption),
				c.DataMember == null ? null : new XElement("DataMember", c.DataMember), c.FormatString == null ? null : new XElement("FormatString", c.FormatString),
				new XElement("Visible", c.Visible ? "True" : "False"), new XElement("Bound", c.Bound ? "True" : "False"),
				new XElement("Width", c.Width), new XElement("DropDownIndex", c.DropDownIndex));
		}

		public void SaveLayoutFile(Stream stream) { WriteLayout().Save(stream); }

		public void LoadLayoutFile(Stream stream)
		{
			CancelEventArgs e = new CancelEventArgs();
			if (CurrentLayoutChanging != null) CurrentLayoutChanging(this, e);
			if (e.Cancel) return;
			List<GridEXDropDown> bound = DropDowns.List.ToList();
			ReadLayout(XElement.Load(stream));
			foreach (GridEXDropDown dropDown in DropDowns.List)
			{
				GridEXDropDown old = bound.FirstOrDefault(d => d.Key == dropDown.Key);
				if (old != null) dropDown.Table = old.Table;
			}
		}

		// ---- binding and display ----
		internal void Bind()
		{
			DataTable table = BoundTable;
			RootTable.Grid = this;
			if (RootTable.Key == null) RootTable.Key = dataMember;
			if (table != null && RootTable.Columns.Count == 0)
				foreach (DataColumn dc in table.Columns)
					RootTable.Columns.Add(new GridEXColumn { Table = RootTable, Key = dc.ColumnName, Caption = dc.Caption, DataMember = dc.ColumnName });
			AddColumns(view, RootTable, table);
			if (table == null) { source.DataSource = null; return; }
			table.ColumnChanged -= TableColumnChanged;
			table.ColumnChanged += TableColumnChanged;
			table.RowChanged -= TableRowCommitted;
			table.RowChanged += TableRowCommitted;
			source.DataSource = new DataView(table);
			source.Filter = RootTable.FilterCondition == null ? null : RootTable.FilterCondition.Expression();
		}

		static void AddColumns(DataGridView target, GridEXTable gridTable, DataTable table)
		{
			target.Columns.Clear();
			foreach (GridEXColumn column in gridTable.Columns)
			{
				DataGridViewColumn dgc = column.DropDown == null ? new DataGridViewTextBoxColumn() : new DataGridViewColumn(new DropDownCell());
				dgc.HeaderText = column.Caption ?? column.Key; dgc.Name = column.Key; dgc.Tag = column.Key; dgc.Width = Math.Max(column.Width, 20); dgc.Visible = column.Visible;
				if (column.Bound && table != null && column.DataMember != null && table.Columns.Contains(column.DataMember)) dgc.DataPropertyName = table.Columns[column.DataMember].ColumnName;
				else dgc.ReadOnly = true;
				target.Columns.Add(dgc);
			}
		}

		void ViewCellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
		{
			if (e.RowIndex < 0 || e.RowIndex >= source.Count) return;
			GridEXCell cell = GetRow(e.RowIndex).Cells[(string)view.Columns[e.ColumnIndex].Tag];
			e.Value = cell.Text;
			e.FormattingApplied = true;
		}

		/// <summary>A drop-down column's cell: its editor lists the drop-down's rows by DisplayMember, and the text chosen or typed is stored as that row's ValueMember.</summary>
		class DropDownCell : DataGridViewComboBoxCell
		{
			GridEXDropDown DropDown { get { return ((GridEX)DataGridView.Parent).RootTable.Columns[(string)OwningColumn.Tag].DropDown; } }

			public override void InitializeEditingControl(int rowIndex, object initialFormattedValue, DataGridViewCellStyle dataGridViewCellStyle)
			{
				base.InitializeEditingControl(rowIndex, initialFormattedValue, dataGridViewCellStyle);
				ComboBox editor = (ComboBox)DataGridView.EditingControl;
				editor.DropDownStyle = ComboBoxStyle.DropDown;
				editor.Font = dataGridViewCellStyle.Font;
				if (DropDown.Table != null) editor.Items.AddRange(DropDown.Table.Rows.Cast<DataRow>().Where(r => r.RowState != DataRowState.Deleted).Select(r => r[DropDown.DisplayMember]).ToArray());
				editor.Text = Convert.ToString(initialFormattedValue);
			}

			public override object ParseFormattedValue(object formattedValue, DataGridViewCellStyle cellStyle, TypeConverter formattedValueTypeConverter, TypeConverter valueTypeConverter)
			{
				DataRow match = DropDown.Find(DropDown.DisplayMember, formattedValue);
				return match != null ? match[DropDown.ValueMember] : base.ParseFormattedValue(formattedValue, cellStyle, formattedValueTypeConverter, valueTypeConverter);
			}
		}

		/// <summary>A value written into the cell being edited replaces the editor's text, so that committing the edit keeps it.</summary>
		void TableColumnChanged(object sender, DataColumnChangeEventArgs e)
		{
			DataRowView current = source.Current as DataRowView;
			if (current != null && current.Row == e.Row && view.IsCurrentCellInEditMode && view.CurrentCell.OwningColumn.DataPropertyName == e.Column.ColumnName) view.RefreshEdit();
		}

		/// <summary>
		/// A save accepts the table's changes, which resets the view's rows, and an open editor does not
		/// survive that: its text is committed first, or dropped when the cell refuses it.
		/// </summary>
		void TableRowCommitted(object sender, DataRowChangeEventArgs e)
		{
			if (e.Action != DataRowAction.Commit || !view.IsCurrentCellInEditMode || view.EndEdit()) return;
			bool focused = view.EditingControl.ContainsFocus;
			view.CancelEdit();
			// The cell stays current with the keyboard's focus, so the user can type the value again.
			if (focused) view.Focus();
		}

		/// <summary>Shows, while the current row is expanded, each child table's records and its totals.</summary>
		internal void ShowChildren()
		{
			GridEXRow row = GetRow();
			childPanel.Controls.Clear();
			childPanel.Visible = row != null && row.Expanded && RootTable.ChildTables.Count > 0;
			if (!childPanel.Visible) return;
			DataRowView parent = (DataRowView)source.Current;
			foreach (GridEXTable child in RootTable.ChildTables)
			{
				GridEXTable shown = child;
				if (child.Relation == null) continue;
				DataGridView grid = new DataGridView { Width = 360, Height = 110, ReadOnly = true, AllowUserToAddRows = false, AutoGenerateColumns = false, RowHeadersVisible = false };
				AddColumns(grid, child, child.Relation.ChildTable);
				grid.DataSource = parent.CreateChildView(child.Relation);
				grid.CellFormatting += (s, e) =>
				{
					if (e.RowIndex < 0) return;
					DataRow record = ((DataRowView)grid.Rows[e.RowIndex].DataBoundItem).Row;
					e.Value = new GridEXRow(this, shown, record, parent.Row, e.RowIndex, RowType.Record).Cells[(string)grid.Columns[e.ColumnIndex].Tag].Text;
					e.FormattingApplied = true;
				};
				GridEXRow totals = new GridEXRow(this, child, null, parent.Row, 0, RowType.TotalRow);
				Label caption = new Label { AutoSize = true, Text = (child.Caption ?? child.Key) + string.Concat(child.Columns.List.Where(c => totals.Texts.ContainsKey(c.Key)).Select(c => "   " + (c.Caption ?? c.Key) + ": " + totals.Texts[c.Key])) };
				FlowLayoutPanel box = new FlowLayoutPanel { FlowDirection = FlowDirection.TopDown, AutoSize = true, WrapContents = false };
				box.Controls.Add(caption);
				box.Controls.Add(grid);
				childPanel.Controls.Add(box);
			}
		}

		void ShowCard()
		{
			GridEXRow row = View == View.CardView ? GetRow() : null;
			view.Visible = row == null;
			cardPanel.Visible = row != null;
			cardPanel.Controls.Clear();
			if (row == null) return;
			foreach (GridEXColumn column in RootTable.Columns.List.Where(c => c.Visible))
			{
				cardPanel.Controls.Add(new Label { Text = column.Caption ?? column.Key, AutoSize = true, Font = new Font(Font, FontStyle.Bold) });
				cardPanel.Controls.Add(new Label { Text = row.Cells[column.Key].Text, AutoSize = true });
			}
		}

		public new void Refresh() { view.Refresh(); ShowChildren(); ShowCard(); base.Refresh(); }

		// ---- rows ----
		public GridEXRow[] GetRows()
		{
			return Enumerable.Range(0, source.Count).Select(i => GetRow(i)).ToArray();
		}

		public GridEXRow GetRow(int position)
		{
			if (position < 0 || position >= source.Count) return null;
			return new GridEXRow(this, RootTable, ((DataRowView)source[position]).Row, null, position, ((DataRowView)source[position]).IsNew ? RowType.NewRecord : RowType.Record);
		}

		public GridEXRow GetRow() { return GetRow(source.Position); }

		public GridEXRow GetRow(object dataRow)
		{
			DataRow row = dataRow is DataRowView ? ((DataRowView)dataRow).Row : dataRow as DataRow;
			for (int i = 0; i < source.Count; i++)
				if (((DataRowView)source[i]).Row == row) return GetRow(i);
			return null;
		}

		public int Row
		{
			get { return source.Position; }
			set { if (value >= 0 && value < source.Count) { source.Position = value; SelectRow(value); } }
		}

		public void MoveTo(GridEXRow row) { if (row != null) Row = row.RowIndex; }

		void SelectRow(int index)
		{
			if (index < view.Rows.Count && view.Columns.Count > 0)
			{
				DataGridViewColumn first = view.Columns.Cast<DataGridViewColumn>().FirstOrDefault(c => c.Visible);
				if (first != null) view.CurrentCell = view[first.Index, index];
			}
		}

		public int Col
		{
			get { return view.CurrentCell == null ? -1 : view.CurrentCell.ColumnIndex; }
			set { if (view.CurrentRow != null && value >= 0 && value < view.Columns.Count && view.Columns[value].Visible) view.CurrentCell = view[value, view.CurrentRow.Index]; }
		}

		/// <summary>Starts a new record as the current row and raises GetNewRow; RecordAdded follows once it is in the table.</summary>
		public void MoveToNewRecord()
		{
			if (BoundTable == null) return;
			UpdateData();
			pendingNew = ((DataView)source.DataSource).AddNew();
			BoundTable.RowChanged -= NewRowChanged;
			BoundTable.RowChanged += NewRowChanged;
			source.Position = source.Count - 1;
			SelectRow(source.Count - 1);
			if (GetNewRow != null) GetNewRow(this, new GetNewRowEventArgs(GetRow()));
		}

		void NewRowChanged(object sender, DataRowChangeEventArgs e)
		{
			if (pendingNew == null || e.Row != pendingNew.Row || e.Action != DataRowAction.Add) return;
			pendingNew = null;
			// Raised once the view has finished the move that committed the row (a click on another row
			// commits it from inside the view's change of current cell), so a handler may save the DataSet.
			if (IsHandleCreated) BeginInvoke((MethodInvoker)RaiseRecordAdded); else RaiseRecordAdded();
		}

		void RaiseRecordAdded()
		{
			if (IsDisposed || RecordAdded == null) return;
			Point cell = view.CurrentCellAddress;
			RecordAdded(this, EventArgs.Empty);
			// A handler that accepts the DataSet's changes resets the view's rows: the user stays on the cell clicked.
			if (cell.Y >= 0 && cell.Y < view.RowCount && view.CurrentCellAddress != cell) view.CurrentCell = view[cell.X, cell.Y];
		}

		public object GetValue(string columnKey)
		{
			GridEXRow row = GetRow();
			object value = row == null ? null : row.Cells[columnKey].Value;
			return value == DBNull.Value ? null : value;
		}

		public void SetValue(string columnKey, object value)
		{
			GridEXRow row = GetRow();
			if (row != null) row.Cells[columnKey].Value = value;
			view.InvalidateRow(source.Position);
		}

		/// <summary>Commits the pending edit into the DataSet.</summary>
		public void UpdateData()
		{
			if (view.IsCurrentCellInEditMode) view.EndEdit();
			source.EndEdit();
		}

		public void CancelCurrentEdit()
		{
			view.CancelEdit();
			source.CancelEdit();
			pendingNew = null;
		}

		public void Delete()
		{
			if (source.Current == null) return;
			if (pendingNew != null) { CancelCurrentEdit(); return; }
			source.RemoveCurrent();
		}

		public EditMode EditMode
		{
			get { return editMode; }
			set
			{
				editMode = value;
				// The editor takes the focus, a drop-down cell's as a text cell's, so the user can type into it.
				if (value == EditMode.EditOn && view.CurrentCell != null && view.BeginEdit(true)) view.EditingControl.Focus();
				else if (value == EditMode.EditOff) view.EndEdit();
			}
		}

		public TextBox EditTextBox
		{
			get { if (!view.IsCurrentCellInEditMode && view.CurrentCell != null) view.BeginEdit(false); return view.EditingControl as TextBox ?? new TextBox(); }
		}

		public void ExpandRecords() { SetExpanded(true); }
		public void CollapseRecords() { SetExpanded(false); }

		void SetExpanded(bool expanded)
		{
			foreach (GridEXRow row in GetRows())
			{
				RowActionCancelEventArgs e = new RowActionCancelEventArgs(row);
				if (expanded && ExpandingRow != null) ExpandingRow(this, e);
				if (!e.Cancel) row.Expanded = expanded;
			}
		}

		public Rectangle GetCellBounds(int rowIndex, GridEXColumn column)
		{
			int columnIndex = view.Columns.Contains(column.Key) && column.Table == RootTable ? view.Columns[column.Key].Index : -1;
			if (columnIndex < 0 || rowIndex < 0 || rowIndex >= view.Rows.Count) return Rectangle.Empty;
			Rectangle cell = view.GetCellDisplayRectangle(columnIndex, rowIndex, false);
			return new Rectangle(view.Left + cell.Left, view.Top + cell.Top, cell.Width, cell.Height);
		}

		public new void Invalidate(Rectangle rect) { view.Invalidate(rect); }
	}

	/// <summary>Prints the grid's visible columns and its rows, one line a record.</summary>
	public class GridEXPrintDocument : LinePrintDocument
	{
		public GridEX GridEX;

		GridEXColumn[] Columns() { return GridEX == null ? new GridEXColumn[0] : GridEX.RootTable.Columns.List.Where(c => c.Visible).ToArray(); }

		protected override string[] Header() { return Columns().Select(c => c.Caption ?? c.Key).ToArray(); }

		protected override IEnumerable<string[]> Lines()
		{
			GridEXColumn[] columns = Columns();
			return GridEX == null ? new string[0][] : GridEX.GetRows().Select(row => columns.Select(c => row.Cells[c.Key].Text).ToArray());
		}
	}
}
