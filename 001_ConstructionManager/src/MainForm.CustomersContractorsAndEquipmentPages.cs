/*
 * Builds the customer-issue, customer and contractor grid pages and starts the equipment page,
 * filling each grid from a GridEX layout string and then setting its control properties. Each
 * layout describes a root table, child tables shown under every root row, and a list of drop-downs
 * that key columns use to store a key while showing a name. The customer, contractor and equipment
 * grids sit in captioned bars through an inner container, and each grid passes its row,
 * column-sizing, add and layout events to MainForm handlers. Every grid, bar, container and
 * smallimageList field is dereferenced here, so they must already be constructed.
 */
namespace ConstructionManager {
    public partial class MainForm : System.Windows.Forms.Form {
        /// <summary>
        /// Each DropDownIndex points into its layout's DropDowns list, so reorder both together.
        /// </summary>
        private void InitializeCustomersContractorsAndEquipmentPages() {
            // The three layout objects are created before any grid is touched. Each one is later
            // filled through LayoutString and handed to exactly one grid through DesignTimeLayout,
            // and nothing else in the method refers to them after that.
            Janus.Windows.GridEX.GridEXLayout CustomerIssuesGrid_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            // This layout stays empty until its LayoutString is set in the middle of the
            // CustomersGrid block. That happens after the grid's add, delete, drop and edit flags
            // and before DesignTimeLayout takes it.
            Janus.Windows.GridEX.GridEXLayout CustomersGrid_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            // This layout is filled and assigned in the ContractorsGrid block in the same way as
            // the customers layout. The two strings are near copies, with contractor relations,
            // captions and a ContractorDropDown in place of the customer ones.
            Janus.Windows.GridEX.GridEXLayout ContractorsGrid_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            // The string describes a three-level tree. Each issue row of ConManCustIssues carries
            // a child ConManCustIssuesConManCustomers for its customer, and that child has its own
            // child ConManCustomersConManProjects for the projects; both levels refuse add,
            // delete, edit and grouping and hide their headers. Root columns choose lists by
            // DropDownIndex: CustomerKey uses 0 (CustomerDropDown, showing NAME, storing
            // CustomerKey), Status uses 1 and Priority uses 2, even though Priority comes before
            // Status by position.
            CustomerIssuesGrid_DesignTimeLayout.LayoutString = "<GridEXLayoutData><RootTable><Caption>Customer Issues</Caption><ChildTables Col" +
                "lection=\"true\"><Table0 ID=\"ConManCustIssuesConManCustomers\"><AllowAddNew>False" +
                "</AllowAddNew><AllowDelete>False</AllowDelete><AllowEdit>False</AllowEdit><Allow" +
                "Group>False</AllowGroup><AllowRemoveColumns>False</AllowRemoveColumns><Caption>C" +
                "onManCustIssuesConManCustomers</Caption><ChildTables Collection=\"true\"><Table0 I" +
                "D=\"ConManCustomersConManProjects\"><AllowAddNew>False</AllowAddNew><AllowDelete>F" +
                "alse</AllowDelete><AllowEdit>False</AllowEdit><AllowGroup>False</AllowGroup><All" +
                "owRemoveColumns>False</AllowRemoveColumns><Caption>ConManCustomersConManProjects" +
                "</Caption><ColumnHeaders>False</ColumnHeaders><Columns Collection=\"true\"><Column" +
                "0 ID=\"ProjectKey\"><Caption>ProjectKey</Caption><TypeNameEmptyStringValue>N" +
                "ULL</TypeNameEmptyStringValue><EmptyStringValue /><DataMember>ProjectKey</DataMe" +
                "mber><Key>ProjectKey</Key><Position>0</Position><Visible>False</Visible></Column0" +
                "><Column1 ID=\"RequiredColumn\"><AllowDrag>False</AllowDrag><AllowRemove>False</All" +
                "owRemove><AllowSize>False</AllowSize><AllowSort>False</AllowSort><Bound>False</Bo" +
                "und><Caption>RequiredColumn</Caption><EditType>NoEdit</EditType><HideWhenGrouped" +
                ">False</HideWhenGrouped><Key>RequiredColumn</Key><NullText>* customer of project" +
                ":</NullText><Position>1</Position><Selectable>False</Selectable><Width>140</Width" +
                "><DefaultValue>* customer of project:</DefaultValue><CellStyle><ForeColor>Blue</F" +
                "oreColor><Font>Microsoft Sans Serif, 8.25pt, style=Italic</Font></CellStyle></Colu" +
                "mn1><Column2 ID=\"Name\"><AllowDrag>False</AllowDrag><AllowRemove>False</AllowRemov" +
                "e><AllowSize>False</AllowSize><AllowSort>False</AllowSort><Caption>Name</Caption>" +
                "<DataMember>Name</DataMember><Key>Name</Key><Position>2</Position><Selectable>Fal" +
                "se</Selectable><Width>150</Width><CellStyle><ForeColor>Blue</ForeColor><Font>Micr" +
                "osoft Sans Serif, 8.25pt, style=Italic</Font></CellStyle></Column2></Columns><Data" +
                "Member>ConManCustomersConManProjects</DataMember><GridLines>None</GridLines><Group" +
                "Condition ID=\"\" /><Key>ConManCustomersConManProjects</Key><TableHeader>False</Ta" +
                "bleHeader></Table0></ChildTables><ColumnHeaders>False</ColumnHeaders><Columns Col" +
                "lection=\"true\"><Column0 ID=\"CustomerKey\"><Caption>CustomerKey</Caption><TypeNam" +
                "eEmptyStringValue>NULL</TypeNameEmptyStringValue><EmptyStringValue /><DataMember>" +
                "CustomerKey</DataMember><Key>CustomerKey</Key><Position>0</Position><Visible>Fals" +
                "e</Visible></Column0><Column1 ID=\"ProjectKey\"><Caption>ProjectKey</Caption><Type" +
                "NameEmptyStringValue>NULL</TypeNameEmptyStringValue><EmptyStringValue /><DataMemb" +
                "er>ProjectKey</DataMember><Key>ProjectKey</Key><Position>1</Position><Visible>Fal" +
                "se</Visible></Column1><Column2 ID=\"RequiredColumn\"><AllowDrag>False</AllowDrag><A" +
                "llowRemove>False</AllowRemove><AllowSize>False</AllowSize><AllowSort>False</Allow" +
                "Sort><Bound>False</Bound><Caption>RequiredColumn</Caption><EditType>NoEdit</EditTy" +
                "pe><HideWhenGrouped>False</HideWhenGrouped><Key>RequiredColumn</Key><NullText>* i" +
                "ssue concerning customer:</NullText><Position>2</Position><Selectable>False</Sele" +
                "ctable><Width>160</Width><DefaultValue>* issue concerning customer:</DefaultValue" +
                "><CellStyle><ForeColor>Blue</ForeColor><Font>Microsoft Sans Serif, 8.25pt, style=I" +
                "talic</Font></CellStyle></Column2><Column3 ID=\"NAME\"><AllowDrag>False</AllowDrag>" +
                "<AllowRemove>False</AllowRemove><AllowSize>False</AllowSize><AllowSort>False</All" +
                "owSort><Caption>NAME</Caption><DataMember>NAME</DataMember><HideWhenGrouped>False" +
                "</HideWhenGrouped><Key>NAME</Key><Position>3</Position><Selectable>False</Selecta" +
                "ble><Width>150</Width><CellStyle><ForeColor>Blue</ForeColor><Font>Microsoft Sans " +
                "Serif, 8.25pt, style=Italic</Font></CellStyle></Column3></Columns><DataMember>ConM" +
                "anCustIssuesConManCustomers</DataMember><GridLines>None</GridLines><GroupCondition" +
                " ID=\"\" /><Key>ConManCustIssuesConManCustomers</Key><TableHeader>False</TableHead" +
                "er></Table0></ChildTables><Columns Collection=\"true\"><Column0 ID=\"IssueKey\"><Cap" +
                "tion>IssueKey</Caption><TypeNameEmptyStringValue>NULL</TypeNameEmptyStringVal" +
                "ue><EmptyStringValue /><DataMember>IssueKey</DataMember><Key>IssueKey</Key><Posit" +
                "ion>0</Position><Visible>False</Visible></Column0><Column1 ID=\"Description\"><Capt" +
                "ion>Customer Issues</Caption><DataMember>Description</DataMember><Key>Description" +
                "</Key><Position>1</Position><Width>158</Width></Column1><Column2 ID=\"CustomerKey\">" +
                "<Caption>Customer</Caption><DataMember>CustomerKey</DataMember><DefaultGroupInter" +
                "val>Text</DefaultGroupInterval><EditType>MultiColumnCombo</EditType><Key>Customer" +
                "Key</Key><Position>2</Position><CompareTarget>Text</CompareTarget><Width>158</Wid" +
                "th><DropDownIndex>0</DropDownIndex></Column2><Column3 ID=\"Priority\"><Caption>Prio" +
                "rity</Caption><DataMember>Priority</DataMember><DefaultGroupInterval>Text</Default" +
                "GroupInterval><EditType>MultiColumnCombo</EditType><Key>Priority</Key><Position>3<" +
                "/Position><CompareTarget>Text</CompareTarget><Width>155</Width><DropDownIndex>2</D" +
                "ropDownIndex></Column3><Column4 ID=\"Status\"><Caption>Status</Caption><DataMember>" +
                "Status</DataMember><DefaultGroupInterval>Text</DefaultGroupInterval><EditType>Mult" +
                "iColumnCombo</EditType><Key>Status</Key><Position>4</Position><CompareTarget>Text<" +
                "/CompareTarget><Width>154</Width><DropDownIndex>1</DropDownIndex></Column4></Column" +
                "s><GroupCondition ID=\"\" /><Key>ConManCustIssues</Key><NewRowInfoText>Click here t" +
                "o Add...</NewRowInfoText><NewRowFormatStyle><Font>Microsoft Sans Serif, 8.25pt, st" +
                "yle=Bold</Font></NewRowFormatStyle></RootTable><DropDowns Collection=\"true\"><DropD" +
                "own0><RootTable><Columns Collection=\"true\"><Column0 ID=\"NAME\"><Caption>Customer</C" +
                "aption><DataMember>NAME</DataMember><Key>NAME</Key><Position>0</Position></Column0" +
                "><Column1 ID=\"Address\"><Caption>Address</Caption><DataMember>Address</DataMember>" +
                "<Key>Address</Key><Position>1</Position></Column1><Column2 ID=\"City\"><Caption>Cit" +
                "y</Caption><DataMember>City</DataMember><Key>City</Key><Position>2</Position></Col" +
                "umn2><Column3 ID=\"State\"><Caption>State</Caption><DataMember>State</DataMember><K" +
                "ey>State</Key><Position>3</Position></Column3><Column4 ID=\"Zip\"><Caption>Zip</Capt" +
                "ion><DataMember>Zip</DataMember><Key>Zip</Key><Position>4</Position></Column4></Col" +
                "umns><GroupCondition ID=\"\" /><SortKeys Collection=\"true\"><SortKey0 ID=\"SortKey0\">" +
                "<ColIndex>0</ColIndex></SortKey0></SortKeys></RootTable><RowWithErrorsFormatStyle>" +
                "<PredefinedStyle>RowWithErrorsFormatStyle</PredefinedStyle></RowWithErrorsFormatSt" +
                "yle><LinkFormatStyle><PredefinedStyle>LinkFormatStyle</PredefinedStyle></LinkForma" +
                "tStyle><CardCaptionFormatStyle><PredefinedStyle>CardCaptionFormatStyle</Predefined" +
                "Style></CardCaptionFormatStyle><GroupByBoxInfoFormatStyle><PredefinedStyle>GroupBy" +
                "BoxInfoFormatStyle</PredefinedStyle></GroupByBoxInfoFormatStyle><GroupRowFormatSty" +
                "le><PredefinedStyle>GroupRowFormatStyle</PredefinedStyle></GroupRowFormatStyle><He" +
                "aderFormatStyle><PredefinedStyle>HeaderFormatStyle</PredefinedStyle></HeaderFormat" +
                "Style><PreviewRowFormatStyle><PredefinedStyle>PreviewRowFormatStyle</PredefinedSty" +
                "le></PreviewRowFormatStyle><RowFormatStyle><PredefinedStyle>RowFormatStyle</Predef" +
                "inedStyle></RowFormatStyle><SelectedFormatStyle><PredefinedStyle>SelectedFormatSty" +
                "le</PredefinedStyle></SelectedFormatStyle><SelectedInactiveFormatStyle><Predefined" +
                "Style>SelectedInactiveFormatStyle</PredefinedStyle></SelectedInactiveFormatStyle><" +
                "WatermarkImage /><Font>Microsoft Sans Serif, 8.25pt</Font><ControlStyle /><VisualS" +
                "tyle>Standard</VisualStyle><AllowEdit>False</AllowEdit><ExpandableGroups>False</Ex" +
                "pandableGroups><GroupByBoxVisible>False</GroupByBoxVisible><HideSelection>Highligh" +
                "t</HideSelection><Key>CustomerDropDown</Key><DisplayMember>NAME</DisplayMember><Va" +
                "lueMember>CustomerKey</ValueMember></DropDown0><DropDown1><RootTable><Columns Coll" +
                "ection=\"true\"><Column0 ID=\"StatusDescription\"><Caption>Status</Caption><DataMembe" +
                "r>StatusDescription</DataMember><Key>StatusDescription</Key><Position>0</Position>" +
                "</Column0></Columns><GroupCondition ID=\"\" /><SortKeys Collection=\"true\"><SortKey0" +
                " ID=\"SortKey0\"><ColIndex>0</ColIndex></SortKey0></SortKeys></RootTable><RowWithErr" +
                "orsFormatStyle><PredefinedStyle>RowWithErrorsFormatStyle</PredefinedStyle></RowWith" +
                "ErrorsFormatStyle><LinkFormatStyle><PredefinedStyle>LinkFormatStyle</PredefinedSty" +
                "le></LinkFormatStyle><CardCaptionFormatStyle><PredefinedStyle>CardCaptionFormatSty" +
                "le</PredefinedStyle></CardCaptionFormatStyle><GroupByBoxInfoFormatStyle><Predefine" +
                "dStyle>GroupByBoxInfoFormatStyle</PredefinedStyle></GroupByBoxInfoFormatStyle><Gro" +
                "upRowFormatStyle><PredefinedStyle>GroupRowFormatStyle</PredefinedStyle></GroupRowFo" +
                "rmatStyle><HeaderFormatStyle><PredefinedStyle>HeaderFormatStyle</PredefinedStyle></" +
                "HeaderFormatStyle><PreviewRowFormatStyle><PredefinedStyle>PreviewRowFormatStyle</Pr" +
                "edefinedStyle></PreviewRowFormatStyle><RowFormatStyle><PredefinedStyle>RowFormatSt" +
                "yle</PredefinedStyle></RowFormatStyle><SelectedFormatStyle><PredefinedStyle>Selecte" +
                "dFormatStyle</PredefinedStyle></SelectedFormatStyle><SelectedInactiveFormatStyle><P" +
                "redefinedStyle>SelectedInactiveFormatStyle</PredefinedStyle></SelectedInactiveForma" +
                "tStyle><WatermarkImage /><Font>Microsoft Sans Serif, 8.25pt</Font><ControlStyle /><V" +
                "isualStyle>Standard</VisualStyle><AllowEdit>False</AllowEdit><ExpandableGroups>Fal" +
                "se</ExpandableGroups><GroupByBoxVisible>False</GroupByBoxVisible><HideSelection>Hi" +
                "ghlight</HideSelection><Key>StatusDropDown</Key><DisplayMember>StatusDescription</" +
                "DisplayMember><ValueMember>Status</ValueMember></DropDown1><DropDown2><RootTable><C" +
                "olumns Collection=\"true\"><Column0 ID=\"PriorityDescription\"><Caption>Priority</Cap" +
                "tion><DataMember>PriorityDescription</DataMember><Key>PriorityDescription</Key><Pos" +
                "ition>0</Position></Column0></Columns><GroupCondition ID=\"\" /><SortKeys Collection" +
                "=\"true\"><SortKey0 ID=\"SortKey0\"><ColIndex>0</ColIndex></SortKey0></SortKeys></Roo" +
                "tTable><RowWithErrorsFormatStyle><PredefinedStyle>RowWithErrorsFormatStyle</Predefi" +
                "nedStyle></RowWithErrorsFormatStyle><LinkFormatStyle><PredefinedStyle>LinkFormatSty" +
                "le</PredefinedStyle></LinkFormatStyle><CardCaptionFormatStyle><PredefinedStyle>Card" +
                "CaptionFormatStyle</PredefinedStyle></CardCaptionFormatStyle><GroupByBoxInfoFormatSt" +
                "yle><PredefinedStyle>GroupByBoxInfoFormatStyle</PredefinedStyle></GroupByBoxInfoFor" +
                "matStyle><GroupRowFormatStyle><PredefinedStyle>GroupRowFormatStyle</PredefinedStyle" +
                "></GroupRowFormatStyle><HeaderFormatStyle><PredefinedStyle>HeaderFormatStyle</Prede" +
                "finedStyle></HeaderFormatStyle><PreviewRowFormatStyle><PredefinedStyle>PreviewRowFo" +
                "rmatStyle</PredefinedStyle></PreviewRowFormatStyle><RowFormatStyle><PredefinedStyle" +
                ">RowFormatStyle</PredefinedStyle></RowFormatStyle><SelectedFormatStyle><PredefinedSt" +
                "yle>SelectedFormatStyle</PredefinedStyle></SelectedFormatStyle><SelectedInactiveForm" +
                "atStyle><PredefinedStyle>SelectedInactiveFormatStyle</PredefinedStyle></SelectedInac" +
                "tiveFormatStyle><WatermarkImage /><Font>Microsoft Sans Serif, 8.25pt</Font><ControlS" +
                "tyle /><VisualStyle>Standard</VisualStyle><AllowEdit>False</AllowEdit><ExpandableGro" +
                "ups>False</ExpandableGroups><GroupByBoxVisible>False</GroupByBoxVisible><HideSelectio" +
                "n>Highlight</HideSelection><Key>PriorityDropDown</Key><DisplayMember>PriorityDescrip" +
                "tion</DisplayMember><ValueMember>Priority</ValueMember></DropDown2></DropDowns></Gri" +
                "dEXLayoutData>";
            //
            // CustomerIssuesGrid
            //
            this.CustomerIssuesGrid.DesignTimeLayout = CustomerIssuesGrid_DesignTimeLayout;
            // Dock Fill sizes the grid to its parent's client area, so the Location of (0, 0) and
            // the 661 by 480 Size below are only starting bounds. The figure 480 equals the inner
            // height the bars below give their containers.
            this.CustomerIssuesGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            // This style applies to the buttons of in-cell editors, such as the multi-column
            // combos used for the CustomerKey, Status and Priority columns. ControlStyle is a
            // separate property and is not set for this grid in this method.
            this.CustomerIssuesGrid.EditorsControlStyle.ButtonAppearance = Janus.Windows.GridEX.ButtonAppearance.Regular;
            // All grids in this method point ExternalImageList at the same smallimageList field.
            // One ImageList instance therefore serves them all, and changing its images changes
            // what every grid can draw.
            this.CustomerIssuesGrid.ExternalImageList = this.smallimageList;
            // This control font is separate from the font entries inside the layout string, which
            // apply to the drop-downs, the blue italic child-table cells and the bold new-row
            // prompt. Changing one does not change the others.
            this.CustomerIssuesGrid.Font = new System.Drawing.Font("Tahoma", 8.25F);
            // Two leading columns stay fixed while the rest scroll sideways. In this layout,
            // position 0 is the hidden IssueKey column and position 1 is Description, captioned
            // Customer Issues.
            this.CustomerIssuesGrid.FrozenColumns = 2;
            // The header font is built with the full constructor, giving the point unit and GDI
            // character set 0 explicitly, at 8.25 points in regular style. The customers and
            // contractors grids use the two-argument constructor with the same face and size.
            this.CustomerIssuesGrid.HeaderFormatStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            // Hierarchical lets the child tables from the layout show beneath their parent rows.
            // The customer and project levels under each issue rely on this setting.
            this.CustomerIssuesGrid.Hierarchical = true;
            this.CustomerIssuesGrid.Location = new System.Drawing.Point(0, 0);
            this.CustomerIssuesGrid.Name = "CustomerIssuesGrid";
            this.CustomerIssuesGrid.NewRowFormatStyle.Appearance = Janus.Windows.GridEX.Appearance.Standard;
            // RecordNavigator shows the grid's record navigation bar. It applies alongside the
            // new-row prompt the layout defines for the root table.
            this.CustomerIssuesGrid.RecordNavigator = true;
            // The starting size of 661 by 480 matches the customer and contractor containers,
            // whose height is the bar's 507 minus the 27-pixel caption offset.
            this.CustomerIssuesGrid.Size = new System.Drawing.Size(661, 480);
            // TabIndex 3 orders the grid among its sibling controls. The bars below use 4 and
            // their containers use 0.
            this.CustomerIssuesGrid.TabIndex = 3;
            // With TreeLines off, no connecting lines are drawn between parent and child rows.
            // This fits the child tables, which already set GridLines to None and hide both
            // headers.
            this.CustomerIssuesGrid.TreeLines = false;
            // The grid-wide VisualStyle differs from the Standard VisualStyle written into each
            // drop-down in the layout string, so the lists keep their own look when they open.
            this.CustomerIssuesGrid.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2003;
            // FormattingRow uses a RowLoadEventHandler, so the handler receives the row as it is
            // being formatted for display. Per-row appearance beyond the layout's fixed cell
            // styles belongs there.
            this.CustomerIssuesGrid.FormattingRow += new Janus.Windows.GridEX.RowLoadEventHandler(this.CustomerIssuesGrid_FormattingRow);
            // SizingColumn is raised while a column is resized. The layout marks the child-table
            // label and name columns AllowSize False, so on this grid only root columns reach this
            // handler through a user drag.
            this.CustomerIssuesGrid.SizingColumn += new Janus.Windows.GridEX.SizingColumnEventHandler(this.CustomerIssuesGrid_SizingColumn);
            // RecordAdded is a plain EventHandler with no row in its arguments. Any detail about
            // the new record has to come from the grid itself.
            this.CustomerIssuesGrid.RecordAdded += new System.EventHandler(this.CustomerIssuesGrid_RecordAdded);
            // GetNewRow is raised when the grid needs an object for its add-new row. That row
            // shows the bold "Click here to Add..." prompt defined in the layout's NewRowInfoText.
            this.CustomerIssuesGrid.GetNewRow += new Janus.Windows.GridEX.GetNewRowEventHandler(this.CustomerIssuesGrid_GetNewRow);
            // CurrentLayoutChanging takes a CancelEventHandler, so the handler can set Cancel to
            // keep the grid on its current layout rather than let it switch.
            this.CustomerIssuesGrid.CurrentLayoutChanging += new System.ComponentModel.CancelEventHandler(this.CustomerIssuesGrid_CurrentLayoutChanging);
            //
            // uipCustomerBar
            //
            this.uipCustomerBar.CaptionFormatStyle.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            // The bar draws its caption and hosts content through this inner container, which
            // receives CustomersGrid just below. The caption font was set on the line above,
            // before InnerContainer.
            this.uipCustomerBar.InnerContainer = this.uipCustomerBarContainer;
            // The bar starts one pixel in from its parent's top-left corner. None of the bars here
            // set Dock, so this offset is kept.
            this.uipCustomerBar.Location = new System.Drawing.Point(1, 1);
            this.uipCustomerBar.Name = "uipCustomerBar";
            // The height of 507 is the 27-pixel caption offset plus the container's 480. For
            // example, 27 + 480 = 507, so the container ends exactly at the bar's bottom edge.
            this.uipCustomerBar.Size = new System.Drawing.Size(661, 507);
            // TabIndex 4 on each bar places it after the grid's index of 3 in the same tab order
            // scheme. Each bar has its own parent here, so the order only matters among their
            // siblings.
            this.uipCustomerBar.TabIndex = 4;
            // The caption text is drawn in the bold 12-point caption font set earlier. The
            // contractors and equipment bars follow the same pattern with their own text.
            this.uipCustomerBar.Text = "Customers";
            //
            // uipCustomerBarContainer
            //
            this.uipCustomerBarContainer.Controls.Add(this.CustomersGrid);
            // The container starts at y 27, just under the caption band. Its height of 480 runs to
            // the bar's 507-pixel bottom, and the docked CustomersGrid fills it.
            this.uipCustomerBarContainer.Location = new System.Drawing.Point(0, 27);
            this.uipCustomerBarContainer.Name = "uipCustomerBarContainer";
            this.uipCustomerBarContainer.Size = new System.Drawing.Size(661, 480);
            // TabIndex 0 makes the container the first stop inside its bar. The grid within it
            // then takes focus by its own index.
            this.uipCustomerBarContainer.TabIndex = 0;
            //
            // CustomersGrid
            //
            this.CustomersGrid.AllowAddNew = Janus.Windows.GridEX.InheritableBoolean.True;
            // Add and delete are switched on at grid level. The project child table in the layout
            // sets AllowAddNew, AllowDelete and AllowEdit to False, so these flags only reach the
            // root customers and the issue child table, which sets only AllowAddNew False and
            // leaves delete and edit unset.
            this.CustomersGrid.AllowDelete = Janus.Windows.GridEX.InheritableBoolean.True;
            // AllowDrop lets the grid act as a drag-and-drop target. No drag events are subscribed
            // for it in this method.
            this.CustomersGrid.AllowDrop = true;
            // AutoEdit lets a cell go into edit mode as it becomes current. Root columns have no
            // AllowEdit False in the layout, so customer fields can be typed into directly.
            this.CustomersGrid.AutoEdit = true;
            // ControlStyle sets the button look of the grid's own chrome, while
            // EditorsControlStyle, set a few lines down, covers in-cell editors. Both use Regular
            // here.
            this.CustomersGrid.ControlStyle.ButtonAppearance = Janus.Windows.GridEX.ButtonAppearance.Regular;
            // The root ConManCustomers table hides CustomerKey and shows NAME, Address, City,
            // Email, PhoneCell as Mobile, PhoneHome as Phone, ProjectKey as a project combo, State
            // and Zip. Child Table0 lists projects through an unbound NoEdit RequiredColumn whose
            // NullText and DefaultValue "* customer of project:" act as a label before the Name
            // column. Child Table1, captioned "contain", lists the customer's issues sorted
            // descending on ColIndex 1, which is Description.
            CustomersGrid_DesignTimeLayout.LayoutString = "<GridEXLayoutData><RootTable><Caption>Customers</Caption><ChildTables Collecti" +
                "on=\"true\"><Table0 ID=\"ConManCustomersConManProjects\"><AllowAddNew>False</AllowAddNe" +
                "w><AllowDelete>False</AllowDelete><AllowEdit>False</AllowEdit><AllowGroup>False</Al" +
                "lowGroup><AllowRemoveColumns>False</AllowRemoveColumns><Caption>ConManCustomersConM" +
                "anProjects</Caption><ColumnHeaders>False</ColumnHeaders><Columns Collection=\"true\"" +
                "><Column0 ID=\"ProjectKey\"><Caption>ProjectKey</Caption><TypeNameEmptyStringValue>NU" +
                "LL</TypeNameEmptyStringValue><EmptyStringValue /><DataMember>ProjectKey</DataMember" +
                "><Key>ProjectKey</Key><Position>0</Position><Visible>False</Visible></Column0><Colu" +
                "mn1 ID=\"RequiredColumn\"><AllowDrag>False</AllowDrag><AllowRemove>False</AllowRemove" +
                "><AllowSize>False</AllowSize><AllowSort>False</AllowSort><Bound>False</Bound><Capti" +
                "on>RequiredColumn</Caption><EditType>NoEdit</EditType><HideWhenGrouped>False</HideW" +
                "henGrouped><Key>RequiredColumn</Key><NullText>* customer of project:</NullText><Posi" +
                "tion>1</Position><Selectable>False</Selectable><Width>140</Width><DefaultValue>* cus" +
                "tomer of project:</DefaultValue><CellStyle><ForeColor>Blue</ForeColor><Font>Microso" +
                "ft Sans Serif, 8.25pt, style=Italic</Font></CellStyle></Column1><Column2 ID=\"Name\">" +
                "<AllowDrag>False</AllowDrag><AllowRemove>False</AllowRemove><AllowSize>False</AllowS" +
                "ize><AllowSort>False</AllowSort><Caption>Name</Caption><DataMember>Name</DataMember>" +
                "<HideWhenGrouped>False</HideWhenGrouped><Key>Name</Key><Position>2</Position><Select" +
                "able>False</Selectable><Width>150</Width><CellStyle><ForeColor>Blue</ForeColor><Font" +
                ">Microsoft Sans Serif, 8.25pt, style=Italic</Font></CellStyle></Column2></Columns><D" +
                "ataMember>ConManCustomersConManProjects</DataMember><GridLines>None</GridLines><Grou" +
                "pCondition ID=\"\" /><Key>ConManCustomersConManProjects</Key><TableHeader>False</Tabl" +
                "eHeader></Table0><Table1 ID=\"ConManCustomersConManCustIssues\"><AllowAddNew>False</" +
                "AllowAddNew><Caption>contain</Caption><Columns Collection=\"true\"><Column0 ID=\"Issue" +
                "Key\"><Caption>IssueKey</Caption><TypeNameEmptyStringValue>NULL</TypeNameEmptyString" +
                "Value><EmptyStringValue /><DataMember>IssueKey</DataMember><Key>IssueKey</Key><Posit" +
                "ion>0</Position><Visible>False</Visible></Column0><Column1 ID=\"Description\"><Captio" +
                "n>Customer Issue</Caption><DataMember>Description</DataMember><DefaultGroupInterval>" +
                "Text</DefaultGroupInterval><Key>Description</Key><Position>1</Position><CompareTarge" +
                "t>Text</CompareTarget><Width>311</Width></Column1><Column2 ID=\"CustomerKey\"><Caption" +
                ">Customer</Caption><TypeNameEmptyStringValue>NULL</TypeNameEmptyStringValue><EmptySt" +
                "ringValue /><DataMember>CustomerKey</DataMember><DefaultGroupInterval>Text</DefaultG" +
                "roupInterval><EditType>MultiColumnCombo</EditType><Key>CustomerKey</Key><Position>2<" +
                "/Position><CompareTarget>Text</CompareTarget><Width>98</Width><DropDownIndex>1</Drop" +
                "DownIndex></Column2><Column3 ID=\"Status\"><Caption>Status</Caption><DataMember>Statu" +
                "s</DataMember><EditType>MultiColumnCombo</EditType><Key>Status</Key><Position>3</Pos" +
                "ition><Width>98</Width><DropDownIndex>2</DropDownIndex></Column3><Column4 ID=\"Priori" +
                "ty\"><Caption>Priority</Caption><DataMember>Priority</DataMember><DefaultGroupInterva" +
                "l>Text</DefaultGroupInterval><EditType>MultiColumnCombo</EditType><Key>Priority</Ke" +
                "y><Position>4</Position><CompareTarget>Text</CompareTarget><DropDownIndex>3</DropDow" +
                "nIndex></Column4></Columns><DataMember>ConManCustomersConManCustIssues</DataMember><" +
                "GroupCondition ID=\"\" /><Key>ConManCustomersConManCustIssues</Key><SortKeys Collecti" +
                "on=\"true\"><SortKey0 ID=\"SortKey0\"><ColIndex>1</ColIndex><SortOrder>Descending</Sor" +
                "tOrder></SortKey0></SortKeys></Table1></ChildTables><Columns Collection=\"true\"><Col" +
                "umn0 ID=\"CustomerKey\"><Caption>CustomerKey</Caption><TypeNameEmptyStringValue>NULL<" +
                "/TypeNameEmptyStringValue><EmptyStringValue /><DataMember>CustomerKey</DataMember><Ke" +
                "y>CustomerKey</Key><Position>0</Position><Visible>False</Visible></Column0><Column1" +
                " ID=\"NAME\"><Caption>Customers</Caption><DataMember>NAME</DataMember><Key>NAME</Key><" +
                "Position>1</Position><Width>124</Width></Column1><Column2 ID=\"Address\"><Caption>Add" +
                "ress</Caption><DataMember>Address</DataMember><Key>Address</Key><Position>2</Position>" +
                "<Width>60</Width></Column2><Column3 ID=\"City\"><Caption>City</Caption><DataMember>Cit" +
                "y</DataMember><Key>City</Key><Position>3</Position><Width>61</Width></Column3><Colum" +
                "n4 ID=\"Email\"><Caption>Email</Caption><DataMember>Email</DataMember><Key>Email</Key>" +
                "<Position>4</Position><Width>61</Width></Column4><Column5 ID=\"PhoneCell\"><Caption>Mo" +
                "bile</Caption><DataMember>PhoneCell</DataMember><Key>PhoneCell</Key><Position>5</Posit" +
                "ion><Width>61</Width></Column5><Column6 ID=\"PhoneHome\"><Caption>Phone</Caption><Data" +
                "Member>PhoneHome</DataMember><Key>PhoneHome</Key><Position>6</Position><Width>57</Wid" +
                "th></Column6><Column7 ID=\"ProjectKey\"><Caption>Project</Caption><DataMember>ProjectK" +
                "ey</DataMember><DefaultGroupInterval>Text</DefaultGroupInterval><EditType>MultiColumn" +
                "Combo</EditType><Key>ProjectKey</Key><Position>7</Position><CompareTarget>Text</Compa" +
                "reTarget><Width>85</Width><DropDownIndex>0</DropDownIndex></Column7><Column8 ID=\"Sta" +
                "te\"><Caption>State</Caption><DataMember>State</DataMember><Key>State</Key><Position>8<" +
                "/Position><Width>58</Width></Column8><Column9 ID=\"Zip\"><Caption>Zip</Caption><DataMe" +
                "mber>Zip</DataMember><Key>Zip</Key><Position>9</Position><Width>58</Width></Column9><" +
                "/Columns><GroupCondition ID=\"\" /><Key>ConManCustomers</Key><NewRowInfoText>Click her" +
                "e to Add...</NewRowInfoText><NewRowFormatStyle><Font>Microsoft Sans Serif, 8.25pt, sty" +
                "le=Bold</Font></NewRowFormatStyle></RootTable><DropDowns Collection=\"true\"><DropDown" +
                "0><RootTable><Columns Collection=\"true\"><Column0 ID=\"Name\"><Caption>Name</Caption><D" +
                "ataMember>Name</DataMember><Key>Name</Key><Position>0</Position></Column0></Columns><" +
                "GroupCondition ID=\"\" /><SortKeys Collection=\"true\"><SortKey0 ID=\"SortKey0\"><ColInd" +
                "ex>0</ColIndex></SortKey0></SortKeys></RootTable><RowWithErrorsFormatStyle><Predefined" +
                "Style>RowWithErrorsFormatStyle</PredefinedStyle></RowWithErrorsFormatStyle><LinkForma" +
                "tStyle><PredefinedStyle>LinkFormatStyle</PredefinedStyle></LinkFormatStyle><CardCapti" +
                "onFormatStyle><PredefinedStyle>CardCaptionFormatStyle</PredefinedStyle></CardCaptionF" +
                "ormatStyle><GroupByBoxInfoFormatStyle><PredefinedStyle>GroupByBoxInfoFormatStyle</Pre" +
                "definedStyle></GroupByBoxInfoFormatStyle><GroupRowFormatStyle><PredefinedStyle>GroupR" +
                "owFormatStyle</PredefinedStyle></GroupRowFormatStyle><HeaderFormatStyle><PredefinedSt" +
                "yle>HeaderFormatStyle</PredefinedStyle></HeaderFormatStyle><PreviewRowFormatStyle><Pr" +
                "edefinedStyle>PreviewRowFormatStyle</PredefinedStyle></PreviewRowFormatStyle><RowForm" +
                "atStyle><PredefinedStyle>RowFormatStyle</PredefinedStyle></RowFormatStyle><SelectedFo" +
                "rmatStyle><PredefinedStyle>SelectedFormatStyle</PredefinedStyle></SelectedFormatStyle>" +
                "<SelectedInactiveFormatStyle><PredefinedStyle>SelectedInactiveFormatStyle</PredefinedS" +
                "tyle></SelectedInactiveFormatStyle><WatermarkImage /><Font>Microsoft Sans Serif, 8.25" +
                "pt</Font><ControlStyle /><VisualStyle>Standard</VisualStyle><AllowEdit>False</AllowEd" +
                "it><ExpandableGroups>False</ExpandableGroups><GroupByBoxVisible>False</GroupByBoxVisib" +
                "le><HideSelection>Highlight</HideSelection><Key>ProjectDropDown</Key><DisplayMember>N" +
                "ame</DisplayMember><ValueMember>ProjectKey</ValueMember></DropDown0><DropDown1><RootT" +
                "able><Columns Collection=\"true\"><Column0 ID=\"Name\"><Caption>Customer</Caption><Data" +
                "Member>Name</DataMember><Key>Name</Key><Position>0</Position></Column0><Column1 ID=\"A" +
                "ddress\"><Caption>Address</Caption><DataMember>Address</DataMember><Key>Address</Key><" +
                "Position>1</Position></Column1><Column2 ID=\"City\"><Caption>City</Caption><DataMember>" +
                "City</DataMember><Key>City</Key><Position>2</Position></Column2><Column3 ID=\"State\"><" +
                "Caption>State</Caption><DataMember>State</DataMember><Key>State</Key><Position>3</Posit" +
                "ion></Column3><Column4 ID=\"Zip\"><Caption>Zip</Caption><DataMember>Zip</DataMember><Key" +
                ">Zip</Key><Position>4</Position></Column4></Columns><GroupCondition ID=\"\" /><SortKeys " +
                "Collection=\"true\"><SortKey0 ID=\"SortKey0\"><ColIndex>0</ColIndex></SortKey0></SortKeys" +
                "></RootTable><RowWithErrorsFormatStyle><PredefinedStyle>RowWithErrorsFormatStyle</Prede" +
                "finedStyle></RowWithErrorsFormatStyle><LinkFormatStyle><PredefinedStyle>LinkFormatStyl" +
                "e</PredefinedStyle></LinkFormatStyle><CardCaptionFormatStyle><PredefinedStyle>CardCapt" +
                "ionFormatStyle</PredefinedStyle></CardCaptionFormatStyle><GroupByBoxInfoFormatStyle><P" +
                "redefinedStyle>GroupByBoxInfoFormatStyle</PredefinedStyle></GroupByBoxInfoFormatStyle>" +
                "<GroupRowFormatStyle><PredefinedStyle>GroupRowFormatStyle</PredefinedStyle></GroupRowFo" +
                "rmatStyle><HeaderFormatStyle><PredefinedStyle>HeaderFormatStyle</PredefinedStyle></Head" +
                "erFormatStyle><PreviewRowFormatStyle><PredefinedStyle>PreviewRowFormatStyle</Predefined" +
                "Style></PreviewRowFormatStyle><RowFormatStyle><PredefinedStyle>RowFormatStyle</Predefin" +
                "edStyle></RowFormatStyle><SelectedFormatStyle><PredefinedStyle>SelectedFormatStyle</Pre" +
                "definedStyle></SelectedFormatStyle><SelectedInactiveFormatStyle><PredefinedStyle>Select" +
                "edInactiveFormatStyle</PredefinedStyle></SelectedInactiveFormatStyle><WatermarkImage />" +
                "<Font>Microsoft Sans Serif, 8.25pt</Font><ControlStyle /><VisualStyle>Standard</VisualS" +
                "tyle><AllowEdit>False</AllowEdit><ExpandableGroups>False</ExpandableGroups><GroupByBox" +
                "Visible>False</GroupByBoxVisible><HideSelection>Highlight</HideSelection><Key>CustomerD" +
                "ropDown</Key><DisplayMember>Name</DisplayMember><ValueMember>CustomerKey</ValueMember><" +
                "/DropDown1><DropDown2><RootTable><Columns Collection=\"true\"><Column0 ID=\"Status\"><Cap" +
                "tion>Status</Caption><DataMember>StatusDescription</DataMember><Key>Status</Key><Posit" +
                "ion>0</Position></Column0></Columns><GroupCondition ID=\"\" /><SortKeys Collection=\"true" +
                "\"><SortKey0 ID=\"SortKey0\"><ColIndex>0</ColIndex></SortKey0></SortKeys></RootTable><Ro" +
                "wWithErrorsFormatStyle><PredefinedStyle>RowWithErrorsFormatStyle</PredefinedStyle></Row" +
                "WithErrorsFormatStyle><LinkFormatStyle><PredefinedStyle>LinkFormatStyle</PredefinedStyl" +
                "e></LinkFormatStyle><CardCaptionFormatStyle><PredefinedStyle>CardCaptionFormatStyle</Pr" +
                "edefinedStyle></CardCaptionFormatStyle><GroupByBoxInfoFormatStyle><PredefinedStyle>Grou" +
                "pByBoxInfoFormatStyle</PredefinedStyle></GroupByBoxInfoFormatStyle><GroupRowFormatStyle" +
                "><PredefinedStyle>GroupRowFormatStyle</PredefinedStyle></GroupRowFormatStyle><HeaderFor" +
                "matStyle><PredefinedStyle>HeaderFormatStyle</PredefinedStyle></HeaderFormatStyle><Previ" +
                "ewRowFormatStyle><PredefinedStyle>PreviewRowFormatStyle</PredefinedStyle></PreviewRowFo" +
                "rmatStyle><RowFormatStyle><PredefinedStyle>RowFormatStyle</PredefinedStyle></RowFormatS" +
                "tyle><SelectedFormatStyle><PredefinedStyle>SelectedFormatStyle</PredefinedStyle></Select" +
                "edFormatStyle><SelectedInactiveFormatStyle><PredefinedStyle>SelectedInactiveFormatStyle<" +
                "/PredefinedStyle></SelectedInactiveFormatStyle><WatermarkImage /><Font>Microsoft Sans Se" +
                "rif, 8.25pt</Font><ControlStyle /><VisualStyle>Standard</VisualStyle><AllowEdit>False</" +
                "AllowEdit><ExpandableGroups>False</ExpandableGroups><GroupByBoxVisible>False</GroupByBox" +
                "Visible><HideSelection>Highlight</HideSelection><Key>StatusDropDown</Key><DisplayMember>" +
                "StatusDescription</DisplayMember><ValueMember>Status</ValueMember></DropDown2><DropDown3" +
                "><RootTable><Columns Collection=\"true\"><Column0 ID=\"Priority\"><Caption>Priority</Capt" +
                "ion><DataMember>PriorityDescription</DataMember><Key>Priority</Key><Position>0</Position" +
                "></Column0></Columns><GroupCondition ID=\"\" /><SortKeys Collection=\"true\"><SortKey0 ID=" +
                "\"SortKey0\"><ColIndex>0</ColIndex></SortKey0></SortKeys></RootTable><RowWithErrorsForma" +
                "tStyle><PredefinedStyle>RowWithErrorsFormatStyle</PredefinedStyle></RowWithErrorsFormatS" +
                "tyle><LinkFormatStyle><PredefinedStyle>LinkFormatStyle</PredefinedStyle></LinkFormatStyle><Ca" +
                "rdCaptionFormatStyle><PredefinedStyle>CardCaptionFormatStyle</PredefinedStyle></CardCaption" +
                "FormatStyle><GroupByBoxInfoFormatStyle><PredefinedStyle>GroupByBoxInfoFormatStyle</Predefine" +
                "dStyle></GroupByBoxInfoFormatStyle><GroupRowFormatStyle><PredefinedStyle>GroupRowFormatSty" +
                "le</PredefinedStyle></GroupRowFormatStyle><HeaderFormatStyle><PredefinedStyle>HeaderFormatS" +
                "tyle</PredefinedStyle></HeaderFormatStyle><PreviewRowFormatStyle><PredefinedStyle>PreviewRo" +
                "wFormatStyle</PredefinedStyle></PreviewRowFormatStyle><RowFormatStyle><PredefinedStyle>RowFo" +
                "rmatStyle</PredefinedStyle></RowFormatStyle><SelectedFormatStyle><PredefinedStyle>SelectedFo" +
                "rmatStyle</PredefinedStyle></SelectedFormatStyle><SelectedInactiveFormatStyle><PredefinedStyl" +
                "e>SelectedInactiveFormatStyle</PredefinedStyle></SelectedInactiveFormatStyle><WatermarkImage" +
                " /><Font>Microsoft Sans Serif, 8.25pt</Font><ControlStyle /><VisualStyle>Standard</VisualStyle" +
                "><AllowEdit>False</AllowEdit><ExpandableGroups>False</ExpandableGroups><GroupByBoxVisible>Fal" +
                "se</GroupByBoxVisible><HideSelection>Highlight</HideSelection><Key>PriorityDropDown</Key><Di" +
                "splayMember>PriorityDescription</DisplayMember><ValueMember>Priority</ValueMember></DropDow" +
                "n3></DropDowns></GridEXLayoutData>";
            // Drop-down indexes count across the whole layout, not per table. The root ProjectKey
            // uses 0 (ProjectDropDown, shows Name, stores ProjectKey), while the issue child uses
            // 1 for CustomerKey, 2 for Status and 3 for Priority. Inserting a list at 1 would send
            // the issue table's Status to CustomerDropDown. Combo columns marked CompareTarget
            // Text sort and group by the shown name rather than the stored key.
            this.CustomersGrid.DesignTimeLayout = CustomersGrid_DesignTimeLayout;
            // Docking fills the container added to uipCustomerBarContainer above. Its 661 by 480
            // client area matches the Size given a few lines below.
            this.CustomersGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.CustomersGrid.EditorsControlStyle.ButtonAppearance = Janus.Windows.GridEX.ButtonAppearance.Regular;
            // This is the same shared smallimageList instance given to CustomerIssuesGrid, so both
            // grids draw from one set of images.
            this.CustomersGrid.ExternalImageList = this.smallimageList;
            this.CustomersGrid.Font = new System.Drawing.Font("Tahoma", 8.25F);
            // The two fixed columns are, by position, the hidden CustomerKey at 0 and NAME,
            // captioned Customers, at 1. NAME therefore stays in view while the address and phone
            // columns scroll.
            this.CustomersGrid.FrozenColumns = 2;
            // The two-argument Font constructor yields the same face and size as
            // CustomerIssuesGrid's header. It leaves the unit and character set at their defaults.
            this.CustomersGrid.HeaderFormatStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            // Each customer row can expand into two children, its projects and its issues. The
            // layout gives each its own table definition under ChildTables.
            this.CustomersGrid.Hierarchical = true;
            this.CustomersGrid.Location = new System.Drawing.Point(0, 0);
            this.CustomersGrid.Name = "CustomersGrid";
            // This setting affects the add-new row only. Its bold font comes from
            // NewRowFormatStyle inside the layout string, not from this line.
            this.CustomersGrid.NewRowFormatStyle.Appearance = Janus.Windows.GridEX.Appearance.Standard;
            // The navigator bar moves between root customer records; the grid handles it, and no
            // handler is needed here.
            this.CustomersGrid.RecordNavigator = true;
            this.CustomersGrid.Size = new System.Drawing.Size(661, 480);
            this.CustomersGrid.TabIndex = 3;
            this.CustomersGrid.TreeLines = false;
            // This is the same grid-wide VisualStyle as CustomerIssuesGrid. It keeps the two pages
            // drawn alike.
            this.CustomersGrid.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2003;
            // The FormattingRow handler for this grid runs for root, project and issue rows alike.
            // The event is raised for rows of any table the hierarchical grid shows.
            this.CustomersGrid.FormattingRow += new Janus.Windows.GridEX.RowLoadEventHandler(this.CustomersGrid_FormattingRow);
            this.CustomersGrid.SizingColumn += new Janus.Windows.GridEX.SizingColumnEventHandler(this.CustomersGrid_SizingColumn);
            // The RecordAdded handler gets only a sender and empty-style arguments. The new
            // customer, or a new issue row if the issue child allows adding through the handler's
            // logic, must be read from the grid.
            this.CustomersGrid.RecordAdded += new System.EventHandler(this.CustomersGrid_RecordAdded);
            // Among the three grids set up here, RowDoubleClick is wired only for customers and
            // contractors. Its RowActionEventHandler passes the row that was double-clicked.
            this.CustomersGrid.RowDoubleClick += new Janus.Windows.GridEX.RowActionEventHandler(this.CustomersGrid_RowDoubleClick);
            // The GetNewRow handler supplies the object behind the root "Click here to Add..."
            // row. Table1 sets AllowAddNew False, so issue rows are not added through that child
            // table's own new row.
            this.CustomersGrid.GetNewRow += new Janus.Windows.GridEX.GetNewRowEventHandler(this.CustomersGrid_GetNewRow);
            // Cancelling in this handler keeps the current layout. Otherwise the grid moves to the
            // requested one.
            this.CustomersGrid.CurrentLayoutChanging += new System.ComponentModel.CancelEventHandler(this.CustomersGrid_CurrentLayoutChanging);
            //
            // uipContractorsBar
            //
            this.uipContractorsBar.CaptionFormatStyle.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            // This wiring mirrors the customer bar: the caption drawn by the bar, with the content
            // hosted through uipContractorsBarContainer, which receives ContractorsGrid below.
            this.uipContractorsBar.InnerContainer = this.uipContractorsBarContainer;
            this.uipContractorsBar.Location = new System.Drawing.Point(1, 1);
            this.uipContractorsBar.Name = "uipContractorsBar";
            // As with the customer bar, 507 is 27 for the caption area plus 480 for the container.
            this.uipContractorsBar.Size = new System.Drawing.Size(661, 507);
            this.uipContractorsBar.TabIndex = 4;
            // The caption is drawn in the bold 12-point caption font set on the bar just before
            // InnerContainer.
            this.uipContractorsBar.Text = "Contractors";
            //
            // uipContractorsBarContainer
            //
            this.uipContractorsBarContainer.Controls.Add(this.ContractorsGrid);
            // The container sits 27 pixels down and is 480 high, ending at the bar's 507-pixel
            // edge, and the docked ContractorsGrid fills it.
            this.uipContractorsBarContainer.Location = new System.Drawing.Point(0, 27);
            this.uipContractorsBarContainer.Name = "uipContractorsBarContainer";
            this.uipContractorsBarContainer.Size = new System.Drawing.Size(661, 480);
            // The container is first in its bar's tab order.
            this.uipContractorsBarContainer.TabIndex = 0;
            //
            // ContractorsGrid
            //
            this.ContractorsGrid.AllowAddNew = Janus.Windows.GridEX.InheritableBoolean.True;
            // Grid-level add and delete are on, but the project child table refuses add, delete
            // and edit. The issue child table refuses only add, so these flags take effect on root
            // contractors, while issue rows fall back to the grid for delete and edit.
            this.ContractorsGrid.AllowDelete = Janus.Windows.GridEX.InheritableBoolean.True;
            // The grid is marked as a drop target. No DragDrop or DragEnter handler is subscribed
            // in this method.
            this.ContractorsGrid.AllowDrop = true;
            // Cells go into edit mode as they become current, matching CustomersGrid.
            this.ContractorsGrid.AutoEdit = true;
            this.ContractorsGrid.ControlStyle.ButtonAppearance = Janus.Windows.GridEX.ButtonAppearance.Regular;
            // The root ConManContractors table hides ContractorKey and shows Name, captioned
            // Contractors, then address, email, phone, project, state and zip columns. Child
            // Table0 lists projects behind the unbound label "* contractor for project:" with
            // GridLines None, so its SmallDots line style has no lines to draw. Child Table1,
            // ConManContractorsConManContIssues, captioned "contain", has no sort keys and no
            // CompareTarget on its combos, so issue rows keep source order and compare on stored
            // values.
            ContractorsGrid_DesignTimeLayout.LayoutString = "<GridEXLayoutData><RootTable><Caption>Contractors</Caption><ChildTables Collect" +
                "ion=\"true\"><Table0 ID=\"ConManContractorsConManProjects\"><AllowAddNew>False</AllowAddN" +
                "ew><AllowDelete>False</AllowDelete><AllowEdit>False</AllowEdit><AllowGroup>False</Allo" +
                "wGroup><AllowRemoveColumns>False</AllowRemoveColumns><Caption>ConManContractorsConManP" +
                "rojects</Caption><ColumnHeaders>False</ColumnHeaders><Columns Collection=\"true\"><Colu" +
                "mn0 ID=\"ProjectKey\"><Caption>ProjectKey</Caption><TypeNameEmptyStringValue>NULL</Typ" +
                "eNameEmptyStringValue><EmptyStringValue /><DataMember>ProjectKey</DataMember><Key>Proje" +
                "ctKey</Key><Position>0</Position><Visible>False</Visible></Column0><Column1 ID=\"Requi" +
                "redColumn\"><AllowDrag>False</AllowDrag><AllowRemove>False</AllowRemove><AllowSize>Fals" +
                "e</AllowSize><AllowSort>False</AllowSort><Bound>False</Bound><Caption>RequiredColumn</" +
                "Caption><EditType>NoEdit</EditType><HideWhenGrouped>False</HideWhenGrouped><Key>Requir" +
                "edColumn</Key><NullText>* contractor for project:</NullText><Position>1</Position><Sele" +
                "ctable>False</Selectable><Width>140</Width><DefaultValue>* contractor for project:</DefaultValue><Ce" +
                "llStyle><ForeColor>Blue</ForeColor><Font>Microsoft Sans Serif, 8.25pt, style=Italic</Fo" +
                "nt></CellStyle></Column1><Column2 ID=\"Name\"><AllowDrag>False</AllowDrag><AllowRemove>" +
                "False</AllowRemove><AllowSize>False</AllowSize><AllowSort>False</AllowSort><Caption>Nam" +
                "e</Caption><DataMember>Name</DataMember><HideWhenGrouped>False</HideWhenGrouped><Key>Name<" +
                "/Key><Position>2</Position><Selectable>False</Selectable><Width>150</Width><CellStyle><Fo" +
                "reColor>Blue</ForeColor><Font>Microsoft Sans Serif, 8.25pt, style=Italic</Font></CellStyle>" +
                "</Column2></Columns><DataMember>ConManContractorsConManProjects</DataMember><GridLines>None" +
                "</GridLines><GridLineStyle>SmallDots</GridLineStyle><GroupCondition ID=\"\" /><Key>ConManCo" +
                "ntractorsConManProjects</Key><TableHeader>False</TableHeader></Table0><Table1 ID=\"ConMan" +
                "ContractorsConManContIssues\"><AllowAddNew>False</AllowAddNew><Caption>contain</Caption><" +
                "Columns Collection=\"true\"><Column0 ID=\"IssueKey\"><Caption>IssueKey</Caption><TypeNameE" +
                "mptyStringValue>NULL</TypeNameEmptyStringValue><EmptyStringValue /><DataMember>IssueKey</" +
                "DataMember><Key>IssueKey</Key><Position>0</Position><Visible>False</Visible></Column0><Co" +
                "lumn1 ID=\"Description\"><Caption>Contractor Issue</Caption><DataMember>Description</DataMe" +
                "mber><DefaultGroupInterval>Text</DefaultGroupInterval><Key>Description</Key><Position>1<" +
                "/Position><CompareTarget>Text</CompareTarget><Width>150</Width></Column1><Column2 ID=\"Co" +
                "ntractorKey\"><Caption>Contractor</Caption><TypeNameEmptyStringValue>NULL</TypeNameEmptySt" +
                "ringValue><EmptyStringValue /><DataMember>ContractorKey</DataMember><EditType>MultiColumn" +
                "Combo</EditType><Key>ContractorKey</Key><Position>2</Position><Width>150</Width><DropDown" +
                "Index>1</DropDownIndex></Column2><Column3 ID=\"Status\"><Caption>Status</Caption><DataMemb" +
                "er>Status</DataMember><EditType>MultiColumnCombo</EditType><Key>Status</Key><Position>3<" +
                "/Position><Width>153</Width><DropDownIndex>2</DropDownIndex></Column3><Column4 ID=\"Prior" +
                "ity\"><Caption>Priority</Caption><DataMember>Priority</DataMember><EditType>MultiColumnCo" +
                "mbo</EditType><Key>Priority</Key><Position>4</Position><Width>154</Width><DropDownIndex>3" +
                "</DropDownIndex></Column4></Columns><DataMember>ConManContractorsConManContIssues</DataMem" +
                "ber><GroupCondition ID=\"\" /><Key>ConManContractorsConManContIssues</Key></Table1></Child" +
                "Tables><Columns Collection=\"true\"><Column0 ID=\"ContractorKey\"><Caption>ContractorKey</Ca" +
                "ption><TypeNameEmptyStringValue>NULL</TypeNameEmptyStringValue><EmptyStringValue /><DataM" +
                "ember>ContractorKey</DataMember><Key>ContractorKey</Key><Position>0</Position><Visible>Fa" +
                "lse</Visible></Column0><Column1 ID=\"Name\"><Caption>Contractors</Caption><DataMember>Name<" +
                "/DataMember><Key>Name</Key><Position>1</Position><Width>138</Width></Column1><Column2 ID=" +
                "\"Address\"><Caption>Address</Caption><DataMember>Address</DataMember><Key>Address</Key><Po" +
                "sition>2</Position><Width>58</Width></Column2><Column3 ID=\"City\"><Caption>City</Caption><" +
                "DataMember>City</DataMember><Key>City</Key><Position>3</Position><Width>59</Width></Column" +
                "3><Column4 ID=\"Email\"><Caption>Email</Caption><DataMember>Email</DataMember><Key>Email</" +
                "Key><Position>4</Position><Width>57</Width></Column4><Column5 ID=\"PhoneCell\"><Caption>Mob" +
                "ile</Caption><DataMember>PhoneCell</DataMember><Key>PhoneCell</Key><Position>5</Position><" +
                "Width>58</Width></Column5><Column6 ID=\"PhoneHome\"><Caption>Phone</Caption><DataMember>Pho" +
                "neHome</DataMember><Key>PhoneHome</Key><Position>6</Position><Width>57</Width></Column6><C" +
                "olumn7 ID=\"ProjectKey\"><Caption>Project</Caption><DataMember>ProjectKey</DataMember><Defa" +
                "ultGroupInterval>Text</DefaultGroupInterval><EditType>MultiColumnCombo</EditType><Key>Proj" +
                "ectKey</Key><Position>7</Position><CompareTarget>Text</CompareTarget><Width>82</Width><Dro" +
                "pDownIndex>0</DropDownIndex></Column7><Column8 ID=\"State\"><Caption>State</Caption><DataMe" +
                "mber>State</DataMember><Key>State</Key><Position>8</Position><Width>58</Width></Column8><C" +
                "olumn9 ID=\"Zip\"><Caption>Zip</Caption><DataMember>Zip</DataMember><Key>Zip</Key><Position>" +
                "9</Position><Width>58</Width></Column9></Columns><GroupCondition ID=\"\" /><Key>ConManContra" +
                "ctors</Key><NewRowInfoText>Click here to Add...</NewRowInfoText><NewRowFormatStyle><Font>Mi" +
                "crosoft Sans Serif, 8.25pt, style=Bold</Font></NewRowFormatStyle></RootTable><DropDowns Col" +
                "lection=\"true\"><DropDown0><RootTable><Columns Collection=\"true\"><Column0 ID=\"Name\"><Cap" +
                "tion>Name</Caption><DataMember>Name</DataMember><Key>Name</Key><Position>0</Position></Col" +
                "umn0></Columns><GroupCondition ID=\"\" /><SortKeys Collection=\"true\"><SortKey0 ID=\"SortKey" +
                "0\"><ColIndex>0</ColIndex></SortKey0></SortKeys></RootTable><RowWithErrorsFormatStyle><Pre" +
                "definedStyle>RowWithErrorsFormatStyle</PredefinedStyle></RowWithErrorsFormatStyle><LinkFor" +
                "matStyle><PredefinedStyle>LinkFormatStyle</PredefinedStyle></LinkFormatStyle><CardCaption" +
                "FormatStyle><PredefinedStyle>CardCaptionFormatStyle</PredefinedStyle></CardCaptionFormatSt" +
                "yle><GroupByBoxInfoFormatStyle><PredefinedStyle>GroupByBoxInfoFormatStyle</PredefinedStyle" +
                "></GroupByBoxInfoFormatStyle><GroupRowFormatStyle><PredefinedStyle>GroupRowFormatStyle</Pr" +
                "edefinedStyle></GroupRowFormatStyle><HeaderFormatStyle><PredefinedStyle>HeaderFormatStyle" +
                "</PredefinedStyle></HeaderFormatStyle><PreviewRowFormatStyle><PredefinedStyle>PreviewRowFo" +
                "rmatStyle</PredefinedStyle></PreviewRowFormatStyle><RowFormatStyle><PredefinedStyle>RowFor" +
                "matStyle</PredefinedStyle></RowFormatStyle><SelectedFormatStyle><PredefinedStyle>SelectedF" +
                "ormatStyle</PredefinedStyle></SelectedFormatStyle><SelectedInactiveFormatStyle><PredefinedS" +
                "tyle>SelectedInactiveFormatStyle</PredefinedStyle></SelectedInactiveFormatStyle><WatermarkI" +
                "mage /><Font>Microsoft Sans Serif, 8.25pt</Font><ControlStyle /><VisualStyle>Standard</Visu" +
                "alStyle><AllowEdit>False</AllowEdit><ExpandableGroups>False</ExpandableGroups><GroupByBoxV" +
                "isible>False</GroupByBoxVisible><HideSelection>Highlight</HideSelection><Key>ProjectDropDow" +
                "n</Key><DisplayMember>Name</DisplayMember><ValueMember>ProjectKey</ValueMember></DropDown0>" +
                "<DropDown1><RootTable><Columns Collection=\"true\"><Column0 ID=\"Name\"><Caption>Contractor</Cap" +
                "tion><DataMember>Name</DataMember><Key>Name</Key><Position>0</Position></Column0><Column" +
                "1 ID=\"Address\"><Caption>Address</Caption><DataMember>Address</DataMember><Key>Address</K" +
                "ey><Position>1</Position></Column1><Column2 ID=\"City\"><Caption>City</Caption><DataMember>" +
                "City</DataMember><Key>City</Key><Position>2</Position></Column2><Column3 ID=\"State\"><Capt" +
                "ion>State</Caption><DataMember>State</DataMember><Key>State</Key><Position>3</Position></C" +
                "olumn3><Column4 ID=\"Zip\"><Caption>Zip</Caption><DataMember>Zip</DataMember><Key>Zip</Key>" +
                "<Position>4</Position></Column4></Columns><GroupCondition ID=\"\" /><SortKeys Collection=\"" +
                "true\"><SortKey0 ID=\"SortKey0\"><ColIndex>0</ColIndex></SortKey0></SortKeys></RootTable><Ro" +
                "wWithErrorsFormatStyle><PredefinedStyle>RowWithErrorsFormatStyle</PredefinedStyle></RowWith" +
                "ErrorsFormatStyle><LinkFormatStyle><PredefinedStyle>LinkFormatStyle</PredefinedStyle></Link" +
                "FormatStyle><CardCaptionFormatStyle><PredefinedStyle>CardCaptionFormatStyle</PredefinedSty" +
                "le></CardCaptionFormatStyle><GroupByBoxInfoFormatStyle><PredefinedStyle>GroupByBoxInfoForm" +
                "atStyle</PredefinedStyle></GroupByBoxInfoFormatStyle><GroupRowFormatStyle><PredefinedStyle>" +
                "GroupRowFormatStyle</PredefinedStyle></GroupRowFormatStyle><HeaderFormatStyle><PredefinedSt" +
                "yle>HeaderFormatStyle</PredefinedStyle></HeaderFormatStyle><PreviewRowFormatStyle><Predefin" +
                "edStyle>PreviewRowFormatStyle</PredefinedStyle></PreviewRowFormatStyle><RowFormatStyle><Pre" +
                "definedStyle>RowFormatStyle</PredefinedStyle></RowFormatStyle><SelectedFormatStyle><Predef" +
                "inedStyle>SelectedFormatStyle</PredefinedStyle></SelectedFormatStyle><SelectedInactiveForma" +
                "tStyle><PredefinedStyle>SelectedInactiveFormatStyle</PredefinedStyle></SelectedInactiveForm" +
                "atStyle><WatermarkImage /><Font>Microsoft Sans Serif, 8.25pt</Font><ControlStyle /><VisualSty" +
                "le>Standard</VisualStyle><AllowEdit>False</AllowEdit><ExpandableGroups>False</ExpandableGro" +
                "ups><GroupByBoxVisible>False</GroupByBoxVisible><HideSelection>Highlight</HideSelection><Key" +
                ">ContractorDropDown</Key><DisplayMember>Name</DisplayMember><ValueMember>ContractorKey</Val" +
                "ueMember></DropDown1><DropDown2><RootTable><Columns Collection=\"true\"><Column0 ID=\"StatusD" +
                "escription\"><Caption>Status</Caption><DataMember>StatusDescription</DataMember><Key>StatusD" +
                "escription</Key><Position>0</Position></Column0></Columns><GroupCondition ID=\"\" /><SortKey" +
                "s Collection=\"true\"><SortKey0 ID=\"SortKey0\"><ColIndex>0</ColIndex></SortKey0></SortKeys></" +
                "RootTable><RowWithErrorsFormatStyle><PredefinedStyle>RowWithErrorsFormatStyle</PredefinedSty" +
                "le></RowWithErrorsFormatStyle><LinkFormatStyle><PredefinedStyle>LinkFormatStyle</Predefined" +
                "Style></LinkFormatStyle><CardCaptionFormatStyle><PredefinedStyle>CardCaptionFormatStyle</Pr" +
                "edefinedStyle></CardCaptionFormatStyle><GroupByBoxInfoFormatStyle><PredefinedStyle>GroupByB" +
                "oxInfoFormatStyle</PredefinedStyle></GroupByBoxInfoFormatStyle><GroupRowFormatStyle><Predef" +
                "inedStyle>GroupRowFormatStyle</PredefinedStyle></GroupRowFormatStyle><HeaderFormatStyle><Pr" +
                "edefinedStyle>HeaderFormatStyle</PredefinedStyle></HeaderFormatStyle><PreviewRowFormatStyle" +
                "><PredefinedStyle>PreviewRowFormatStyle</PredefinedStyle></PreviewRowFormatStyle><RowFormatS" +
                "tyle><PredefinedStyle>RowFormatStyle</PredefinedStyle></RowFormatStyle><SelectedFormatStyle" +
                "><PredefinedStyle>SelectedFormatStyle</PredefinedStyle></SelectedFormatStyle><SelectedInact" +
                "iveFormatStyle><PredefinedStyle>SelectedInactiveFormatStyle</PredefinedStyle></SelectedInac" +
                "tiveFormatStyle><WatermarkImage /><Font>Microsoft Sans Serif, 8.25pt</Font><ControlStyle /><" +
                "VisualStyle>Standard</VisualStyle><AllowEdit>False</AllowEdit><ExpandableGroups>False</Expa" +
                "ndableGroups><GroupByBoxVisible>False</GroupByBoxVisible><HideSelection>Highlight</HideSelec" +
                "tion><Key>StatusDropDown</Key><DisplayMember>StatusDescription</DisplayMember><ValueMember>" +
                "Status</ValueMember></DropDown2><DropDown3><RootTable><Columns Collection=\"true\"><Column0 " +
                "ID=\"PriorityDescription\"><Caption>Priority</Caption><DataMember>PriorityDescription</Data" +
                "Member><Key>PriorityDescription</Key><Position>0</Position></Column0></Columns><GroupCondit" +
                "ion ID=\"\" /><SortKeys Collection=\"true\"><SortKey0 ID=\"SortKey0\"><ColIndex>0</ColIndex></" +
                "SortKey0></SortKeys></RootTable><RowWithErrorsFormatStyle><PredefinedStyle>RowWithErrorsFor" +
                "matStyle</PredefinedStyle></RowWithErrorsFormatStyle><LinkFormatStyle><PredefinedStyle>Link" +
                "FormatStyle</PredefinedStyle></LinkFormatStyle><CardCaptionFormatStyle><PredefinedStyle>Card" +
                "CaptionFormatStyle</PredefinedStyle></CardCaptionFormatStyle><GroupByBoxInfoFormatStyle><Pr" +
                "edefinedStyle>GroupByBoxInfoFormatStyle</PredefinedStyle></GroupByBoxInfoFormatStyle><Group" +
                "RowFormatStyle><PredefinedStyle>GroupRowFormatStyle</PredefinedStyle></GroupRowFormatStyle>" +
                "<HeaderFormatStyle><PredefinedStyle>HeaderFormatStyle</PredefinedStyle></HeaderFormatStyle>" +
                "<PreviewRowFormatStyle><PredefinedStyle>PreviewRowFormatStyle</PredefinedStyle></PreviewRow" +
                "FormatStyle><RowFormatStyle><PredefinedStyle>RowFormatStyle</PredefinedStyle></RowFormatSty" +
                "le><SelectedFormatStyle><PredefinedStyle>SelectedFormatStyle</PredefinedStyle></SelectedForm" +
                "atStyle><SelectedInactiveFormatStyle><PredefinedStyle>SelectedInactiveFormatStyle</Predefine" +
                "dStyle></SelectedInactiveFormatStyle><WatermarkImage /><Font>Microsoft Sans Serif, 8.25pt</F" +
                "ont><ControlStyle /><VisualStyle>Standard</VisualStyle><AllowEdit>False</AllowEdit><Expanda" +
                "bleGroups>False</ExpandableGroups><GroupByBoxVisible>False</GroupByBoxVisible><HideSelectio" +
                "n>Highlight</HideSelection><Key>PriorityDropDown</Key><DisplayMember>PriorityDescription</D" +
                "isplayMember><ValueMember>Priority</ValueMember></DropDown3></DropDowns></GridEXLayoutData>";
            // The drop-downs index as in the customers layout: the root ProjectKey uses 0
            // (ProjectDropDown, shows Name, stores ProjectKey). In the issue child, ContractorKey
            // uses 1 (ContractorDropDown, shows Name, stores ContractorKey), Status uses 2 (shows
            // StatusDescription, stores Status) and Priority uses 3 (shows PriorityDescription,
            // stores Priority).
            this.ContractorsGrid.DesignTimeLayout = ContractorsGrid_DesignTimeLayout;
            this.ContractorsGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ContractorsGrid.EditorsControlStyle.ButtonAppearance = Janus.Windows.GridEX.ButtonAppearance.Regular;
            // This is the third grid sharing the one smallimageList instance.
            this.ContractorsGrid.ExternalImageList = this.smallimageList;
            this.ContractorsGrid.Font = new System.Drawing.Font("Tahoma", 8.25F);
            // The fixed columns are the hidden ContractorKey at position 0 and Name at 1, so each
            // contractor's name stays in view while the other columns scroll.
            this.ContractorsGrid.FrozenColumns = 2;
            this.ContractorsGrid.HeaderFormatStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            // Each contractor row expands into its projects and its issues, as defined by the two
            // ChildTables entries of the layout.
            this.ContractorsGrid.Hierarchical = true;
            this.ContractorsGrid.Location = new System.Drawing.Point(0, 0);
            this.ContractorsGrid.Name = "ContractorsGrid";
            this.ContractorsGrid.NewRowFormatStyle.Appearance = Janus.Windows.GridEX.Appearance.Standard;
            // The navigator moves through root contractor records, as on the other two grids.
            this.ContractorsGrid.RecordNavigator = true;
            this.ContractorsGrid.Size = new System.Drawing.Size(661, 480);
            this.ContractorsGrid.TabIndex = 3;
            // No tree lines are drawn, consistent with the other grids and with the headerless
            // project child table.
            this.ContractorsGrid.TreeLines = false;
            this.ContractorsGrid.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2003;
            // FormattingRow is raised for every displayed row across root and child tables, and is
            // handled by the contractors-specific handler.
            this.ContractorsGrid.FormattingRow += new Janus.Windows.GridEX.RowLoadEventHandler(this.ContractorsGrid_FormattingRow);
            // Only root columns and issue-table columns can be sized by dragging, since the
            // project child's columns set AllowSize False.
            this.ContractorsGrid.SizingColumn += new Janus.Windows.GridEX.SizingColumnEventHandler(this.ContractorsGrid_SizingColumn);
            // RecordAdded carries no row data, so details of the new contractor come from the
            // grid.
            this.ContractorsGrid.RecordAdded += new System.EventHandler(this.ContractorsGrid_RecordAdded);
            // As on CustomersGrid, a double-click reaches the handler with the row that was acted
            // on.
            this.ContractorsGrid.RowDoubleClick += new Janus.Windows.GridEX.RowActionEventHandler(this.ContractorsGrid_RowDoubleClick);
            // GetNewRow supplies the object for the root add-new row. The layout's NewRowInfoText
            // labels that row "Click here to Add...".
            this.ContractorsGrid.GetNewRow += new Janus.Windows.GridEX.GetNewRowEventHandler(this.ContractorsGrid_GetNewRow);
            // The handler can cancel the layout change through CancelEventArgs.Cancel.
            this.ContractorsGrid.CurrentLayoutChanging += new System.ComponentModel.CancelEventHandler(this.ContractorsGrid_CurrentLayoutChanging);
            //
            // uipEquipmentBar
            //
            this.uipEquipmentBar.CaptionFormatStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
            // The equipment bar hosts its content through uipEquipmentBarContainer, which receives
            // EquipmentGrid just below. Its caption font was set just before this line in a
            // different face from the other two bars, still at 12 points bold.
            this.uipEquipmentBar.InnerContainer = this.uipEquipmentBarContainer;
            this.uipEquipmentBar.Location = new System.Drawing.Point(1, 1);
            this.uipEquipmentBar.Name = "uipEquipmentBar";
            // The bar has the same 661 by 507 outer size as the customer and contractor bars.
            this.uipEquipmentBar.Size = new System.Drawing.Size(661, 507);
            this.uipEquipmentBar.TabIndex = 4;
            // This caption is the text shown in the bar's caption area.
            this.uipEquipmentBar.Text = "Equipment";
            //
            // uipEquipmentBarContainer
            //
            this.uipEquipmentBarContainer.Controls.Add(this.EquipmentGrid);
            // The offset here is 26 rather than 27, and the height is 481, so 26 + 481 = 507 still
            // reaches the bar's bottom edge.
            this.uipEquipmentBarContainer.Location = new System.Drawing.Point(0, 26);
            this.uipEquipmentBarContainer.Name = "uipEquipmentBarContainer";
            this.uipEquipmentBarContainer.Size = new System.Drawing.Size(661, 481);
            // The container is first in the bar's tab order, like the other containers.
            this.uipEquipmentBarContainer.TabIndex = 0;
            //
            // EquipmentGrid
            //
            this.EquipmentGrid.AllowAddNew = Janus.Windows.GridEX.InheritableBoolean.True;
            // Add was enabled on the line above and delete is enabled here at grid level, as on
            // the customer and contractor grids.
            this.EquipmentGrid.AllowDelete = Janus.Windows.GridEX.InheritableBoolean.True;
            // The grid is marked as a drop target, and no drag events are subscribed for it in
            // this method.
            this.EquipmentGrid.AllowDrop = true;
            // Cells go into edit mode as they become current, as on the other editable grids.
            this.EquipmentGrid.AutoEdit = true;
            // Button appearance for the grid's own chrome is set to Regular, matching
            // CustomersGrid and ContractorsGrid.
            this.EquipmentGrid.ControlStyle.ButtonAppearance = Janus.Windows.GridEX.ButtonAppearance.Regular;
        }
    }
}
