/*
 * Builds the navigator bar and the first three of its pages: a Today page of three read-only
 * summary grids, a Projects page with one editable hierarchical grid, and the opening settings of
 * the Proposals page. Each page is a docking panel whose InnerContainer holds nested plain panels,
 * green heading labels and DarkSeaGreen strips, with grids in the lower parts. Each grid's
 * columns, sorting, filters, child tables and drop-downs come from an XML layout string, which is
 * loaded into a GridEXLayout and handed to the grid's DesignTimeLayout. Handlers for page
 * switches, row double-clicks, row formatting, column sizing and new rows are attached here, and
 * InitializeStatusBarAndForm later ends these controls' initialization.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace ConstructionManager
{
	public partial class MainForm : System.Windows.Forms.Form
	{
		/// <summary>
		/// Sets up the Today, Projects and Proposals pages; grid layout strings bind columns by
		/// DataMember name.
		/// </summary>
		private void InitializeTodayProjectsAndProposalsPages()
		{
			// Four layout objects are declared, one for each grid on the Today and Projects pages.
			// Each is filled from its LayoutString before it is assigned to its grid.
			Janus.Windows.GridEX.GridEXLayout LateDeliverablesTodayGrid_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
			Janus.Windows.GridEX.GridEXLayout TopContractorIssuesGrid_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
			Janus.Windows.GridEX.GridEXLayout TopCustomerIssuesGrid_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
			Janus.Windows.GridEX.GridEXLayout ProjectsGrid_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
			// The navigator bar is the group that the page bars below sit in. Its 12 pt bold
			// Tahoma is inherited by page content that sets no font of its own.
			this.uipNavigatorBar.AutoHideTabDisplay = Janus.Windows.UI.Dock.TabDisplayMode.Text;
			this.uipNavigatorBar.BackColor = Color.White;
			this.uipNavigatorBar.BorderCaption = Janus.Windows.UI.InheritableBoolean.True;
			this.uipNavigatorBar.BorderPanel = Janus.Windows.UI.InheritableBoolean.True;
			// Double-clicking the caption toggles auto-hide for the whole navigator.
			this.uipNavigatorBar.CaptionDoubleClickAction = Janus.Windows.UI.Dock.CaptionDoubleClickAction.AutoHide;
			this.uipNavigatorBar.CaptionStyle = Janus.Windows.UI.Dock.PanelCaptionStyle.LightCaption;
			this.uipNavigatorBar.CaptionVisible = Janus.Windows.UI.InheritableBoolean.True;
			// With the close button hidden, the user can auto-hide the navigator but not close it.
			this.uipNavigatorBar.CloseButtonVisible = Janus.Windows.UI.InheritableBoolean.False;
			// The floating location and size apply only when the bar is torn off and floated;
			// while docked it uses Location and Size.
			this.uipNavigatorBar.FloatingLocation = new System.Drawing.Point(22, 22);
			this.uipNavigatorBar.FloatingSize = new System.Drawing.Size(188, 188);
			this.uipNavigatorBar.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			// In the Outlook-navigator style the group shows one page at a time. That is why every
			// page bar below shares the same 661 x 507 size at 1,1.
			this.uipNavigatorBar.GroupStyle = Janus.Windows.UI.Dock.PanelGroupStyle.OutlookNavigator;
			// The bar is 663 x 509 and each page at 1,1 is 661 x 507, leaving a one-pixel margin
			// on every side (663 − 2 = 661, 509 − 2 = 507).
			this.uipNavigatorBar.Location = new System.Drawing.Point(142, 55);
			this.uipNavigatorBar.Name = "uipNavigatorBar";
			this.uipNavigatorBar.RightToLeft = RightToLeft.No;
			this.uipNavigatorBar.Size = new System.Drawing.Size(663, 509);
			this.uipNavigatorBar.StaticGroup = true;
			this.uipNavigatorBar.TabIndex = 4;
			// uipNavigatorBar_SelectedPanelChanged runs whenever the group's selected page
			// changes, for example when the user clicks another page's button.
			this.uipNavigatorBar.SelectedPanelChanged += new Janus.Windows.UI.Dock.PanelActionEventHandler(this.uipNavigatorBar_SelectedPanelChanged);

			// 
			// uipTodayBar
			// 
			this.uipTodayBar.AllowPanelDrag = Janus.Windows.UI.InheritableBoolean.True;
			// Drag, drop and resize are all allowed, so the user can move this page out of the
			// navigator. The arrangement set here is only the starting one.
			this.uipTodayBar.AllowPanelDrop = Janus.Windows.UI.InheritableBoolean.True;
			this.uipTodayBar.AllowResize = Janus.Windows.UI.InheritableBoolean.True;
			this.uipTodayBar.AutoHideButtonVisible = Janus.Windows.UI.InheritableBoolean.True;
			this.uipTodayBar.AutoHideTabDisplay = Janus.Windows.UI.Dock.TabDisplayMode.TextAndImage;
			// The caption font is set apart from Font: CaptionFormatStyle styles the caption row,
			// while Font below is what the page's contents inherit.
			this.uipTodayBar.CaptionFormatStyle.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
			this.uipTodayBar.CaptionVisible = Janus.Windows.UI.InheritableBoolean.True;
			this.uipTodayBar.CloseButtonVisible = Janus.Windows.UI.InheritableBoolean.False;
			this.uipTodayBar.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			// The container is the surface that actually holds the page's controls; tying it to
			// InnerContainer makes it show, hide and dock with this panel.
			this.uipTodayBar.InnerContainer = this.uipTodayBarContainer;
			this.uipTodayBar.Location = new System.Drawing.Point(1, 1);
			this.uipTodayBar.Name = "uipTodayBar";
			this.uipTodayBar.Size = new System.Drawing.Size(661, 507);
			this.uipTodayBar.TabIndex = 4;
			// Text is the caption and the navigator button label for this page.
			this.uipTodayBar.Text = "Today";
			// 
			// uipTodayBarContainer
			// 
			this.uipTodayBarContainer.AutoScroll = true;
			// AutoScroll lets the page scroll when it is made smaller than its content; at design
			// size panel9 ends at 344 + 312 = 656, inside the 661 width. panel7 is added before
			// panel9, and because panel7 is docked left it takes a 352-pixel column on the left.
			this.uipTodayBarContainer.Controls.Add(this.panel7);
			this.uipTodayBarContainer.Controls.Add(this.panel9);
			// The container starts at y = 27, below the caption row: 27 + 480 = 507, the page's
			// full height.
			this.uipTodayBarContainer.Location = new System.Drawing.Point(0, 27);
			this.uipTodayBarContainer.Name = "uipTodayBarContainer";
			this.uipTodayBarContainer.Size = new System.Drawing.Size(661, 480);
			this.uipTodayBarContainer.TabIndex = 0;
			// 
			// panel7
			// 
			this.panel7.BackColor = Color.White;
			this.panel7.Controls.Add(this.panel4);
			this.panel7.Controls.Add(this.label1);
			this.panel7.Controls.Add(this.panel1);
			this.panel7.Controls.Add(this.LateDeliverablesTodayGrid);
			// Docked left, panel7 keeps its 352-pixel width and stretches only to the container's
			// height. The deliverables grid inside therefore grows vertically when the page is
			// resized.
			this.panel7.Dock = DockStyle.Left;
			// Each child here sets its own font, so this 12 pt bold applies only to children added
			// later that set none.
			this.panel7.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.panel7.Location = new System.Drawing.Point(0, 0);
			this.panel7.Name = "panel7";
			this.panel7.Size = new System.Drawing.Size(352, 480);
			this.panel7.TabIndex = 19;
			// 
			// panel4
			// 
			this.panel4.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) 
				| AnchorStyles.Right)));
			// panel4 is a thin decorative strip beside the heading; its Left|Right anchor
			// stretches it only when panel7's width changes.
			this.panel4.BackColor = Color.DarkSeaGreen;
			this.panel4.Location = new System.Drawing.Point(152, 16);
			this.panel4.Name = "panel4";
			this.panel4.Size = new System.Drawing.Size(192, 8);
			this.panel4.TabIndex = 21;
			// 
			// label1
			// 
			this.label1.BackColor = SystemColors.Window;
			// Headings use 9.75 pt bold ForestGreen on the window color; label5 and label6 repeat
			// the same style.
			this.label1.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label1.ForeColor = Color.ForestGreen;
			this.label1.Location = new System.Drawing.Point(16, 12);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(152, 16);
			this.label1.TabIndex = 22;
			this.label1.Text = "Top Deliverables";
			// 
			// panel1
			// 
			this.panel1.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) 
				| AnchorStyles.Right)));
			this.panel1.BackColor = Color.DarkSeaGreen;
			this.panel1.Controls.Add(this.panel2);
			this.panel1.Location = new System.Drawing.Point(136, 16);
			this.panel1.Name = "panel1";
			// At zero width, panel1 shows none of the 472-wide panel2 inside it. Its Left|Right
			// anchor widens it only when panel7 widens, and resizing the page alone does not do
			// that while panel7 is docked left.
			this.panel1.Size = new System.Drawing.Size(0, 8);
			this.panel1.TabIndex = 13;
			// 
			// panel2
			// 
			this.panel2.BackColor = Color.DarkSeaGreen;
			this.panel2.Location = new System.Drawing.Point(0, 0);
			this.panel2.Name = "panel2";
			this.panel2.Size = new System.Drawing.Size(472, 8);
			this.panel2.TabIndex = 14;
			// 
			// LateDeliverablesTodayGrid
			// 
			this.LateDeliverablesTodayGrid.AllowEdit = Janus.Windows.GridEX.InheritableBoolean.False;
			// Anchored on all sides at 16,40 with 328 x 432, the grid keeps 8-pixel margins inside
			// panel7's 352 x 480 (16 + 328 = 344, 40 + 432 = 472).
			this.LateDeliverablesTodayGrid.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) 
				| AnchorStyles.Left) 
				| AnchorStyles.Right)));
			this.LateDeliverablesTodayGrid.BackColor = Color.White;
			this.LateDeliverablesTodayGrid.BorderStyle = Janus.Windows.GridEX.BorderStyle.None;
			this.LateDeliverablesTodayGrid.CardHeaders = false;
			// ColumnAutoResize fits the columns to the grid's width, so the layout's 155, 85 and
			// 88 widths act as proportions once the grid is resized.
			this.LateDeliverablesTodayGrid.ColumnAutoResize = true;
			this.LateDeliverablesTodayGrid.ControlStyle.ControlColor = Color.WhiteSmoke;
			this.LateDeliverablesTodayGrid.ControlStyle.ControlTextColor = SystemColors.HotTrack;
			this.LateDeliverablesTodayGrid.ControlStyle.ScrollBarColor = Color.WhiteSmoke;
			this.LateDeliverablesTodayGrid.ControlStyle.WindowTextColor = SystemColors.HotTrack;
			// DataMember selects the ConManDeliverables table from the grid's data source. The
			// layout's columns then bind by the names Description, StartDate and DueDate, which
			// must exist in that table.
			this.LateDeliverablesTodayGrid.DataMember = "ConManDeliverables";
			// The layout shows three columns whose widths add up to the grid's width (155 + 85 +
			// 88 = 328). Both dates are formatted "d", the short date pattern, and rows sort by
			// column index 0, Description. The CalendarCombo editors it lists are never opened
			// because the grid does not allow editing.
			LateDeliverablesTodayGrid_DesignTimeLayout.LayoutString = "<GridEXLayoutData><RootTable><ColumnSets Collection=\"true\"><ColumnSet0 ID=\"ColumnSe" +
				"t1\"><Key>ColumnSet1</Key><Position>0</Position><ColumnWidth0>100</ColumnWidth0><" +
				"ColumnWidth1>100</ColumnWidth1></ColumnSet0></ColumnSets><Columns Collection=\"tr" +
				"ue\"><Column0 ID=\"Description\"><Caption>Description</Caption><DataMember>Descripti" +
				"on</DataMember><Key>Description</Key><Position>0</Position><Width>155</Width></C" +
				"olumn0><Column1 ID=\"StartDate\"><Caption>StartDate</Caption><DataMember>StartDate<" +
				"/DataMember><DefaultGroupFormatString>d</DefaultGroupFormatString><EditType>Cale" +
				"ndarCombo</EditType><FormatString>d</FormatString><Key>StartDate</Key><Position>" +
				"1</Position><Width>85</Width></Column1><Column2 ID=\"DueDate\"><Caption>DueDate</Ca" +
				"ption><DataMember>DueDate</DataMember><DefaultGroupFormatString>d</DefaultGroupFo" +
				"rmatString><EditType>CalendarCombo</EditType><FormatString>d</FormatString><Key>D" +
				"ueDate</Key><Position>2</Position><Width>88</Width></Column2></Columns><GroupCond" +
				"ition ID=\"\" /><SortKeys Collection=\"true\"><SortKey0 ID=\"SortKey0\"><ColIndex>0</" +
				"ColIndex></SortKey0></SortKeys></RootTable></GridEXLayoutData>";
			// The grid builds its columns, sort order and formats from this layout.
			this.LateDeliverablesTodayGrid.DesignTimeLayout = LateDeliverablesTodayGrid_DesignTimeLayout;
			this.LateDeliverablesTodayGrid.EditorsControlStyle.ButtonAppearance = Janus.Windows.GridEX.ButtonAppearance.Regular;
			this.LateDeliverablesTodayGrid.FlatBorderColor = SystemColors.Window;
			this.LateDeliverablesTodayGrid.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.LateDeliverablesTodayGrid.GridLineColor = SystemColors.Window;
			// Vertical-only grid lines in the window color, a hidden group-by box, no tree lines
			// and no themed areas give the summary a flat list look; the two issues grids use the
			// same settings.
			this.LateDeliverablesTodayGrid.GridLines = Janus.Windows.GridEX.GridLines.Vertical;
			this.LateDeliverablesTodayGrid.GroupByBoxVisible = false;
			this.LateDeliverablesTodayGrid.HeaderFormatStyle.BackColor = Color.WhiteSmoke;
			this.LateDeliverablesTodayGrid.Location = new System.Drawing.Point(16, 40);
			this.LateDeliverablesTodayGrid.Name = "LateDeliverablesTodayGrid";
			this.LateDeliverablesTodayGrid.RowFormatStyle.ForeColor = SystemColors.HotTrack;
			this.LateDeliverablesTodayGrid.Size = new System.Drawing.Size(328, 432);
			this.LateDeliverablesTodayGrid.TabIndex = 20;
			this.LateDeliverablesTodayGrid.TableHeaderFormatStyle.BackColor = Color.WhiteSmoke;
			this.LateDeliverablesTodayGrid.ThemedAreas = Janus.Windows.GridEX.ThemedArea.None;
			this.LateDeliverablesTodayGrid.TreeLineColor = SystemColors.Window;
			this.LateDeliverablesTodayGrid.TreeLines = false;
			this.LateDeliverablesTodayGrid.RowDoubleClick += new Janus.Windows.GridEX.RowActionEventHandler(this.LateDeliverablesTodayGrid_RowDoubleClick);
			// 
			// panel9
			// 
			this.panel9.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Bottom) 
				| AnchorStyles.Right)));
			// panel9 is the right-hand column of the Today page. Anchored Top|Bottom|Right, it
			// keeps its distance to the right edge and stretches vertically, with customer issues
			// in panel11 on top and contractor issues in panel12 below.
			this.panel9.BackColor = Color.White;
			this.panel9.Controls.Add(this.panel12);
			this.panel9.Controls.Add(this.panel11);
			this.panel9.Location = new System.Drawing.Point(344, 0);
			this.panel9.Name = "panel9";
			this.panel9.Size = new System.Drawing.Size(312, 480);
			this.panel9.TabIndex = 26;
			// 
			// panel12
			// 
			this.panel12.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Bottom) 
				| AnchorStyles.Left)));
			this.panel12.BackColor = Color.White;
			this.panel12.Controls.Add(this.panel13);
			this.panel12.Controls.Add(this.label6);
			this.panel12.Controls.Add(this.panel5);
			// panel12 starts at y = 296 and is 184 high, so 296 + 184 = 480 reaches the bottom of
			// panel9. panel11 above it ends at 288, leaving an 8-pixel gap between the two blocks.
			this.panel12.Location = new System.Drawing.Point(8, 296);
			this.panel12.Name = "panel12";
			this.panel12.Size = new System.Drawing.Size(296, 184);
			this.panel12.TabIndex = 28;
			// 
			// panel13
			// 
			this.panel13.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) 
				| AnchorStyles.Left) 
				| AnchorStyles.Right)));
			// panel13 frames the contractor issues grid at 8,32 with 272 x 136, so its right edge
			// is at 280 and its bottom at 168 inside panel12's 296 x 184.
			this.panel13.Controls.Add(this.TopContractorIssuesGrid);
			this.panel13.Location = new System.Drawing.Point(8, 32);
			this.panel13.Name = "panel13";
			this.panel13.Size = new System.Drawing.Size(272, 136);
			this.panel13.TabIndex = 24;
			// 
			// TopContractorIssuesGrid
			// 
			this.TopContractorIssuesGrid.AllowEdit = Janus.Windows.GridEX.InheritableBoolean.False;
			this.TopContractorIssuesGrid.BorderStyle = Janus.Windows.GridEX.BorderStyle.None;
			this.TopContractorIssuesGrid.CardHeaders = false;
			this.TopContractorIssuesGrid.ColumnAutoResize = true;
			this.TopContractorIssuesGrid.ControlStyle.ControlColor = Color.WhiteSmoke;
			this.TopContractorIssuesGrid.ControlStyle.ControlTextColor = SystemColors.HotTrack;
			this.TopContractorIssuesGrid.ControlStyle.ScrollBarColor = Color.WhiteSmoke;
			this.TopContractorIssuesGrid.ControlStyle.WindowTextColor = SystemColors.HotTrack;
			// The layout keeps IssueKey and Priority as hidden columns, so their values stay bound
			// on each row while only Description is shown. Description is 272 wide, the grid's
			// width, and rows sort by column index 2. The one stored filter is marked current, so
			// it applies as soon as the layout loads; its condition carries the Int32 value 1.
			// This string is a copy of TopCustomerIssuesGrid's and must be edited in both places
			// to keep the grids alike.
			TopContractorIssuesGrid_DesignTimeLayout.LayoutString = "<GridEXLayoutData><RootTable><Columns Collection=\"true\"><Column0 ID=\"IssueKey\"><C" +
				"aption>IssueKey</Caption><TypeNameEmptyStringValue>NULL</TypeNameEmptyStringValu" +
				"e><EmptyStringValue /><DataMember>IssueKey</DataMember><Key>IssueKey</Key><Positi" +
				"on>0</Position><Visible>False</Visible></Column0><Column1 ID=\"Priority\"><Caption" +
				">Priority</Caption><DataMember>Priority</DataMember><Key>Priority</Key><Position" +
				">1</Position><Visible>False</Visible></Column1><Column2 ID=\"Description\"><Caption" +
				">Description</Caption><DataMember>Description</DataMember><Key>Description</Key><" +
				"Position>2</Position><Width>272</Width></Column2></Columns><GroupCondition ID=\"\" " +
				"/><SortKeys Collection=\"true\"><SortKey0 ID=\"SortKey0\"><ColIndex>2</ColIndex></SortKey0" +
				"></SortKeys><StoredFilters Collection=\"true\"><StoredFilter0 ID=\"StoredFilter1\"><F" +
				"ilterCondition><TypeNameValue1>System.Int32</TypeNameValue1><Value1>1</Value1></F" +
				"ilterCondition><IsCurrent>True</IsCurrent><Key>StoredFilter1</Key></StoredFilter0><" +
				"/StoredFilters></RootTable></GridEXLayoutData>";
			this.TopContractorIssuesGrid.DesignTimeLayout = TopContractorIssuesGrid_DesignTimeLayout;
			// Dock Fill makes the grid follow panel13, so its resizing comes from panel13's
			// four-side anchor. The data shown must expose IssueKey, Priority and Description,
			// since the columns bind by those names.
			this.TopContractorIssuesGrid.Dock = DockStyle.Fill;
			this.TopContractorIssuesGrid.EditorsControlStyle.ButtonAppearance = Janus.Windows.GridEX.ButtonAppearance.Regular;
			this.TopContractorIssuesGrid.FlatBorderColor = SystemColors.Window;
			this.TopContractorIssuesGrid.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.TopContractorIssuesGrid.GridLineColor = SystemColors.Window;
			this.TopContractorIssuesGrid.GridLines = Janus.Windows.GridEX.GridLines.Vertical;
			this.TopContractorIssuesGrid.GroupByBoxVisible = false;
			// GroupTotals ExpandedGroup adds totals only to expanded groups. The layout's group
			// condition is empty and the group-by box is hidden, so no groups form here.
			this.TopContractorIssuesGrid.GroupTotals = Janus.Windows.GridEX.GroupTotals.ExpandedGroup;
			this.TopContractorIssuesGrid.HeaderFormatStyle.BackColor = Color.WhiteSmoke;
			this.TopContractorIssuesGrid.HeaderFormatStyle.BackColorGradient = SystemColors.Window;
			this.TopContractorIssuesGrid.Location = new System.Drawing.Point(0, 0);
			this.TopContractorIssuesGrid.Name = "TopContractorIssuesGrid";
			this.TopContractorIssuesGrid.RowFormatStyle.ForeColor = SystemColors.HotTrack;
			this.TopContractorIssuesGrid.Size = new System.Drawing.Size(272, 136);
			this.TopContractorIssuesGrid.TabIndex = 22;
			this.TopContractorIssuesGrid.ThemedAreas = Janus.Windows.GridEX.ThemedArea.None;
			this.TopContractorIssuesGrid.TreeLineColor = SystemColors.Window;
			this.TopContractorIssuesGrid.TreeLines = false;
			// Double-clicked rows go to TopContractorIssuesGrid_RowDoubleClick; the hidden
			// IssueKey column is still bound, so each row carries its key though it is not on
			// screen.
			this.TopContractorIssuesGrid.RowDoubleClick += new Janus.Windows.GridEX.RowActionEventHandler(this.TopContractorIssuesGrid_RowDoubleClick);
			// 
			// label6
			// 
			this.label6.BackColor = SystemColors.Window;
			this.label6.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label6.ForeColor = Color.ForestGreen;
			this.label6.Location = new System.Drawing.Point(8, 12);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(160, 16);
			this.label6.TabIndex = 20;
			this.label6.Text = "Top Contractor Issues";
			// 
			// panel5
			// 
			this.panel5.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) 
				| AnchorStyles.Right)));
			this.panel5.BackColor = Color.DarkSeaGreen;
			// panel5 runs from x = 176 to 176 + 104 = 280, ending at the same right edge as the
			// grid frame below it (8 + 272 = 280).
			this.panel5.Location = new System.Drawing.Point(176, 16);
			this.panel5.Name = "panel5";
			this.panel5.Size = new System.Drawing.Size(104, 8);
			this.panel5.TabIndex = 14;
			// 
			// panel11
			// 
			this.panel11.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Bottom) 
				| AnchorStyles.Left)));
			this.panel11.BackColor = Color.White;
			this.panel11.Controls.Add(this.panel6);
			// panel11 is the top block of panel9, at 8,0 with 296 x 288. It holds the customer
			// issues heading, its strip and the grid frame.
			this.panel11.Controls.Add(this.panel10);
			this.panel11.Controls.Add(this.label5);
			this.panel11.Location = new System.Drawing.Point(8, 0);
			this.panel11.Name = "panel11";
			this.panel11.Size = new System.Drawing.Size(296, 288);
			this.panel11.TabIndex = 27;
			// 
			// panel6
			// 
			this.panel6.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) 
				| AnchorStyles.Right)));
			this.panel6.BackColor = Color.DarkSeaGreen;
			this.panel6.Location = new System.Drawing.Point(176, 16);
			this.panel6.Name = "panel6";
			this.panel6.Size = new System.Drawing.Size(104, 8);
			this.panel6.TabIndex = 27;
			// 
			// panel10
			// 
			this.panel10.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) 
				| AnchorStyles.Left) 
				| AnchorStyles.Right)));
			this.panel10.Controls.Add(this.panel8);
			// panel10 frames the customer issues grid at 8,40. panel8 inside it and the grid
			// inside panel8 are both docked Fill, so the grid follows panel10's anchored size
			// through two levels.
			this.panel10.Location = new System.Drawing.Point(8, 40);
			this.panel10.Name = "panel10";
			this.panel10.Size = new System.Drawing.Size(272, 256);
			this.panel10.TabIndex = 26;
			// 
			// panel8
			// 
			this.panel8.Controls.Add(this.TopCustomerIssuesGrid);
			this.panel8.Dock = DockStyle.Fill;
			this.panel8.Location = new System.Drawing.Point(0, 0);
			this.panel8.Name = "panel8";
			this.panel8.Size = new System.Drawing.Size(272, 256);
			this.panel8.TabIndex = 25;
			// 
			// TopCustomerIssuesGrid
			// 
			this.TopCustomerIssuesGrid.AllowEdit = Janus.Windows.GridEX.InheritableBoolean.False;
			this.TopCustomerIssuesGrid.BorderStyle = Janus.Windows.GridEX.BorderStyle.None;
			this.TopCustomerIssuesGrid.CardHeaders = false;
			this.TopCustomerIssuesGrid.ColumnAutoResize = true;
			this.TopCustomerIssuesGrid.ControlStyle.ControlColor = Color.WhiteSmoke;
			this.TopCustomerIssuesGrid.ControlStyle.ControlTextColor = SystemColors.HotTrack;
			this.TopCustomerIssuesGrid.ControlStyle.ScrollBarColor = Color.WhiteSmoke;
			this.TopCustomerIssuesGrid.ControlStyle.WindowTextColor = SystemColors.HotTrack;
			// This is the same layout as TopContractorIssuesGrid's: hidden IssueKey and Priority,
			// Description shown and sorted, and the same current stored filter. It is a separate
			// string, so a change to one does not reach the other.
			TopCustomerIssuesGrid_DesignTimeLayout.LayoutString = "<GridEXLayoutData><RootTable><Columns Collection=\"true\"><Column0 ID=\"IssueKey\"><C" +
				"aption>IssueKey</Caption><TypeNameEmptyStringValue>NULL</TypeNameEmptyStringValu" +
				"e><EmptyStringValue /><DataMember>IssueKey</DataMember><Key>IssueKey</Key><Positi" +
				"on>0</Position><Visible>False</Visible></Column0><Column1 ID=\"Priority\"><Caption" +
				">Priority</Caption><DataMember>Priority</DataMember><Key>Priority</Key><Position" +
				">1</Position><Visible>False</Visible></Column1><Column2 ID=\"Description\"><Caption" +
				">Description</Caption><DataMember>Description</DataMember><Key>Description</Key><" +
				"Position>2</Position><Width>272</Width></Column2></Columns><GroupCondition ID=\"\" " +
				"/><SortKeys Collection=\"true\"><SortKey0 ID=\"SortKey0\"><ColIndex>2</ColIndex></SortKey0" +
				"></SortKeys><StoredFilters Collection=\"true\"><StoredFilter0 ID=\"StoredFilter1\"><F" +
				"ilterCondition><TypeNameValue1>System.Int32</TypeNameValue1><Value1>1</Value1></F" +
				"ilterCondition><IsCurrent>True</IsCurrent><Key>StoredFilter1</Key></StoredFilter0><" +
				"/StoredFilters></RootTable></GridEXLayoutData>";
			this.TopCustomerIssuesGrid.DesignTimeLayout = TopCustomerIssuesGrid_DesignTimeLayout;
			this.TopCustomerIssuesGrid.Dock = DockStyle.Fill;
			this.TopCustomerIssuesGrid.EditorsControlStyle.ButtonAppearance = Janus.Windows.GridEX.ButtonAppearance.Regular;
			this.TopCustomerIssuesGrid.FlatBorderColor = SystemColors.Window;
			this.TopCustomerIssuesGrid.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.TopCustomerIssuesGrid.GridLineColor = SystemColors.Window;
			this.TopCustomerIssuesGrid.GridLines = Janus.Windows.GridEX.GridLines.Vertical;
			this.TopCustomerIssuesGrid.GroupByBoxVisible = false;
			this.TopCustomerIssuesGrid.GroupTotals = Janus.Windows.GridEX.GroupTotals.ExpandedGroup;
			this.TopCustomerIssuesGrid.HeaderFormatStyle.BackColor = Color.WhiteSmoke;
			this.TopCustomerIssuesGrid.HeaderFormatStyle.BackColorGradient = SystemColors.Window;
			this.TopCustomerIssuesGrid.Location = new System.Drawing.Point(0, 0);
			this.TopCustomerIssuesGrid.Name = "TopCustomerIssuesGrid";
			this.TopCustomerIssuesGrid.RowFormatStyle.ForeColor = SystemColors.HotTrack;
			// 272 x 256 matches panel8 and panel10, which the grid fills.
			this.TopCustomerIssuesGrid.Size = new System.Drawing.Size(272, 256);
			this.TopCustomerIssuesGrid.TabIndex = 21;
			this.TopCustomerIssuesGrid.ThemedAreas = Janus.Windows.GridEX.ThemedArea.None;
			this.TopCustomerIssuesGrid.TreeLineColor = SystemColors.Window;
			this.TopCustomerIssuesGrid.TreeLines = false;
			// Double-clicked rows go to TopCustomerIssuesGrid_RowDoubleClick.
			this.TopCustomerIssuesGrid.RowDoubleClick += new Janus.Windows.GridEX.RowActionEventHandler(this.TopCustomerIssuesGrid_RowDoubleClick);
			// 
			// label5
			// 
			this.label5.BackColor = SystemColors.Window;
			this.label5.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label5.ForeColor = Color.ForestGreen;
			this.label5.Location = new System.Drawing.Point(8, 12);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(152, 16);
			this.label5.TabIndex = 18;
			this.label5.Text = "Top Customer Issues";
			// 
			// uipProjectsBar
			// 
			this.uipProjectsBar.AllowPanelDrag = Janus.Windows.UI.InheritableBoolean.True;
			this.uipProjectsBar.AllowPanelDrop = Janus.Windows.UI.InheritableBoolean.True;
			this.uipProjectsBar.AllowResize = Janus.Windows.UI.InheritableBoolean.True;
			this.uipProjectsBar.AutoHideButtonVisible = Janus.Windows.UI.InheritableBoolean.True;
			// This page sets no CaptionVisible, CloseButtonVisible or AutoHideTabDisplay of its
			// own, so for those it takes the inherited settings instead of the Today page's
			// explicit ones.
			this.uipProjectsBar.CaptionFormatStyle.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
			this.uipProjectsBar.InnerContainer = this.uipProjectsBarContainer;
			this.uipProjectsBar.Location = new System.Drawing.Point(1, 1);
			this.uipProjectsBar.Name = "uipProjectsBar";
			this.uipProjectsBar.Size = new System.Drawing.Size(661, 507);
			this.uipProjectsBar.TabIndex = 4;
			this.uipProjectsBar.Text = "Projects";
			// 
			// uipProjectsBarContainer
			// 
			this.uipProjectsBarContainer.Controls.Add(this.ProjectsGrid);
			// The container starts below the 27-pixel caption row: 27 + 480 = 507.
			this.uipProjectsBarContainer.Location = new System.Drawing.Point(0, 27);
			this.uipProjectsBarContainer.Name = "uipProjectsBarContainer";
			this.uipProjectsBarContainer.Size = new System.Drawing.Size(661, 480);
			this.uipProjectsBarContainer.TabIndex = 0;
			// 
			// ProjectsGrid
			// 
			this.ProjectsGrid.AllowAddNew = Janus.Windows.GridEX.InheritableBoolean.True;
			this.ProjectsGrid.AllowDelete = Janus.Windows.GridEX.InheritableBoolean.True;
			this.ProjectsGrid.AllowDrop = true;
			// AutoEdit puts a cell into edit mode as soon as it becomes current, so typing needs
			// no extra click.
			this.ProjectsGrid.AutoEdit = true;
			this.ProjectsGrid.ControlStyle.ButtonAppearance = Janus.Windows.GridEX.ButtonAppearance.Regular;
			// ConManProjects is the root table. The child tables in the layout are reached through
			// relations from it, so the data source must hold this table together with those
			// relations.
			this.ProjectsGrid.DataMember = "ConManProjects";
			// The root table has a hidden ProjectKey, the project Name and two unbound, read-only
			// cost columns, ExpectedCost and ActualCost. These show currency, sum into the total
			// row and default to 0; having no DataMember, their values must come from code. Five
			// child tables (proposals, deliverables, customers, contracts, contractors) each bind
			// through a relation name that joins the parent and child table names, so renaming a
			// table or relation breaks that level. Child rows can be deleted but not added.
			ProjectsGrid_DesignTimeLayout.LayoutString = "<GridEXLayoutData><RootTable><AllowAddNew>True</AllowAddNew><AllowDelete>True</AllowDelete>" +
				"<AllowEdit>True</AllowEdit><Caption>Projects</Caption><ChildTables Collection=\"true\">" +
				"<Table0 ID=\"ConManProjectsConManProposals\"><AllowAddNew>False</AllowAddNew><AllowDelete>True</AllowDelete>" +
				"<Caption>contain</Caption><Columns Collection=\"true\">" +
				"<Column0 ID=\"ProposalKey\"><Caption>ProposalKey</Caption><TypeNameEmptyStringValue>NULL</TypeNameEmptyStringValue>" +
				"<EmptyStringValue /><DataMember>ProposalKey</DataMember><Key>ProposalKey</Key><Position>0</Position>" +
				"<Visible>False</Visible></Column0>" +
				"<Column1 ID=\"FileName\"><Caption>Proposals</Caption><DataMember>FileName</DataMember>" +
				"<DefaultGroupInterval>Text</DefaultGroupInterval><Key>FileName</Key><Position>1</Position>" +
				"<CompareTarget>Text</CompareTarget><Width>539</Width></Column1>" +
				"<Column2 ID=\"ProjectKey\"><Caption>Project</Caption><DataMember>ProjectKey</DataMember>" +
				"<DefaultGroupInterval>Text</DefaultGroupInterval><EditType>MultiColumnCombo</EditType><Key>ProjectKey</Key>" +
				"<Position>2</Position><CompareTarget>Text</CompareTarget><Width>68</Width><DropDownIndex>1</DropDownIndex>" +
				"</Column2></Columns>" +
				"<DataMember>ConManProjectsConManProposals</DataMember><GroupCondition ID=\"\" />" +
				"<Key>ConManProjectsConManProposals</Key><TotalRow>False</TotalRow>" +
				"<NewRowFormatStyle><Font>Microsoft Sans Serif, 8.25pt, style=Bold</Font></NewRowFormatStyle></Table0>" +
				"<Table1 ID=\"ConManProjectsConManDeliverables\"><AllowAddNew>False</AllowAddNew><AllowDelete>True</AllowDelete>" +
				"<Caption>contain</Caption><Columns Collection=\"true\">" +
				"<Column0 ID=\"Milestone\"><Caption>Milestone</Caption><TypeNameFalseValue>System.Int32</TypeNameFalseValue>" +
				"<CheckBoxFalseValue>0</CheckBoxFalseValue><TypeNameTrueValue>System.Int32</TypeNameTrueValue>" +
				"<CheckBoxTrueValue>1</CheckBoxTrueValue><ColumnType>CheckBox</ColumnType><DataMember>Milestone</DataMember>" +
				"<DefaultGroupInterval>Text</DefaultGroupInterval><EditType>CheckBox</EditType><Key>Milestone</Key>" +
				"<Position>0</Position><CompareTarget>Text</CompareTarget><Width>44</Width></Column0>" +
				"<Column1 ID=\"Description\"><Caption>Deliverables</Caption><DataMember>Description</DataMember>" +
				"<DefaultGroupInterval>Text</DefaultGroupInterval><Key>Description</Key><Position>1</Position>" +
				"<CompareTarget>Text</CompareTarget><Width>115</Width></Column1>" +
				"<Column2 ID=\"ProjectKey\"><Caption>Project</Caption><DataMember>ProjectKey</DataMember>" +
				"<DefaultGroupInterval>Text</DefaultGroupInterval><EditType>MultiColumnCombo</EditType><Key>ProjectKey</Key>" +
				"<Position>2</Position><CompareTarget>Text</CompareTarget><Width>77</Width><DropDownIndex>1</DropDownIndex>" +
				"</Column2>" +
				"<Column3 ID=\"ContractorKey\"><Caption>Contractor</Caption><DataMember>ContractorKey</DataMember>" +
				"<DefaultGroupInterval>Text</DefaultGroupInterval><EditType>MultiColumnCombo</EditType><Key>ContractorKey</Key>" +
				"<Position>3</Position><CompareTarget>Text</CompareTarget><Width>80</Width><DropDownIndex>5</DropDownIndex>" +
				"</Column3>" +
				"<Column4 ID=\"DeliverableKey\"><Caption>DeliverableKey</Caption><TypeNameEmptyStringValue>NULL</TypeNameEmptyStringValue>" +
				"<EmptyStringValue /><DataMember>DeliverableKey</DataMember><DefaultGroupInterval>Text</DefaultGroupInterval>" +
				"<Key>DeliverableKey</Key><Position>4</Position><CompareTarget>Text</CompareTarget><Visible>False</Visible>" +
				"<Width>141</Width></Column4>" +
				"<Column5 ID=\"DueDate\"><Caption>Due Date</Caption><DataMember>DueDate</DataMember><EditType>CalendarCombo</EditType>" +
				"<FormatString>d</FormatString><Key>DueDate</Key><Position>5</Position><Width>49</Width></Column5>" +
				"<Column6 ID=\"PredKey\"><Caption>Previous Deliverable</Caption><DataMember>PredKey</DataMember>" +
				"<DefaultGroupInterval>Text</DefaultGroupInterval><Key>PredKey</Key><Position>6</Position>" +
				"<CompareTarget>Text</CompareTarget><Visible>False</Visible></Column6>" +
				"<Column7 ID=\"Priority\"><Caption>Priority</Caption><DataMember>Priority</DataMember>" +
				"<DefaultGroupInterval>Text</DefaultGroupInterval><EditType>MultiColumnCombo</EditType><Key>Priority</Key>" +
				"<Position>7</Position><CompareTarget>Text</CompareTarget><Width>48</Width><DropDownIndex>4</DropDownIndex>" +
				"</Column7>" +
				"<Column8 ID=\"Stage\"><Caption>Stage</Caption><DataMember>Stage</DataMember>" +
				"<DefaultGroupInterval>Text</DefaultGroupInterval><EditType>MultiColumnCombo</EditType><Key>Stage</Key>" +
				"<Position>8</Position><CompareTarget>Text</CompareTarget><Width>51</Width><DropDownIndex>0</DropDownIndex>" +
				"</Column8>" +
				"<Column9 ID=\"StartDate\"><Caption>Start Date</Caption><DataMember>StartDate</DataMember>" +
				"<EditType>CalendarCombo</EditType><FormatString>d</FormatString><Key>StartDate</Key><Position>9</Position>" +
				"<Width>47</Width></Column9>" +
				"<Column10 ID=\"Status\"><Caption>Status</Caption><DataMember>Status</DataMember>" +
				"<DefaultGroupInterval>Text</DefaultGroupInterval><EditType>MultiColumnCombo</EditType><Key>Status</Key>" +
				"<Position>10</Position><CompareTarget>Text</CompareTarget><Width>48</Width><DropDownIndex>2</DropDownIndex>" +
				"</Column10>" +
				"<Column11 ID=\"Task\"><Caption>Task</Caption><DataMember>Task</DataMember>" +
				"<DefaultGroupInterval>Text</DefaultGroupInterval><EditType>MultiColumnCombo</EditType><Key>Task</Key>" +
				"<Position>11</Position><CompareTarget>Text</CompareTarget><Width>48</Width><DropDownIndex>3</DropDownIndex>" +
				"</Column11></Columns>" +
				"<DataMember>ConManProjectsConManDeliverables</DataMember><GroupCondition ID=\"\" />" +
				"<Key>ConManProjectsConManDeliverables</Key><TotalRow>False</TotalRow>" +
				"<NewRowFormatStyle><Font>Microsoft Sans Serif, 8.25pt, style=Bold</Font></NewRowFormatStyle></Table1>" +
				"<Table2 ID=\"ConManProjectsConManCustomers\"><AllowAddNew>False</AllowAddNew><AllowDelete>True</AllowDelete>" +
				"<Caption>contain</Caption><Columns Collection=\"true\">" +
				"<Column0 ID=\"NAME\"><Caption>Customers</Caption><DataMember>NAME</DataMember><Key>NAME</Key>" +
				"<Position>0</Position><Width>161</Width></Column0>" +
				"<Column1 ID=\"CustomerKey\"><Caption>CustomerKey</Caption><TypeNameEmptyStringValue>NULL</TypeNameEmptyStringValue>" +
				"<EmptyStringValue /><DataMember>CustomerKey</DataMember><DefaultGroupInterval>Text</DefaultGroupInterval>" +
				"<Key>CustomerKey</Key><Position>1</Position><CompareTarget>Text</CompareTarget><Visible>False</Visible>" +
				"</Column1>" +
				"<Column2 ID=\"ProjectKey\"><Caption>Project</Caption><DataMember>ProjectKey</DataMember>" +
				"<DefaultGroupInterval>Text</DefaultGroupInterval><EditType>MultiColumnCombo</EditType><Key>ProjectKey</Key>" +
				"<Position>2</Position><CompareTarget>Text</CompareTarget><Width>58</Width><DropDownIndex>1</DropDownIndex>" +
				"</Column2>" +
				"<Column3 ID=\"Address\"><Caption>Address</Caption><DataMember>Address</DataMember><Key>Address</Key>" +
				"<Position>3</Position><Width>58</Width></Column3>" +
				"<Column4 ID=\"City\"><Caption>City</Caption><DataMember>City</DataMember><Key>City</Key>" +
				"<Position>4</Position><Width>56</Width></Column4>" +
				"<Column5 ID=\"Email\"><Caption>Email</Caption><DataMember>Email</DataMember><Key>Email</Key>" +
				"<Position>5</Position><Width>56</Width></Column5>" +
				"<Column6 ID=\"PhoneCell\"><Caption>Mobile</Caption><DataMember>PhoneCell</DataMember><Key>PhoneCell</Key>" +
				"<Position>6</Position><Width>54</Width></Column6>" +
				"<Column7 ID=\"PhoneHome\"><Caption>Phone</Caption><DataMember>PhoneHome</DataMember><Key>PhoneHome</Key>" +
				"<Position>7</Position><Width>54</Width></Column7>" +
				"<Column8 ID=\"State\"><Caption>State</Caption><DataMember>State</DataMember><Key>State</Key>" +
				"<Position>8</Position><Width>55</Width></Column8>" +
				"<Column9 ID=\"Zip\"><Caption>Zip</Caption><DataMember>Zip</DataMember><Key>Zip</Key>" +
				"<Position>9</Position><Width>55</Width></Column9></Columns>" +
				"<DataMember>ConManProjectsConManCustomers</DataMember><GroupCondition ID=\"\" />" +
				"<Key>ConManProjectsConManCustomers</Key><SortKeys Collection=\"true\"><SortKey0 ID=\"SortKey0\">" +
				"<ColIndex>0</ColIndex></SortKey0></SortKeys><TotalRow>False</TotalRow>" +
				"<NewRowFormatStyle><Font>Microsoft Sans Serif, 8.25pt, style=Bold</Font></NewRowFormatStyle></Table2>" +
				"<Table3 ID=\"ConManProjectsConManContracts\"><AllowAddNew>False</AllowAddNew><AllowDelete>True</AllowDelete>" +
				"<Caption>contain</Caption><Columns Collection=\"true\">" +
				"<Column0 ID=\"FileName\"><Caption>Contracts</Caption><DataMember>FileName</DataMember><Key>FileName</Key>" +
				"<Position>0</Position><Width>162</Width></Column0>" +
				"<Column1 ID=\"ContractKey\"><Caption>ContractKey</Caption><TypeNameEmptyStringValue>NULL</TypeNameEmptyStringValue>" +
				"<EmptyStringValue /><DataMember>ContractKey</DataMember><DefaultGroupInterval>Text</DefaultGroupInterval>" +
				"<Key>ContractKey</Key><Position>1</Position><CompareTarget>Text</CompareTarget><Visible>False</Visible>" +
				"</Column1>" +
				"<Column2 ID=\"ProjectKey\"><Caption>Project</Caption><DataMember>ProjectKey</DataMember>" +
				"<EditType>MultiColumnCombo</EditType><Key>ProjectKey</Key><Position>2</Position><Width>445</Width>" +
				"<DropDownIndex>1</DropDownIndex></Column2></Columns>" +
				"<DataMember>ConManProjectsConManContracts</DataMember><GroupCondition ID=\"\" />" +
				"<Key>ConManProjectsConManContracts</Key><TotalRow>False</TotalRow>" +
				"<NewRowFormatStyle><Font>Microsoft Sans Serif, 8.25pt, style=Bold</Font></NewRowFormatStyle></Table3>" +
				"<Table4 ID=\"ConManProjectsConManContractors\"><AllowAddNew>False</AllowAddNew><AllowDelete>True</AllowDelete>" +
				"<Caption>contain</Caption><Columns Collection=\"true\">" +
				"<Column0 ID=\"ContractorKey\"><Caption>ContractorKey</Caption><TypeNameEmptyStringValue>NULL</TypeNameEmptyStringValue>" +
				"<EmptyStringValue /><DataMember>ContractorKey</DataMember><DefaultGroupInterval>Text</DefaultGroupInterval>" +
				"<Key>ContractorKey</Key><Position>0</Position><CompareTarget>Text</CompareTarget><Visible>False</Visible>" +
				"<Width>124</Width></Column0>" +
				"<Column1 ID=\"Name\"><Caption>Contractors</Caption><DataMember>Name</DataMember><Key>Name</Key>" +
				"<Position>1</Position><Width>162</Width></Column1>" +
				"<Column2 ID=\"ProjectKey\"><Caption>Project</Caption><DataMember>ProjectKey</DataMember>" +
				"<DefaultGroupInterval>Text</DefaultGroupInterval><EditType>MultiColumnCombo</EditType><Key>ProjectKey</Key>" +
				"<Position>2</Position><CompareTarget>Text</CompareTarget><Width>58</Width><DropDownIndex>1</DropDownIndex>" +
				"</Column2>" +
				"<Column3 ID=\"Address\"><Caption>Address</Caption><DataMember>Address</DataMember><Key>Address</Key>" +
				"<Position>3</Position><Width>56</Width></Column3>" +
				"<Column4 ID=\"City\"><Caption>City</Caption><DataMember>City</DataMember><Key>City</Key>" +
				"<Position>4</Position><Width>56</Width></Column4>" +
				"<Column5 ID=\"Email\"><Caption>Email</Caption><DataMember>Email</DataMember><Key>Email</Key>" +
				"<Position>5</Position><Width>57</Width></Column5>" +
				"<Column6 ID=\"PhoneCell\"><Caption>Mobile</Caption><DataMember>PhoneCell</DataMember><Key>PhoneCell</Key>" +
				"<Position>6</Position><Width>54</Width></Column6>" +
				"<Column7 ID=\"PhoneHome\"><Caption>Phone</Caption><DataMember>PhoneHome</DataMember><Key>PhoneHome</Key>" +
				"<Position>7</Position><Width>54</Width></Column7>" +
				"<Column8 ID=\"State\"><Caption>State</Caption><DataMember>State</DataMember><Key>State</Key>" +
				"<Position>8</Position><Width>55</Width></Column8>" +
				"<Column9 ID=\"Zip\"><Caption>Zip</Caption><DataMember>Zip</DataMember><Key>Zip</Key>" +
				"<Position>9</Position><Width>55</Width></Column9></Columns>" +
				"<DataMember>ConManProjectsConManContractors</DataMember><GroupCondition ID=\"\" />" +
				"<Key>ConManProjectsConManContractors</Key><TotalRow>False</TotalRow>" +
				"<NewRowFormatStyle><Font>Microsoft Sans Serif, 8.25pt, style=Bold</Font></NewRowFormatStyle></Table4>" +
				"</ChildTables><Columns Collection=\"true\">" +
				"<Column0 ID=\"ProjectKey\"><AllowDrag>False</AllowDrag><Caption>ProjectKey</Caption>" +
				"<TypeNameEmptyStringValue>NULL</TypeNameEmptyStringValue><EmptyStringValue /><DataMember>ProjectKey</DataMember>" +
				"<Key>ProjectKey</Key><Position>0</Position><Visible>False</Visible></Column0>" +
				"<Column1 ID=\"Name\"><Caption>Projects</Caption><DataMember>Name</DataMember><Key>Name</Key>" +
				"<Position>1</Position><Width>463</Width></Column1>" +
				"<Column2 ID=\"ExpectedCost\"><AggregateFunction>Sum</AggregateFunction><Bound>False</Bound>" +
				"<Caption>Expected Cost</Caption><EditType>NoEdit</EditType><FormatString>c</FormatString><Key>ExpectedCost</Key>" +
				"<Position>2</Position><Selectable>False</Selectable><Width>82</Width><TotalFormatString>c</TotalFormatString>" +
				"<DefaultValue>0</DefaultValue><CellStyle><BackColor>224, 224, 224</BackColor></CellStyle></Column2>" +
				"<Column3 ID=\"ActualCost\"><AggregateFunction>Sum</AggregateFunction><Bound>False</Bound>" +
				"<Caption>Actual Cost</Caption><EditType>NoEdit</EditType><FormatString>c</FormatString><Key>ActualCost</Key>" +
				"<Position>3</Position><Selectable>False</Selectable><Width>80</Width><TotalFormatString>c</TotalFormatString>" +
				"<DefaultValue>0</DefaultValue><CellStyle><BackColor>224, 224, 224</BackColor></CellStyle></Column3>" +
				"</Columns><GroupCondition ID=\"\" /><GroupTotals>Always</GroupTotals><Key>ConManProjects</Key>" +
				"<NewRowInfoText>Click here to Add...</NewRowInfoText><TotalRow>True</TotalRow>" +
				"<NewRowFormatStyle><Font>Microsoft Sans Serif, 8.25pt, style=Bold</Font></NewRowFormatStyle></RootTable>" +
				"<DropDowns Collection=\"true\"><DropDown0><RootTable><Columns Collection=\"true\">" +
				"<Column0 ID=\"StageDescription\"><Caption>Stage</Caption><CellToolTip>UseCellToolTipText</CellToolTip>" +
				"<CellToolTipText>Test Tip</CellToolTipText><DataMember>StageDescription</DataMember><Key>StageDescription</Key>" +
				"<Position>0</Position></Column0></Columns><GroupCondition ID=\"\" /><SortKeys Collection=\"true\">" +
				"<SortKey0 ID=\"SortKey0\"><ColIndex>0</ColIndex></SortKey0></SortKeys></RootTable>" +
				"<RowWithErrorsFormatStyle><PredefinedStyle>RowWithErrorsFormatStyle</PredefinedStyle></RowWithErrorsFormatStyle>" +
				"<LinkFormatStyle><PredefinedStyle>LinkFormatStyle</PredefinedStyle></LinkFormatStyle>" +
				"<CardCaptionFormatStyle><PredefinedStyle>CardCaptionFormatStyle</PredefinedStyle></CardCaptionFormatStyle>" +
				"<GroupByBoxInfoFormatStyle><PredefinedStyle>GroupByBoxInfoFormatStyle</PredefinedStyle></GroupByBoxInfoFormatStyle>" +
				"<GroupRowFormatStyle><PredefinedStyle>GroupRowFormatStyle</PredefinedStyle></GroupRowFormatStyle>" +
				"<HeaderFormatStyle><PredefinedStyle>HeaderFormatStyle</PredefinedStyle></HeaderFormatStyle>" +
				"<PreviewRowFormatStyle><PredefinedStyle>PreviewRowFormatStyle</PredefinedStyle></PreviewRowFormatStyle>" +
				"<RowFormatStyle><PredefinedStyle>RowFormatStyle</PredefinedStyle></RowFormatStyle>" +
				"<SelectedFormatStyle><PredefinedStyle>SelectedFormatStyle</PredefinedStyle></SelectedFormatStyle>" +
				"<SelectedInactiveFormatStyle><PredefinedStyle>SelectedInactiveFormatStyle</PredefinedStyle></SelectedInactiveFormatStyle>" +
				"<WatermarkImage /><Font>Microsoft Sans Serif, 8.25pt</Font><ControlStyle /><VisualStyle>Standard</VisualStyle>" +
				"<AllowEdit>False</AllowEdit><ExpandableGroups>False</ExpandableGroups><GroupByBoxVisible>False</GroupByBoxVisible>" +
				"<HideSelection>Highlight</HideSelection><Key>StageDropDown</Key><DisplayMember>StageDescription</DisplayMember>" +
				"<ValueMember>Stage</ValueMember></DropDown0>" +
				"<DropDown1><RootTable><Columns Collection=\"true\">" +
				"<Column0 ID=\"Name\"><Caption>Project</Caption><DataMember>Name</DataMember><Key>Name</Key>" +
				"<Position>0</Position></Column0></Columns><GroupCondition ID=\"\" /><SortKeys Collection=\"true\">" +
				"<SortKey0 ID=\"SortKey0\"><ColIndex>0</ColIndex></SortKey0></SortKeys></RootTable>" +
				"<RowWithErrorsFormatStyle><PredefinedStyle>RowWithErrorsFormatStyle</PredefinedStyle></RowWithErrorsFormatStyle>" +
				"<LinkFormatStyle><PredefinedStyle>LinkFormatStyle</PredefinedStyle></LinkFormatStyle>" +
				"<CardCaptionFormatStyle><PredefinedStyle>CardCaptionFormatStyle</PredefinedStyle></CardCaptionFormatStyle>" +
				"<GroupByBoxInfoFormatStyle><PredefinedStyle>GroupByBoxInfoFormatStyle</PredefinedStyle></GroupByBoxInfoFormatStyle>" +
				"<GroupRowFormatStyle><PredefinedStyle>GroupRowFormatStyle</PredefinedStyle></GroupRowFormatStyle>" +
				"<HeaderFormatStyle><PredefinedStyle>HeaderFormatStyle</PredefinedStyle></HeaderFormatStyle>" +
				"<PreviewRowFormatStyle><PredefinedStyle>PreviewRowFormatStyle</PredefinedStyle></PreviewRowFormatStyle>" +
				"<RowFormatStyle><PredefinedStyle>RowFormatStyle</PredefinedStyle></RowFormatStyle>" +
				"<SelectedFormatStyle><PredefinedStyle>SelectedFormatStyle</PredefinedStyle></SelectedFormatStyle>" +
				"<SelectedInactiveFormatStyle><PredefinedStyle>SelectedInactiveFormatStyle</PredefinedStyle></SelectedInactiveFormatStyle>" +
				"<WatermarkImage /><Font>Microsoft Sans Serif, 8.25pt</Font><ControlStyle /><VisualStyle>Standard</VisualStyle>" +
				"<AllowEdit>False</AllowEdit><ExpandableGroups>False</ExpandableGroups><GroupByBoxVisible>False</GroupByBoxVisible>" +
				"<HideSelection>Highlight</HideSelection><Key>ProjectDropDown</Key><DisplayMember>Name</DisplayMember>" +
				"<ValueMember>ProjectKey</ValueMember></DropDown1>" +
				"<DropDown2><RootTable><Columns Collection=\"true\">" +
				"<Column0 ID=\"StatusDescription\"><Caption>Status</Caption><DataMember>StatusDescription</DataMember>" +
				"<Key>StatusDescription</Key><Position>0</Position></Column0></Columns><GroupCondition ID=\"\" />" +
				"<SortKeys Collection=\"true\"><SortKey0 ID=\"SortKey0\"><ColIndex>0</ColIndex></SortKey0></SortKeys></RootTable>" +
				"<RowWithErrorsFormatStyle><PredefinedStyle>RowWithErrorsFormatStyle</PredefinedStyle></RowWithErrorsFormatStyle>" +
				"<LinkFormatStyle><PredefinedStyle>LinkFormatStyle</PredefinedStyle></LinkFormatStyle>" +
				"<CardCaptionFormatStyle><PredefinedStyle>CardCaptionFormatStyle</PredefinedStyle></CardCaptionFormatStyle>" +
				"<GroupByBoxInfoFormatStyle><PredefinedStyle>GroupByBoxInfoFormatStyle</PredefinedStyle></GroupByBoxInfoFormatStyle>" +
				"<GroupRowFormatStyle><PredefinedStyle>GroupRowFormatStyle</PredefinedStyle></GroupRowFormatStyle>" +
				"<HeaderFormatStyle><PredefinedStyle>HeaderFormatStyle</PredefinedStyle></HeaderFormatStyle>" +
				"<PreviewRowFormatStyle><PredefinedStyle>PreviewRowFormatStyle</PredefinedStyle></PreviewRowFormatStyle>" +
				"<RowFormatStyle><PredefinedStyle>RowFormatStyle</PredefinedStyle></RowFormatStyle>" +
				"<SelectedFormatStyle><PredefinedStyle>SelectedFormatStyle</PredefinedStyle></SelectedFormatStyle>" +
				"<SelectedInactiveFormatStyle><PredefinedStyle>SelectedInactiveFormatStyle</PredefinedStyle></SelectedInactiveFormatStyle>" +
				"<WatermarkImage /><Font>Microsoft Sans Serif, 8.25pt</Font><ControlStyle /><VisualStyle>Standard</VisualStyle>" +
				"<AllowEdit>False</AllowEdit><ExpandableGroups>False</ExpandableGroups><GroupByBoxVisible>False</GroupByBoxVisible>" +
				"<HideSelection>Highlight</HideSelection><Key>StatusDropDown</Key><DisplayMember>StatusDescription</DisplayMember>" +
				"<ValueMember>Status</ValueMember></DropDown2>" +
				"<DropDown3><RootTable><Columns Collection=\"true\">" +
				"<Column0 ID=\"TaskDescription\"><Caption>Task</Caption><DataMember>TaskDescription</DataMember>" +
				"<Key>TaskDescription</Key><Position>0</Position></Column0></Columns><GroupCondition ID=\"\" />" +
				"<SortKeys Collection=\"true\"><SortKey0 ID=\"SortKey0\"><ColIndex>0</ColIndex></SortKey0></SortKeys></RootTable>" +
				"<RowWithErrorsFormatStyle><PredefinedStyle>RowWithErrorsFormatStyle</PredefinedStyle></RowWithErrorsFormatStyle>" +
				"<LinkFormatStyle><PredefinedStyle>LinkFormatStyle</PredefinedStyle></LinkFormatStyle>" +
				"<CardCaptionFormatStyle><PredefinedStyle>CardCaptionFormatStyle</PredefinedStyle></CardCaptionFormatStyle>" +
				"<GroupByBoxInfoFormatStyle><PredefinedStyle>GroupByBoxInfoFormatStyle</PredefinedStyle></GroupByBoxInfoFormatStyle>" +
				"<GroupRowFormatStyle><PredefinedStyle>GroupRowFormatStyle</PredefinedStyle></GroupRowFormatStyle>" +
				"<HeaderFormatStyle><PredefinedStyle>HeaderFormatStyle</PredefinedStyle></HeaderFormatStyle>" +
				"<PreviewRowFormatStyle><PredefinedStyle>PreviewRowFormatStyle</PredefinedStyle></PreviewRowFormatStyle>" +
				"<RowFormatStyle><PredefinedStyle>RowFormatStyle</PredefinedStyle></RowFormatStyle>" +
				"<SelectedFormatStyle><PredefinedStyle>SelectedFormatStyle</PredefinedStyle></SelectedFormatStyle>" +
				"<SelectedInactiveFormatStyle><PredefinedStyle>SelectedInactiveFormatStyle</PredefinedStyle></SelectedInactiveFormatStyle>" +
				"<WatermarkImage /><Font>Microsoft Sans Serif, 8.25pt</Font><ControlStyle /><VisualStyle>Standard</VisualStyle>" +
				"<AllowEdit>False</AllowEdit><ExpandableGroups>False</ExpandableGroups><GroupByBoxVisible>False</GroupByBoxVisible>" +
				"<HideSelection>Highlight</HideSelection><Key>TaskDropDown</Key><DisplayMember>TaskDescription</DisplayMember>" +
				"<ValueMember>Task</ValueMember></DropDown3>" +
				"<DropDown4><RootTable><Columns Collection=\"true\">" +
				"<Column0 ID=\"PriorityDescription\"><Caption>Priority</Caption><DataMember>PriorityDescription</DataMember>" +
				"<Key>PriorityDescription</Key><Position>0</Position></Column0></Columns><GroupCondition ID=\"\" />" +
				"<SortKeys Collection=\"true\"><SortKey0 ID=\"SortKey0\"><ColIndex>0</ColIndex></SortKey0></SortKeys></RootTable>" +
				"<RowWithErrorsFormatStyle><PredefinedStyle>RowWithErrorsFormatStyle</PredefinedStyle></RowWithErrorsFormatStyle>" +
				"<LinkFormatStyle><PredefinedStyle>LinkFormatStyle</PredefinedStyle></LinkFormatStyle>" +
				"<CardCaptionFormatStyle><PredefinedStyle>CardCaptionFormatStyle</PredefinedStyle></CardCaptionFormatStyle>" +
				"<GroupByBoxInfoFormatStyle><PredefinedStyle>GroupByBoxInfoFormatStyle</PredefinedStyle></GroupByBoxInfoFormatStyle>" +
				"<GroupRowFormatStyle><PredefinedStyle>GroupRowFormatStyle</PredefinedStyle></GroupRowFormatStyle>" +
				"<HeaderFormatStyle><PredefinedStyle>HeaderFormatStyle</PredefinedStyle></HeaderFormatStyle>" +
				"<PreviewRowFormatStyle><PredefinedStyle>PreviewRowFormatStyle</PredefinedStyle></PreviewRowFormatStyle>" +
				"<RowFormatStyle><PredefinedStyle>RowFormatStyle</PredefinedStyle></RowFormatStyle>" +
				"<SelectedFormatStyle><PredefinedStyle>SelectedFormatStyle</PredefinedStyle></SelectedFormatStyle>" +
				"<SelectedInactiveFormatStyle><PredefinedStyle>SelectedInactiveFormatStyle</PredefinedStyle></SelectedInactiveFormatStyle>" +
				"<WatermarkImage /><Font>Microsoft Sans Serif, 8.25pt</Font><ControlStyle /><VisualStyle>Standard</VisualStyle>" +
				"<AllowEdit>False</AllowEdit><ExpandableGroups>False</ExpandableGroups><GroupByBoxVisible>False</GroupByBoxVisible>" +
				"<HideSelection>Highlight</HideSelection><Key>PriorityDropDown</Key><DisplayMember>PriorityDescription</DisplayMember>" +
				"<ValueMember>Priority</ValueMember></DropDown4>" +
				"<DropDown5><RootTable><Columns Collection=\"true\">" +
				"<Column0 ID=\"Name\"><Caption>Contractor</Caption><DataMember>Name</DataMember><Key>Name</Key>" +
				"<Position>0</Position></Column0>" +
				"<Column1 ID=\"Address\"><Caption>Address</Caption><DataMember>Address</DataMember><Key>Address</Key>" +
				"<Position>1</Position></Column1>" +
				"<Column2 ID=\"City\"><Caption>City</Caption><DataMember>City</DataMember><Key>City</Key>" +
				"<Position>2</Position></Column2>" +
				"<Column3 ID=\"State\"><Caption>State</Caption><DataMember>State</DataMember><Key>State</Key>" +
				"<Position>3</Position></Column3>" +
				"<Column4 ID=\"Zip\"><Caption>Zip</Caption><DataMember>Zip</DataMember><Key>Zip</Key>" +
				"<Position>4</Position></Column4></Columns><GroupCondition ID=\"\" /><SortKeys Collection=\"true\">" +
				"<SortKey0 ID=\"SortKey0\"><ColIndex>0</ColIndex></SortKey0></SortKeys></RootTable>" +
				"<RowWithErrorsFormatStyle><PredefinedStyle>RowWithErrorsFormatStyle</PredefinedStyle></RowWithErrorsFormatStyle>" +
				"<LinkFormatStyle><PredefinedStyle>LinkFormatStyle</PredefinedStyle></LinkFormatStyle>" +
				"<CardCaptionFormatStyle><PredefinedStyle>CardCaptionFormatStyle</PredefinedStyle></CardCaptionFormatStyle>" +
				"<GroupByBoxInfoFormatStyle><PredefinedStyle>GroupByBoxInfoFormatStyle</PredefinedStyle></GroupByBoxInfoFormatStyle>" +
				"<GroupRowFormatStyle><PredefinedStyle>GroupRowFormatStyle</PredefinedStyle></GroupRowFormatStyle>" +
				"<HeaderFormatStyle><PredefinedStyle>HeaderFormatStyle</PredefinedStyle></HeaderFormatStyle>" +
				"<PreviewRowFormatStyle><PredefinedStyle>PreviewRowFormatStyle</PredefinedStyle></PreviewRowFormatStyle>" +
				"<RowFormatStyle><PredefinedStyle>RowFormatStyle</PredefinedStyle></RowFormatStyle>" +
				"<SelectedFormatStyle><PredefinedStyle>SelectedFormatStyle</PredefinedStyle></SelectedFormatStyle>" +
				"<SelectedInactiveFormatStyle><PredefinedStyle>SelectedInactiveFormatStyle</PredefinedStyle></SelectedInactiveFormatStyle>" +
				"<WatermarkImage /><Font>Microsoft Sans Serif, 8.25pt</Font><ControlStyle /><VisualStyle>Standard</VisualStyle>" +
				"<AllowEdit>False</AllowEdit><ExpandableGroups>False</ExpandableGroups><GroupByBoxVisible>False</GroupByBoxVisible>" +
				"<HideSelection>Highlight</HideSelection><Key>ContractorDropDown</Key><DisplayMember>Name</DisplayMember>" +
				"<ValueMember>ContractorKey</ValueMember></DropDown5></DropDowns></GridEXLayoutData>";
			// The layout's six drop-downs are matched by position, not key: 0 is StageDropDown, 1
			// ProjectDropDown, 2 StatusDropDown, 3 TaskDropDown, 4 PriorityDropDown and 5
			// ContractorDropDown. For example, a deliverable's ProjectKey column uses index 1, so
			// it stores the ProjectKey value but displays that project's Name. Priority uses index
			// 4, Status 2, Task 3, Stage 0 and ContractorKey 5, so inserting or reordering a
			// drop-down in the string shifts every index after it.
			this.ProjectsGrid.DesignTimeLayout = ProjectsGrid_DesignTimeLayout;
			// Each drop-down in the layout defines only its columns, its sort on column 0, and its
			// DisplayMember and ValueMember; the rows it lists do not come from the layout string.
			this.ProjectsGrid.Dock = DockStyle.Fill;
			this.ProjectsGrid.EditorsControlStyle.ButtonAppearance = Janus.Windows.GridEX.ButtonAppearance.Regular;
			// Row and cell images for this grid are drawn from smallimageList.
			this.ProjectsGrid.ExternalImageList = this.smallimageList;
			this.ProjectsGrid.FlatBorderColor = Color.White;
			this.ProjectsGrid.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.ProjectsGrid.GridLines = Janus.Windows.GridEX.GridLines.None;
			this.ProjectsGrid.HeaderFormatStyle.BackColorGradient = SystemColors.ControlLight;
			this.ProjectsGrid.HeaderFormatStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			// Hierarchical lets each project row expand into the child tables defined in the
			// layout. In the deliverables child, Milestone is a check box over an Int32 field (0
			// unchecked, 1 checked), and DueDate and StartDate use short-date calendar editors.
			this.ProjectsGrid.Hierarchical = true;
			this.ProjectsGrid.Location = new System.Drawing.Point(0, 0);
			this.ProjectsGrid.Name = "ProjectsGrid";
			// The add-new row is drawn raised, and the layout also sets it to bold 8.25 pt
			// Microsoft Sans Serif in every table.
			this.ProjectsGrid.NewRowFormatStyle.Appearance = Janus.Windows.GridEX.Appearance.Raised;
			this.ProjectsGrid.RecordNavigator = true;
			this.ProjectsGrid.Size = new System.Drawing.Size(661, 480);
			this.ProjectsGrid.TabIndex = 3;
			this.ProjectsGrid.TreeLines = false;
			this.ProjectsGrid.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2003;
			// FormattingRow is raised as each row is prepared for display, so per-row values and
			// styles can be set there. It is the first of five handlers tied to this grid.
			this.ProjectsGrid.FormattingRow += new Janus.Windows.GridEX.RowLoadEventHandler(this.ProjectsGrid_FormattingRow);
			// SizingColumn is raised while the user drags a column border.
			this.ProjectsGrid.SizingColumn += new Janus.Windows.GridEX.SizingColumnEventHandler(this.ProjectsGrid_SizingColumn);
			// RecordAdded is raised after a new project row has been added. GetNewRow, attached
			// next, is raised when the grid needs the row object for its add-new line.
			this.ProjectsGrid.RecordAdded += new EventHandler(this.ProjectsGrid_RecordAdded);
			this.ProjectsGrid.GetNewRow += new Janus.Windows.GridEX.GetNewRowEventHandler(this.ProjectsGrid_GetNewRow);
			// CurrentLayoutChanging is cancelable: its handler can set Cancel to keep the current
			// layout in place.
			this.ProjectsGrid.CurrentLayoutChanging += new System.ComponentModel.CancelEventHandler(this.ProjectsGrid_CurrentLayoutChanging);
			// 
			// uipProposalsBar
			// 
			this.uipProposalsBar.AllowDrop = true;
			// AllowDrop lets the Proposals page accept drag-and-drop over the panel itself, not
			// only over a control inside it.
			this.uipProposalsBar.AllowPanelDrag = Janus.Windows.UI.InheritableBoolean.True;
			this.uipProposalsBar.AllowPanelDrop = Janus.Windows.UI.InheritableBoolean.True;
			this.uipProposalsBar.AllowResize = Janus.Windows.UI.InheritableBoolean.True;
			this.uipProposalsBar.AutoHideButtonVisible = Janus.Windows.UI.InheritableBoolean.True;
			this.uipProposalsBar.AutoHideTabDisplay = Janus.Windows.UI.Dock.TabDisplayMode.Text;
			this.uipProposalsBar.CaptionFormatStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
			this.uipProposalsBar.InnerContainer = this.uipProposalsBarContainer;
			this.uipProposalsBar.Location = new System.Drawing.Point(1, 1);
			this.uipProposalsBar.Name = "uipProposalsBar";
			this.uipProposalsBar.Size = new System.Drawing.Size(661, 507);
			this.uipProposalsBar.TabIndex = 4;
			this.uipProposalsBar.Text = "Proposals";
			// 
			// uipProposalsBarContainer
			// 
			this.uipProposalsBarContainer.Controls.Add(this.ProposalGrid);
			// The container starts at y = 26 and is 481 high (26 + 481 = 507), one pixel higher
			// than the Today and Projects containers, under a caption set in Microsoft Sans Serif
			// instead of Tahoma.
			this.uipProposalsBarContainer.Location = new System.Drawing.Point(0, 26);
			this.uipProposalsBarContainer.Name = "uipProposalsBarContainer";
			this.uipProposalsBarContainer.Size = new System.Drawing.Size(661, 481);
			this.uipProposalsBarContainer.TabIndex = 0;
			// 
			// ProposalGrid
			// 
			this.ProposalGrid.AllowAddNew = Janus.Windows.GridEX.InheritableBoolean.True;
			this.ProposalGrid.AllowDelete = Janus.Windows.GridEX.InheritableBoolean.True;
		}
	}
}
