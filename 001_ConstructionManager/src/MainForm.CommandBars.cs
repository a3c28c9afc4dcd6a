/*
 * Sets up, on the main form, the OleDb commands for the ConManDeliverables table and the whole
 * command-bar interface: one command manager, five bars held in a top rebar, four rebars, the menu
 * and toolbar commands, an image list and a print preview dialog. It only assigns properties,
 * fills collections and wires event handlers, so every field it touches must already exist when
 * InitializeCommandBars runs. Each command appears twice. A master entry is registered with
 * uiCommandManager and mostly carries the text and image. Entries placed on a bar or inside a
 * drop-down name that master through the same Key string. Click events from the manager and from
 * three of the bars go to handler methods of MainForm.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Resources;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Janus.Windows.ExplorerBar;
using Janus.Windows.GridEX;
using Janus.Windows.Schedule;
using Janus.Windows.TimeLine;
using Janus.Windows.UI;
using Janus.Windows.UI.CommandBars;
using Janus.Windows.UI.Dock;

namespace ConstructionManager {
  public partial class MainForm : Form {
    
    /// <summary>
    /// Assigns properties to fields that were created earlier, so a null field throws
    /// NullReferenceException at its first use here. The order of the blocks does not matter for
    /// the property values, because each block only sets state on its own object. It builds one
    /// resource manager and uses it for the two values that live in the form's resources: the menu
    /// image stream and the preview dialog icon.
    /// </summary>
    private void InitializeCommandBars()
    {
      // A ResourceManager built from typeof(MainForm) looks up the resources embedded under
      // MainForm's full type name in its assembly. The keys "MenuImageList.ImageStream" and
      // "PrintPreviewDialog.Icon" used below are read from that set.
      System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(MainForm));

      //
      // oleDbSelectCommand3
      //
      this.oleDbSelectCommand3.CommandText = "SELECT ActualCost, ContractorKey, DeliverableKey, Description, Status, Stage, " +
  "ProjectKey, Priority, ExpectedCost, DueDate FROM ConManDeliverables";
      //
      // oleDbUpdateCommand3
      //
      this.oleDbUpdateCommand3.CommandText = "UPDATE ConManDeliverables SET ActualCost = ?, ContractorKey = ?, DeliverableKey " +
  "= ?, Description = ?, Status = ?, Stage = ?, ProjectKey = ?, Priority = ?, Expec" +
  "tedCost = ?, DueDate = ? WHERE (DeliverableKey = ?) AND (ActualCost = ? OR ? IS N" +
  "ULL AND ActualCost IS NULL) AND (ContractorKey = ? OR ? IS NULL AND ContractorKe" +
  "y IS NULL) AND (Description = ? OR ? IS NULL AND Description IS NULL) AND (DueDat" +
  "e = ? OR ? IS NULL AND DueDate IS NULL) AND (ExpectedCost = ? OR ? IS NULL AND E" +
  "xpectedCost IS NULL) AND (Priority = ? OR ? IS NULL AND Priority IS NULL) AND (Pr" +
  "ojectKey = ? OR ? IS NULL AND ProjectKey IS NULL) AND (Stage = ? OR ? IS NULL AND" +
  " Stage IS NULL) AND (Status = ? OR ? IS NULL AND Status IS NULL)";
      // OleDb binds parameters by position and not by name, so this list must follow the order of
      // the ? marks in the CommandText exactly. It starts with the ten SET values, then the
      // DeliverableKey in the WHERE clause, then two values for each of the nine compared columns,
      // giving 29 in all. Inserting or reordering a parameter silently shifts every later value
      // onto the wrong column.
      this.oleDbUpdateCommand3.Parameters.Add(new System.Data.OleDb.OleDbParameter("ActualCost", System.Data.OleDb.OleDbType.Double, 0, "ActualCost"));
      this.oleDbUpdateCommand3.Parameters.Add(new System.Data.OleDb.OleDbParameter("ContractorKey", System.Data.OleDb.OleDbType.Integer, 0, "ContractorKey"));
      // DeliverableKey is also in the SET list, so a changed key is written. The WHERE clause
      // still finds the row through its original key, bound from Original_DeliverableKey below.
      this.oleDbUpdateCommand3.Parameters.Add(new System.Data.OleDb.OleDbParameter("DeliverableKey", System.Data.OleDb.OleDbType.Integer, 0, "DeliverableKey"));
      // Text parameters carry a size: 64 characters for Description, 40 for Stage and DueDate.
      // Numeric ones use size 0, which leaves the size to follow from the type.
      this.oleDbUpdateCommand3.Parameters.Add(new System.Data.OleDb.OleDbParameter("Description", System.Data.OleDb.OleDbType.VarWChar, 64, "Description"));
      this.oleDbUpdateCommand3.Parameters.Add(new System.Data.OleDb.OleDbParameter("Status", System.Data.OleDb.OleDbType.Integer, 0, "Status"));
      this.oleDbUpdateCommand3.Parameters.Add(new System.Data.OleDb.OleDbParameter("Stage", System.Data.OleDb.OleDbType.VarWChar, 40, "Stage"));
      this.oleDbUpdateCommand3.Parameters.Add(new System.Data.OleDb.OleDbParameter("ProjectKey", System.Data.OleDb.OleDbType.Integer, 0, "ProjectKey"));
      this.oleDbUpdateCommand3.Parameters.Add(new System.Data.OleDb.OleDbParameter("Priority", System.Data.OleDb.OleDbType.Integer, 0, "Priority"));
      this.oleDbUpdateCommand3.Parameters.Add(new System.Data.OleDb.OleDbParameter("ExpectedCost", System.Data.OleDb.OleDbType.Double, 0, "ExpectedCost"));
      // DueDate is bound as VarWChar of length 40, so the column's value is sent as text and not
      // as an OleDb date type.
      this.oleDbUpdateCommand3.Parameters.Add(new System.Data.OleDb.OleDbParameter("DueDate", System.Data.OleDb.OleDbType.VarWChar, 40, "DueDate"));
      // The parameters from here on read DataRowVersion.Original, the values the row had when it
      // was loaded, instead of the current edited values. The WHERE clause therefore matches the
      // stored record only if no compared column has changed in the database since it was read. If
      // any one differs, no row is updated.
      this.oleDbUpdateCommand3.Parameters.Add(new System.Data.OleDb.OleDbParameter("Original_DeliverableKey", System.Data.OleDb.OleDbType.Integer, 0, System.Data.ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "DeliverableKey", DataRowVersion.Original, null));
      // Each compared column gets two parameters with the same source column and version, because
      // its test "(Col = ? OR ? IS NULL AND Col IS NULL)" uses two markers. For example, if
      // ActualCost was null when loaded and is now 1200: SET writes 1200. The WHERE test becomes
      // "ActualCost = NULL OR NULL IS NULL AND ActualCost IS NULL". That holds only while the
      // stored value is still null, because a plain comparison with NULL is never true.
      this.oleDbUpdateCommand3.Parameters.Add(new System.Data.OleDb.OleDbParameter("Original_ActualCost", System.Data.OleDb.OleDbType.Double, 0, System.Data.ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "ActualCost", DataRowVersion.Original, null));
      this.oleDbUpdateCommand3.Parameters.Add(new System.Data.OleDb.OleDbParameter("Original_ActualCost1", System.Data.OleDb.OleDbType.Double, 0, System.Data.ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "ActualCost", DataRowVersion.Original, null));
      // The pairs follow the column order of the WHERE clause: ActualCost, ContractorKey,
      // Description, DueDate, ExpectedCost, Priority, ProjectKey, Stage, Status. This differs from
      // the SET order, so the two halves of the list cannot be copied from each other.
      this.oleDbUpdateCommand3.Parameters.Add(new System.Data.OleDb.OleDbParameter("Original_ContractorKey", System.Data.OleDb.OleDbType.Integer, 0, System.Data.ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "ContractorKey", DataRowVersion.Original, null));
      this.oleDbUpdateCommand3.Parameters.Add(new System.Data.OleDb.OleDbParameter("Original_ContractorKey1", System.Data.OleDb.OleDbType.Integer, 0, System.Data.ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "ContractorKey", DataRowVersion.Original, null));
      this.oleDbUpdateCommand3.Parameters.Add(new System.Data.OleDb.OleDbParameter("Original_Description", System.Data.OleDb.OleDbType.VarWChar, 64, System.Data.ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "Description", DataRowVersion.Original, null));
      this.oleDbUpdateCommand3.Parameters.Add(new System.Data.OleDb.OleDbParameter("Original_Description1", System.Data.OleDb.OleDbType.VarWChar, 64, System.Data.ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "Description", DataRowVersion.Original, null));
      // Both DueDate markers use the same VarWChar 40 definition as the SET value, so the original
      // date text is compared as a string.
      this.oleDbUpdateCommand3.Parameters.Add(new System.Data.OleDb.OleDbParameter("Original_DueDate", System.Data.OleDb.OleDbType.VarWChar, 40, System.Data.ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "DueDate", DataRowVersion.Original, null));
      this.oleDbUpdateCommand3.Parameters.Add(new System.Data.OleDb.OleDbParameter("Original_DueDate1", System.Data.OleDb.OleDbType.VarWChar, 40, System.Data.ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "DueDate", DataRowVersion.Original, null));
      this.oleDbUpdateCommand3.Parameters.Add(new System.Data.OleDb.OleDbParameter("Original_ExpectedCost", System.Data.OleDb.OleDbType.Double, 0, System.Data.ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "ExpectedCost", DataRowVersion.Original, null));
      this.oleDbUpdateCommand3.Parameters.Add(new System.Data.OleDb.OleDbParameter("Original_ExpectedCost1", System.Data.OleDb.OleDbType.Double, 0, System.Data.ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "ExpectedCost", DataRowVersion.Original, null));
      this.oleDbUpdateCommand3.Parameters.Add(new System.Data.OleDb.OleDbParameter("Original_Priority", System.Data.OleDb.OleDbType.Integer, 0, System.Data.ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "Priority", DataRowVersion.Original, null));
      this.oleDbUpdateCommand3.Parameters.Add(new System.Data.OleDb.OleDbParameter("Original_Priority1", System.Data.OleDb.OleDbType.Integer, 0, System.Data.ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "Priority", DataRowVersion.Original, null));
      this.oleDbUpdateCommand3.Parameters.Add(new System.Data.OleDb.OleDbParameter("Original_ProjectKey", System.Data.OleDb.OleDbType.Integer, 0, System.Data.ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "ProjectKey", DataRowVersion.Original, null));
      this.oleDbUpdateCommand3.Parameters.Add(new System.Data.OleDb.OleDbParameter("Original_ProjectKey1", System.Data.OleDb.OleDbType.Integer, 0, System.Data.ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "ProjectKey", DataRowVersion.Original, null));
      // Stage is compared as a 40-character text value, while Status, two entries later, is
      // compared as an integer. The pair order Stage then Status matches the end of the WHERE
      // clause.
      this.oleDbUpdateCommand3.Parameters.Add(new System.Data.OleDb.OleDbParameter("Original_Stage", System.Data.OleDb.OleDbType.VarWChar, 40, System.Data.ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "Stage", DataRowVersion.Original, null));
      this.oleDbUpdateCommand3.Parameters.Add(new System.Data.OleDb.OleDbParameter("Original_Stage1", System.Data.OleDb.OleDbType.VarWChar, 40, System.Data.ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "Stage", DataRowVersion.Original, null));
      this.oleDbUpdateCommand3.Parameters.Add(new System.Data.OleDb.OleDbParameter("Original_Status", System.Data.OleDb.OleDbType.Integer, 0, System.Data.ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "Status", DataRowVersion.Original, null));
      // This is the 29th and last parameter. It matches the final ? in "Status IS NULL)", which
      // closes the concurrency check.
      this.oleDbUpdateCommand3.Parameters.Add(new System.Data.OleDb.OleDbParameter("Original_Status1", System.Data.OleDb.OleDbType.Integer, 0, System.Data.ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "Status", DataRowVersion.Original, null));
      //
      // oleDbSelectCommand4
      //
      this.oleDbSelectCommand4.CommandText = "SELECT ActualCost, ContractorKey, DeliverableKey, Description, DueDate, Expected" +
  "Cost, Priority, ProjectKey, Status, StartDate, Stage FROM ConManDeliverables";
      //
      // oleDbInsertCommand4
      //
      this.oleDbInsertCommand4.CommandText = "INSERT INTO ConManDeliverables(ActualCost, ContractorKey, DeliverableKey, Descri" +
  "ption, DueDate, ExpectedCost, Priority, ProjectKey, Status, StartDate, Stage) VA" +
  "LUES (?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?)";
      // As with the update, these eleven parameters bind by position. Their order matches the
      // column list of the INSERT: ActualCost, ContractorKey, DeliverableKey, Description,
      // DueDate, ExpectedCost, Priority, ProjectKey, Status, StartDate, Stage. All of them read
      // the row's current values.
      this.oleDbInsertCommand4.Parameters.Add(new System.Data.OleDb.OleDbParameter("ActualCost", System.Data.OleDb.OleDbType.Double, 0, "ActualCost"));
      this.oleDbInsertCommand4.Parameters.Add(new System.Data.OleDb.OleDbParameter("ContractorKey", System.Data.OleDb.OleDbType.Integer, 0, "ContractorKey"));
      // DeliverableKey is written from the row like any other column, so the row must already hold
      // its key value when the insert runs.
      this.oleDbInsertCommand4.Parameters.Add(new System.Data.OleDb.OleDbParameter("DeliverableKey", System.Data.OleDb.OleDbType.Integer, 0, "DeliverableKey"));
      this.oleDbInsertCommand4.Parameters.Add(new System.Data.OleDb.OleDbParameter("Description", System.Data.OleDb.OleDbType.VarWChar, 64, "Description"));
      this.oleDbInsertCommand4.Parameters.Add(new System.Data.OleDb.OleDbParameter("DueDate", System.Data.OleDb.OleDbType.VarWChar, 40, "DueDate"));
      this.oleDbInsertCommand4.Parameters.Add(new System.Data.OleDb.OleDbParameter("ExpectedCost", System.Data.OleDb.OleDbType.Double, 0, "ExpectedCost"));
      this.oleDbInsertCommand4.Parameters.Add(new System.Data.OleDb.OleDbParameter("Priority", System.Data.OleDb.OleDbType.Integer, 0, "Priority"));
      this.oleDbInsertCommand4.Parameters.Add(new System.Data.OleDb.OleDbParameter("ProjectKey", System.Data.OleDb.OleDbType.Integer, 0, "ProjectKey"));
      this.oleDbInsertCommand4.Parameters.Add(new System.Data.OleDb.OleDbParameter("Status", System.Data.OleDb.OleDbType.Integer, 0, "Status"));
      // StartDate is bound as non-Unicode VarChar of length 50, unlike the VarWChar text
      // parameters. It appears in this insert and in oleDbSelectCommand4, but not in
      // oleDbSelectCommand3 or in oleDbUpdateCommand3's SET list.
      this.oleDbInsertCommand4.Parameters.Add(new System.Data.OleDb.OleDbParameter("StartDate", System.Data.OleDb.OleDbType.VarChar, 50, "StartDate"));
      this.oleDbInsertCommand4.Parameters.Add(new System.Data.OleDb.OleDbParameter("Stage", System.Data.OleDb.OleDbType.VarWChar, 40, "Stage"));
      // 
      // uipProjects
      // 

      this.uipProjects.Location = new System.Drawing.Point(3, 3);
      // uipProjects and uipCalendar are given the same location (3,3), size 200x256 and tab index
      // 4.
      this.uipProjects.Name = "uipProjects";
      this.uipProjects.Size = new System.Drawing.Size(200, 256);
      this.uipProjects.TabIndex = 4;
      // 
      // uipCalendar
      // 

      this.uipCalendar.Location = new System.Drawing.Point(3, 3);
      this.uipCalendar.Name = "uipCalendar";
      this.uipCalendar.Size = new System.Drawing.Size(200, 256);
      this.uipCalendar.TabIndex = 4;
      // Only the calendar panel gets a caption here; uipProjects gets no Text in this method.
      this.uipCalendar.Text = "Calendar";
      // 
      // uiCommandManager
      // 
      this.uiCommandManager.AllowCustomize = Janus.Windows.UI.InheritableBoolean.False;
      // The manager is told about the four rebars. Bars registered with it can dock in any of
      // them, and the left, right and bottom ones stay at zero thickness while empty.
      this.uiCommandManager.BottomRebar = this.BottomRebar1;
      // Registers the five bars with the manager. TopRebar1 near the end of this method lists the
      // same five bars and also adds them as child controls, which places them on the form.
      this.uiCommandManager.CommandBars.AddRange(new Janus.Windows.UI.CommandBars.UICommandBar[] {
            this.uiMainCommandBar,
            this.uiCalendarBar,
            this.ViewSwitchBar,
            this.FileMenuBar,
            this.DocumentsCommandBar});
      // These are the master commands. Entries placed on bars or in drop-downs, such as
      // FileCommand2 or MonthView1, are not in this list and refer to these by Key. Keys here must
      // therefore stay distinct and match the strings used by those entries. Many of those entries
      // set no Text of their own.
      this.uiCommandManager.Commands.AddRange(new Janus.Windows.UI.CommandBars.UICommand[] {
            this.FileRefresh,
            this.FileCommand,
            this.FileSave,
            this.PrintPreview,
            this.Print,
            this.Exit,
            this.PageSetup,
            this.MonthView,
            this.DayView,
            this.WeekView,
            this.WorkWeekView,
            this.CardViewCommand2,
            this.TableViewCommand2,
            this.ViewCommand,
            this.HelpCommand,
            this.HelpContents,
            this.AboutConstructionManager,
            this.ProjectCommand,
            this.GoToTodayCommand,
            this.LaunchDocumentCommand,
            this.EditDocumentCommand,
            this.PurchaseLicenseCommand,
            this.ViewTaskBarCommand,
            this.EditCommand,
            this.CopyCommand,
            this.PasteCommand,
            this.CutCommand,
            this.ToolsCommand,
            this.CustomizeCommand,
            this.CustomizeStageValues,
            this.CustomizeTaskValues,
            this.CustomizeUnits,
            this.CustomizeMaterialTypes,
            this.CustomizeEquipmentTypes,
            this.SyncCommand,
            this.NewCommandPopUp,
            this.NewProject,
            this.NewDeliverable,
            this.NewMaterial,
            this.NewContractor,
            this.NewCustomer,
            this.NewContract,
            this.NewProposal,
            this.NewCustomerIssue,
            this.NewContractorIssue,
            this.NewEquipment,
            this.NewLabor,
            this.DeleteCommand,
            this.Expand,
            this.CollapseCommand,
            this.ExpandAllCommand,
            this.CollapseAllCommand,
            this.SelectCellCommand,
            this.SelectRowCommand});
      // Attaching the manager to the form is what lets its rebars and bars live on this window.
      this.uiCommandManager.ContainerControl = this;
      // Turns on the library's edit context menu for the schedule2 control.
      this.uiCommandManager.EditContextMenu.SetUseJanusEditMenu(this.schedule2, true);
      // A fixed identifier for this command manager; the literal is the same on every run.
      this.uiCommandManager.Id = new System.Guid("d4ee38e7-ba1c-4c28-9e98-ceb66058410f");
      // Image indexes on commands refer to MenuImageList unless a bar sets its own ImageList.
      // ViewSwitchBar does, with smallimageList.
      this.uiCommandManager.ImageList = this.MenuImageList;
      this.uiCommandManager.LeftRebar = this.LeftRebar1;
      // Paints the icon strip of every drop-down menu white.
      this.uiCommandManager.PopupSettings.ImageAreaFormatStyle.BackColor = System.Drawing.Color.White;
      this.uiCommandManager.RightRebar = this.RightRebar1;
      // Together with AllowCustomize = False above, hiding the add/remove and customize buttons
      // leaves the user no way to rearrange commands.
      this.uiCommandManager.ShowAddRemoveButton = Janus.Windows.UI.InheritableBoolean.False;
      this.uiCommandManager.ShowCustomizeButton = Janus.Windows.UI.InheritableBoolean.False;
      this.uiCommandManager.TopRebar = this.TopRebar1;
      this.uiCommandManager.VisualStyle = Janus.Windows.UI.VisualStyle.Office2003;
      // Uses a CancelEventHandler, so uiCommandManager_CurrentLayoutChanging can set Cancel to
      // stop a layout change.
      this.uiCommandManager.CurrentLayoutChanging += new System.ComponentModel.CancelEventHandler(this.uiCommandManager_CurrentLayoutChanging);
      // Clicks are handled at the manager level by a method named for the main bar. uiCalendarBar,
      // ViewSwitchBar and DocumentsCommandBar each also wire a CommandClick handler of their own
      // further down.
      this.uiCommandManager.CommandClick += new Janus.Windows.UI.CommandBars.CommandEventHandler(this.uiMainCommandBar_CommandClick);
      // 
      // BottomRebar1
      // 

      this.BottomRebar1.CommandManager = this.uiCommandManager;
      this.BottomRebar1.Dock = System.Windows.Forms.DockStyle.Bottom;
      // y = 733 is where LeftRebar1 (26 + 707) and RightRebar1 (50 + 683) end, so the bottom rebar
      // sits just under them with zero height.
      this.BottomRebar1.Location = new System.Drawing.Point(0, 733);
      this.BottomRebar1.Name = "BottomRebar1";
      this.BottomRebar1.Size = new System.Drawing.Size(1088, 0);
      this.BottomRebar1.TabIndex = 0;
      // 
      // uiMainCommandBar
      // 
      this.uiMainCommandBar.AllowClose = Janus.Windows.UI.InheritableBoolean.False;
      this.uiMainCommandBar.AllowCustomize = Janus.Windows.UI.InheritableBoolean.False;
      this.uiMainCommandBar.Animation = Janus.Windows.UI.DropDownAnimation.System;
      // Makes this bar a menu bar, whose four entries open drop-downs, instead of a toolbar of
      // buttons.
      this.uiMainCommandBar.CommandBarType = Janus.Windows.UI.CommandBars.CommandBarType.MenuBar;
      this.uiMainCommandBar.CommandManager = this.uiCommandManager;
      // Each of the four entries has a Key matching a master command (FileCommand, EditCommand,
      // ToolsCommand, HelpCommand). That master's own Commands list, filled later in this method,
      // becomes the drop-down.
      this.uiMainCommandBar.Commands.AddRange(new Janus.Windows.UI.CommandBars.UICommand[] {
            this.FileCommand2,
            this.EditCommand1,
            this.ToolsCommand1,
            this.HelpCommand1});
      this.uiMainCommandBar.FloatingLocation = new System.Drawing.Point(274, 57);
      this.uiMainCommandBar.FloatingSize = new System.Drawing.Size(63, 22);
      this.uiMainCommandBar.Key = "MainCommandBar";
      this.uiMainCommandBar.Location = new System.Drawing.Point(0, 0);
      this.uiMainCommandBar.Name = "uiMainCommandBar";
      // RowIndex 0 puts this bar in the first row of the top rebar, at y 0. The other four bars
      // use row 1, at y 26.
      this.uiMainCommandBar.RowIndex = 0;
      this.uiMainCommandBar.ShowCustomizeButton = Janus.Windows.UI.InheritableBoolean.False;
      // The height of 26 matches every bar here. Two rows of 26 give TopRebar1 its height of 52.
      this.uiMainCommandBar.Size = new System.Drawing.Size(144, 26);
      this.uiMainCommandBar.TabIndex = 0;
      this.uiMainCommandBar.Text = "Main Menu";
      this.uiMainCommandBar.VisualStyle = Janus.Windows.UI.VisualStyle.Office2003;
      // With Wrappable false the menu entries stay on one line instead of wrapping when the bar is
      // narrower than its contents.
      this.uiMainCommandBar.Wrappable = Janus.Windows.UI.InheritableBoolean.False;
      // 
      // FileCommand2
      // 
      this.FileCommand2.Key = "FileCommand";
      this.FileCommand2.Name = "FileCommand2";
      // 
      // EditCommand1
      // 
      this.EditCommand1.Key = "EditCommand";
      this.EditCommand1.Name = "EditCommand1";
      // 
      // ToolsCommand1
      // 
      this.ToolsCommand1.Key = "ToolsCommand";
      this.ToolsCommand1.Name = "ToolsCommand1";
      // 
      // HelpCommand1
      // 
      this.HelpCommand1.ImageIndex = 6;
      this.HelpCommand1.Key = "HelpCommand";
      this.HelpCommand1.Name = "HelpCommand1";
      // 
      // uiCalendarBar
      // 
      this.uiCalendarBar.AllowClose = Janus.Windows.UI.InheritableBoolean.False;
      this.uiCalendarBar.AllowCustomize = Janus.Windows.UI.InheritableBoolean.False;
      this.uiCalendarBar.Animation = Janus.Windows.UI.DropDownAnimation.System;
      this.uiCalendarBar.CommandManager = this.uiCommandManager;
      // Five buttons that switch the calendar view or jump to today. Each resolves to a master
      // command through its Key.
      this.uiCalendarBar.Commands.AddRange(new Janus.Windows.UI.CommandBars.UICommand[] {
            this.MonthView1,
            this.WeekView1,
            this.DayView1,
            this.WorkWeekView1,
            this.GoToTodayCommand1});
      this.uiCalendarBar.FloatingLocation = new System.Drawing.Point(239, 127);
      this.uiCalendarBar.FloatingSize = new System.Drawing.Size(240, 44);
      // Sets MenuImageList again on this bar, the same list the manager uses.
      this.uiCalendarBar.ImageList = this.MenuImageList;
      this.uiCalendarBar.Key = "CalendarBar";
      // Row 1 at x 235: FileMenuBar spans 0–109 and DocumentsCommandBar 109–235, so this 341-wide
      // bar runs 235–576. ViewSwitchBar begins at 581.
      this.uiCalendarBar.Location = new System.Drawing.Point(235, 26);
      this.uiCalendarBar.Name = "uiCalendarBar";
      this.uiCalendarBar.RowIndex = 1;
      this.uiCalendarBar.ShowCustomizeButton = Janus.Windows.UI.InheritableBoolean.False;
      // Tooltips are turned off for this bar only.
      this.uiCalendarBar.ShowToolTips = Janus.Windows.UI.InheritableBoolean.False;
      this.uiCalendarBar.Size = new System.Drawing.Size(341, 26);
      this.uiCalendarBar.TabIndex = 1;
      this.uiCalendarBar.Text = "Calendar Menu";
      this.uiCalendarBar.UseThemes = Janus.Windows.UI.InheritableBoolean.True;
      this.uiCalendarBar.VisualStyle = Janus.Windows.UI.VisualStyle.Office2003;
      // Clicks on this bar go to uiCalendarBar_CommandClick.
      this.uiCalendarBar.CommandClick += new Janus.Windows.UI.CommandBars.CommandEventHandler(this.uiCalendarBar_CommandClick);
      // 
      // MonthView1
      // 
      this.MonthView1.ImageIndex = 3;
      this.MonthView1.Key = "MonthView";
      this.MonthView1.Name = "MonthView1";
      // 
      // WeekView1
      // 
      this.WeekView1.ImageIndex = 3;
      this.WeekView1.Key = "WeekView";
      this.WeekView1.Name = "WeekView1";
      // 
      // DayView1
      // 
      this.DayView1.ImageIndex = 3;
      this.DayView1.Key = "DayView";
      this.DayView1.Name = "DayView1";
      // 
      // WorkWeekView1
      // 
      this.WorkWeekView1.ImageIndex = 3;
      this.WorkWeekView1.Key = "WorkWeekView";
      this.WorkWeekView1.Name = "WorkWeekView1";
      // 
      // GoToTodayCommand1
      // 
      this.GoToTodayCommand1.ImageIndex = 7;
      this.GoToTodayCommand1.Key = "GoToTodayCommand";
      this.GoToTodayCommand1.Name = "GoToTodayCommand1";
      // This button sets its own caption, "Today's Date", instead of the master's "Go to Today".
      this.GoToTodayCommand1.Text = "Today\'s Date";
      // 
      // MenuImageList
      // 
      this.MenuImageList.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
      this.MenuImageList.ImageSize = new System.Drawing.Size(16, 16);
      // The images come from the form's resources through the resource manager created at the top
      // of this method.
      this.MenuImageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("MenuImageList.ImageStream")));
      this.MenuImageList.TransparentColor = System.Drawing.Color.Transparent;
      // 
      // ViewSwitchBar
      // 
      this.ViewSwitchBar.AllowClose = Janus.Windows.UI.InheritableBoolean.False;
      this.ViewSwitchBar.AllowCustomize = Janus.Windows.UI.InheritableBoolean.False;
      // This bar is the only one set to no drop-down animation; the main menu and calendar bars
      // use the system animation.
      this.ViewSwitchBar.Animation = Janus.Windows.UI.DropDownAnimation.None;
      this.ViewSwitchBar.CommandManager = this.uiCommandManager;
      // Two buttons, Form View and Table View, keyed to CardViewCommand and TableViewCommand.
      this.ViewSwitchBar.Commands.AddRange(new Janus.Windows.UI.CommandBars.UICommand[] {
            this.CardViewCommand1,
            this.TableViewCommand1});
      this.ViewSwitchBar.FloatingLocation = new System.Drawing.Point(420, 151);
      this.ViewSwitchBar.FloatingSize = new System.Drawing.Size(81, 44);
      // Because this bar has its own image list, indexes 23 and 24 on its two buttons refer to
      // smallimageList, not MenuImageList.
      this.ViewSwitchBar.ImageList = this.smallimageList;
      this.ViewSwitchBar.Key = "ViewSwitchBar";
      // Row 1 at x 581, 170 wide, so it ends at 751, inside the 808-pixel width of TopRebar1.
      this.ViewSwitchBar.Location = new System.Drawing.Point(581, 26);
      this.ViewSwitchBar.Name = "ViewSwitchBar";
      this.ViewSwitchBar.RowIndex = 1;
      this.ViewSwitchBar.Size = new System.Drawing.Size(170, 26);
      this.ViewSwitchBar.TabIndex = 1;
      this.ViewSwitchBar.Text = "View Type Menu";
      this.ViewSwitchBar.VisualStyle = Janus.Windows.UI.VisualStyle.Office2003;
      // Clicks on this bar go to ViewSwitchBar_CommandClick.
      this.ViewSwitchBar.CommandClick += new Janus.Windows.UI.CommandBars.CommandEventHandler(this.ViewSwitchBar_CommandClick);
      // 
      // CardViewCommand1
      // 
      this.CardViewCommand1.ImageIndex = 23;
      this.CardViewCommand1.Key = "CardViewCommand";
      this.CardViewCommand1.Name = "CardViewCommand1";
      // The caption is given on the button itself, as on its master CardViewCommand2.
      this.CardViewCommand1.Text = "Form View";
      // 
      // TableViewCommand1
      // 
      this.TableViewCommand1.ImageIndex = 24;
      this.TableViewCommand1.Key = "TableViewCommand";
      this.TableViewCommand1.Name = "TableViewCommand1";
      // 
      // FileMenuBar
      // 
      this.FileMenuBar.AllowClose = Janus.Windows.UI.InheritableBoolean.False;
      this.FileMenuBar.AllowCustomize = Janus.Windows.UI.InheritableBoolean.False;
      this.FileMenuBar.CommandManager = this.uiCommandManager;
      // Two buttons keyed FileSave and Print. No CommandClick handler is attached to this bar in
      // this method.
      this.FileMenuBar.Commands.AddRange(new Janus.Windows.UI.CommandBars.UICommand[] {
            this.FileSave3,
            this.Print2});
      this.FileMenuBar.Key = "FileMenuBar";
      // First bar of row 1, at x 0 and 109 wide. DocumentsCommandBar starts right after it at 109.
      this.FileMenuBar.Location = new System.Drawing.Point(0, 26);
      this.FileMenuBar.Name = "FileMenuBar";
      this.FileMenuBar.RowIndex = 1;
      this.FileMenuBar.Size = new System.Drawing.Size(109, 26);
      this.FileMenuBar.TabIndex = 2;
      this.FileMenuBar.Text = "File Menu";
      this.FileMenuBar.UseThemes = Janus.Windows.UI.InheritableBoolean.True;
      this.FileMenuBar.VisualStyle = Janus.Windows.UI.VisualStyle.Office2003;
      // 
      // FileSave3
      // 
      this.FileSave3.ImageIndex = 1;
      this.FileSave3.Key = "FileSave";
      this.FileSave3.Name = "FileSave3";
      this.FileSave3.Text = "Save";
      // 
      // Print2
      // 
      this.Print2.ImageIndex = 2;
      this.Print2.Key = "Print";
      this.Print2.Name = "Print2";
      // 
      // DocumentsCommandBar
      // 
      this.DocumentsCommandBar.AllowClose = Janus.Windows.UI.InheritableBoolean.False;
      // The documents bar cannot be customized, and AllowClose above keeps it from being closed.
      this.DocumentsCommandBar.AllowCustomize = Janus.Windows.UI.InheritableBoolean.False;
      this.DocumentsCommandBar.CommandManager = this.uiCommandManager;
      // Two buttons, keyed LaunchDocumentCommand and EditDocumentCommand.
      this.DocumentsCommandBar.Commands.AddRange(new Janus.Windows.UI.CommandBars.UICommand[] {
            this.LaunchDocumentCommand1,
            this.EditDocumentCommand1});
      this.DocumentsCommandBar.Key = "DocumentsCommandBar";
      // Row 1 at x 109 with width 126, so it ends at 235 where uiCalendarBar begins.
      this.DocumentsCommandBar.Location = new System.Drawing.Point(109, 26);
      this.DocumentsCommandBar.Name = "DocumentsCommandBar";
      this.DocumentsCommandBar.RowIndex = 1;
      this.DocumentsCommandBar.Size = new System.Drawing.Size(126, 26);
      this.DocumentsCommandBar.TabIndex = 3;
      this.DocumentsCommandBar.Text = "Documents Menu";
      this.DocumentsCommandBar.VisualStyle = Janus.Windows.UI.VisualStyle.Office2003;
      // Clicks on this bar go to DocumentsCommandBar_CommandClick.
      this.DocumentsCommandBar.CommandClick += new Janus.Windows.UI.CommandBars.CommandEventHandler(this.DocumentsCommandBar_CommandClick);
      // 
      // LaunchDocumentCommand1
      // 
      this.LaunchDocumentCommand1.ImageIndex = 14;
      this.LaunchDocumentCommand1.Key = "LaunchDocumentCommand";
      this.LaunchDocumentCommand1.Name = "LaunchDocumentCommand1";
      // The bar shows "Open" and "Browse", overriding the master captions "Launch" and "Edit".
      this.LaunchDocumentCommand1.Text = "Open";
      // 
      // EditDocumentCommand1
      // 
      this.EditDocumentCommand1.Key = "EditDocumentCommand";
      this.EditDocumentCommand1.Name = "EditDocumentCommand1";
      this.EditDocumentCommand1.Text = "Browse";
      // 
      // FileRefresh
      // 
      this.FileRefresh.ImageIndex = 1;
      this.FileRefresh.Key = "FileRefresh";
      this.FileRefresh.Name = "FileRefresh";
      this.FileRefresh.Text = "Retrieve Data";
      // 
      // FileCommand
      // 
      this.FileCommand.Commands.AddRange(new Janus.Windows.UI.CommandBars.UICommand[] {
            this.NewCommandPopUp1,
            this.FileSave2,
            this.Separator1,
            this.PrintPreview1,
            this.PageSetup3,
            this.Print1,
            this.Separator2,
            this.SyncCommand1,
            this.Separator5,
            this.Exit1});
      // The File drop-down lists, in order: the New popup, Save, a separator, Print Preview, Page
      // Setup, Print, a separator, Synchronize, a separator and Exit.
      this.FileCommand.Key = "FileCommand";
      this.FileCommand.Name = "FileCommand";
      this.FileCommand.Text = "File";
      // 
      // NewCommandPopUp1
      // 
      this.NewCommandPopUp1.Key = "NewCommandPopUp";
      this.NewCommandPopUp1.Name = "NewCommandPopUp1";
      // 
      // FileSave2
      // 
      this.FileSave2.ImageIndex = 1;
      this.FileSave2.Key = "FileSave";
      this.FileSave2.Name = "FileSave2";
      this.FileSave2.Text = "Save";
      // 
      // Separator1
      // 
      this.Separator1.CommandType = Janus.Windows.UI.CommandBars.CommandType.Separator;
      this.Separator1.Key = "Separator";
      this.Separator1.Name = "Separator1";
      // 
      // PrintPreview1
      // 
      this.PrintPreview1.Key = "PrintPreview";
      this.PrintPreview1.Name = "PrintPreview1";
      // This menu entry sets the caption "Print Preview...". The master's text is "Print Preview
      // ...", with a space.
      this.PrintPreview1.Text = "Print Preview...";
      // 
      // PageSetup3
      // 
      this.PageSetup3.Key = "PageSetup";
      this.PageSetup3.Name = "PageSetup3";
      // 
      // Print1
      // 
      this.Print1.ImageIndex = 2;
      this.Print1.Key = "Print";
      this.Print1.Name = "Print1";
      this.Print1.Text = "Print...";
      // 
      // Separator2
      // 
      this.Separator2.CommandType = Janus.Windows.UI.CommandBars.CommandType.Separator;
      this.Separator2.Key = "Separator";
      this.Separator2.Name = "Separator2";
      // 
      // SyncCommand1
      // 
      this.SyncCommand1.ImageIndex = 19;
      // Synchronize uses image 19.
      this.SyncCommand1.Key = "SyncCommand";
      this.SyncCommand1.Name = "SyncCommand1";
      // 
      // Separator5
      // 
      this.Separator5.CommandType = Janus.Windows.UI.CommandBars.CommandType.Separator;
      this.Separator5.Key = "Separator";
      this.Separator5.Name = "Separator5";
      // 
      // Exit1
      // 
      this.Exit1.Key = "Exit";
      this.Exit1.Name = "Exit1";
      // 
      // FileSave
      // 
      this.FileSave.ImageIndex = 2;
      this.FileSave.Key = "FileSave";
      this.FileSave.Name = "FileSave";
      this.FileSave.Text = "Save Data";
      // 
      // PrintPreview
      // 
      this.PrintPreview.ImageIndex = 0;
      this.PrintPreview.Key = "PrintPreview";
      this.PrintPreview.Name = "PrintPreview";
      this.PrintPreview.Text = "Print Preview ...";
      // 
      // Print
      // 
      this.Print.ImageIndex = 3;
      this.Print.Key = "Print";
      this.Print.Name = "Print";
      this.Print.Text = "Print";
      // 
      // Exit
      // 
      this.Exit.Key = "Exit";
      this.Exit.Name = "Exit";
      this.Exit.Text = "Exit";
      // 
      // PageSetup
      // 
      this.PageSetup.ImageIndex = 0;
      this.PageSetup.Key = "PageSetup";
      this.PageSetup.Name = "PageSetup";
      this.PageSetup.Text = "Page Setup...";
      // 
      // MonthView
      // 
      this.MonthView.ImageIndex = 4;
      this.MonthView.Key = "MonthView";
      this.MonthView.Name = "MonthView";
      this.MonthView.Text = "Month";
      // 
      // DayView
      // 
      this.DayView.ImageIndex = 4;
      this.DayView.Key = "DayView";
      this.DayView.Name = "DayView";
      this.DayView.Text = "Day";
      // 
      // WeekView
      // 
      this.WeekView.ImageIndex = 4;
      this.WeekView.Key = "WeekView";
      this.WeekView.Name = "WeekView";
      this.WeekView.Text = "Week";
      // 
      // WorkWeekView
      // 
      this.WorkWeekView.ImageIndex = 4;
      this.WorkWeekView.Key = "WorkWeekView";
      this.WorkWeekView.Name = "WorkWeekView";
      this.WorkWeekView.Text = "Work Week";
      // 
      // CardViewCommand2
      // 
      this.CardViewCommand2.ImageIndex = 5;
      this.CardViewCommand2.Key = "CardViewCommand";
      this.CardViewCommand2.Name = "CardViewCommand2";
      this.CardViewCommand2.Text = "Form View";
      // 
      // TableViewCommand2
      // 
      this.TableViewCommand2.ImageIndex = 6;
      this.TableViewCommand2.Key = "TableViewCommand";
      this.TableViewCommand2.Name = "TableViewCommand2";
      this.TableViewCommand2.Text = "Table View";
      // 
      // ViewCommand
      // 
      this.ViewCommand.Commands.AddRange(new Janus.Windows.UI.CommandBars.UICommand[] {
            this.GoToTodayCommand2,
            this.WorkWeekView2,
            this.DayView2,
            this.WeekView2,
            this.MonthView2,
            this.Separator3,
            this.CardViewCommand3,
            this.TableViewCommand3});
      // The View drop-down lists Go to Today, the four calendar views, a separator, then Form View
      // and Table View.
      this.ViewCommand.Key = "ViewCommand";
      this.ViewCommand.Name = "ViewCommand";
      this.ViewCommand.Text = "View";
      // 
      // GoToTodayCommand2
      // 
      this.GoToTodayCommand2.Key = "GoToTodayCommand";
      this.GoToTodayCommand2.Name = "GoToTodayCommand2";
      // 
      // WorkWeekView2
      // 
      this.WorkWeekView2.ImageIndex = 3;
      this.WorkWeekView2.Key = "WorkWeekView";
      this.WorkWeekView2.Name = "WorkWeekView2";
      // 
      // DayView2
      // 
      this.DayView2.ImageIndex = 3;
      this.DayView2.Key = "DayView";
      this.DayView2.Name = "DayView2";
      // 
      // WeekView2
      // 
      this.WeekView2.ImageIndex = 3;
      this.WeekView2.Key = "WeekView";
      this.WeekView2.Name = "WeekView2";
      // 
      // MonthView2
      // 
      this.MonthView2.ImageIndex = 3;
      this.MonthView2.Key = "MonthView";
      this.MonthView2.Name = "MonthView2";
      // 
      // Separator3
      // 
      this.Separator3.CommandType = Janus.Windows.UI.CommandBars.CommandType.Separator;
      this.Separator3.Key = "Separator";
      this.Separator3.Name = "Separator3";
      // 
      // CardViewCommand3
      // 
      this.CardViewCommand3.ImageIndex = 4;
      this.CardViewCommand3.Key = "CardViewCommand";
      this.CardViewCommand3.Name = "CardViewCommand3";
      // 
      // TableViewCommand3
      // 
      this.TableViewCommand3.ImageIndex = 5;
      this.TableViewCommand3.Key = "TableViewCommand";
      this.TableViewCommand3.Name = "TableViewCommand3";
      // 
      // HelpCommand
      // 
      this.HelpCommand.Commands.AddRange(new Janus.Windows.UI.CommandBars.UICommand[] {
            this.PurchaseLicenseCommand1,
            this.HelpContents1,
            this.AboutConstructionManager1});
      // The Help drop-down holds Purchase License, Help contents and About, in that order.
      this.HelpCommand.ImageIndex = 7;
      this.HelpCommand.Key = "HelpCommand";
      this.HelpCommand.Name = "HelpCommand";
      this.HelpCommand.Text = "Help";
      // 
      // PurchaseLicenseCommand1
      // 
      this.PurchaseLicenseCommand1.ImageIndex = 25;
      this.PurchaseLicenseCommand1.Key = "PurchaseLicenseCommand";
      this.PurchaseLicenseCommand1.Name = "PurchaseLicenseCommand1";
      // 
      // HelpContents1
      // 
      this.HelpContents1.ImageIndex = 6;
      this.HelpContents1.Key = "HelpContents";
      this.HelpContents1.Name = "HelpContents1";
      // 
      // AboutConstructionManager1
      // 
      this.AboutConstructionManager1.ImageIndex = 18;
      this.AboutConstructionManager1.Key = "AboutConstructionManager";
      this.AboutConstructionManager1.Name = "AboutConstructionManager1";
      // 
      // HelpContents
      // 
      this.HelpContents.ImageIndex = 7;
      this.HelpContents.Key = "HelpContents";
      this.HelpContents.Name = "HelpContents";
      this.HelpContents.Text = "Help";
      // 
      // AboutConstructionManager
      // 
      this.AboutConstructionManager.Key = "AboutConstructionManager";
      this.AboutConstructionManager.Name = "AboutConstructionManager";
      this.AboutConstructionManager.Text = "About Construction Manager...";
      // 
      // ProjectCommand
      // 
      this.ProjectCommand.Key = "ProjectCommand";
      this.ProjectCommand.Name = "ProjectCommand";
      this.ProjectCommand.Text = "Project";
      // 
      // GoToTodayCommand
      // 
      this.GoToTodayCommand.Key = "GoToTodayCommand";
      this.GoToTodayCommand.Name = "GoToTodayCommand";
      this.GoToTodayCommand.Text = "Go to Today";
      // 
      // LaunchDocumentCommand
      // 
      this.LaunchDocumentCommand.ImageIndex = 1;
      this.LaunchDocumentCommand.Key = "LaunchDocumentCommand";
      this.LaunchDocumentCommand.Name = "LaunchDocumentCommand";
      this.LaunchDocumentCommand.Text = "Launch";
      // 
      // EditDocumentCommand
      // 
      this.EditDocumentCommand.ImageIndex = 0;
      this.EditDocumentCommand.Key = "EditDocumentCommand";
      this.EditDocumentCommand.Name = "EditDocumentCommand";
      this.EditDocumentCommand.Text = "Edit";
      // 
      // PurchaseLicenseCommand
      // 
      this.PurchaseLicenseCommand.Key = "PurchaseLicenseCommand";
      this.PurchaseLicenseCommand.Name = "PurchaseLicenseCommand";
      this.PurchaseLicenseCommand.Text = "Purchase License";
      // 
      // ViewTaskBarCommand
      // 
      this.ViewTaskBarCommand.Key = "ViewTaskBarCommand";
      this.ViewTaskBarCommand.Name = "ViewTaskBarCommand";
      this.ViewTaskBarCommand.Text = "Task Bar";
      // 
      // EditCommand
      // 
      this.EditCommand.Commands.AddRange(new Janus.Windows.UI.CommandBars.UICommand[] {
            this.CutCommand1,
            this.CopyCommand1,
            this.PasteCommand1,
            this.Separator4,
            this.SelectCellCommand1,
            this.SelectRowCommand1,
            this.Separator7,
            this.ExpandCommand1,
            this.ExpandAllCommand1,
            this.CollapseCommand1,
            this.CollapseAllCommand1,
            this.Separator6,
            this.DeleteCommand1});
      // The Edit drop-down groups clipboard actions, then cell or row selection, then expand and
      // collapse, then Delete, with separators between the groups.
      this.EditCommand.Key = "EditCommand";
      this.EditCommand.Name = "EditCommand";
      this.EditCommand.Text = "Edit";
      // 
      // CutCommand1
      // 
      this.CutCommand1.ImageIndex = 21;
      this.CutCommand1.Key = "CutCommand";
      this.CutCommand1.Name = "CutCommand1";
      // 
      // CopyCommand1
      // 
      this.CopyCommand1.ImageIndex = 22;
      this.CopyCommand1.Key = "CopyCommand";
      this.CopyCommand1.Name = "CopyCommand1";
      // 
      // PasteCommand1
      // 
      this.PasteCommand1.ImageIndex = 23;
      this.PasteCommand1.Key = "PasteCommand";
      this.PasteCommand1.Name = "PasteCommand1";
      // 
      // Separator4
      // 
      this.Separator4.CommandType = Janus.Windows.UI.CommandBars.CommandType.Separator;
      this.Separator4.Key = "Separator";
      this.Separator4.Name = "Separator4";
      // 
      // SelectCellCommand1
      // 
      this.SelectCellCommand1.Key = "SelectCellCommand";
      this.SelectCellCommand1.Name = "SelectCellCommand1";
      // 
      // SelectRowCommand1
      // 
      this.SelectRowCommand1.Key = "SelectRowCommand";
      this.SelectRowCommand1.Name = "SelectRowCommand1";
      // 
      // Separator7
      // 
      this.Separator7.CommandType = Janus.Windows.UI.CommandBars.CommandType.Separator;
      this.Separator7.Key = "Separator";
      this.Separator7.Name = "Separator7";
      // 
      // ExpandCommand1
      // 
      this.ExpandCommand1.Key = "Expand";
      this.ExpandCommand1.Name = "ExpandCommand1";
      // 
      // ExpandAllCommand1
      // 
      this.ExpandAllCommand1.Key = "ExpandAllCommand";
      this.ExpandAllCommand1.Name = "ExpandAllCommand1";
      // 
      // CollapseCommand1
      // 
      this.CollapseCommand1.Key = "CollapseCommand";
      this.CollapseCommand1.Name = "CollapseCommand1";
      // 
      // CollapseAllCommand1
      // 
      this.CollapseAllCommand1.Key = "CollapseAllCommand";
      this.CollapseAllCommand1.Name = "CollapseAllCommand1";
      // 
      // Separator6
      // 
      this.Separator6.CommandType = Janus.Windows.UI.CommandBars.CommandType.Separator;
      this.Separator6.Key = "Separator";
      this.Separator6.Name = "Separator6";
      // 
      // DeleteCommand1
      // 
      this.DeleteCommand1.Key = "DeleteCommand";
      this.DeleteCommand1.Name = "DeleteCommand1";
      // 
      // CopyCommand
      // 
      this.CopyCommand.Key = "CopyCommand";
      this.CopyCommand.Name = "CopyCommand";
      this.CopyCommand.Text = "Copy";
      // 
      // PasteCommand
      // 
      this.PasteCommand.Key = "PasteCommand";
      this.PasteCommand.Name = "PasteCommand";
      this.PasteCommand.Text = "Paste";
      // 
      // CutCommand
      // 
      this.CutCommand.Key = "CutCommand";
      this.CutCommand.Name = "CutCommand";
      this.CutCommand.Text = "Cut";
      // 
      // ToolsCommand
      // 
      this.ToolsCommand.Commands.AddRange(new Janus.Windows.UI.CommandBars.UICommand[] {
            this.CustomizeCommand1});
      // The Tools drop-down holds a single entry, the Customize submenu.
      this.ToolsCommand.Key = "ToolsCommand";
      this.ToolsCommand.Name = "ToolsCommand";
      this.ToolsCommand.Text = "Tools";
      // 
      // CustomizeCommand1
      // 
      this.CustomizeCommand1.Key = "CustomizeCommand";
      this.CustomizeCommand1.Name = "CustomizeCommand1";
      // 
      // CustomizeCommand
      // 
      this.CustomizeCommand.Commands.AddRange(new Janus.Windows.UI.CommandBars.UICommand[] {
            this.CustomizeStageValues1,
            this.CustomizeTaskValues1,
            this.CustomizeUnits1,
            this.CustomizeMaterialTypes1,
            this.CustomizeEquipmentTypes1});
      // A nested menu: Tools opens Customize, which lists Stage Values, Task Values, Units,
      // Materials and Equipment.
      this.CustomizeCommand.Key = "CustomizeCommand";
      this.CustomizeCommand.Name = "CustomizeCommand";
      this.CustomizeCommand.Text = "Customize";
      // 
      // CustomizeStageValues1
      // 
      this.CustomizeStageValues1.Key = "CustomizeStageValues";
      this.CustomizeStageValues1.Name = "CustomizeStageValues1";
      // 
      // CustomizeTaskValues1
      // 
      this.CustomizeTaskValues1.Key = "CustomizeTaskValues";
      this.CustomizeTaskValues1.Name = "CustomizeTaskValues1";
      // 
      // CustomizeUnits1
      // 
      this.CustomizeUnits1.Key = "CustomizeUnits";
      this.CustomizeUnits1.Name = "CustomizeUnits1";
      // 
      // CustomizeMaterialTypes1
      // 
      this.CustomizeMaterialTypes1.Key = "CustomizeMaterialTypes";
      this.CustomizeMaterialTypes1.Name = "CustomizeMaterialTypes1";
      // 
      // CustomizeEquipmentTypes1
      // 
      this.CustomizeEquipmentTypes1.Key = "CustomizeEquipmentTypes";
      this.CustomizeEquipmentTypes1.Name = "CustomizeEquipmentTypes1";
      // 
      // CustomizeStageValues
      // 
      this.CustomizeStageValues.Key = "CustomizeStageValues";
      this.CustomizeStageValues.Name = "CustomizeStageValues";
      this.CustomizeStageValues.Text = "Stage Values";
      // 
      // CustomizeTaskValues
      // 
      this.CustomizeTaskValues.Key = "CustomizeTaskValues";
      this.CustomizeTaskValues.Name = "CustomizeTaskValues";
      this.CustomizeTaskValues.Text = "Task Values";
      // 
      // CustomizeUnits
      // 
      this.CustomizeUnits.Key = "CustomizeUnits";
      this.CustomizeUnits.Name = "CustomizeUnits";
      this.CustomizeUnits.Text = "Units";
      // 
      // CustomizeMaterialTypes
      // 
      this.CustomizeMaterialTypes.Key = "CustomizeMaterialTypes";
      this.CustomizeMaterialTypes.Name = "CustomizeMaterialTypes";
      this.CustomizeMaterialTypes.Text = "Materials";
      // 
      // CustomizeEquipmentTypes
      // 
      this.CustomizeEquipmentTypes.Key = "CustomizeEquipmentTypes";
      this.CustomizeEquipmentTypes.Name = "CustomizeEquipmentTypes";
      this.CustomizeEquipmentTypes.Text = "Equipment";
      // 
      // SyncCommand
      // 
      this.SyncCommand.Key = "SyncCommand";
      this.SyncCommand.Name = "SyncCommand";
      this.SyncCommand.Text = "Synchronize...";
      // 
      // NewCommandPopUp
      // 
      this.NewCommandPopUp.CommandType = Janus.Windows.UI.CommandBars.CommandType.Popup;
      // The New submenu lists eleven entries: Project, Customer, Customer Issue, Contractor,
      // Contractor Issue, Deliverable, Material, Equipment, Labor, Contract and Proposal.
      this.NewCommandPopUp.Commands.AddRange(new Janus.Windows.UI.CommandBars.UICommand[] {
            this.NewProject1,
            this.NewCustomer1,
            this.NewCustomerIssue1,
            this.NewContractor1,
            this.NewContractorIssue1,
            this.NewDeliverable1,
            this.NewMaterial1,
            this.NewEquipment1,
            this.NewLabor1,
            this.NewContract1,
            this.NewProposal1});
      this.NewCommandPopUp.Key = "NewCommandPopUp";
      this.NewCommandPopUp.Name = "NewCommandPopUp";
      this.NewCommandPopUp.Text = "New";
      // 
      // NewProject1
      // 
      this.NewProject1.Key = "NewProject";
      this.NewProject1.Name = "NewProject1";
      // 
      // NewCustomer1
      // 
      this.NewCustomer1.Key = "NewCustomer";
      this.NewCustomer1.Name = "NewCustomer1";
      // 
      // NewCustomerIssue1
      // 
      this.NewCustomerIssue1.Key = "NewCustomerIssue";
      this.NewCustomerIssue1.Name = "NewCustomerIssue1";
      // 
      // NewContractor1
      // 
      this.NewContractor1.Key = "NewContractor";
      this.NewContractor1.Name = "NewContractor1";
      // 
      // NewContractorIssue1
      // 
      this.NewContractorIssue1.Key = "NewContractorIssue";
      this.NewContractorIssue1.Name = "NewContractorIssue1";
      // 
      // NewDeliverable1
      // 
      this.NewDeliverable1.Key = "NewDeliverable";
      this.NewDeliverable1.Name = "NewDeliverable1";
      // 
      // NewMaterial1
      // 
      this.NewMaterial1.Key = "NewMaterial";
      this.NewMaterial1.Name = "NewMaterial1";
      // 
      // NewEquipment1
      // 
      this.NewEquipment1.Key = "NewEquipment";
      this.NewEquipment1.Name = "NewEquipment1";
      // 
      // NewLabor1
      // 
      this.NewLabor1.Key = "NewLabor";
      this.NewLabor1.Name = "NewLabor1";
      // 
      // NewContract1
      // 
      this.NewContract1.Key = "NewContract";
      this.NewContract1.Name = "NewContract1";
      // 
      // NewProposal1
      // 
      this.NewProposal1.Key = "NewProposal";
      this.NewProposal1.Name = "NewProposal1";
      // 
      // NewProject
      // 
      this.NewProject.ImageIndex = 9;
      this.NewProject.Key = "NewProject";
      this.NewProject.Name = "NewProject";
      this.NewProject.Text = "Project";
      // 
      // NewDeliverable
      // 
      this.NewDeliverable.ImageIndex = 11;
      this.NewDeliverable.Key = "NewDeliverable";
      this.NewDeliverable.Name = "NewDeliverable";
      this.NewDeliverable.Text = "Deliverable";
      // 
      // NewMaterial
      // 
      this.NewMaterial.ImageIndex = 17;
      this.NewMaterial.Key = "NewMaterial";
      this.NewMaterial.Name = "NewMaterial";
      this.NewMaterial.Text = "Material";
      // 
      // NewContractor
      // 
      this.NewContractor.ImageIndex = 10;
      this.NewContractor.Key = "NewContractor";
      this.NewContractor.Name = "NewContractor";
      this.NewContractor.Text = "Contractor";
      // 
      // NewCustomer
      // 
      this.NewCustomer.ImageIndex = 18;
      this.NewCustomer.Key = "NewCustomer";
      this.NewCustomer.Name = "NewCustomer";
      this.NewCustomer.Text = "Customer";
      // 
      // NewContract
      // 
      this.NewContract.ImageIndex = 12;
      this.NewContract.Key = "NewContract";
      this.NewContract.Name = "NewContract";
      this.NewContract.Text = "Contract";
      // 
      // NewProposal
      // 
      this.NewProposal.ImageIndex = 15;
      this.NewProposal.Key = "NewProposal";
      this.NewProposal.Name = "NewProposal";
      this.NewProposal.Text = "Proposal";
      // 
      // NewCustomerIssue
      // 
      this.NewCustomerIssue.ImageIndex = 8;
      // Customer Issue and Contractor Issue share image 8.
      this.NewCustomerIssue.Key = "NewCustomerIssue";
      this.NewCustomerIssue.Name = "NewCustomerIssue";
      this.NewCustomerIssue.Text = "Customer Issue";
      // 
      // NewContractorIssue
      // 
      this.NewContractorIssue.ImageIndex = 8;
      this.NewContractorIssue.Key = "NewContractorIssue";
      this.NewContractorIssue.Name = "NewContractorIssue";
      this.NewContractorIssue.Text = "Contractor Issue";
      // 
      // NewEquipment
      // 
      this.NewEquipment.ImageIndex = 16;
      this.NewEquipment.Key = "NewEquipment";
      this.NewEquipment.Name = "NewEquipment";
      this.NewEquipment.Text = "Equipment";
      // 
      // NewLabor
      // 
      this.NewLabor.ImageIndex = 13;
      this.NewLabor.Key = "NewLabor";
      this.NewLabor.Name = "NewLabor";
      this.NewLabor.Text = "Labor";
      // 
      // DeleteCommand
      // 
      this.DeleteCommand.ImageIndex = 24;
      this.DeleteCommand.Key = "DeleteCommand";
      this.DeleteCommand.Name = "DeleteCommand";
      this.DeleteCommand.Text = "Delete";
      // 
      // Expand
      // 
      this.Expand.Key = "Expand";
      this.Expand.Name = "Expand";
      this.Expand.Text = "Expand";
      // 
      // CollapseCommand
      // 
      this.CollapseCommand.Key = "CollapseCommand";
      this.CollapseCommand.Name = "CollapseCommand";
      this.CollapseCommand.Text = "Collapse";
      // 
      // ExpandAllCommand
      // 
      this.ExpandAllCommand.Key = "ExpandAllCommand";
      this.ExpandAllCommand.Name = "ExpandAllCommand";
      this.ExpandAllCommand.Text = "Expand All";
      // 
      // CollapseAllCommand
      // 
      this.CollapseAllCommand.Key = "CollapseAllCommand";
      this.CollapseAllCommand.Name = "CollapseAllCommand";
      this.CollapseAllCommand.Text = "Collapse All";
      // 
      // SelectCellCommand
      // 
      this.SelectCellCommand.Key = "SelectCellCommand";
      // Master captions for the two selection modes in the Edit menu.
      this.SelectCellCommand.Name = "SelectCellCommand";
      this.SelectCellCommand.Text = "Select Cell";
      // 
      // SelectRowCommand
      // 
      this.SelectRowCommand.Key = "SelectRowCommand";
      this.SelectRowCommand.Name = "SelectRowCommand";
      this.SelectRowCommand.Text = "Select Row";
      // 
      // LeftRebar1
      // 
      this.LeftRebar1.CommandManager = this.uiCommandManager;
      // Docked left below the 26-pixel first toolbar row. Its height of 707 brings it to y 733,
      // where the bottom rebar starts.
      this.LeftRebar1.Dock = System.Windows.Forms.DockStyle.Left;
      this.LeftRebar1.Location = new System.Drawing.Point(0, 26);
      this.LeftRebar1.Name = "LeftRebar1";
      this.LeftRebar1.Size = new System.Drawing.Size(0, 707);
      this.LeftRebar1.TabIndex = 0;
      // 
      // RightRebar1
      // 
      this.RightRebar1.CommandManager = this.uiCommandManager;
      // Docked right from y 50. Its height of 683 also ends at 733. Its x of 1088 matches the
      // bottom rebar's width.
      this.RightRebar1.Dock = System.Windows.Forms.DockStyle.Right;
      this.RightRebar1.Location = new System.Drawing.Point(1088, 50);
      this.RightRebar1.Name = "RightRebar1";
      this.RightRebar1.Size = new System.Drawing.Size(0, 683);
      this.RightRebar1.TabIndex = 0;
      // 
      // TopRebar1
      // 

      this.TopRebar1.CommandBars.AddRange(new Janus.Windows.UI.CommandBars.UICommandBar[] {
            this.uiMainCommandBar,
            this.FileMenuBar,
            this.DocumentsCommandBar,
            this.ViewSwitchBar,
            this.uiCalendarBar});
      // The top rebar both registers the five bars and adds them as child controls. The placement
      // that results is set by each bar's RowIndex and Location.
      this.TopRebar1.CommandManager = this.uiCommandManager;
      this.TopRebar1.Controls.Add(this.uiMainCommandBar);
      this.TopRebar1.Controls.Add(this.FileMenuBar);
      this.TopRebar1.Controls.Add(this.DocumentsCommandBar);
      this.TopRebar1.Controls.Add(this.ViewSwitchBar);
      this.TopRebar1.Controls.Add(this.uiCalendarBar);
      // Docked at the top of the form, holding two 26-pixel rows for a total height of 52.
      this.TopRebar1.Dock = System.Windows.Forms.DockStyle.Top;
      this.TopRebar1.Location = new System.Drawing.Point(0, 0);
      this.TopRebar1.Name = "TopRebar1";
      this.TopRebar1.Size = new System.Drawing.Size(808, 52);
      this.TopRebar1.TabIndex = 7;
      // 
      // SchedulePrinter
      // 
      this.SchedulePrinter.FooterRight = "1/6/2005";
      // 
      // PrintPreviewDialog
      // 
      this.PrintPreviewDialog.AutoScrollMargin = new System.Drawing.Size(0, 0);
      this.PrintPreviewDialog.AutoScrollMinSize = new System.Drawing.Size(0, 0);
      this.PrintPreviewDialog.ClientSize = new System.Drawing.Size(400, 300);
      this.PrintPreviewDialog.Enabled = true;
      // The dialog icon is read from the form's resources with the same resource manager as the
      // menu images.
      this.PrintPreviewDialog.Icon = ((System.Drawing.Icon)(resources.GetObject("PrintPreviewDialog.Icon")));
      this.PrintPreviewDialog.Location = new System.Drawing.Point(17, 54);
      // The preview window cannot be resized below 375x250. It starts at 400x300.
      this.PrintPreviewDialog.MinimumSize = new System.Drawing.Size(375, 250);
      this.PrintPreviewDialog.Name = "PrintPreviewDialog";
      this.PrintPreviewDialog.TransparencyKey = System.Drawing.Color.Empty;
      // The dialog starts hidden.
      this.PrintPreviewDialog.Visible = false;
      // 
      // FileMenu1
      // 
      this.FileMenu1.Key = "FileMenu";
      this.FileMenu1.Name = "FileMenu1";
      this.FileMenu1.Text = "File";
      // 
      // HelpMenu1
      // 
      this.HelpMenu1.Key = "HelpMenu";
      this.HelpMenu1.Name = "HelpMenu1";
      this.HelpMenu1.Text = "Help";
      // 
      // FileSave1
      // 
      this.FileSave1.ImageIndex = 2;
      this.FileSave1.Key = "FileSave";
      this.FileSave1.Name = "FileSave1";
      this.FileSave1.Text = "Save to database";

    }
  }
}
