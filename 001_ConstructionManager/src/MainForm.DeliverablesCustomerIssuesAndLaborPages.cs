/*
 * Builds the controls of four pages of the main form: it finishes the contractor-issues grid,
 * fills in the Deliverables, Customer Issues and Labor pages, and finishes the equipment grid.
 * Every page follows one pattern. A captioned bar owns an inner container, the container holds one
 * grid docked to fill it, and the grid receives a layout object whose XML string defines its
 * tables, columns and drop-down lists. Each grid is then wired to the same family of
 * row-formatting, column-sizing, new-record and layout-change handlers, so behaviour lives in
 * those handlers and these methods fix only structure and geometry. Handlers are attached with +=,
 * so each method must run once per form instance; a second run would make every event call its
 * handler twice.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace ConstructionManager
{
	public partial class MainForm : System.Windows.Forms.Form
	{
		/// <summary>
		/// Continues ContractorIssuesGrid's set-up from InitializeContractsTimeLineCalendarAndMaterialsPages,
		/// then sets up the Deliverables page and the Customer Issues page, whose grid
		/// InitializeCustomersContractorsAndEquipmentPages sets up.
		/// </summary>
		private void InitializeDeliverablesAndCustomerIssuesPages()
		{
			// Both layout objects are created before any grid property is touched. Each one is
			// filled by its LayoutString assignment and only then handed to its grid, so a grid
			// never receives a half-built layout.
			Janus.Windows.GridEX.GridEXLayout ContractorIssuesGrid_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
			Janus.Windows.GridEX.GridEXLayout DeliverablesGrid_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
			// The root table ConManContIssues shows five columns in Position order 0 to 4.
			// IssueKey is hidden, so each row still carries its key without showing it.
			// DropDownIndex is a zero-based index into the DropDowns list at the end of this same
			// string: ContractorKey uses 0 (ContractorDropDown), Status uses 1 and Priority uses
			// 2. Each drop-down keeps its ValueMember in the cell and displays its DisplayMember.
			// A cell holding a contractor key is therefore shown as that contractor's Name, and a
			// status code is shown as its StatusDescription.
			ContractorIssuesGrid_DesignTimeLayout.LayoutString = "<GridEXLayoutData><RootTable><Caption>Contractor Issues</Caption><DataMember>ConManContIss" +
				"ues</DataMember><Key>ConManContIssues</Key><Columns Collection=\"true\"><Column0 ID=\"IssueKe" +
				"y\"><Caption>IssueKey</Caption><DataMember>IssueKey</DataMember><Key>IssueKey</Key><Positio" +
				"n>0</Position><Visible>False</Visible></Column0><Column1 ID=\"ContractorKey\"><Caption>Contr" +
				"actor</Caption><DataMember>ContractorKey</DataMember><Key>ContractorKey</Key><Position>1</" +
				"Position><DropDownIndex>0</DropDownIndex></Column1><Column2 ID=\"Description\"><Caption>Desc" +
				"ription</Caption><DataMember>Description</DataMember><Key>Description</Key><Position>2</Po" +
				"sition></Column2><Column3 ID=\"Status\"><Caption>Status</Caption><DataMember>Status</DataMem" +
				"ber><Key>Status</Key><Position>3</Position><DropDownIndex>1</DropDownIndex></Column3><Colu" +
				"mn4 ID=\"Priority\"><Caption>Priority</Caption><DataMember>Priority</DataMember><Key>Priorit" +
				"y</Key><Position>4</Position><DropDownIndex>2</DropDownIndex></Column4></Columns></RootTab" +
				"le><DropDowns Collection=\"true\"><DropDown0><RootTable><Columns Collection=\"true\"><Column0 " +
				"ID=\"Name\"><Caption>Name</Caption><DataMember>Name</DataMember><Key>Name</Key><Position>0</" +
				"Position></Column0></Columns></RootTable><Key>ContractorDropDown</Key><DisplayMember>Name<" +
				"/DisplayMember><ValueMember>ContractorKey</ValueMember></DropDown0><DropDown1><RootTable><" +
				"Columns Collection=\"true\"><Column0 ID=\"StatusDescription\"><Caption>StatusDescription</Capt" +
				"ion><DataMember>StatusDescription</DataMember><Key>StatusDescription</Key><Position>0</Pos" +
				"ition></Column0></Columns></RootTable><Key>StatusDropDown</Key><DisplayMember>StatusDescri" +
				"ption</DisplayMember><ValueMember>Status</ValueMember></DropDown1><DropDown2><RootTable><C" +
				"olumns Collection=\"true\"><Column0 ID=\"PriorityDescription\"><Caption>PriorityDescription</C" +
				"aption><DataMember>PriorityDescription</DataMember><Key>PriorityDescription</Key><Position" +
				">0</Position></Column0></Columns></RootTable><Key>PriorityDropDown</Key><DisplayMember>Pri" +
				"orityDescription</DisplayMember><ValueMember>Priority</ValueMember></DropDown2></DropDowns" +
				"></GridEXLayoutData>";
			// The grid takes its table, column and drop-down definitions from this layout.
			// Handlers that refer to columns by Key must use the keys written in the string, such
			// as Status or Priority, so renaming a Key there breaks those lookups.
			this.ContractorIssuesGrid.DesignTimeLayout = ContractorIssuesGrid_DesignTimeLayout;
			// With Dock set to Fill, the grid follows its parent's size. The Location of (0, 0)
			// and the Size of 661 by 480 set next are only starting values, and docking overrides
			// them once the grid sits in a container.
			this.ContractorIssuesGrid.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ContractorIssuesGrid.Location = new System.Drawing.Point(0, 0);
			this.ContractorIssuesGrid.Name = "ContractorIssuesGrid";
			this.ContractorIssuesGrid.Size = new System.Drawing.Size(661, 480);
			// TabIndex 3 matches the other grids in this file; it orders focus only among controls
			// that share the same parent.
			this.ContractorIssuesGrid.TabIndex = 3;
			// FormattingRow is raised as rows are formatted for display, which is where per-row
			// appearance or shown values can be set.
			this.ContractorIssuesGrid.FormattingRow += new Janus.Windows.GridEX.RowLoadEventHandler(this.ContractorIssuesGrid_FormattingRow);
			// SizingColumn lets a handler react while the user resizes a column.
			this.ContractorIssuesGrid.SizingColumn += new Janus.Windows.GridEX.SizingColumnEventHandler(this.ContractorIssuesGrid_SizingColumn);
			// RecordAdded runs after a new record has been committed to the grid.
			this.ContractorIssuesGrid.RecordAdded += new System.EventHandler(this.ContractorIssuesGrid_RecordAdded);
			// GetNewRow is raised when the grid needs a new row object for its new-record row.
			this.ContractorIssuesGrid.GetNewRow += new Janus.Windows.GridEX.GetNewRowEventHandler(this.ContractorIssuesGrid_GetNewRow);
			// CurrentLayoutChanging takes CancelEventArgs, so its handler can block the grid from
			// switching to another layout.
			this.ContractorIssuesGrid.CurrentLayoutChanging += new System.ComponentModel.CancelEventHandler(this.ContractorIssuesGrid_CurrentLayoutChanging);
			// 
			// uipDeliverablesBar
			// 
			this.uipDeliverablesBar.CaptionFormatStyle.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
			// InnerContainer ties the bar to the panel that holds the page's grid. The bar draws
			// its caption, set just above in bold 12-point Tahoma, over that panel.
			this.uipDeliverablesBar.InnerContainer = this.uipDeliverablesBarContainer;
			// The bar sits at (1, 1) and is 661 by 507. That size is the caption strip plus the
			// 480-pixel content area worked out for the container below.
			this.uipDeliverablesBar.Location = new System.Drawing.Point(1, 1);
			this.uipDeliverablesBar.Name = "uipDeliverablesBar";
			this.uipDeliverablesBar.Size = new System.Drawing.Size(661, 507);
			this.uipDeliverablesBar.TabIndex = 4;
			// Text is the caption shown in the bar's header strip.
			this.uipDeliverablesBar.Text = "Deliverables";
			// 
			// uipDeliverablesBarContainer
			// 
			this.uipDeliverablesBarContainer.Controls.Add(this.DeliverablesGrid);
			// The container starts 27 pixels down and is 480 high, and 27 + 480 = 507, the bar's
			// height. It therefore fills everything below the caption strip at the bar's full
			// width of 661. Changing the bar's height without changing this height would leave a
			// gap or a clipped grid.
			this.uipDeliverablesBarContainer.Location = new System.Drawing.Point(0, 27);
			this.uipDeliverablesBarContainer.Name = "uipDeliverablesBarContainer";
			// This size matches the size given to DeliverablesGrid below, so the docked grid
			// already fits before any layout pass.
			this.uipDeliverablesBarContainer.Size = new System.Drawing.Size(661, 480);
			this.uipDeliverablesBarContainer.TabIndex = 0;
			// 
			// DeliverablesGrid
			// 
			this.DeliverablesGrid.AllowAddNew = Janus.Windows.GridEX.InheritableBoolean.True;
			this.DeliverablesGrid.AllowDelete = Janus.Windows.GridEX.InheritableBoolean.True;
			this.DeliverablesGrid.AutoEdit = true;
			// The root table ConManDeliverables holds sixteen columns, Positions 0 to 15, with
			// DeliverableKey hidden. Three child tables, Materials, Equipment and Labor, hang
			// under each deliverable through the relations named in their DataMembers. All four
			// tables share the single DropDowns list at the end of the string, indices 0 to 9.
			// Every DeliverableKey and the root's PredKey use 6 (DeliverableDropDown), and Labor's
			// ContractorKey uses 0. Materials' Type and UnitKey use 7 and 8, and Equipment's Type
			// uses 9. Inserting or reordering a drop-down therefore shifts every index after it,
			// in every table.
			DeliverablesGrid_DesignTimeLayout.LayoutString = "<GridEXLayoutData><RootTable><Caption>Deliverables</Caption><ChildTables Collection=\"true\"" +
				"><Table0 ID=\"ConManDeliverablesConManMaterials\"><Caption>Materials</Caption><DataMember>Co" +
				"nManDeliverablesConManMaterials</DataMember><Key>ConManDeliverablesConManMaterials</Key><C" +
				"olumns Collection=\"true\"><Column0 ID=\"MaterialKey\"><Caption>MaterialKey</Caption><DataMemb" +
				"er>MaterialKey</DataMember><Key>MaterialKey</Key><Position>0</Position><Visible>False</Vis" +
				"ible></Column0><Column1 ID=\"DeliverableKey\"><Caption>Deliverable</Caption><DataMember>Deli" +
				"verableKey</DataMember><Key>DeliverableKey</Key><Position>1</Position><DropDownIndex>6</Dr" +
				"opDownIndex></Column1><Column2 ID=\"Description\"><Caption>Description</Caption><DataMember>" +
				"Description</DataMember><Key>Description</Key><Position>2</Position></Column2><Column3 ID=" +
				"\"Type\"><Caption>Type</Caption><DataMember>Type</DataMember><Key>Type</Key><Position>3</Pos" +
				"ition><DropDownIndex>7</DropDownIndex></Column3><Column4 ID=\"UnitKey\"><Caption>Unit</Capti" +
				"on><DataMember>UnitKey</DataMember><Key>UnitKey</Key><Position>4</Position><DropDownIndex>" +
				"8</DropDownIndex></Column4><Column5 ID=\"ExpectedCost\"><Caption>Expected Cost</Caption><Dat" +
				"aMember>ExpectedCost</DataMember><FormatString>c</FormatString><Key>ExpectedCost</Key><Pos" +
				"ition>5</Position></Column5><Column6 ID=\"ExpectedQuantity\"><Caption>Expected Quantity</Cap" +
				"tion><DataMember>ExpectedQuantity</DataMember><Key>ExpectedQuantity</Key><Position>6</Posi" +
				"tion></Column6><Column7 ID=\"ActualCost\"><Caption>Actual Cost</Caption><DataMember>ActualCo" +
				"st</DataMember><FormatString>c</FormatString><Key>ActualCost</Key><Position>7</Position></" +
				"Column7><Column8 ID=\"ActualQuantity\"><Caption>Actual Quantity</Caption><DataMember>ActualQ" +
				"uantity</DataMember><Key>ActualQuantity</Key><Position>8</Position></Column8><Column9 ID=\"" +
				"Expected\"><Bound>False</Bound><Caption>Expected Total</Caption><FormatString>c</FormatStri" +
				"ng><Key>Expected</Key><Position>9</Position></Column9><Column10 ID=\"Actual\"><Bound>False</" +
				"Bound><Caption>Actual Total</Caption><FormatString>c</FormatString><Key>Actual</Key><Posit" +
				"ion>10</Position></Column10></Columns></Table0><Table1 ID=\"ConManDeliverablesConManEquipme" +
				"nt\"><Caption>Equipment</Caption><DataMember>ConManDeliverablesConManEquipment</DataMember>" +
				"<Key>ConManDeliverablesConManEquipment</Key><Columns Collection=\"true\"><Column0 ID=\"Equipm" +
				"entKey\"><Caption>EquipmentKey</Caption><DataMember>EquipmentKey</DataMember><Key>Equipment" +
				"Key</Key><Position>0</Position><Visible>False</Visible></Column0><Column1 ID=\"DeliverableK" +
				"ey\"><Caption>Deliverable</Caption><DataMember>DeliverableKey</DataMember><Key>DeliverableK" +
				"ey</Key><Position>1</Position><DropDownIndex>6</DropDownIndex></Column1><Column2 ID=\"Descr" +
				"iption\"><Caption>Description</Caption><DataMember>Description</DataMember><Key>Description" +
				"</Key><Position>2</Position></Column2><Column3 ID=\"Type\"><Caption>Type</Caption><DataMembe" +
				"r>Type</DataMember><Key>Type</Key><Position>3</Position><DropDownIndex>9</DropDownIndex></" +
				"Column3><Column4 ID=\"ExpectedCost\"><Caption>Expected Cost</Caption><DataMember>ExpectedCos" +
				"t</DataMember><FormatString>c</FormatString><Key>ExpectedCost</Key><Position>4</Position><" +
				"/Column4><Column5 ID=\"ExpectedQuantity\"><Caption>Expected Quantity</Caption><DataMember>Ex" +
				"pectedQuantity</DataMember><Key>ExpectedQuantity</Key><Position>5</Position></Column5><Col" +
				"umn6 ID=\"ActualCost\"><Caption>Actual Cost</Caption><DataMember>ActualCost</DataMember><For" +
				"matString>c</FormatString><Key>ActualCost</Key><Position>6</Position></Column6><Column7 ID" +
				"=\"ActualQuantity\"><Caption>Actual Quantity</Caption><DataMember>ActualQuantity</DataMember" +
				"><Key>ActualQuantity</Key><Position>7</Position></Column7><Column8 ID=\"Expected\"><Bound>Fa" +
				"lse</Bound><Caption>Expected Total</Caption><FormatString>c</FormatString><Key>Expected</K" +
				"ey><Position>8</Position></Column8><Column9 ID=\"Actual\"><Bound>False</Bound><Caption>Actua" +
				"l Total</Caption><FormatString>c</FormatString><Key>Actual</Key><Position>9</Position></Co" +
				"lumn9></Columns></Table1><Table2 ID=\"ConManDeliverablesConManLabor\"><Caption>Labor</Captio" +
				"n><DataMember>ConManDeliverablesConManLabor</DataMember><Key>ConManDeliverablesConManLabor" +
				"</Key><Columns Collection=\"true\"><Column0 ID=\"LaborKey\"><Caption>LaborKey</Caption><DataMe" +
				"mber>LaborKey</DataMember><Key>LaborKey</Key><Position>0</Position><Visible>False</Visible" +
				"></Column0><Column1 ID=\"DeliverableKey\"><Caption>Deliverable</Caption><DataMember>Delivera" +
				"bleKey</DataMember><Key>DeliverableKey</Key><Position>1</Position><DropDownIndex>6</DropDo" +
				"wnIndex></Column1><Column2 ID=\"ContractorKey\"><Caption>Contractor</Caption><DataMember>Con" +
				"tractorKey</DataMember><Key>ContractorKey</Key><Position>2</Position><DropDownIndex>0</Dro" +
				"pDownIndex></Column2><Column3 ID=\"Description\"><Caption>Description</Caption><DataMember>D" +
				"escription</DataMember><Key>Description</Key><Position>3</Position></Column3><Column4 ID=\"" +
				"ExpectedRate\"><Caption>Expected Rate</Caption><DataMember>ExpectedRate</DataMember><Format" +
				"String>c</FormatString><Key>ExpectedRate</Key><Position>4</Position></Column4><Column5 ID=" +
				"\"ExpectedHours\"><Caption>Expected Hours</Caption><DataMember>ExpectedHours</DataMember><Ke" +
				"y>ExpectedHours</Key><Position>5</Position></Column5><Column6 ID=\"ActualRate\"><Caption>Act" +
				"ual Rate</Caption><DataMember>ActualRate</DataMember><FormatString>c</FormatString><Key>Ac" +
				"tualRate</Key><Position>6</Position></Column6><Column7 ID=\"ActualHours\"><Caption>Actual Ho" +
				"urs</Caption><DataMember>ActualHours</DataMember><Key>ActualHours</Key><Position>7</Positi" +
				"on></Column7><Column8 ID=\"Expected\"><Bound>False</Bound><Caption>Expected Total</Caption><" +
				"FormatString>c</FormatString><Key>Expected</Key><Position>8</Position></Column8><Column9 I" +
				"D=\"Actual\"><Bound>False</Bound><Caption>Actual Total</Caption><FormatString>c</FormatStrin" +
				"g><Key>Actual</Key><Position>9</Position></Column9></Columns></Table2></ChildTables><DataM" +
				"ember>ConManDeliverables</DataMember><Key>ConManDeliverables</Key><Columns Collection=\"tru" +
				"e\"><Column0 ID=\"DeliverableKey\"><Caption>DeliverableKey</Caption><DataMember>DeliverableKe" +
				"y</DataMember><Key>DeliverableKey</Key><Position>0</Position><Visible>False</Visible></Col" +
				"umn0><Column1 ID=\"ProjectKey\"><Caption>Project</Caption><DataMember>ProjectKey</DataMember" +
				"><Key>ProjectKey</Key><Position>1</Position><DropDownIndex>3</DropDownIndex></Column1><Col" +
				"umn2 ID=\"Description\"><Caption>Description</Caption><DataMember>Description</DataMember><K" +
				"ey>Description</Key><Position>2</Position></Column2><Column3 ID=\"ContractorKey\"><Caption>C" +
				"ontractor</Caption><DataMember>ContractorKey</DataMember><Key>ContractorKey</Key><Position" +
				">3</Position><DropDownIndex>0</DropDownIndex></Column3><Column4 ID=\"Stage\"><Caption>Stage<" +
				"/Caption><DataMember>Stage</DataMember><Key>Stage</Key><Position>4</Position><DropDownInde" +
				"x>1</DropDownIndex></Column4><Column5 ID=\"Status\"><Caption>Status</Caption><DataMember>Sta" +
				"tus</DataMember><Key>Status</Key><Position>5</Position><DropDownIndex>2</DropDownIndex></C" +
				"olumn5><Column6 ID=\"Priority\"><Caption>Priority</Caption><DataMember>Priority</DataMember>" +
				"<Key>Priority</Key><Position>6</Position><DropDownIndex>4</DropDownIndex></Column6><Column" +
				"7 ID=\"Task\"><Caption>Task</Caption><DataMember>Task</DataMember><Key>Task</Key><Position>7" +
				"</Position><DropDownIndex>5</DropDownIndex></Column7><Column8 ID=\"StartDate\"><Caption>Star" +
				"t Date</Caption><DataMember>StartDate</DataMember><FormatString>d</FormatString><Key>Start" +
				"Date</Key><Position>8</Position></Column8><Column9 ID=\"DueDate\"><Caption>Due Date</Caption" +
				"><DataMember>DueDate</DataMember><FormatString>d</FormatString><Key>DueDate</Key><Position" +
				">9</Position></Column9><Column10 ID=\"PredKey\"><Caption>Previous Deliverable</Caption><Data" +
				"Member>PredKey</DataMember><Key>PredKey</Key><Position>10</Position><DropDownIndex>6</Drop" +
				"DownIndex></Column10><Column11 ID=\"Milestone\"><Caption>Milestone</Caption><DataMember>Mile" +
				"stone</DataMember><Key>Milestone</Key><Position>11</Position></Column11><Column12 ID=\"Expe" +
				"ctedCost\"><Caption>Expected Cost</Caption><DataMember>ExpectedCost</DataMember><FormatStri" +
				"ng>c</FormatString><Key>ExpectedCost</Key><Position>12</Position></Column12><Column13 ID=\"" +
				"ActualCost\"><Caption>Actual Cost</Caption><DataMember>ActualCost</DataMember><FormatString" +
				">c</FormatString><Key>ActualCost</Key><Position>13</Position></Column13><Column14 ID=\"Expe" +
				"ctedTotal\"><Bound>False</Bound><Caption>Expected Total</Caption><FormatString>c</FormatStr" +
				"ing><Key>ExpectedTotal</Key><Position>14</Position></Column14><Column15 ID=\"ActualTotal\"><" +
				"Bound>False</Bound><Caption>Actual Total</Caption><FormatString>c</FormatString><Key>Actua" +
				"lTotal</Key><Position>15</Position></Column15></Columns></RootTable><DropDowns Collection=" +
				"\"true\"><DropDown0><RootTable><Columns Collection=\"true\"><Column0 ID=\"Name\"><Caption>Name</" +
				"Caption><DataMember>Name</DataMember><Key>Name</Key><Position>0</Position></Column0></Colu" +
				"mns></RootTable><Key>ContractorDropDown</Key><DisplayMember>Name</DisplayMember><ValueMemb" +
				"er>ContractorKey</ValueMember></DropDown0><DropDown1><RootTable><Columns Collection=\"true\"" +
				"><Column0 ID=\"StageDescription\"><Caption>StageDescription</Caption><DataMember>StageDescri" +
				"ption</DataMember><Key>StageDescription</Key><Position>0</Position></Column0></Columns></R" +
				"ootTable><Key>StageDropDown</Key><DisplayMember>StageDescription</DisplayMember><ValueMemb" +
				"er>Stage</ValueMember></DropDown1><DropDown2><RootTable><Columns Collection=\"true\"><Column" +
				"0 ID=\"StatusDescription\"><Caption>StatusDescription</Caption><DataMember>StatusDescription" +
				"</DataMember><Key>StatusDescription</Key><Position>0</Position></Column0></Columns></RootT" +
				"able><Key>StatusDropDown</Key><DisplayMember>StatusDescription</DisplayMember><ValueMember" +
				">Status</ValueMember></DropDown2><DropDown3><RootTable><Columns Collection=\"true\"><Column0" +
				" ID=\"Name\"><Caption>Name</Caption><DataMember>Name</DataMember><Key>Name</Key><Position>0<" +
				"/Position></Column0></Columns></RootTable><Key>ProjectDropDown</Key><DisplayMember>Name</D" +
				"isplayMember><ValueMember>ProjectKey</ValueMember></DropDown3><DropDown4><RootTable><Colum" +
				"ns Collection=\"true\"><Column0 ID=\"PriorityDescription\"><Caption>PriorityDescription</Capti" +
				"on><DataMember>PriorityDescription</DataMember><Key>PriorityDescription</Key><Position>0</" +
				"Position></Column0></Columns></RootTable><Key>PriorityDropDown</Key><DisplayMember>Priorit" +
				"yDescription</DisplayMember><ValueMember>Priority</ValueMember></DropDown4><DropDown5><Roo" +
				"tTable><Columns Collection=\"true\"><Column0 ID=\"TaskDescription\"><Caption>TaskDescription</" +
				"Caption><DataMember>TaskDescription</DataMember><Key>TaskDescription</Key><Position>0</Pos" +
				"ition></Column0></Columns></RootTable><Key>TaskDropDown</Key><DisplayMember>TaskDescriptio" +
				"n</DisplayMember><ValueMember>Task</ValueMember></DropDown5><DropDown6><RootTable><Columns" +
				" Collection=\"true\"><Column0 ID=\"Description\"><Caption>Description</Caption><DataMember>Des" +
				"cription</DataMember><Key>Description</Key><Position>0</Position></Column0></Columns></Roo" +
				"tTable><Key>DeliverableDropDown</Key><DisplayMember>Description</DisplayMember><ValueMembe" +
				"r>DeliverableKey</ValueMember></DropDown6><DropDown7><RootTable><Columns Collection=\"true\"" +
				"><Column0 ID=\"Description\"><Caption>Description</Caption><DataMember>Description</DataMemb" +
				"er><Key>Description</Key><Position>0</Position></Column0></Columns></RootTable><Key>Materi" +
				"alTypeDropDown</Key><DisplayMember>Description</DisplayMember><ValueMember>MaterialKey</Va" +
				"lueMember></DropDown7><DropDown8><RootTable><Columns Collection=\"true\"><Column0 ID=\"Descri" +
				"ption\"><Caption>Description</Caption><DataMember>Description</DataMember><Key>Description<" +
				"/Key><Position>0</Position></Column0></Columns></RootTable><Key>UnitsDropDown</Key><Displa" +
				"yMember>Description</DisplayMember><ValueMember>UnitKey</ValueMember></DropDown8><DropDown" +
				"9><RootTable><Columns Collection=\"true\"><Column0 ID=\"Description\"><Caption>Description</Ca" +
				"ption><DataMember>Description</DataMember><Key>Description</Key><Position>0</Position></Co" +
				"lumn0></Columns></RootTable><Key>EquipmentTypeDropDown</Key><DisplayMember>Description</Di" +
				"splayMember><ValueMember>EquipmentKey</ValueMember></DropDown9></DropDowns></GridEXLayoutD" +
				"ata>";
			// Columns marked Bound False have no DataMember: the child tables' Expected and Actual
			// columns and the root's ExpectedTotal and ActualTotal. The data source supplies
			// nothing to these cells, so any value they show must be set at run time. Format c
			// shows a money amount in the current culture's currency style, and d shows a short
			// date, as used for StartDate and DueDate.
			this.DeliverablesGrid.DesignTimeLayout = DeliverablesGrid_DesignTimeLayout;
			// Docked to fill the 661 by 480 container, so the explicit Location and Size below are
			// starting values only.
			this.DeliverablesGrid.Dock = System.Windows.Forms.DockStyle.Fill;
			this.DeliverablesGrid.Location = new System.Drawing.Point(0, 0);
			this.DeliverablesGrid.Name = "DeliverablesGrid";
			this.DeliverablesGrid.Size = new System.Drawing.Size(661, 480);
			this.DeliverablesGrid.TabIndex = 3;
			// This grid uses the same handler family as the contractor-issues grid, with its row
			// formatter named DeliverablesGrid_FormattingRow_1. It also subscribes to ExpandingRow
			// and Scroll, which no other grid in this file does.
			this.DeliverablesGrid.FormattingRow += new Janus.Windows.GridEX.RowLoadEventHandler(this.DeliverablesGrid_FormattingRow_1);
			this.DeliverablesGrid.SizingColumn += new Janus.Windows.GridEX.SizingColumnEventHandler(this.DeliverablesGrid_SizingColumn);
			this.DeliverablesGrid.RecordAdded += new System.EventHandler(this.DeliverablesGrid_RecordAdded);
			this.DeliverablesGrid.GetNewRow += new Janus.Windows.GridEX.GetNewRowEventHandler(this.DeliverablesGrid_GetNewRow);
			this.DeliverablesGrid.CurrentLayoutChanging += new System.ComponentModel.CancelEventHandler(this.DeliverablesGrid_CurrentLayoutChanging);
			// ExpandingRow is raised before a deliverable row opens its Materials, Equipment and
			// Labor children. Its event arguments allow cancelling, so the handler can stop a row
			// from expanding.
			this.DeliverablesGrid.ExpandingRow += new Janus.Windows.GridEX.RowActionCancelEventHandler(this.DeliverablesGrid_ExpandingRow);
			// Scroll is raised when the grid's visible rows move.
			this.DeliverablesGrid.Scroll += new System.EventHandler(this.DeliverablesGrid_Scroll);
			// 
			// uipCustomerIssuesBar
			// 
			this.uipCustomerIssuesBar.CaptionFormatStyle.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
			// InnerContainer links this bar to the panel that receives CustomerIssuesGrid.
			this.uipCustomerIssuesBar.InnerContainer = this.uipCustomerIssuesBarContainer;
			this.uipCustomerIssuesBar.Location = new System.Drawing.Point(1, 1);
			this.uipCustomerIssuesBar.Name = "uipCustomerIssuesBar";
			this.uipCustomerIssuesBar.Size = new System.Drawing.Size(661, 507);
			this.uipCustomerIssuesBar.TabIndex = 4;
			// This caption is the page title shown in the bar's header.
			this.uipCustomerIssuesBar.Text = "Customer Issues";
			// 
			// uipCustomerIssuesBarContainer
			// 
			this.uipCustomerIssuesBarContainer.Controls.Add(this.CustomerIssuesGrid);
			// The same 27-pixel offset and 480-pixel height as the other containers fill the bar
			// below its caption: 27 + 480 = 507.
			this.uipCustomerIssuesBarContainer.Location = new System.Drawing.Point(0, 27);
			this.uipCustomerIssuesBarContainer.Name = "uipCustomerIssuesBarContainer";
			this.uipCustomerIssuesBarContainer.Size = new System.Drawing.Size(661, 480);
			// This TabIndex of 0 orders the container first among its bar's children.
			this.uipCustomerIssuesBarContainer.TabIndex = 0;
		}

		/// <summary>
		/// Continues EquipmentGrid's set-up from InitializeCustomersContractorsAndEquipmentPages, then
		/// sets up the Labor page.
		/// </summary>
		private void InitializeEquipmentAndLaborPages()
		{
			// As in the first method, both layout objects are created first and each is filled
			// completely before it is assigned to its grid.
			Janus.Windows.GridEX.GridEXLayout EquipmentGrid_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
			Janus.Windows.GridEX.GridEXLayout LaborGrid_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
			// The stand-alone table ConManEquipment has ten columns, with EquipmentKey hidden.
			// This layout has its own DropDowns list, so its indices restart at 0: DeliverableKey
			// uses 0 (DeliverableDropDown) and Type uses 1 (EquipmentTypesDropDown). The same
			// columns in the Deliverables grid's Equipment child table use indices 6 and 9, and
			// that list's key is EquipmentTypeDropDown. Code that finds a drop-down by index or by
			// key must use the values from the layout of the grid in hand. The Expected and Actual
			// columns are unbound here as well.
			EquipmentGrid_DesignTimeLayout.LayoutString = "<GridEXLayoutData><RootTable><Caption>Equipment</Caption><DataMember>ConManEquipment</Data" +
				"Member><Key>ConManEquipment</Key><Columns Collection=\"true\"><Column0 ID=\"EquipmentKey\"><Ca" +
				"ption>EquipmentKey</Caption><DataMember>EquipmentKey</DataMember><Key>EquipmentKey</Key><P" +
				"osition>0</Position><Visible>False</Visible></Column0><Column1 ID=\"DeliverableKey\"><Captio" +
				"n>Deliverable</Caption><DataMember>DeliverableKey</DataMember><Key>DeliverableKey</Key><Po" +
				"sition>1</Position><DropDownIndex>0</DropDownIndex></Column1><Column2 ID=\"Description\"><Ca" +
				"ption>Description</Caption><DataMember>Description</DataMember><Key>Description</Key><Posi" +
				"tion>2</Position></Column2><Column3 ID=\"Type\"><Caption>Type</Caption><DataMember>Type</Dat" +
				"aMember><Key>Type</Key><Position>3</Position><DropDownIndex>1</DropDownIndex></Column3><Co" +
				"lumn4 ID=\"ExpectedCost\"><Caption>Expected Cost</Caption><DataMember>ExpectedCost</DataMemb" +
				"er><FormatString>c</FormatString><Key>ExpectedCost</Key><Position>4</Position></Column4><C" +
				"olumn5 ID=\"ExpectedQuantity\"><Caption>Expected Quantity</Caption><DataMember>ExpectedQuant" +
				"ity</DataMember><Key>ExpectedQuantity</Key><Position>5</Position></Column5><Column6 ID=\"Ac" +
				"tualCost\"><Caption>Actual Cost</Caption><DataMember>ActualCost</DataMember><FormatString>c" +
				"</FormatString><Key>ActualCost</Key><Position>6</Position></Column6><Column7 ID=\"ActualQua" +
				"ntity\"><Caption>Actual Quantity</Caption><DataMember>ActualQuantity</DataMember><Key>Actua" +
				"lQuantity</Key><Position>7</Position></Column7><Column8 ID=\"Expected\"><Bound>False</Bound>" +
				"<Caption>Expected Total</Caption><FormatString>c</FormatString><Key>Expected</Key><Positio" +
				"n>8</Position></Column8><Column9 ID=\"Actual\"><Bound>False</Bound><Caption>Actual Total</Ca" +
				"ption><FormatString>c</FormatString><Key>Actual</Key><Position>9</Position></Column9></Col" +
				"umns></RootTable><DropDowns Collection=\"true\"><DropDown0><RootTable><Columns Collection=\"t" +
				"rue\"><Column0 ID=\"Description\"><Caption>Description</Caption><DataMember>Description</Data" +
				"Member><Key>Description</Key><Position>0</Position></Column0></Columns></RootTable><Key>De" +
				"liverableDropDown</Key><DisplayMember>Description</DisplayMember><ValueMember>DeliverableK" +
				"ey</ValueMember></DropDown0><DropDown1><RootTable><Columns Collection=\"true\"><Column0 ID=\"" +
				"Description\"><Caption>Description</Caption><DataMember>Description</DataMember><Key>Descri" +
				"ption</Key><Position>0</Position></Column0></Columns></RootTable><Key>EquipmentTypesDropDo" +
				"wn</Key><DisplayMember>Description</DisplayMember><ValueMember>EquipmentKey</ValueMember><" +
				"/DropDown1></DropDowns></GridEXLayoutData>";
			// Assigning the layout gives EquipmentGrid its table and its two drop-downs; the grid
			// then fills its container below the caption.
			this.EquipmentGrid.DesignTimeLayout = EquipmentGrid_DesignTimeLayout;
			// Docking to Fill makes the 661 by 480 Size below a starting value, matching the
			// content area of every page.
			this.EquipmentGrid.Dock = System.Windows.Forms.DockStyle.Fill;
			this.EquipmentGrid.Location = new System.Drawing.Point(0, 0);
			this.EquipmentGrid.Name = "EquipmentGrid";
			this.EquipmentGrid.Size = new System.Drawing.Size(661, 480);
			this.EquipmentGrid.TabIndex = 3;
			// These are the same five events as the other grids: row formatting, column sizing,
			// the GetNewRow and RecordAdded pair for new records, and a cancellable layout change.
			this.EquipmentGrid.FormattingRow += new Janus.Windows.GridEX.RowLoadEventHandler(this.EquipmentGrid_FormattingRow);
			this.EquipmentGrid.SizingColumn += new Janus.Windows.GridEX.SizingColumnEventHandler(this.EquipmentGrid_SizingColumn);
			this.EquipmentGrid.RecordAdded += new System.EventHandler(this.EquipmentGrid_RecordAdded);
			this.EquipmentGrid.GetNewRow += new Janus.Windows.GridEX.GetNewRowEventHandler(this.EquipmentGrid_GetNewRow);
			this.EquipmentGrid.CurrentLayoutChanging += new System.ComponentModel.CancelEventHandler(this.EquipmentGrid_CurrentLayoutChanging);
			// 
			// uipLaborBar
			// 
			this.uipLaborBar.CaptionFormatStyle.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
			// InnerContainer links the Labor bar to the container that will hold LaborGrid.
			this.uipLaborBar.InnerContainer = this.uipLaborBarContainer;
			this.uipLaborBar.Location = new System.Drawing.Point(1, 1);
			this.uipLaborBar.Name = "uipLaborBar";
			// A bar size of 661 by 507 leaves the 480-pixel content area below a 27-pixel caption
			// strip.
			this.uipLaborBar.Size = new System.Drawing.Size(661, 507);
			this.uipLaborBar.TabIndex = 4;
			// This caption is the page title for the Labor page.
			this.uipLaborBar.Text = "Labor";
			// 
			// uipLaborBarContainer
			// 
			this.uipLaborBarContainer.Controls.Add(this.LaborGrid);
			// Starting 27 pixels down with a height of 480, the container ends at 507, the bar's
			// bottom edge.
			this.uipLaborBarContainer.Location = new System.Drawing.Point(0, 27);
			this.uipLaborBarContainer.Name = "uipLaborBarContainer";
			this.uipLaborBarContainer.Size = new System.Drawing.Size(661, 480);
			this.uipLaborBarContainer.TabIndex = 0;
			// 
			// LaborGrid
			// 
			this.LaborGrid.AllowAddNew = Janus.Windows.GridEX.InheritableBoolean.True;
			this.LaborGrid.AllowDelete = Janus.Windows.GridEX.InheritableBoolean.True;
			this.LaborGrid.AutoEdit = true;
			// The root table ConManLabor has ten columns, with LaborKey hidden. Its own DropDowns
			// list gives DeliverableKey index 0 (DeliverableDropDown) and ContractorKey index 1
			// (ContractorDropDown). In the Deliverables grid's Labor child table, the same
			// ContractorKey column uses index 0 of that grid's list, so indices cannot be copied
			// between layouts. The rate columns are shown as currency, the hours columns are plain
			// numbers, and the Expected and Actual totals are unbound.
			LaborGrid_DesignTimeLayout.LayoutString = "<GridEXLayoutData><RootTable><Caption>Labor</Caption><DataMember>ConManLabor</DataMember><" +
				"Key>ConManLabor</Key><Columns Collection=\"true\"><Column0 ID=\"LaborKey\"><Caption>LaborKey</" +
				"Caption><DataMember>LaborKey</DataMember><Key>LaborKey</Key><Position>0</Position><Visible" +
				">False</Visible></Column0><Column1 ID=\"DeliverableKey\"><Caption>Deliverable</Caption><Data" +
				"Member>DeliverableKey</DataMember><Key>DeliverableKey</Key><Position>1</Position><DropDown" +
				"Index>0</DropDownIndex></Column1><Column2 ID=\"ContractorKey\"><Caption>Contractor</Caption>" +
				"<DataMember>ContractorKey</DataMember><Key>ContractorKey</Key><Position>2</Position><DropD" +
				"ownIndex>1</DropDownIndex></Column2><Column3 ID=\"Description\"><Caption>Description</Captio" +
				"n><DataMember>Description</DataMember><Key>Description</Key><Position>3</Position></Column" +
				"3><Column4 ID=\"ExpectedRate\"><Caption>Expected Rate</Caption><DataMember>ExpectedRate</Dat" +
				"aMember><FormatString>c</FormatString><Key>ExpectedRate</Key><Position>4</Position></Colum" +
				"n4><Column5 ID=\"ExpectedHours\"><Caption>Expected Hours</Caption><DataMember>ExpectedHours<" +
				"/DataMember><Key>ExpectedHours</Key><Position>5</Position></Column5><Column6 ID=\"ActualRat" +
				"e\"><Caption>Actual Rate</Caption><DataMember>ActualRate</DataMember><FormatString>c</Forma" +
				"tString><Key>ActualRate</Key><Position>6</Position></Column6><Column7 ID=\"ActualHours\"><Ca" +
				"ption>Actual Hours</Caption><DataMember>ActualHours</DataMember><Key>ActualHours</Key><Pos" +
				"ition>7</Position></Column7><Column8 ID=\"Expected\"><Bound>False</Bound><Caption>Expected T" +
				"otal</Caption><FormatString>c</FormatString><Key>Expected</Key><Position>8</Position></Col" +
				"umn8><Column9 ID=\"Actual\"><Bound>False</Bound><Caption>Actual Total</Caption><FormatString" +
				">c</FormatString><Key>Actual</Key><Position>9</Position></Column9></Columns></RootTable><D" +
				"ropDowns Collection=\"true\"><DropDown0><RootTable><Columns Collection=\"true\"><Column0 ID=\"D" +
				"escription\"><Caption>Description</Caption><DataMember>Description</DataMember><Key>Descrip" +
				"tion</Key><Position>0</Position></Column0></Columns></RootTable><Key>DeliverableDropDown</" +
				"Key><DisplayMember>Description</DisplayMember><ValueMember>DeliverableKey</ValueMember></D" +
				"ropDown0><DropDown1><RootTable><Columns Collection=\"true\"><Column0 ID=\"Name\"><Caption>Name" +
				"</Caption><DataMember>Name</DataMember><Key>Name</Key><Position>0</Position></Column0></Co" +
				"lumns></RootTable><Key>ContractorDropDown</Key><DisplayMember>Name</DisplayMember><ValueMe" +
				"mber>ContractorKey</ValueMember></DropDown1></DropDowns></GridEXLayoutData>";
			// The layout is assigned only after its string is complete, as with every grid in this
			// file.
			this.LaborGrid.DesignTimeLayout = LaborGrid_DesignTimeLayout;
			// Dock Fill keeps LaborGrid matched to its container, so the Location and Size that
			// follow are only initial values.
			this.LaborGrid.Dock = System.Windows.Forms.DockStyle.Fill;
			this.LaborGrid.Location = new System.Drawing.Point(0, 0);
			this.LaborGrid.Name = "LaborGrid";
			this.LaborGrid.Size = new System.Drawing.Size(661, 480);
			this.LaborGrid.TabIndex = 3;
			// The same five handlers as the Equipment and Contractor Issues grids. LaborGrid
			// subscribes to neither ExpandingRow nor Scroll, since its layout has no child tables.
			this.LaborGrid.FormattingRow += new Janus.Windows.GridEX.RowLoadEventHandler(this.LaborGrid_FormattingRow);
			this.LaborGrid.SizingColumn += new Janus.Windows.GridEX.SizingColumnEventHandler(this.LaborGrid_SizingColumn);
			this.LaborGrid.RecordAdded += new System.EventHandler(this.LaborGrid_RecordAdded);
			this.LaborGrid.GetNewRow += new Janus.Windows.GridEX.GetNewRowEventHandler(this.LaborGrid_GetNewRow);
			this.LaborGrid.CurrentLayoutChanging += new System.ComponentModel.CancelEventHandler(this.LaborGrid_CurrentLayoutChanging);
		}
	}
}
