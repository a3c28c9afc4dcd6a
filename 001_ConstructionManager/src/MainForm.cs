/*
 * Declares the fields of the application's main window, built on WinForms and the Janus control
 * libraries. The fields cover docking panels and their inner containers, GridEX grids, a Schedule
 * and a TimeLine view, print documents with preview and page-setup dialogs, OleDb commands,
 * command-bar commands and rebars, a status bar and a timer. Only bCloseBeforeOpen has an
 * initializer. Every other field is null until something assigns it, so any code that reads a
 * control must run after that control has been created.
 */
using System.Windows.Forms;
using System.Data.OleDb;

namespace ConstructionManager
{
	public partial class MainForm : System.Windows.Forms.Form
	{
        /// <summary>
        /// No initializer, so this stays null until it is assigned; reading it before then throws a
        /// NullReferenceException.
        /// </summary>
        PersistWindowState m_windowState;
		/// <summary>
		/// Declared internal, unlike the private fields around it, so other types in the same
		/// assembly can reach this image list directly.
		/// </summary>
		internal System.Windows.Forms.ImageList smallimageList;
		/// <summary>
		/// Starts as true, so closing saves nothing until MainForm_Load has loaded the data and
		/// cleared it.
		/// </summary>
		private bool bCloseBeforeOpen = true;
        /// <summary>
        /// Dock panels here are mostly declared beside a UIPanelInnerContainer whose name matches
        /// the panel's name plus "Container". When renaming or removing a panel, update its
        /// container field together with it so the pairing stays easy to follow.
        /// </summary>
        private Janus.Windows.UI.Dock.UIPanelInnerContainer uipProjectsContainer;
        private Janus.Windows.UI.Dock.UIPanelInnerContainer uipCustomersContainer;
        private Janus.Windows.UI.Dock.UIPanelInnerContainer uipCalendarContainer;
        private Janus.Windows.UI.Dock.UIPanelInnerContainer uipFoldersContainer;
        private Janus.Windows.UI.Dock.UIPanelInnerContainer uipTasksContainer;
        private Janus.Windows.UI.Dock.UIPanelInnerContainer uipNotesContainer;
        private Janus.Windows.UI.Dock.UIPanelInnerContainer uipProjectsWindowContainer;
        /// <summary>
        /// A UIPanelGroup rather than a UIPanel, so this field is a group that other panels can sit
        /// in, not a single pane.
        /// </summary>
        private Janus.Windows.UI.Dock.UIPanelGroup uipProjectDataTab;
        /// <summary>
        /// Its container field is uipDataViewContainer, not uipProjectDataViewContainer, so a
        /// search by the panel's full name will not find it.
        /// </summary>
        private Janus.Windows.UI.Dock.UIPanel uipProjectDataView;
        private Janus.Windows.UI.Dock.UIPanelInnerContainer uipDataViewContainer;
        /// <summary>
        /// A second UIPanelGroup, with a numbered name that does not say which panels it groups.
        /// </summary>
        private Janus.Windows.UI.Dock.UIPanelGroup uiPanel2;
        /// <summary>
        /// The third command set declares select, insert, update and delete commands. The fourth
        /// set declares only select and insert.
        /// </summary>
        private System.Data.OleDb.OleDbCommand oleDbSelectCommand3;
        private System.Data.OleDb.OleDbCommand oleDbInsertCommand3;
        private System.Data.OleDb.OleDbCommand oleDbUpdateCommand3;
        private System.Data.OleDb.OleDbCommand oleDbDeleteCommand3;
        private System.Data.OleDb.OleDbCommand oleDbSelectCommand4;
        private System.Data.OleDb.OleDbCommand oleDbInsertCommand4;
        private Janus.Windows.UI.Dock.UIPanel uipProjectData;
        private Janus.Windows.UI.Dock.UIPanelInnerContainer uipProjectDataContainer;
        private Janus.Windows.UI.Dock.UIPanel uipProjects;
        private Janus.Windows.UI.Dock.UIPanel uipSchedulePane;
        private Janus.Windows.UI.Dock.UIPanelInnerContainer uipSchedulePaneContainer;
        private Janus.Windows.UI.Dock.UIPanel uipCalendar;
        private Janus.Windows.UI.Dock.UIPanel uipCalendarPane;
        private Janus.Windows.UI.Dock.UIPanelInnerContainer uipCalendarPaneContainer;
        private Janus.Windows.UI.Dock.UIPanel uipProjectsPane;
        private Janus.Windows.UI.Dock.UIPanelInnerContainer uipProjectsPaneContainer;
        private Janus.Windows.UI.Dock.UIPanel uipDeliverablesPane;
        private Janus.Windows.UI.Dock.UIPanelInnerContainer uipDeliverablesPaneContainer;
        /// <summary>
        /// Another UIPanelGroup, so it can hold several of the pane panels declared around it
        /// rather than showing one pane itself.
        /// </summary>
        private Janus.Windows.UI.Dock.UIPanelGroup uipNavigatorBar;
        private Janus.Windows.UI.Dock.UIPanel uipCustomersPane;
        private Janus.Windows.UI.Dock.UIPanelInnerContainer uipCustomersPaneContainer;
        private Janus.Windows.UI.Dock.UIPanel uipContractorsPane;
        private Janus.Windows.UI.Dock.UIPanelInnerContainer uipContractorsPaneContainer;
        private System.Windows.Forms.ImageList MenuImageList;
        private Janus.Windows.UI.Dock.UIPanel uipCustomerIssuesPane;
        private Janus.Windows.UI.Dock.UIPanelInnerContainer uipCustomerIssuesPaneContainer;
        private Janus.Windows.UI.Dock.UIPanel uipContractorIssuesPane;
        private Janus.Windows.UI.Dock.UIPanelInnerContainer uipContractorIssuesPaneContainer;
        private Janus.Windows.UI.Dock.UIPanel uipContractsPane;
        private Janus.Windows.UI.Dock.UIPanelInnerContainer uipContractsPaneContainer;
        private Janus.Windows.UI.Dock.UIPanel uipProposalsPane;
        private Janus.Windows.UI.Dock.UIPanelInnerContainer uipProposalsPaneContainer;
        /// <summary>
        /// The command manager is the Janus component that owns the UICommand and UICommandBar
        /// fields below. The panel manager does the same for the Dock panels.
        /// </summary>
        private Janus.Windows.UI.CommandBars.UICommandManager uiCommandManager;
        private Janus.Windows.UI.Dock.UIPanelManager uiPanelManager;
        /// <summary>
        /// Disposing this container disposes every component that has been added to it.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private Janus.Windows.UI.Dock.UIPanel uipHelpPanel;
        private Janus.Windows.UI.Dock.UIPanelInnerContainer uipHelpPanelContainer;
        private Janus.Windows.UI.Dock.UIPanel uipMaterialsPane;
        private Janus.Windows.UI.Dock.UIPanelInnerContainer uipMaterialsPaneContainer;
        /// <summary>
        /// Three print documents, one each for grids, the schedule and the timeline. Each is a
        /// PrintDocument subtype, so any of them can be given to the preview and page-setup dialogs
        /// below.
        /// </summary>
        private Janus.Windows.GridEX.GridEXPrintDocument GridPrinter;
        private Janus.Windows.Schedule.SchedulePrintDocument SchedulePrinter;
        private Janus.Windows.TimeLine.TimeLinePrintDocument TimeLinePrinter;
        /// <summary>
        /// Both fields have the same names as their System.Windows.Forms types. Inside this class
        /// the bare names PrintPreviewDialog and PageSetupDialog refer to the fields, so creating a
        /// new dialog here needs the fully qualified type name.
        /// </summary>
        private System.Windows.Forms.PrintPreviewDialog PrintPreviewDialog;
        private System.Windows.Forms.PageSetupDialog PageSetupDialog;
        private Janus.Windows.UI.Dock.UIPanel uipTodayPane;
        private Janus.Windows.UI.Dock.UIPanelInnerContainer uipTodayPaneContainer;
        private Janus.Windows.UI.Dock.UIPanel uipTodayBar;
        private Janus.Windows.UI.Dock.UIPanelInnerContainer uipTodayBarContainer;
        /// <summary>
        /// Plain WinForms panels and labels. Their numbered names do not say which pane each
        /// belongs to.
        /// </summary>
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Label label6;
        /// <summary>
        /// Two grids whose names mark them as short "top" lists. They are separate fields from
        /// CustomerIssuesGrid and ContractorIssuesGrid, so a setting on one grid is not carried
        /// over to the other.
        /// </summary>
        private Janus.Windows.GridEX.GridEX TopCustomerIssuesGrid;
        private Janus.Windows.GridEX.GridEX TopContractorIssuesGrid;
        private Janus.Windows.UI.Dock.UIPanel uipProjectsBar;
        private Janus.Windows.UI.Dock.UIPanelInnerContainer uipProjectsBarContainer;
        private Janus.Windows.GridEX.GridEX ProjectsGrid;
        private Janus.Windows.UI.Dock.UIPanel uipProposalsBar;
        private Janus.Windows.UI.Dock.UIPanelInnerContainer uipProposalsBarContainer;
        private Janus.Windows.UI.Dock.UIPanel uipContractsBar;
        private Janus.Windows.UI.Dock.UIPanelInnerContainer uipContractsBarContainer;
        private Janus.Windows.UI.Dock.UIPanel uipScheduleBar;
        private Janus.Windows.UI.Dock.UIPanelInnerContainer uipScheduleBarContainer;
        /// <summary>
        /// The timeline control. TimeLinePrinter is declared as its print document type.
        /// </summary>
        private Janus.Windows.TimeLine.TimeLine ProjectTimeLine;
        /// <summary>
        /// A Dock panel. Do not confuse it with uiCalendarBar, whose name differs by one letter and
        /// which is a UICommandBar.
        /// </summary>
        private Janus.Windows.UI.Dock.UIPanel uipCalendarBar;
        private Janus.Windows.UI.Dock.UIPanelInnerContainer uipCalendarBarContainer;
        /// <summary>
        /// The schedule control, of the same library family as SchedulePrinter.
        /// </summary>
        private Janus.Windows.Schedule.Schedule schedule2;
        private Janus.Windows.UI.Dock.UIPanel uipMaterialsBar;
        private Janus.Windows.UI.Dock.UIPanelInnerContainer uipMaterialsBarContainer;
        private Janus.Windows.GridEX.GridEX MaterialsGrid;
        private Janus.Windows.UI.Dock.UIPanel uipContractorIssuesBar;
        private Janus.Windows.UI.Dock.UIPanelInnerContainer uipContractorIssuesBarContainer;
        private Janus.Windows.GridEX.GridEX ContractorIssuesGrid;
        private Janus.Windows.UI.Dock.UIPanel uipDeliverablesBar;
        private Janus.Windows.UI.Dock.UIPanelInnerContainer uipDeliverablesBarContainer;
        private Janus.Windows.GridEX.GridEX DeliverablesGrid;
        private Janus.Windows.UI.Dock.UIPanel uipCustomerIssuesBar;
        private Janus.Windows.UI.Dock.UIPanelInnerContainer uipCustomerIssuesBarContainer;
        private Janus.Windows.GridEX.GridEX CustomerIssuesGrid;
        private Janus.Windows.GridEX.GridEX CustomersGrid;
        private Janus.Windows.UI.Dock.UIPanel uipContractorsBar;
        private Janus.Windows.UI.Dock.UIPanelInnerContainer uipContractorsBarContainer;
        private Janus.Windows.UI.Dock.UIPanel uipCustomerBar;
        private Janus.Windows.UI.Dock.UIPanelInnerContainer uipCustomerBarContainer;
        /// <summary>
        /// Commands come in families that share a base name with numeric suffixes, such as FileSave
        /// through FileSave3 or Print through Print2. Each is its own UICommand object, so a
        /// property set on one field is not applied to its siblings.
        /// </summary>
        private Janus.Windows.UI.CommandBars.UICommand FileMenu1;
        private Janus.Windows.UI.CommandBars.UICommand HelpMenu1;
        private Janus.Windows.UI.CommandBars.UICommand FileSave1;
        /// <summary>
        /// Four rebars, one for each edge of the form: top here, and bottom, left and right further
        /// down.
        /// </summary>
        private Janus.Windows.UI.CommandBars.UIRebar TopRebar1;
        private Janus.Windows.UI.CommandBars.UICommand FileRefresh;
        private Janus.Windows.UI.CommandBars.UICommand FileCommand;
        private Janus.Windows.UI.CommandBars.UICommand FileCommand1;
        private Janus.Windows.UI.CommandBars.UICommand FileCommand2;
        private Janus.Windows.UI.CommandBars.UICommand FileSave;
        private Janus.Windows.UI.CommandBars.UICommand FileSave2;
        private Janus.Windows.UI.CommandBars.UICommand PrintPreview;
        private Janus.Windows.UI.CommandBars.UICommand PrintPreview1;
        /// <summary>
        /// Separators are declared as ordinary UICommand fields, not as a separate type. Seven of
        /// them are numbered 1 through 7, though they are not declared in number order.
        /// </summary>
        private Janus.Windows.UI.CommandBars.UICommand Separator1;
        private Janus.Windows.UI.CommandBars.UICommand Print;
        private Janus.Windows.UI.CommandBars.UICommand Print1;
        private Janus.Windows.UI.CommandBars.UICommand Exit;
        private Janus.Windows.UI.CommandBars.UICommand Exit1;
        private Janus.Windows.UI.CommandBars.UICommand Separator2;
        private Janus.Windows.UI.CommandBars.UIRebar BottomRebar1;
        private Janus.Windows.UI.CommandBars.UIRebar LeftRebar1;
        private Janus.Windows.UI.CommandBars.UIRebar RightRebar1;
        private Janus.Windows.UI.CommandBars.UICommand PageSetup3;
        private Janus.Windows.UI.CommandBars.UICommand PageSetup;
        /// <summary>
        /// One of five UICommandBar fields, along with ViewSwitchBar, FileMenuBar,
        /// DocumentsCommandBar and uiMainCommandBar. It is distinct from the Dock panel
        /// uipCalendarBar.
        /// </summary>
        private Janus.Windows.UI.CommandBars.UICommandBar uiCalendarBar;
        /// <summary>
        /// Four calendar view commands: month, day, week and work week. Each has numbered siblings
        /// 1 and 2.
        /// </summary>
        private Janus.Windows.UI.CommandBars.UICommand MonthView;
        private Janus.Windows.UI.CommandBars.UICommand MonthView1;
        private Janus.Windows.UI.CommandBars.UICommand DayView;
        private Janus.Windows.UI.CommandBars.UICommand DayView1;
        private Janus.Windows.UI.CommandBars.UICommand WeekView;
        private Janus.Windows.UI.CommandBars.UICommand WeekView1;
        private Janus.Windows.UI.CommandBars.UICommand WorkWeekView;
        private Janus.Windows.UI.CommandBars.UICommand WorkWeekView1;
        private Janus.Windows.UI.CommandBars.UICommandBar ViewSwitchBar;
        /// <summary>
        /// The card and table view commands have siblings numbered 1 to 3, with no unnumbered base
        /// field declared.
        /// </summary>
        private Janus.Windows.UI.CommandBars.UICommand CardViewCommand1;
        private Janus.Windows.UI.CommandBars.UICommand TableViewCommand1;
        private Janus.Windows.UI.CommandBars.UICommand CardViewCommand2;
        private Janus.Windows.UI.CommandBars.UICommand TableViewCommand2;
        private Janus.Windows.UI.CommandBars.UICommandBar FileMenuBar;
        private Janus.Windows.UI.CommandBars.UICommand FileSave3;
        private Janus.Windows.UI.CommandBars.UICommand Print2;
        /// <summary>
        /// ViewCommand, ProjectCommand, FileRefresh and ViewTaskBarCommand have no numbered
        /// siblings, unlike most commands here.
        /// </summary>
        private Janus.Windows.UI.CommandBars.UICommand ViewCommand;
        private Janus.Windows.UI.CommandBars.UICommand MonthView2;
        private Janus.Windows.UI.CommandBars.UICommand DayView2;
        private Janus.Windows.UI.CommandBars.UICommand WeekView2;
        private Janus.Windows.UI.CommandBars.UICommand Separator3;
        private Janus.Windows.UI.CommandBars.UICommand WorkWeekView2;
        private Janus.Windows.UI.CommandBars.UICommand CardViewCommand3;
        private Janus.Windows.UI.CommandBars.UICommand TableViewCommand3;
        private Janus.Windows.UI.CommandBars.UICommand HelpCommand;
        private Janus.Windows.UI.CommandBars.UICommand HelpCommand1;
        private Janus.Windows.UI.CommandBars.UICommand HelpContents;
        private Janus.Windows.UI.CommandBars.UICommand HelpContents1;
        private Janus.Windows.UI.CommandBars.UICommand AboutConstructionManager;
        private Janus.Windows.UI.CommandBars.UICommand AboutConstructionManager1;
        private Janus.Windows.UI.CommandBars.UICommand ProjectCommand;
        private Janus.Windows.UI.Dock.UIPanel uipEquipmentBar;
        private Janus.Windows.UI.Dock.UIPanelInnerContainer uipEquipmentBarContainer;
        private Janus.Windows.GridEX.GridEX EquipmentGrid;
        /// <summary>
        /// The base command plus two numbered siblings.
        /// </summary>
        private Janus.Windows.UI.CommandBars.UICommand GoToTodayCommand;
        private Janus.Windows.UI.CommandBars.UICommand GoToTodayCommand1;
        private Janus.Windows.UI.CommandBars.UICommand GoToTodayCommand2;
        private Janus.Windows.GridEX.GridEX ProposalGrid;
        /// <summary>
        /// Declared with the default designer-style name. Its field name does not say which
        /// document it opens.
        /// </summary>
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private Janus.Windows.GridEX.GridEX ContractsGrid;
        private Janus.Windows.UI.CommandBars.UICommandBar DocumentsCommandBar;
        /// <summary>
        /// The launch and edit document commands each have one numbered sibling.
        /// </summary>
        private Janus.Windows.UI.CommandBars.UICommand LaunchDocumentCommand;
        private Janus.Windows.UI.CommandBars.UICommand LaunchDocumentCommand1;
        private Janus.Windows.UI.CommandBars.UICommand EditDocumentCommand;
        private Janus.Windows.UI.CommandBars.UICommand EditDocumentCommand1;
        private Janus.Windows.UI.Dock.UIPanel uipOutlookPanel;
        private Janus.Windows.UI.Dock.UIPanelInnerContainer uipOutlookPanelContainer;
        private Janus.Windows.UI.CommandBars.UICommand PurchaseLicenseCommand;
        private Janus.Windows.UI.CommandBars.UICommand PurchaseLicenseCommand1;
        private Janus.Windows.UI.CommandBars.UICommand ViewTaskBarCommand;
        /// <summary>
        /// The only ExplorerBar field. Its name does not say which pane it fills.
        /// </summary>
        private Janus.Windows.ExplorerBar.ExplorerBar explorerBar1;
        private Janus.Windows.UI.CommandBars.UICommandBar uiMainCommandBar;
        private Janus.Windows.UI.CommandBars.UICommand EditCommand;
        private Janus.Windows.UI.CommandBars.UICommand EditCommand1;
        /// <summary>
        /// Copy, paste and cut commands, each paired with a numbered sibling.
        /// </summary>
        private Janus.Windows.UI.CommandBars.UICommand CopyCommand;
        private Janus.Windows.UI.CommandBars.UICommand CopyCommand1;
        private Janus.Windows.UI.CommandBars.UICommand PasteCommand;
        private Janus.Windows.UI.CommandBars.UICommand PasteCommand1;
        private Janus.Windows.UI.CommandBars.UICommand CutCommand;
        private Janus.Windows.UI.CommandBars.UICommand CutCommand1;
        private Janus.Windows.UI.CommandBars.UICommand ToolsCommand;
        private Janus.Windows.UI.CommandBars.UICommand ToolsCommand1;
        private Janus.Windows.UI.CommandBars.UICommand CustomizeCommand;
        private Janus.Windows.UI.CommandBars.UICommand CustomizeCommand1;
        /// <summary>
        /// Five customize commands cover stage values, task values, units, material types and
        /// equipment types. Each has one numbered sibling.
        /// </summary>
        private Janus.Windows.UI.CommandBars.UICommand CustomizeStageValues;
        private Janus.Windows.UI.CommandBars.UICommand CustomizeStageValues1;
        private Janus.Windows.UI.CommandBars.UICommand CustomizeTaskValues;
        private Janus.Windows.UI.CommandBars.UICommand CustomizeTaskValues1;
        private Janus.Windows.UI.CommandBars.UICommand CustomizeUnits;
        private Janus.Windows.UI.CommandBars.UICommand CustomizeUnits1;
        private Janus.Windows.UI.CommandBars.UICommand CustomizeMaterialTypes;
        private Janus.Windows.UI.CommandBars.UICommand CustomizeMaterialTypes1;
        private Janus.Windows.UI.CommandBars.UICommand CustomizeEquipmentTypes;
        private Janus.Windows.UI.CommandBars.UICommand CustomizeEquipmentTypes1;
        private Janus.Windows.UI.Dock.UIPanel uipLaborBar;
        private Janus.Windows.UI.Dock.UIPanelInnerContainer uipLaborBarContainer;
        private Janus.Windows.GridEX.GridEX LaborGrid;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel5;
        /// <summary>
        /// The sync command and its numbered sibling.
        /// </summary>
        private Janus.Windows.UI.CommandBars.UICommand SyncCommand;
        private Janus.Windows.UI.CommandBars.UICommand SyncCommand1;
        private Janus.Windows.UI.CommandBars.UICommand Separator5;
        /// <summary>
        /// Declared just before eleven New commands, one each for project, deliverable, material,
        /// contractor, customer, contract, proposal, customer issue, contractor issue, equipment
        /// and labor. Each of those has one numbered sibling.
        /// </summary>
        private Janus.Windows.UI.CommandBars.UICommand NewCommandPopUp;
        private Janus.Windows.UI.CommandBars.UICommand NewCommandPopUp1;
        private Janus.Windows.UI.CommandBars.UICommand NewProject;
        private Janus.Windows.UI.CommandBars.UICommand NewProject1;
        private Janus.Windows.UI.CommandBars.UICommand NewDeliverable;
        private Janus.Windows.UI.CommandBars.UICommand NewDeliverable1;
        private Janus.Windows.UI.CommandBars.UICommand NewMaterial;
        private Janus.Windows.UI.CommandBars.UICommand NewMaterial1;
        private Janus.Windows.UI.CommandBars.UICommand NewContractor;
        private Janus.Windows.UI.CommandBars.UICommand NewContractor1;
        private Janus.Windows.UI.CommandBars.UICommand NewCustomer;
        private Janus.Windows.UI.CommandBars.UICommand NewCustomer1;
        private Janus.Windows.UI.CommandBars.UICommand NewContract;
        private Janus.Windows.UI.CommandBars.UICommand NewContract1;
        private Janus.Windows.UI.CommandBars.UICommand NewProposal;
        private Janus.Windows.UI.CommandBars.UICommand NewProposal1;
        private Janus.Windows.UI.CommandBars.UICommand NewCustomerIssue;
        private Janus.Windows.UI.CommandBars.UICommand NewCustomerIssue1;
        private Janus.Windows.UI.CommandBars.UICommand NewContractorIssue;
        private Janus.Windows.UI.CommandBars.UICommand NewContractorIssue1;
        private Janus.Windows.UI.CommandBars.UICommand NewEquipment;
        private Janus.Windows.UI.CommandBars.UICommand NewEquipment1;
        private Janus.Windows.UI.CommandBars.UICommand NewLabor;
        private Janus.Windows.UI.CommandBars.UICommand NewLabor1;
        /// <summary>
        /// Delete has a single numbered sibling like the New commands.
        /// </summary>
        private Janus.Windows.UI.CommandBars.UICommand DeleteCommand;
        private Janus.Windows.UI.CommandBars.UICommand DeleteCommand1;
        private Janus.Windows.UI.CommandBars.UICommand Separator4;
        /// <summary>
        /// Unlike CollapseCommand, this field has no "Command" suffix. Its numbered sibling is
        /// named ExpandCommand1, not Expand1.
        /// </summary>
        private Janus.Windows.UI.CommandBars.UICommand Expand;
        private Janus.Windows.UI.CommandBars.UICommand CollapseCommand;
        private Janus.Windows.UI.CommandBars.UICommand CollapseCommand1;
        /// <summary>
        /// Expand-all and collapse-all commands, each with one numbered sibling.
        /// </summary>
        private Janus.Windows.UI.CommandBars.UICommand ExpandAllCommand;
        private Janus.Windows.UI.CommandBars.UICommand ExpandAllCommand1;
        private Janus.Windows.UI.CommandBars.UICommand CollapseAllCommand;
        private Janus.Windows.UI.CommandBars.UICommand CollapseAllCommand1;
        private Janus.Windows.UI.CommandBars.UICommand Separator6;
        private Janus.Windows.UI.CommandBars.UICommand ExpandCommand1;
        /// <summary>
        /// Cell and row selection commands, each with one numbered sibling.
        /// </summary>
        private Janus.Windows.UI.CommandBars.UICommand SelectCellCommand;
        private Janus.Windows.UI.CommandBars.UICommand SelectCellCommand1;
        private Janus.Windows.UI.CommandBars.UICommand SelectRowCommand;
        private Janus.Windows.UI.CommandBars.UICommand SelectRowCommand1;
        private Janus.Windows.UI.CommandBars.UICommand Separator7;
        /// <summary>
        /// The field has the same name as its type. Inside this class the bare name StatusBar means
        /// this field, which is why the type is written fully qualified.
        /// </summary>
        private System.Windows.Forms.StatusBar StatusBar;
        private Janus.Windows.GridEX.GridEX ContractorsGrid;
        /// <summary>
        /// Two panels of the status bar: one named for the calendar, one for general status.
        /// </summary>
        private System.Windows.Forms.StatusBarPanel CalendarPanel;
        private System.Windows.Forms.StatusBarPanel StatusPanel;
        /// <summary>
        /// The details panel's container, uipDetailsContainer, is declared at the end of the field
        /// list rather than next to it.
        /// </summary>
        private Janus.Windows.UI.Dock.UIPanel uipDetails;
        private System.Windows.Forms.Panel panel8;
        private System.Windows.Forms.Panel panel9;
        private System.Windows.Forms.Panel panel10;
        private System.Windows.Forms.Panel panel11;
        private System.Windows.Forms.Panel panel12;
        private System.Windows.Forms.Panel panel13;
        private System.Windows.Forms.Panel panel7;
        /// <summary>
        /// A grid kept apart from DeliverablesGrid, so the two can show different rows and
        /// settings.
        /// </summary>
        private Janus.Windows.GridEX.GridEX LateDeliverablesTodayGrid;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Panel panel6;
        /// <summary>
        /// A WinForms timer raises Tick on the UI thread, so a handler can update controls
        /// directly. It raises nothing until it is enabled or started.
        /// </summary>
        private System.Windows.Forms.Timer CalcTimer;
        /// <summary>
        /// The container paired with uipDetails.
        /// </summary>
        private Janus.Windows.UI.Dock.UIPanelInnerContainer uipDetailsContainer;
	}
}
