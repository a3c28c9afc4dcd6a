/*
 * Configures the docked panels for proposals, contracts, a project timeline, a month calendar and
 * materials, and begins the contractor-issues panel. Each panel is a caption bar whose inner
 * container holds one data control. The three grids take their columns, child tables and lookup
 * drop-downs from XML layout strings. The timeline and the schedule map the fields of
 * ConManDeliverables onto their start, end, text and owner members. Each control is then
 * subscribed to MainForm handlers for formatting, resizing, adding, double-clicks and layout
 * changes. Every statement dereferences a this.X field, so all these controls and smallimageList
 * must already exist when the method runs.
 */
#region Using Directives

using System;
using System.IO;
using System.Data.SqlClient;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using System.Xml.Schema;
using System.Xml.XPath;

using Janus.Windows.GridEX;
using Janus.Windows.UI;
using Janus.Windows.UI.Dock;
using Janus.Windows.Schedule;
using Janus.Windows.TimeLine;

using Microsoft.Win32;

#endregion


namespace ConstructionManager
{
	public partial class MainForm : System.Windows.Forms.Form
	{
		#region  Windows Form Designer generated code 

		/// <summary>
		/// Designer-built setup of the docked panels; the DataMember names in these layout strings
		/// must match the bound tables and relations.
		/// </summary>
		private void InitializeContractsTimeLineCalendarAndMaterialsPages()
		{
			// One layout object is created for each data control. Each is filled with a
			// LayoutString or DataMember below and then assigned to that control's
			// DesignTimeLayout. No layout object is shared, so editing one control's XML cannot
			// affect another.
			Janus.Windows.GridEX.GridEXLayout ProposalGrid_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
			Janus.Windows.GridEX.GridEXLayout ContractsGrid_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
			Janus.Windows.TimeLine.TimeLineLayout ProjectTimeLine_DesignTimeLayout = new Janus.Windows.TimeLine.TimeLineLayout();
			Janus.Windows.Schedule.ScheduleLayout schedule2_DesignTimeLayout = new Janus.Windows.Schedule.ScheduleLayout();
			// MaterialsGrid's layout object is the largest of the five, because it describes three
			// nested table levels and three lookup drop-downs.
			Janus.Windows.GridEX.GridEXLayout MaterialsGrid_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
			// 
			// ProposalGrid
			// 
			this.ProposalGrid.AllowDrop = true;
			// AutoEdit lets a cell enter edit mode as soon as it is entered. AllowAddNew and
			// AllowDelete are not set here, unlike ContractsGrid and MaterialsGrid, so the
			// proposals root table keeps the control's default for them.
			this.ProposalGrid.AutoEdit = true;
			this.ProposalGrid.ControlStyle.ButtonAppearance = Janus.Windows.GridEX.ButtonAppearance.Regular;
			// The root table is keyed ConManProposals. It hides ProposalKey, shows FileName under
			// the caption "Proposals", and edits ProjectKey through a multi-column combo that uses
			// drop-down 0 (ProjectDropDown). That drop-down lists project Name sorted by its only
			// column and stores ProjectKey. The child table ConManProposalsConManProjects is fully
			// read-only and has no headers. It shows an unbound RequiredColumn whose NullText and
			// DefaultValue both hold the fixed label "* created for project:", followed by the
			// project Name in blue italics. The Key and DataMember strings must match the table
			// and relation names of the bound data, or those levels will not bind.
			ProposalGrid_DesignTimeLayout.LayoutString = "<GridEXLayoutData><RootTable><Caption>Proposals</Caption><ChildTables Col" +
				"lection=\"true\"><Table0 ID=\"ConManProposalsConManProjects\"><AllowAddNew>False</AllowA" +
				"ddNew><AllowDelete>False</AllowDelete><AllowEdit>False</AllowEdit><AllowGroup>Fa" +
				"lse</AllowGroup><AllowRemoveColumns>False</AllowRemoveColumns><Caption>ConManPro" +
				"posalsConManProjects</Caption><ColumnHeaders>False</ColumnHeaders><Columns Colle" +
				"ction=\"true\"><Column0 ID=\"ProjectKey\"><Caption>ProjectKey</Caption><TypeNameEmpty" +
				"StringValue>NULL</TypeNameEmptyStringValue><EmptyStringValue /><DataMember>Proje" +
				"ctKey</DataMember><Key>ProjectKey</Key><Position>0</Position><Visible>False</Vis" +
				"ible></Column0><Column1 ID=\"RequiredColumn\"><AllowDrag>False</AllowDrag><AllowRe" +
				"move>False</AllowRemove><Bound>False</Bound><Caption>RequiredColumn</Caption><Ed" +
				"itType>NoEdit</EditType><Key>RequiredColumn</Key><NullText>* created for project" +
				":</NullText><Position>1</Position><Selectable>False</Selectable><Width>523</Widt" +
				"h><DefaultValue>* created for project:</DefaultValue><CellStyle><ForeColor>Blue<" +
				"/ForeColor><Font>Microsoft Sans Serif, 8.25pt, style=Italic</Font></CellStyle></C" +
				"olumn1><Column2 ID=\"Name\"><AllowDrag>False</AllowDrag><AllowSize>False</AllowSize" +
				"><AllowSort>False</AllowSort><Caption>Name</Caption><DataMember>Name</DataMember>" +
				"<Key>Name</Key><Position>2</Position><Selectable>False</Selectable><CellStyle><F" +
				"oreColor>Blue</ForeColor><Font>Microsoft Sans Serif, 8.25pt, style=Italic</Font><" +
				"/CellStyle></Column2></Columns><DataMember>ConManProposalsConManProjects</DataMem" +
				"ber><GridLines>None</GridLines><GroupCondition ID=\"\" /><Key>ConManProposalsConMan" +
				"Projects</Key><TableHeader>False</TableHeader></Table0></ChildTables><Columns Col" +
				"lection=\"true\"><Column0 ID=\"ProposalKey\"><Caption>ProposalKey</Caption><TypeNameEm" +
				"ptyStringValue>NULL</TypeNameEmptyStringValue><EmptyStringValue /><DataMember>Pro" +
				"posalKey</DataMember><Key>ProposalKey</Key><Position>0</Position><Visible>False<" +
				"/Visible></Column0><Column1 ID=\"FileName\"><Caption>Proposals</Caption><DataMember" +
				">FileName</DataMember><Key>FileName</Key><Position>1</Position><Width>256</Width" +
				"></Column1><Column2 ID=\"ProjectKey\"><Caption>Project</Caption><DataMember>Project" +
				"Key</DataMember><DefaultGroupInterval>Text</DefaultGroupInterval><EditType>MultiC" +
				"olumnCombo</EditType><Key>ProjectKey</Key><Position>2</Position><CompareTarget>Te" +
				"xt</CompareTarget><Width>385</Width><DropDownIndex>0</DropDownIndex></Column2></C" +
				"olumns><GroupCondition ID=\"\" /><Key>ConManProposals</Key><NewRowInfoText>Click here" +
				" to Add...</NewRowInfoText><NewRowFormatStyle><Font>Microsoft Sans Serif, 8.25pt," +
				" style=Bold</Font></NewRowFormatStyle></RootTable><DropDowns Collection=\"true\"><D" +
				"ropDown0><RootTable><Columns Collection=\"true\"><Column0 ID=\"Name\"><Caption>Project" +
				"</Caption><DataMember>Name</DataMember><Key>Name</Key><Position>0</Position></Co" +
				"lumn0></Columns><GroupCondition ID=\"\" /><SortKeys Collection=\"true\"><SortKey0 ID" +
				"=\"SortKey0\"><ColIndex>0</ColIndex></SortKey0></SortKeys></RootTable><RowWithErr" +
				"orsFormatStyle><PredefinedStyle>RowWithErrorsFormatStyle</PredefinedStyle></RowWi" +
				"thErrorsFormatStyle><LinkFormatStyle><PredefinedStyle>LinkFormatStyle</Predefined" +
				"Style></LinkFormatStyle><CardCaptionFormatStyle><PredefinedStyle>CardCaptionForma" +
				"tStyle</PredefinedStyle></CardCaptionFormatStyle><GroupByBoxInfoFormatStyle><Pred" +
				"efinedStyle>GroupByBoxInfoFormatStyle</PredefinedStyle></GroupByBoxInfoFormatStyl" +
				"e><GroupRowFormatStyle><PredefinedStyle>GroupRowFormatStyle</PredefinedStyle></Gr" +
				"oupRowFormatStyle><HeaderFormatStyle><PredefinedStyle>HeaderFormatStyle</Predefin" +
				"edStyle></HeaderFormatStyle><PreviewRowFormatStyle><PredefinedStyle>PreviewRowFor" +
				"matStyle</PredefinedStyle></PreviewRowFormatStyle><RowFormatStyle><PredefinedStyl" +
				"e>RowFormatStyle</PredefinedStyle></RowFormatStyle><SelectedFormatStyle><Predefine" +
				"dStyle>SelectedFormatStyle</PredefinedStyle></SelectedFormatStyle><SelectedInacti" +
				"veFormatStyle><PredefinedStyle>SelectedInactiveFormatStyle</PredefinedStyle></Sel" +
				"ectedInactiveFormatStyle><WatermarkImage /><Font>Microsoft Sans Serif, 8.25pt</Fo" +
				"nt><ControlStyle /><VisualStyle>Standard</VisualStyle><AllowEdit>False</AllowEdit" +
				"><ExpandableGroups>False</ExpandableGroups><GroupByBoxVisible>False</GroupByBoxVi" +
				"sible><HideSelection>Highlight</HideSelection><Key>ProjectDropDown</Key><Displa" +
				"yMember>Name</DisplayMember><ValueMember>ProjectKey</ValueMember></DropDown0></D" +
				"ropDowns></GridEXLayoutData>";
			// Attaching the layout object applies the columns, child table and drop-down described
			// in the string above to the grid.
			this.ProposalGrid.DesignTimeLayout = ProposalGrid_DesignTimeLayout;
			this.ProposalGrid.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ProposalGrid.EditorsControlStyle.ButtonAppearance = Janus.Windows.GridEX.ButtonAppearance.Regular;
			// smallimageList is shared by all three grids, the timeline and the schedule. Any
			// ImageIndex in these layouts refers to a position in that single list, so reordering
			// the list changes the images in every control.
			this.ProposalGrid.ExternalImageList = this.smallimageList;
			this.ProposalGrid.Font = new System.Drawing.Font("Tahoma", 8.25f);
			// Two columns stay fixed while the user scrolls horizontally. The same value is used
			// for ContractsGrid and MaterialsGrid.
			this.ProposalGrid.FrozenColumns = 2;
			this.ProposalGrid.HeaderFormatStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f);
			// Hierarchical display is what lets the child table from the layout appear under each
			// proposal row. Without it, only the root table is shown.
			this.ProposalGrid.Hierarchical = true;
			this.ProposalGrid.Location = new System.Drawing.Point(0, 0);
			this.ProposalGrid.Name = "ProposalGrid";
			// A flat new-row style pairs with the bold "Click here to Add..." text that the layout
			// puts in the new-row line.
			this.ProposalGrid.NewRowFormatStyle.Appearance = Janus.Windows.GridEX.Appearance.Flat;
			this.ProposalGrid.RecordNavigator = true;
			// The size matches the 661 by 481 container exactly. Because Dock is Fill, the
			// container's size decides the grid's real bounds anyway.
			this.ProposalGrid.Size = new System.Drawing.Size(661, 481);
			this.ProposalGrid.TabIndex = 4;
			this.ProposalGrid.TreeLines = false;
			this.ProposalGrid.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2003;
			// FormattingRow is raised as each row is formatted for display. The unbound
			// RequiredColumn cells rely on their layout defaults unless this handler changes them.
			this.ProposalGrid.FormattingRow += new Janus.Windows.GridEX.RowLoadEventHandler(this.ProposalGrid_FormattingRow);
			this.ProposalGrid.SizingColumn += new Janus.Windows.GridEX.SizingColumnEventHandler(this.ProposalGrid_SizingColumn);
			// RecordAdded is raised after a row typed into the new-row line has been added.
			// GetNewRow, subscribed two lines below, takes part in creating that row.
			this.ProposalGrid.RecordAdded += new System.EventHandler(this.ProposalGrid_RecordAdded);
			this.ProposalGrid.RowDoubleClick += new Janus.Windows.GridEX.RowActionEventHandler(this.ProposalGrid_RowDoubleClick);
			this.ProposalGrid.GetNewRow += new Janus.Windows.GridEX.GetNewRowEventHandler(this.ProposalGrid_GetNewRow);
			// The handler has the CancelEventHandler signature, so it can stop a change of the
			// grid's current layout by setting Cancel. The same pattern is used for every control
			// in this method.
			this.ProposalGrid.CurrentLayoutChanging += new System.ComponentModel.CancelEventHandler(this.ProposalGrid_CurrentLayoutChanging);
			// 
			// uipContractsBar
			// 
			this.uipContractsBar.CaptionFormatStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
			// Each bar shows its caption in a 12pt bold font, and the inner container sits under
			// it. For the contracts bar, the container starts at y = 26 and is 481 high, so 26 +
			// 481 = 507, which fills the bar's height exactly.
			this.uipContractsBar.InnerContainer = this.uipContractsBarContainer;
			this.uipContractsBar.Location = new System.Drawing.Point(1, 1);
			this.uipContractsBar.Name = "uipContractsBar";
			this.uipContractsBar.Size = new System.Drawing.Size(661, 507);
			this.uipContractsBar.TabIndex = 4;
			// The caption text is the panel title the user sees. It is independent of the grid's
			// own layout caption.
			this.uipContractsBar.Text = "Contracts";
			// 
			// uipContractsBarContainer
			// 
			this.uipContractsBarContainer.Controls.Add(this.ContractsGrid);
			// This offset and size must stay consistent with the bar's 507 height and caption
			// height. Changing the caption font without adjusting them would clip or overlap the
			// grid.
			this.uipContractsBarContainer.Location = new System.Drawing.Point(0, 26);
			this.uipContractsBarContainer.Name = "uipContractsBarContainer";
			this.uipContractsBarContainer.Size = new System.Drawing.Size(661, 481);
			this.uipContractsBarContainer.TabIndex = 0;
			// 
			// ContractsGrid
			// 
			this.ContractsGrid.AllowAddNew = Janus.Windows.GridEX.InheritableBoolean.True;
			this.ContractsGrid.AllowDelete = Janus.Windows.GridEX.InheritableBoolean.True;
			this.ContractsGrid.AllowDrop = true;
			this.ContractsGrid.AutoEdit = true;
			this.ContractsGrid.ControlStyle.ButtonAppearance = Janus.Windows.GridEX.ButtonAppearance.Regular;
			// This layout mirrors the proposals layout with the contract tables instead. The root
			// key is ConManContracts, ContractKey is hidden, FileName is captioned "Contracts",
			// and ProjectKey is edited through ProjectDropDown. The child table
			// ConManContractsConManProjects shows the same "* created for project:" label and
			// project Name. Unlike the proposals child table, its RequiredColumn and Name columns
			// do not switch off dragging or selection. The root widths are 286 and 355, and the
			// child widths are 361 and 262.
			ContractsGrid_DesignTimeLayout.LayoutString = "<GridEXLayoutData><RootTable><Caption>Contracts</Caption><ChildTables Collecti" +
				"on=\"true\"><Table0 ID=\"ConManContractsConManProjects\"><AllowAddNew>False</AllowAdd" +
				"New><AllowDelete>False</AllowDelete><AllowEdit>False</AllowEdit><AllowGroup>Fals" +
				"e</AllowGroup><AllowRemoveColumns>False</AllowRemoveColumns><Caption>ConManContr" +
				"actsConManProjects</Caption><ColumnHeaders>False</ColumnHeaders><Columns Collect" +
				"ion=\"true\"><Column0 ID=\"ProjectKey\"><Caption>ProjectKey</Caption><TypeNameEmptyS" +
				"tringValue>NULL</TypeNameEmptyStringValue><EmptyStringValue /><DataMember>Projec" +
				"tKey</DataMember><Key>ProjectKey</Key><Position>0</Position><Visible>False</Visi" +
				"ble></Column0><Column1 ID=\"RequiredColumn\"><Bound>False</Bound><Caption>Required" +
				"Column</Caption><EditType>NoEdit</EditType><Key>RequiredColumn</Key><NullText>* c" +
				"reated for project:</NullText><Position>1</Position><Width>361</Width><DefaultVal" +
				"ue>* created for project:</DefaultValue><CellStyle><ForeColor>Blue</ForeColor><Fo" +
				"nt>Microsoft Sans Serif, 8.25pt, style=Italic</Font></CellStyle></Column1><Column" +
				"2 ID=\"Name\"><Caption>Name</Caption><DataMember>Name</DataMember><Key>Name</Key><P" +
				"osition>2</Position><Width>262</Width><CellStyle><ForeColor>Blue</ForeColor><Font" +
				">Microsoft Sans Serif, 8.25pt, style=Italic</Font></CellStyle></Column2></Columns" +
				"><DataMember>ConManContractsConManProjects</DataMember><GridLines>None</GridLines" +
				"><GroupCondition ID=\"\" /><Key>ConManContractsConManProjects</Key><TableHeader>Fal" +
				"se</TableHeader></Table0></ChildTables><Columns Collection=\"true\"><Column0 ID=\"Cont" +
				"ractKey\"><Caption>ContractKey</Caption><TypeNameEmptyStringValue>NULL</TypeNameEm" +
				"ptyStringValue><EmptyStringValue /><DataMember>ContractKey</DataMember><Key>Contr" +
				"actKey</Key><Position>0</Position><Visible>False</Visible></Column0><Column1 ID=" +
				"\"FileName\"><Caption>Contracts</Caption><DataMember>FileName</DataMember><Key>File" +
				"Name</Key><Position>1</Position><Width>286</Width></Column1><Column2 ID=\"ProjectK" +
				"ey\"><Caption>Project</Caption><DataMember>ProjectKey</DataMember><DefaultGroupInte" +
				"rval>Text</DefaultGroupInterval><EditType>MultiColumnCombo</EditType><Key>Project" +
				"Key</Key><Position>2</Position><CompareTarget>Text</CompareTarget><Width>355</Wid" +
				"th><DropDownIndex>0</DropDownIndex></Column2></Columns><GroupCondition ID=\"\" /><K" +
				"ey>ConManContracts</Key><NewRowInfoText>Click here to Add...</NewRowInfoText><New" +
				"RowFormatStyle><Font>Microsoft Sans Serif, 8.25pt, style=Bold</Font></NewRowForma" +
				"tStyle></RootTable><DropDowns Collection=\"true\"><DropDown0><RootTable><Columns Col" +
				"lection=\"true\"><Column0 ID=\"Name\"><Caption>Project</Caption><DataMember>Name</Data" +
				"Member><Key>Name</Key><Position>0</Position></Column0></Columns><GroupCondition I" +
				"D=\"\" /><SortKeys Collection=\"true\"><SortKey0 ID=\"SortKey0\"><ColIndex>0</ColIndex>" +
				"</SortKey0></SortKeys></RootTable><RowWithErrorsFormatStyle><PredefinedStyle>RowW" +
				"ithErrorsFormatStyle</PredefinedStyle></RowWithErrorsFormatStyle><LinkFormatStyle" +
				"><PredefinedStyle>LinkFormatStyle</PredefinedStyle></LinkFormatStyle><CardCaption" +
				"FormatStyle><PredefinedStyle>CardCaptionFormatStyle</PredefinedStyle></CardCaptio" +
				"nFormatStyle><GroupByBoxInfoFormatStyle><PredefinedStyle>GroupByBoxInfoFormatStyl" +
				"e</PredefinedStyle></GroupByBoxInfoFormatStyle><GroupRowFormatStyle><PredefinedSt" +
				"yle>GroupRowFormatStyle</PredefinedStyle></GroupRowFormatStyle><HeaderFormatStyle" +
				"><PredefinedStyle>HeaderFormatStyle</PredefinedStyle></HeaderFormatStyle><Preview" +
				"RowFormatStyle><PredefinedStyle>PreviewRowFormatStyle</PredefinedStyle></PreviewRo" +
				"wFormatStyle><RowFormatStyle><PredefinedStyle>RowFormatStyle</PredefinedStyle></Ro" +
				"wFormatStyle><SelectedFormatStyle><PredefinedStyle>SelectedFormatStyle</Predefined" +
				"Style></SelectedFormatStyle><SelectedInactiveFormatStyle><PredefinedStyle>Selected" +
				"InactiveFormatStyle</PredefinedStyle></SelectedInactiveFormatStyle><WatermarkImag" +
				"e /><Font>Microsoft Sans Serif, 8.25pt</Font><ControlStyle /><VisualStyle>Standar" +
				"d</VisualStyle><AllowEdit>False</AllowEdit><ExpandableGroups>False</ExpandableGro" +
				"ups><GroupByBoxVisible>False</GroupByBoxVisible><HideSelection>Highlight</HideSel" +
				"ection><Key>ProjectDropDown</Key><DisplayMember>Name</DisplayMember><ValueMember>" +
				"ProjectKey</ValueMember></DropDown0></DropDowns></GridEXLayoutData>";
			// The layout must be assigned after its LayoutString has been filled in above, because
			// the grid reads the layout object it is given here.
			this.ContractsGrid.DesignTimeLayout = ContractsGrid_DesignTimeLayout;
			this.ContractsGrid.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ContractsGrid.EditorsControlStyle.ButtonAppearance = Janus.Windows.GridEX.ButtonAppearance.Regular;
			this.ContractsGrid.ExternalImageList = this.smallimageList;
			this.ContractsGrid.Font = new System.Drawing.Font("Tahoma", 8.25f);
			this.ContractsGrid.FrozenColumns = 2;
			// The header font is stated with an explicit point unit and character set 0. It gives
			// the same 8.25pt face as the other grids' header fonts.
			this.ContractsGrid.HeaderFormatStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.ContractsGrid.Hierarchical = true;
			this.ContractsGrid.Location = new System.Drawing.Point(0, 0);
			this.ContractsGrid.Name = "ContractsGrid";
			this.ContractsGrid.NewRowFormatStyle.Appearance = Janus.Windows.GridEX.Appearance.Flat;
			this.ContractsGrid.RecordNavigator = true;
			this.ContractsGrid.Size = new System.Drawing.Size(661, 481);
			// ProposalGrid and ContractsGrid each sit in their own container, so their different
			// TabIndex values only order them within that container.
			this.ContractsGrid.TabIndex = 5;
			this.ContractsGrid.TreeLines = false;
			this.ContractsGrid.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2003;
			// The handler set matches ProposalGrid's exactly: formatting, sizing, record added,
			// row double-click, new row and layout change. This keeps the two document grids
			// behaving alike.
			this.ContractsGrid.FormattingRow += new Janus.Windows.GridEX.RowLoadEventHandler(this.ContractsGrid_FormattingRow);
			this.ContractsGrid.SizingColumn += new Janus.Windows.GridEX.SizingColumnEventHandler(this.ContractsGrid_SizingColumn);
			this.ContractsGrid.RecordAdded += new System.EventHandler(this.ContractsGrid_RecordAdded);
			this.ContractsGrid.RowDoubleClick += new Janus.Windows.GridEX.RowActionEventHandler(this.ContractsGrid_RowDoubleClick);
			this.ContractsGrid.GetNewRow += new Janus.Windows.GridEX.GetNewRowEventHandler(this.ContractsGrid_GetNewRow);
			// As with the other controls, a handler subscribed here can veto a layout switch on
			// the contracts grid.
			this.ContractsGrid.CurrentLayoutChanging += new System.ComponentModel.CancelEventHandler(this.ContractsGrid_CurrentLayoutChanging);
			// 
			// uipScheduleBar
			// 
			this.uipScheduleBar.CaptionFormatStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
			// The schedule bar follows the same caption-plus-container pattern, with its container
			// at y = 26.
			this.uipScheduleBar.InnerContainer = this.uipScheduleBarContainer;
			this.uipScheduleBar.Location = new System.Drawing.Point(1, 1);
			this.uipScheduleBar.Name = "uipScheduleBar";
			this.uipScheduleBar.Size = new System.Drawing.Size(661, 507);
			this.uipScheduleBar.TabIndex = 4;
			// The bar's caption "Timeline" is the same text given to ProjectTimeLine.Text further
			// down.
			this.uipScheduleBar.Text = "Timeline";
			// 
			// uipScheduleBarContainer
			// 
			this.uipScheduleBarContainer.Controls.Add(this.ProjectTimeLine);
			this.uipScheduleBarContainer.Location = new System.Drawing.Point(0, 26);
			this.uipScheduleBarContainer.Name = "uipScheduleBarContainer";
			this.uipScheduleBarContainer.Size = new System.Drawing.Size(661, 481);
			this.uipScheduleBarContainer.TabIndex = 0;
			// 
			// ProjectTimeLine
			// 
			this.ProjectTimeLine.AllowItemDrag = Janus.Windows.TimeLine.AllowItemDrag.ItemsBetweenGroups;
			// The control's DataMember and the layout's DataMember below both name
			// ConManDeliverables. They must stay equal, or the field list in the layout will not
			// match the rows the control reads.
			this.ProjectTimeLine.DataMember = "ConManDeliverables";
			ProjectTimeLine_DesignTimeLayout.DataMember = "ConManDeliverables";
			// The layout declares twelve deliverable fields with type codes; Description,
			// ExpectedCost and ActualCost have none. Groups refer to fields by zero-based index:
			// FieldIndex 1 is ProjectKey and FieldIndex 3 is Stage, so items are grouped by
			// project and then by stage. The single group-header total uses ColIndex 6, which is
			// DueDate, with the Max function. Each group header therefore reports the latest due
			// date among its items.
			ProjectTimeLine_DesignTimeLayout.LayoutString = "<TimeLineLayoutData><Fields Collection=\"true\"><Field0 ID=\"DeliverableKey\"><DataMe" +
				"mber>DeliverableKey</DataMember><Key>DeliverableKey</Key><TypeCode>Int32</TypeCod" +
				"e></Field0><Field1 ID=\"ProjectKey\"><DataMember>ProjectKey</DataMember><ImageInde" +
				"x>7</ImageIndex><Key>ProjectKey</Key><TypeCode>Int32</TypeCode></Field1><Field2 " +
				"ID=\"ContractorKey\"><DataMember>ContractorKey</DataMember><ImageIndex>1</ImageInd" +
				"ex><Key>ContractorKey</Key><TypeCode>Int32</TypeCode></Field2><Field3 ID=\"Stage\">" +
				"<DataMember>Stage</DataMember><Key>Stage</Key><TypeCode>Int32</TypeCode></Field3>" +
				"<Field4 ID=\"Status\"><DataMember>Status</DataMember><Key>Status</Key><TypeCode>In" +
				"t32</TypeCode></Field4><Field5 ID=\"Priority\"><DataMember>Priority</DataMember><K" +
				"ey>Priority</Key><TypeCode>Int32</TypeCode></Field5><Field6 ID=\"DueDate\"><DataMem" +
				"ber>DueDate</DataMember><Key>DueDate</Key><TypeCode>DateTime</TypeCode></Field6><" +
				"Field7 ID=\"Description\"><DataMember>Description</DataMember><ImageIndex>7</Image" +
				"Index><Key>Description</Key></Field7><Field8 ID=\"ExpectedCost\"><DataMember>Expect" +
				"edCost</DataMember><Key>ExpectedCost</Key></Field8><Field9 ID=\"ActualCost\"><DataM" +
				"ember>ActualCost</DataMember><Key>ActualCost</Key></Field9><Field10 ID=\"StartDate" +
				"\"><DataMember>StartDate</DataMember><Key>StartDate</Key><TypeCode>DateTime</TypeC" +
				"ode></Field10><Field11 ID=\"Milestone\"><DataMember>Milestone</DataMember><Key>Mil" +
				"estone</Key><TypeCode>Int32</TypeCode></Field11></Fields><Groups Collection=\"true" +
				"\"><Group0 ID=\"Group0\"><FieldIndex>1</FieldIndex><GroupFormatString /><GroupPrefix" +
				" /></Group0><Group1 ID=\"Group1\"><FieldIndex>3</FieldIndex><GroupFormatString /><G" +
				"roupPrefix /></Group1></Groups><GroupHeaderTotals Collection=\"true\"><GroupHeaderT" +
				"otal0 ID=\"GroupHeaderTotal1\"><ColIndex>6</ColIndex><AggregateFunction>Max</Aggreg" +
				"ateFunction><Key>GroupHeaderTotal1</Key></GroupHeaderTotal0></GroupHeaderTotals><" +
				"/TimeLineLayoutData>";
			// Attaching the layout applies the field list, grouping and header total described
			// above.
			this.ProjectTimeLine.DesignTimeLayout = ProjectTimeLine_DesignTimeLayout;
			this.ProjectTimeLine.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ProjectTimeLine.DropDownCalendar.Location = new System.Drawing.Point(0, 0);
			this.ProjectTimeLine.DropDownCalendar.Name = "";
			// The drop-down calendar gets an explicit 164 by 168 size and a blank name.
			// DropDownNavigator on the next line turns off the drop-down navigator.
			this.ProjectTimeLine.DropDownCalendar.Size = new System.Drawing.Size(164, 168);
			this.ProjectTimeLine.DropDownCalendar.TabIndex = 0;
			this.ProjectTimeLine.DropDownCalendar.Text = "Calendar";
			this.ProjectTimeLine.DropDownCalendar.Visible = true;
			this.ProjectTimeLine.DropDownNavigator = false;
			// Each item spans from its StartDate, set below as StartTimeMember, to its DueDate. A
			// row whose DueDate is earlier than its StartDate would therefore describe a negative
			// span.
			this.ProjectTimeLine.EndTimeMember = "DueDate";
			this.ProjectTimeLine.ExternalImageList = this.smallimageList;
			// FirstDate is a fixed literal that sets the first date the timeline shows before the
			// user scrolls.
			this.ProjectTimeLine.FirstDate = new System.DateTime(2003, 11, 14, 8, 28, 14, 166);
			this.ProjectTimeLine.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			// Dropped items are forced onto interval boundaries, so a drag does not leave an item
			// at an arbitrary time between intervals.
			this.ProjectTimeLine.ForceDropOnIntervals = true;
			// Grid lines are drawn only in the time area, not in the group header area.
			this.ProjectTimeLine.GridLines = Janus.Windows.TimeLine.GridLines.OnlyTimeLineArea;
			this.ProjectTimeLine.HorizontalScrollBar = Janus.Windows.TimeLine.HorizontalScrollBar.Enabled;
			this.ProjectTimeLine.ItemsBarFormatStyle.BackColorGradient = System.Drawing.Color.Black;
			this.ProjectTimeLine.ItemsBarFormatStyle.BlendGradient = 0.5F;
			// Flexible sizing lets each item's bar length follow its own start-to-end span.
			// Aligned line style keeps items lined up across rows.
			this.ProjectTimeLine.ItemSizeMode = Janus.Windows.TimeLine.ItemSizeMode.Flexible;
			this.ProjectTimeLine.ItemsLineStyle = Janus.Windows.TimeLine.ItemsLineStyle.Aligned;
			// Tooltips show both the date and the text. The text comes from ToolTipMember, which
			// is Description.
			this.ProjectTimeLine.ItemToolTip = Janus.Windows.TimeLine.ItemToolTip.DateAndText;
			this.ProjectTimeLine.Location = new System.Drawing.Point(0, 0);
			// At most one item can be selected at a time, so the Click and DoubleClick handlers
			// deal with a single current item.
			this.ProjectTimeLine.MultiSelect = false;
			this.ProjectTimeLine.Name = "ProjectTimeLine";
			// The innermost group, Stage, is drawn as a row header beside its items instead of as
			// a separate group row.
			this.ProjectTimeLine.ShowLastGroupAsRowHeader = true;
			this.ProjectTimeLine.Size = new System.Drawing.Size(661, 481);
			this.ProjectTimeLine.StartTimeMember = "StartDate";
			this.ProjectTimeLine.TabIndex = 10;
			this.ProjectTimeLine.Text = "Timeline";
			// Description supplies both the text drawn on each item and its tooltip.
			this.ProjectTimeLine.TextMember = "Description";
			this.ProjectTimeLine.ToolTipMember = "Description";
			this.ProjectTimeLine.VerticalScrollBar = Janus.Windows.TimeLine.VerticalScrollBar.Enabled;
			this.ProjectTimeLine.VisualStyle = Janus.Windows.TimeLine.VisualStyle.Office2003;
			// ItemRead is raised as each item is read from ConManDeliverables, before it is shown.
			this.ProjectTimeLine.ItemRead += new Janus.Windows.TimeLine.ItemEventHandler(this.ProjectTimeLine_ItemRead);
			// FormattingGroupRow is raised for the ProjectKey and Stage group rows.
			this.ProjectTimeLine.FormattingGroupRow += new Janus.Windows.TimeLine.FormattingGroupRowEventHandler(this.ProjectTimeLine_FormattingGroupRow);
			this.ProjectTimeLine.DoubleClick += new System.EventHandler(this.ProjectTimeLine_DoubleClick);
			// A layout-change handler can cancel the switch, as with the grids.
			this.ProjectTimeLine.CurrentLayoutChanging += new System.ComponentModel.CancelEventHandler(this.ProjectTimeLine_CurrentLayoutChanging);
			// ItemAdded is raised when an item is added to the timeline.
			this.ProjectTimeLine.ItemAdded += new Janus.Windows.TimeLine.ItemEventHandler(this.ProjectTimeLine_ItemAdded);
			// Both Click and DoubleClick are handled on the control as a whole, not per item.
			this.ProjectTimeLine.Click += new System.EventHandler(this.ProjectTimeLine_Click);
			// 
			// uipCalendarBar
			// 
			this.uipCalendarBar.CaptionFormatStyle.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
			// This caption uses Tahoma, while the contracts and schedule bars use Microsoft Sans
			// Serif. The container below therefore starts one pixel lower, at y = 27 with a height
			// of 480, so 27 + 480 = 507 still fills the bar.
			this.uipCalendarBar.InnerContainer = this.uipCalendarBarContainer;
			this.uipCalendarBar.Location = new System.Drawing.Point(1, 1);
			this.uipCalendarBar.Name = "uipCalendarBar";
			this.uipCalendarBar.Size = new System.Drawing.Size(661, 507);
			this.uipCalendarBar.TabIndex = 4;
			this.uipCalendarBar.Text = "Calendar";
			// 
			// uipCalendarBarContainer
			// 
			this.uipCalendarBarContainer.Controls.Add(this.schedule2);
			this.uipCalendarBarContainer.Location = new System.Drawing.Point(0, 27);
			this.uipCalendarBarContainer.Name = "uipCalendarBarContainer";
			this.uipCalendarBarContainer.Size = new System.Drawing.Size(661, 480);
			this.uipCalendarBarContainer.TabIndex = 0;
			// 
			// schedule2
			// 
			this.schedule2.AccessibleDescription = "r";
			// Manual add-new mode means the schedule does not create appointments on its own when
			// the user types in an empty slot.
			this.schedule2.AddNewMode = Janus.Windows.Schedule.AddNewMode.Manual;
			this.schedule2.AllowDrop = true;
			this.schedule2.ClockStyle = Janus.Windows.Schedule.ClockStyle.Windows;
			// Dates appear as an abbreviated day name, then month and day without leading zeros,
			// then a two-digit year.
			this.schedule2.CustomDateFormat = "ddd M/d/yy";
			// Like the timeline, the schedule reads ConManDeliverables, so the two panels present
			// the same deliverable rows in different views.
			this.schedule2.DataMember = "ConManDeliverables";
			// Date is a fixed literal that sets the date the calendar first shows.
			this.schedule2.Date = new System.DateTime(2004, 9, 26, 0, 0, 0, 0);
			this.schedule2.DayFont = new System.Drawing.Font("Tahoma", 8.25F);
			this.schedule2.DayNavigationButtons = true;
			// The working day starts at hour 6. Combined with FirstVisibleTime of 00:00:00 below,
			// the day view opens scrolled to midnight, with the hours from 6 onward marked as the
			// working part of the day.
			this.schedule2.DayStartHour = 6;
			schedule2_DesignTimeLayout.DataMember = "ConManDeliverables";
			// The schedule's field list repeats the timeline's fields and adds PredKey and Task,
			// giving fourteen fields. Every field has IncludeInCopy set to True, and ExpectedCost
			// is typed as Double. StartTimeMember, EndTimeMember, TextMember, OwnerMember and
			// MultiOwner in this XML are also set as control properties below, and the two sets
			// must agree.
			schedule2_DesignTimeLayout.LayoutString = "<ScheduleLayoutData><Fields Collection=\"true\"><Field0 ID=\"DeliverableKey\"><DataMe" +
				"mber>DeliverableKey</DataMember><Key>DeliverableKey</Key><TypeCode>Int32</TypeCod" +
				"e><IncludeInCopy>True</IncludeInCopy></Field0><Field1 ID=\"ProjectKey\"><DataMembe" +
				"r>ProjectKey</DataMember><Key>ProjectKey</Key><TypeCode>Int32</TypeCode><IncludeI" +
				"nCopy>True</IncludeInCopy></Field1><Field2 ID=\"ContractorKey\"><DataMember>Contra" +
				"ctorKey</DataMember><Key>ContractorKey</Key><TypeCode>Int32</TypeCode><IncludeInC" +
				"opy>True</IncludeInCopy></Field2><Field3 ID=\"Stage\"><DataMember>Stage</DataMember" +
				"><Key>Stage</Key><TypeCode>Int32</TypeCode><IncludeInCopy>True</IncludeInCopy></F" +
				"ield3><Field4 ID=\"Status\"><DataMember>Status</DataMember><Key>Status</Key><TypeCo" +
				"de>Int32</TypeCode><IncludeInCopy>True</IncludeInCopy></Field4><Field5 ID=\"Priori" +
				"ty\"><DataMember>Priority</DataMember><Key>Priority</Key><TypeCode>Int32</TypeCode" +
				"><IncludeInCopy>True</IncludeInCopy></Field5><Field6 ID=\"DueDate\"><DataMember>Due" +
				"Date</DataMember><Key>DueDate</Key><TypeCode>DateTime</TypeCode><IncludeInCopy>Tr" +
				"ue</IncludeInCopy></Field6><Field7 ID=\"Description\"><DataMember>Description</Dat" +
				"aMember><Key>Description</Key><IncludeInCopy>True</IncludeInCopy></Field7><Field8" +
				" ID=\"ExpectedCost\"><DataMember>ExpectedCost</DataMember><Key>ExpectedCost</Key><" +
				"TypeCode>Double</TypeCode><IncludeInCopy>True</IncludeInCopy></Field8><Field9 ID=" +
				"\"ActualCost\"><DataMember>ActualCost</DataMember><Key>ActualCost</Key><IncludeInC" +
				"opy>True</IncludeInCopy></Field9><Field10 ID=\"StartDate\"><DataMember>StartDate</" +
				"DataMember><Key>StartDate</Key><TypeCode>DateTime</TypeCode><IncludeInCopy>True</" +
				"IncludeInCopy></Field10><Field11 ID=\"PredKey\"><DataMember>PredKey</DataMember><Ke" +
				"y>PredKey</Key><TypeCode>Int32</TypeCode><IncludeInCopy>True</IncludeInCopy></Fiel" +
				"d11><Field12 ID=\"Milestone\"><DataMember>Milestone</DataMember><Key>Milestone</Key" +
				"><TypeCode>Int32</TypeCode><IncludeInCopy>True</IncludeInCopy></Field12><Field13 I" +
				"D=\"Task\"><DataMember>Task</DataMember><Key>Task</Key><TypeCode>Int32</TypeCode><In" +
				"cludeInCopy>True</IncludeInCopy></Field13></Fields><StartTimeMember>StartDate</Sta" +
				"rtTimeMember><EndTimeMember>DueDate</EndTimeMember><TextMember>Description</TextMe" +
				"mber><OwnerMember>ContractorKey</OwnerMember><MultiOwner>True</MultiOwner></Schedu" +
				"leLayoutData>";
			// Attaching the layout gives the schedule its fields and member mappings before the
			// individual member properties are set.
			this.schedule2.DesignTimeLayout = schedule2_DesignTimeLayout;
			this.schedule2.Dock = System.Windows.Forms.DockStyle.Fill;
			// Appointments run from StartDate to DueDate, the same span the timeline uses for its
			// items.
			this.schedule2.EndTimeMember = "DueDate";
			this.schedule2.FirstVisibleTime = System.TimeSpan.Parse("00:00:00");
			// The current time is highlighted in day views. HighlightCurrentTime is a three-state
			// value, and True forces it on.
			this.schedule2.HighlightCurrentTime = Janus.Windows.Schedule.TriState.True;
			this.schedule2.ImageList = this.smallimageList;
			this.schedule2.Location = new System.Drawing.Point(0, 0);
			this.schedule2.MonthFont = new System.Drawing.Font("Tahoma", 8.25F);
			// MultiOwner, together with OwnerMember set to ContractorKey, ties each appointment to
			// contractor owner values, and more than one owner is allowed.
			this.schedule2.MultiOwner = true;
			this.schedule2.Name = "schedule2";
			this.schedule2.OwnerMember = "ContractorKey";
			// A value of -1 for both recurrence image indexes means no image from smallimageList
			// is drawn for recurring appointments or their exceptions.
			this.schedule2.RecurrenceExceptionImageIndex = -1;
			this.schedule2.RecurrenceImageIndex = -1;
			this.schedule2.ShowMinutesInTimeNavigator = true;
			// Times are shown as text, not as clock images. Appointment time hints show only the
			// date, and the control's own tooltips are off.
			this.schedule2.ShowTimeAsClocks = false;
			this.schedule2.ShowTimeHintOnAppointments = Janus.Windows.Schedule.TimeHintOnAppointments.Date;
			this.schedule2.ShowToolTips = false;
			this.schedule2.Size = new System.Drawing.Size(661, 480);
			this.schedule2.StartTimeMember = "StartDate";
			this.schedule2.TabIndex = 5;
			this.schedule2.TextMember = "Description";
			this.schedule2.VerticalScrollBar = Janus.Windows.Schedule.VerticalScrollBar.Enabled;
			// The calendar opens in month view, which is where the DayFont, WeekFont and MonthFont
			// settings take effect.
			this.schedule2.View = Janus.Windows.Schedule.ScheduleView.MonthView;
			this.schedule2.VisualStyle = Janus.Windows.Schedule.VisualStyle.Office2003;
			this.schedule2.WeekFont = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			// Click and DoubleClick cover the control as a whole. AppointmentDoubleClick and
			// AppointmentEdited deliver the specific appointment involved.
			this.schedule2.Click += new System.EventHandler(this.schedule2_Click);
			this.schedule2.CurrentLayoutChanging += new System.ComponentModel.CancelEventHandler(this.schedule2_CurrentLayoutChanging);
			// AppointmentEdited is raised after the user edits an appointment in place.
			this.schedule2.AppointmentEdited += new Janus.Windows.Schedule.AppointmentEventHandler(this.schedule2_AppointmentEdited);
			this.schedule2.AppointmentDoubleClick += new Janus.Windows.Schedule.AppointmentEventHandler(this.schedule2_AppointmentDoubleClick);
			this.schedule2.DoubleClick += new System.EventHandler(this.schedule2_DoubleClick);
			// 
			// uipMaterialsBar
			// 
			this.uipMaterialsBar.CaptionFormatStyle.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
			this.uipMaterialsBar.InnerContainer = this.uipMaterialsBarContainer;
			this.uipMaterialsBar.Location = new System.Drawing.Point(1, 1);
			this.uipMaterialsBar.Name = "uipMaterialsBar";
			this.uipMaterialsBar.Size = new System.Drawing.Size(661, 507);
			this.uipMaterialsBar.TabIndex = 4;
			this.uipMaterialsBar.Text = "Materials";
			// 
			// uipMaterialsBarContainer
			// 
			this.uipMaterialsBarContainer.Controls.Add(this.MaterialsGrid);
			this.uipMaterialsBarContainer.Location = new System.Drawing.Point(0, 27);
			this.uipMaterialsBarContainer.Name = "uipMaterialsBarContainer";
			this.uipMaterialsBarContainer.Size = new System.Drawing.Size(661, 480);
			this.uipMaterialsBarContainer.TabIndex = 0;
			// 
			// MaterialsGrid
			// 
			this.MaterialsGrid.AllowAddNew = Janus.Windows.GridEX.InheritableBoolean.True;
			this.MaterialsGrid.AllowDelete = Janus.Windows.GridEX.InheritableBoolean.True;
			this.MaterialsGrid.AutoEdit = true;
			this.MaterialsGrid.ControlStyle.ButtonAppearance = Janus.Windows.GridEX.ButtonAppearance.Regular;
			// The layout has three levels: ConManMaterials at the root,
			// ConManMaterialsConManDeliverables under it (sorted by Description, ColIndex 4), and
			// ConManDeliverablesConManProjects under that. The lower two are read-only and
			// labelled "* required for deliverable:" and "* required for project:". Root costs use
			// the "c" format, so 1234.5 shows as $1,234.50 under the en-US culture.
			// DeliverableKey, UnitKey and Type are combos using drop-downs 0, 1 and 2. The unbound
			// Actual and Expected columns cannot be edited, default to 0, have a gray background
			// and sum into totals, so they hold 0 unless code assigns them.
			MaterialsGrid_DesignTimeLayout.LayoutString = "<GridEXLayoutData><RootTable><Caption>Materials</Caption><ChildTables Collectio" +
				"n=\"true\"><Table0 ID=\"ConManMaterialsConManDeliverables\"><AllowAddNew>False</Allow" +
				"AddNew><AllowDelete>False</AllowDelete><AllowEdit>False</AllowEdit><AllowGroup>F" +
				"alse</AllowGroup><Caption>ConManMaterialsConManDeliverables</Caption><ChildTable" +
				"s Collection=\"true\"><Table0 ID=\"ConManDeliverablesConManProjects\"><AllowAddNew>F" +
				"alse</AllowAddNew><AllowDelete>False</AllowDelete><AllowEdit>False</AllowEdit><Al" +
				"lowGroup>False</AllowGroup><Caption>ConManDeliverablesConManProjects</Caption><Co" +
				"lumnHeaders>False</ColumnHeaders><Columns Collection=\"true\"><Column0 ID=\"ProjectK" +
				"ey\"><Caption>ProjectKey</Caption><TypeNameEmptyStringValue>NULL</TypeNameEmptySt" +
				"ringValue><EmptyStringValue /><DataMember>ProjectKey</DataMember><Key>ProjectKey<" +
				"/Key><Position>0</Position><Visible>False</Visible></Column0><Column1 ID=\"Require" +
				"dColumn\"><AllowDrag>False</AllowDrag><AllowRemove>False</AllowRemove><AllowSize>F" +
				"alse</AllowSize><AllowSort>False</AllowSort><Bound>False</Bound><Caption>Required" +
				"Column</Caption><EditType>NoEdit</EditType><Key>RequiredColumn</Key><NullText>* re" +
				"quired for project:</NullText><Position>1</Position><Selectable>False</Selectable" +
				"><Width>140</Width><DefaultValue>* required for project:</DefaultValue><CellStyle" +
				"><ForeColor>Blue</ForeColor><Font>Microsoft Sans Serif, 8.25pt, style=Italic</Font" +
				"></CellStyle></Column1><Column2 ID=\"Name\"><AllowDrag>False</AllowDrag><AllowRemov" +
				"e>False</AllowRemove><AllowSize>False</AllowSize><AllowSort>False</AllowSort><Data" +
				"Member>Name</DataMember><Key>Name</Key><Position>2</Position><Selectable>False</S" +
				"electable><TextAlignment>Near</TextAlignment><Trimming>NoTrimming</Trimming><Cell" +
				"Style><ForeColor>Blue</ForeColor><Font>Microsoft Sans Serif, 8.25pt, style=Italic<" +
				"/Font></CellStyle></Column2></Columns><DataMember>ConManDeliverablesConManProjects" +
				"</DataMember><GridLines>None</GridLines><GroupCondition ID=\"\" /><Key>ConManDeliver" +
				"ablesConManProjects</Key><TableHeader>False</TableHeader></Table0></ChildTables><" +
				"ColumnHeaders>False</ColumnHeaders><Columns Collection=\"true\"><Column0 ID=\"Delive" +
				"rableKey\"><Caption>DeliverableKey</Caption><TypeNameEmptyStringValue>NULL</TypeNa" +
				"meEmptyStringValue><EmptyStringValue /><DataMember>DeliverableKey</DataMember><De" +
				"faultGroupInterval>Text</DefaultGroupInterval><EditType>MultiColumnCombo</EditTyp" +
				"e><Key>DeliverableKey</Key><Position>0</Position><CompareTarget>Text</CompareTarg" +
				"et><Visible>False</Visible><Trimming>NoTrimming</Trimming></Column0><Column1 ID=\"P" +
				"rojectKey\"><Caption>ProjectKey</Caption><TypeNameEmptyStringValue>NULL</TypeNameEm" +
				"ptyStringValue><EmptyStringValue /><DataMember>ProjectKey</DataMember><Key>Project" +
				"Key</Key><Position>1</Position><Visible>False</Visible></Column1><Column2 ID=\"Cont" +
				"ractorKey\"><Caption>ContractorKey</Caption><DataMember>ContractorKey</DataMember><" +
				"Key>ContractorKey</Key><Position>2</Position><Visible>False</Visible></Column2><Co" +
				"lumn3 ID=\"RequiredColumn\"><AllowGroup>False</AllowGroup><Bound>False</Bound><Capti" +
				"on>RequiredColumn</Caption><EditType>NoEdit</EditType><Key>RequiredColumn</Key><Nul" +
				"lText>* required for deliverable:</NullText><Position>3</Position><Selectable>Fals" +
				"e</Selectable><Width>316</Width><Trimming>NoTrimming</Trimming><DefaultValue>* req" +
				"uired for deliverable:</DefaultValue><CellStyle><ForeColor>Blue</ForeColor><Font>Mi" +
				"crosoft Sans Serif, 8.25pt, style=Italic</Font></CellStyle></Column3><Column4 ID=\"D" +
				"escription\"><AllowGroup>False</AllowGroup><DataMember>Description</DataMember><Key" +
				">Description</Key><Position>4</Position><Selectable>False</Selectable><TextAlignme" +
				"nt>Near</TextAlignment><Width>291</Width><Trimming>NoTrimming</Trimming><CellStyle" +
				"><ForeColor>Blue</ForeColor><Font>Microsoft Sans Serif, 8.25pt, style=Italic</Font" +
				"></CellStyle></Column4></Columns><DataMember>ConManMaterialsConManDeliverables</Da" +
				"taMember><GridLines>None</GridLines><GroupCondition ID=\"\" /><Key>ConManMaterialsCo" +
				"nManDeliverables</Key><SortKeys Collection=\"true\"><SortKey0 ID=\"SortKey0\"><ColInde" +
				"x>4</ColIndex></SortKey0></SortKeys><TableHeader>False</TableHeader></Table0></Ch" +
				"ildTables><Columns Collection=\"true\"><Column0 ID=\"MaterialKey\"><Caption>MaterialK" +
				"ey</Caption><TypeNameEmptyStringValue>NULL</TypeNameEmptyStringValue><EmptyStringV" +
				"alue /><DataMember>MaterialKey</DataMember><Key>MaterialKey</Key><Position>0</Pos" +
				"ition><Visible>False</Visible></Column0><Column1 ID=\"Description\"><Caption>Materi" +
				"al</Caption><DataMember>Description</DataMember><Key>Description</Key><Position>1</" +
				"Position><Width>131</Width></Column1><Column2 ID=\"DeliverableKey\"><Caption>Deliver" +
				"able</Caption><DataMember>DeliverableKey</DataMember><DefaultGroupInterval>Text</D" +
				"efaultGroupInterval><EditType>MultiColumnCombo</EditType><Key>DeliverableKey</Key>" +
				"<Position>2</Position><CompareTarget>Text</CompareTarget><Width>51</Width><DropDow" +
				"nIndex>0</DropDownIndex></Column2><Column3 ID=\"ActualCost\"><Caption>Actual Cost</C" +
				"aption><DataMember>ActualCost</DataMember><FormatString>c</FormatString><Key>Actua" +
				"lCost</Key><Position>3</Position><Width>51</Width><TotalFormatString>c</TotalForma" +
				"tString></Column3><Column4 ID=\"ActualQuantity\"><Caption>Actual Quantity</Caption>" +
				"<DataMember>ActualQuantity</DataMember><Key>ActualQuantity</Key><Position>4</Posi" +
				"tion><Width>66</Width></Column4><Column5 ID=\"ExpectedCost\"><Caption>Expected Cost" +
				"</Caption><DataMember>ExpectedCost</DataMember><FormatString>c</FormatString><Key>" +
				"ExpectedCost</Key><Position>5</Position><Width>63</Width><TotalFormatString>c</Tot" +
				"alFormatString></Column5><Column6 ID=\"ExpectedQuantity\"><Caption>Expected Quantit" +
				"y</Caption><DataMember>ExpectedQuantity</DataMember><Key>ExpectedQuantity</Key><P" +
				"osition>6</Position><Width>55</Width></Column6><Column7 ID=\"Type\"><Caption>Materia" +
				"l Type</Caption><DataMember>Type</DataMember><DefaultGroupInterval>Text</DefaultGr" +
				"oupInterval><EditType>MultiColumnCombo</EditType><Key>Type</Key><Position>7</Posit" +
				"ion><CompareTarget>Text</CompareTarget><Width>42</Width><DropDownIndex>2</DropDown" +
				"Index></Column7><Column8 ID=\"UnitKey\"><Caption>Unit Type</Caption><DataMember>Unit" +
				"Key</DataMember><DefaultGroupInterval>Text</DefaultGroupInterval><EditType>MultiCo" +
				"lumnCombo</EditType><Key>UnitKey</Key><Position>8</Position><CompareTarget>Text</C" +
				"ompareTarget><Width>42</Width><DropDownIndex>1</DropDownIndex></Column8><Column9 I" +
				"D=\"Actual\"><AggregateFunction>Sum</AggregateFunction><AllowRemove>False</AllowRemo" +
				"ve><Bound>False</Bound><Caption>Actual Total</Caption><EditType>NoEdit</EditType><" +
				"FormatString>c</FormatString><Key>Actual</Key><Position>9</Position><Selectable>F" +
				"alse</Selectable><Width>62</Width><TotalFormatString>c</TotalFormatString><Default" +
				"Value>0</DefaultValue><CellStyle><BackColor>224, 224, 224</BackColor></CellStyle><" +
				"/Column9><Column10 ID=\"Expected\"><AggregateFunction>Sum</AggregateFunction>" +
				"<AllowRemove>False</AllowRemove><Bound>False</Bound><Caption>Expected" +
				" Total</Caption><EditType>NoEdit</EditType><FormatString>c</FormatString><Key>Expec" +
				"ted</Key><Position>10</Position><Selectable>False</Selectable><Width>62</Width><To" +
				"talFormatString>c</TotalFormatString><DefaultValue>0</DefaultValue><CellStyle><Bac" +
				"kColor>224, 224, 224</BackColor></CellStyle></Column10></Columns><GroupCondition ID" +
				"=\"\" /><Key>ConManMaterials</Key><NewRowInfoText>Click here to Add...</NewRowInfoTe" +
				"xt><NewRowFormatStyle><Font>Microsoft Sans Serif, 8.25pt, style=Bold</Font></NewRo" +
				"wFormatStyle></RootTable><DropDowns Collection=\"true\"><DropDown0><RootTable><Colum" +
				"ns Collection=\"true\"><Column0 ID=\"Description\"><Caption>Deliverable</Caption><Data" +
				"Member>Description</DataMember><Key>Description</Key><Position>0</Position></Colum" +
				"n0><Column1 ID=\"DueDate\"><Caption>DueDate</Caption><DataMember>DueDate</DataMember" +
				"><DefaultGroupFormatString>d</DefaultGroupFormatString><EditType>CalendarCombo</Ed" +
				"itType><FormatString>d</FormatString><Key>DueDate</Key><Position>1</Position></Co" +
				"lumn1></Columns><GroupCondition ID=\"\" /><SortKeys Collection=\"true\"><SortKey0 ID=" +
				"\"SortKey0\"><ColIndex>0</ColIndex></SortKey0></SortKeys></RootTable><RowWithErrors" +
				"FormatStyle><PredefinedStyle>RowWithErrorsFormatStyle</PredefinedStyle></RowWithEr" +
				"rorsFormatStyle><LinkFormatStyle><PredefinedStyle>LinkFormatStyle</PredefinedStyle" +
				"></LinkFormatStyle><CardCaptionFormatStyle><PredefinedStyle>CardCaptionFormatStyle" +
				"</PredefinedStyle></CardCaptionFormatStyle><GroupByBoxInfoFormatStyle><PredefinedS" +
				"tyle>GroupByBoxInfoFormatStyle</PredefinedStyle></GroupByBoxInfoFormatStyle><Group" +
				"RowFormatStyle><PredefinedStyle>GroupRowFormatStyle</PredefinedStyle></GroupRowFor" +
				"matStyle><HeaderFormatStyle><PredefinedStyle>HeaderFormatStyle</PredefinedStyle></" +
				"HeaderFormatStyle><PreviewRowFormatStyle><PredefinedStyle>PreviewRowFormatStyle</P" +
				"redefinedStyle></PreviewRowFormatStyle><RowFormatStyle><PredefinedStyle>RowFormatS" +
				"tyle</PredefinedStyle></RowFormatStyle><SelectedFormatStyle><PredefinedStyle>Selec" +
				"tedFormatStyle</PredefinedStyle></SelectedFormatStyle><SelectedInactiveFormatStyle" +
				"><PredefinedStyle>SelectedInactiveFormatStyle</PredefinedStyle></SelectedInactiveF" +
				"ormatStyle><WatermarkImage /><Font>Microsoft Sans Serif, 8.25pt</Font><ControlStyle" +
				" /><VisualStyle>Standard</VisualStyle><AllowEdit>False</AllowEdit><ExpandableGroup" +
				"s>False</ExpandableGroups><GroupByBoxVisible>False</GroupByBoxVisible><HideSelecti" +
				"on>Highlight</HideSelection><Key>DeliverableDropDown</Key><DisplayMember>Descripti" +
				"on</DisplayMember><ValueMember>DeliverableKey</ValueMember></DropDown0><DropDown1>" +
				"<RootTable><Columns Collection=\"true\"><Column0 ID=\"Description\"><Caption>Units</C" +
				"aption><DataMember>Description</DataMember><Key>Description</Key><Position>0</Posi" +
				"tion></Column0></Columns><GroupCondition ID=\"\" /><SortKeys Collection=\"true\"><Sor" +
				"tKey0 ID=\"SortKey0\"><ColIndex>0</ColIndex></SortKey0></SortKeys></RootTable><RowWi" +
				"thErrorsFormatStyle><PredefinedStyle>RowWithErrorsFormatStyle</PredefinedStyle></Ro" +
				"wWithErrorsFormatStyle><LinkFormatStyle><PredefinedStyle>LinkFormatStyle</Predefine" +
				"dStyle></LinkFormatStyle><CardCaptionFormatStyle><PredefinedStyle>CardCaptionForma" +
				"tStyle</PredefinedStyle></CardCaptionFormatStyle><GroupByBoxInfoFormatStyle><Predef" +
				"inedStyle>GroupByBoxInfoFormatStyle</PredefinedStyle></GroupByBoxInfoFormatStyle><G" +
				"roupRowFormatStyle><PredefinedStyle>GroupRowFormatStyle</PredefinedStyle></GroupRow" +
				"FormatStyle><HeaderFormatStyle><PredefinedStyle>HeaderFormatStyle</PredefinedStyle>" +
				"</HeaderFormatStyle><PreviewRowFormatStyle><PredefinedStyle>PreviewRowFormatStyle</" +
				"PredefinedStyle></PreviewRowFormatStyle><RowFormatStyle><PredefinedStyle>RowFormatS" +
				"tyle</PredefinedStyle></RowFormatStyle><SelectedFormatStyle><PredefinedStyle>Select" +
				"edFormatStyle</PredefinedStyle></SelectedFormatStyle><SelectedInactiveFormatStyle><" +
				"PredefinedStyle>SelectedInactiveFormatStyle</PredefinedStyle></SelectedInactiveFor" +
				"matStyle><WatermarkImage /><Font>Microsoft Sans Serif, 8.25pt</Font><ControlStyle /" +
				"><VisualStyle>Standard</VisualStyle><AllowEdit>False</AllowEdit><ExpandableGroups>" +
				"False</ExpandableGroups><GroupByBoxVisible>False</GroupByBoxVisible><HideSelection" +
				">Highlight</HideSelection><Key>UnitsDropDown</Key><DisplayMember>Description</Dis" +
				"playMember><ValueMember>UnitKey</ValueMember></DropDown1><DropDown2><RootTable><Co" +
				"lumns Collection=\"true\"><Column0 ID=\"Description\"><Caption>Type</Caption><DataMem" +
				"ber>Description</DataMember><Key>Description</Key><Position>0</Position></Column0" +
				"></Columns><GroupCondition ID=\"\" /><SortKeys Collection=\"true\"><SortKey0 ID=\"Sort" +
				"Key0\"><ColIndex>0</ColIndex></SortKey0></SortKeys></RootTable><RowWithErrorsForma" +
				"tStyle><PredefinedStyle>RowWithErrorsFormatStyle</PredefinedStyle></RowWithErrors" +
				"FormatStyle><LinkFormatStyle><PredefinedStyle>LinkFormatStyle</PredefinedStyle></L" +
				"inkFormatStyle><CardCaptionFormatStyle><PredefinedStyle>CardCaptionFormatStyle</Pr" +
				"edefinedStyle></CardCaptionFormatStyle><GroupByBoxInfoFormatStyle><PredefinedStyle" +
				">GroupByBoxInfoFormatStyle</PredefinedStyle></GroupByBoxInfoFormatStyle><GroupRowFo" +
				"rmatStyle><PredefinedStyle>GroupRowFormatStyle</PredefinedStyle></GroupRowFormatSty" +
				"le><HeaderFormatStyle><PredefinedStyle>HeaderFormatStyle</PredefinedStyle></Header" +
				"FormatStyle><PreviewRowFormatStyle><PredefinedStyle>PreviewRowFormatStyle</Predefin" +
				"edStyle></PreviewRowFormatStyle><RowFormatStyle><PredefinedStyle>RowFormatStyle</Pr" +
				"edefinedStyle></RowFormatStyle><SelectedFormatStyle><PredefinedStyle>SelectedForma" +
				"tStyle</PredefinedStyle></SelectedFormatStyle><SelectedInactiveFormatStyle><Predefi" +
				"nedStyle>SelectedInactiveFormatStyle</PredefinedStyle></SelectedInactiveFormatStyl" +
				"e><WatermarkImage /><Font>Microsoft Sans Serif, 8.25pt</Font><ControlStyle /><Visua" +
				"lStyle>Standard</VisualStyle><AllowEdit>False</AllowEdit><ExpandableGroups>False</E" +
				"xpandableGroups><GroupByBoxVisible>False</GroupByBoxVisible><HideSelection>Highligh" +
				"t</HideSelection><Key>MaterialTypeDropDown</Key><DisplayMember>Description</Displa" +
				"yMember><ValueMember>MaterialKey</ValueMember></DropDown2></DropDowns></GridEXLayo" +
				"utData>";
			// Attaching the layout applies the three table levels and three drop-downs to the
			// grid.
			this.MaterialsGrid.DesignTimeLayout = MaterialsGrid_DesignTimeLayout;
			this.MaterialsGrid.Dock = System.Windows.Forms.DockStyle.Fill;
			this.MaterialsGrid.EditorsControlStyle.ButtonAppearance = Janus.Windows.GridEX.ButtonAppearance.Regular;
			this.MaterialsGrid.ExternalImageList = this.smallimageList;
			this.MaterialsGrid.Font = new System.Drawing.Font("Tahoma", 8.25f);
			// Two frozen columns match the other grids. The root's first column, MaterialKey, is
			// hidden in the layout.
			this.MaterialsGrid.FrozenColumns = 2;
			this.MaterialsGrid.HeaderFormatStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f);
			// Hierarchical display is needed for the deliverable and project levels to appear
			// under each material.
			this.MaterialsGrid.Hierarchical = true;
			this.MaterialsGrid.Location = new System.Drawing.Point(0, 0);
			this.MaterialsGrid.Name = "MaterialsGrid";
			this.MaterialsGrid.NewRowFormatStyle.Appearance = Janus.Windows.GridEX.Appearance.Flat;
			this.MaterialsGrid.RecordNavigator = true;
			this.MaterialsGrid.Size = new System.Drawing.Size(661, 480);
			// TabIndex 3 orders this grid only within its own container.
			this.MaterialsGrid.TabIndex = 3;
			this.MaterialsGrid.TreeLines = false;
			this.MaterialsGrid.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2003;
			// FormattingRow is raised per row as it is formatted. The unbound Actual and Expected
			// cells show only their default 0 unless values are assigned to them in code.
			this.MaterialsGrid.FormattingRow += new Janus.Windows.GridEX.RowLoadEventHandler(this.MaterialsGrid_FormattingRow);
			this.MaterialsGrid.SizingColumn += new Janus.Windows.GridEX.SizingColumnEventHandler(this.MaterialsGrid_SizingColumn);
			this.MaterialsGrid.RecordAdded += new System.EventHandler(this.MaterialsGrid_RecordAdded);
			// GetNewRow and RecordAdded are raised around adding a material through the "Click
			// here to Add..." line.
			this.MaterialsGrid.GetNewRow += new Janus.Windows.GridEX.GetNewRowEventHandler(this.MaterialsGrid_GetNewRow);
			// A layout-change handler can cancel the switch, as for the other controls.
			this.MaterialsGrid.CurrentLayoutChanging += new System.ComponentModel.CancelEventHandler(this.MaterialsGrid_CurrentLayoutChanging);
			// 
			// uipContractorIssuesBar
			// 
			this.uipContractorIssuesBar.CaptionFormatStyle.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
			this.uipContractorIssuesBar.InnerContainer = this.uipContractorIssuesBarContainer;
			this.uipContractorIssuesBar.Location = new System.Drawing.Point(1, 1);
			this.uipContractorIssuesBar.Name = "uipContractorIssuesBar";
			this.uipContractorIssuesBar.Size = new System.Drawing.Size(661, 507);
			this.uipContractorIssuesBar.TabIndex = 4;
			this.uipContractorIssuesBar.Text = "Contractor Issues";
			// 
			// uipContractorIssuesBarContainer
			// 
			this.uipContractorIssuesBarContainer.Controls.Add(this.ContractorIssuesGrid);
			this.uipContractorIssuesBarContainer.Location = new System.Drawing.Point(0, 27);
			this.uipContractorIssuesBarContainer.Name = "uipContractorIssuesBarContainer";
			this.uipContractorIssuesBarContainer.Size = new System.Drawing.Size(661, 480);
			this.uipContractorIssuesBarContainer.TabIndex = 0;
			// 
			// ContractorIssuesGrid
			// 
			this.ContractorIssuesGrid.AllowAddNew = Janus.Windows.GridEX.InheritableBoolean.True;
			this.ContractorIssuesGrid.AllowDelete = Janus.Windows.GridEX.InheritableBoolean.True;
			this.ContractorIssuesGrid.AllowDrop = true;
			this.ContractorIssuesGrid.AutoEdit = true;
			this.ContractorIssuesGrid.ControlStyle.ButtonAppearance = Janus.Windows.GridEX.ButtonAppearance.Regular;
		}
		#endregion
	}
}
