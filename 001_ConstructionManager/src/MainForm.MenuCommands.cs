/*
 * Routes every command from the main command bar to the action it names, based on which navigator
 * panel is showing. The handler is one long if/else chain on `e.Command`, so at most one branch
 * runs per click. Most grid commands pick the grid that belongs to the selected panel. Printing
 * commands reuse one shared printer object per kind of view (grid, timeline, schedule) and repoint
 * it each time. Saving, synchronizing and the lookup-table editors all go through `dsFactory`. The
 * handler does nothing while `bIsInThread` is set.
 */
namespace ConstructionManager
{
  using System;
  using System.Diagnostics;
  using System.ComponentModel;
  using System.Windows.Forms;
  using System.Drawing.Printing;

  public partial class MainForm : Form
  {

		#region CommandHandling
		
		/// <summary>
		/// The user has clicked a command.  We handle the commands here.
		/// </summary>
		/// <param name="sender">The sender of the event.</param>
		/// <param name="e">The command that was actived.</param>
		private void uiMainCommandBar_CommandClick(object sender, Janus.Windows.UI.CommandBars.CommandEventArgs e)
		{  
			// Can't do any of this while calculating.
			if( bIsInThread )
			{
				// Every command is dropped while `bIsInThread` is true, including Save, Exit and
				// About, and the status bar keeps whatever text the background work left there.
				// Nothing queues the click, so the user has to click again once the flag clears.
				return;
			}

			//Reset the status bar;
			StatusBar.Panels[0].Text = "Ready";

			// Check the command and create the appropriate form.
			if( e.Command == this.FileSave ) 
			{ 
				// Saving runs in a fixed order. Grid edits are committed, the grids are repainted,
				// the database is written, the layouts are stored, and the recalculation timer is
				// restarted. Saving before the commits would leave a half-typed cell out of the
				// database.
				StatusBar.Panels[0].Text = "Saving Database...";

				// Update the information in the controls so that it is in the data set.
				ProjectsGrid.UpdateData();
				// All eleven data grids must appear in this list. A grid left out would keep its
				// pending cell edit in the control, not in the data set, and that edit would not
				// reach `SaveDatabaseSync`.
				CustomersGrid.UpdateData();
				ContractorsGrid.UpdateData();
				CustomerIssuesGrid.UpdateData();
				ContractorIssuesGrid.UpdateData();
				DeliverablesGrid.UpdateData();
				MaterialsGrid.UpdateData();
				LaborGrid.UpdateData();
				EquipmentGrid.UpdateData();
				ProposalGrid.UpdateData();
				ContractsGrid.UpdateData();

				// Refresh the controls to insure the proper display format.
				ProjectsGrid	.Refresh();
				// The repaint comes after every `UpdateData` call, so each grid shows values as
				// the data set now formats them, not as they were typed.
				CustomersGrid.Refresh();
				ContractorsGrid.Refresh();
				CustomerIssuesGrid.Refresh(); 
				ContractorIssuesGrid.Refresh();
				DeliverablesGrid.Refresh();
				MaterialsGrid.Refresh();
				EquipmentGrid.Refresh();
				ProposalGrid.Refresh();
				ContractsGrid.Refresh();
				LaborGrid.Refresh();

        // This is a synchronous call on the UI thread, so the form cannot respond until the write
        // finishes. It relies on the `UpdateData` calls above having already moved all edits into
        // the data set.
        dsFactory.SaveDatabaseSync();
        

				// Layouts are stored only after the database write has returned. A save that
				// throws therefore also skips the layout save, the timer restart and the "Database
				// Saved." text.
				SaveLayouts();

				// Kick off the timer to recalc.
				CalcTimer.Stop();
				// Calling `Stop` first and then `Start` resets the countdown. The recalculation
				// then fires 500 milliseconds after this save, even if the timer was already
				// partway through an earlier interval.
				CalcTimer.Interval = 500;
				CalcTimer.Enabled = true;
				CalcTimer.Start();

				// This text appears only if every step above returned without throwing.
				StatusBar.Panels[0].Text = "Database Saved.";
			}
			else if( e.Command == this.FileRefresh )
			{
				// Refresh only repaints the grids. It does not commit pending edits or reload
				// anything from the database, so it cannot undo or save changes.
				ProjectsGrid	.Refresh();
				CustomersGrid.Refresh();
				ContractorsGrid.Refresh();
				CustomerIssuesGrid.Refresh(); 
				ContractorIssuesGrid.Refresh();
				DeliverablesGrid.Refresh();
				MaterialsGrid.Refresh();
				EquipmentGrid.Refresh();
				ProposalGrid.Refresh();
				ContractsGrid.Refresh();
				LaborGrid.Refresh();
			}
			else if( e.Command == this.Expand)
			{
				// Expand acts only on the current row of the grid for the selected panel. The
				// schedule and calendar panels have no branch here, so Expand does nothing while
				// they are showing.
				if( this.uipNavigatorBar.SelectedPanel == this.uipProjectsBar )
				{
					// `GetRow` can return null when the grid has no current row, for example an
					// empty grid. The null check skips the change, but the grid is still
					// repainted.
					Janus.Windows.GridEX.GridEXRow row = ProjectsGrid.GetRow();
					if( row != null ) row.Expanded = true;
					ProjectsGrid .Refresh();
				}
				else if( this.uipNavigatorBar.SelectedPanel == this.uipCustomerBar )
				{
					Janus.Windows.GridEX.GridEXRow row = CustomersGrid.GetRow();
					if( row != null ) row.Expanded = true;
					CustomersGrid.Refresh();
				}
				else if( this.uipNavigatorBar.SelectedPanel == this.uipContractorsBar )
				{
					Janus.Windows.GridEX.GridEXRow row = ContractorsGrid.GetRow();
					if( row != null ) row.Expanded = true;
					ContractorsGrid.Refresh();
				}
				else if( this.uipNavigatorBar.SelectedPanel == this.uipDeliverablesBar )
				{
					Janus.Windows.GridEX.GridEXRow row = DeliverablesGrid.GetRow();
					if( row != null ) row.Expanded = true;
					DeliverablesGrid.Refresh();
				}
				else if( this.uipNavigatorBar.SelectedPanel == this.uipCustomerIssuesBar )
				{
					Janus.Windows.GridEX.GridEXRow row = CustomerIssuesGrid.GetRow();
					if( row != null ) row.Expanded = true;
					CustomerIssuesGrid.Refresh();
				}
				else if( this.uipNavigatorBar.SelectedPanel == this.uipContractorIssuesBar )
				{
					Janus.Windows.GridEX.GridEXRow row = ContractorIssuesGrid.GetRow();
					if( row != null ) row.Expanded = true;
					ContractorIssuesGrid.Refresh();
				}
				else if( this.uipNavigatorBar.SelectedPanel == this.uipMaterialsBar )
				{
					Janus.Windows.GridEX.GridEXRow row = MaterialsGrid.GetRow();
					if( row != null ) row.Expanded = true;
					MaterialsGrid.Refresh();
				}
				else if( this.uipNavigatorBar.SelectedPanel == this.uipEquipmentBar )
				{
					Janus.Windows.GridEX.GridEXRow row = EquipmentGrid.GetRow();
					if( row != null ) row.Expanded = true;
					EquipmentGrid.Refresh();
				}
				else if( this.uipNavigatorBar.SelectedPanel == this.uipLaborBar )
				{
					Janus.Windows.GridEX.GridEXRow row = LaborGrid.GetRow();
					if( row != null ) row.Expanded = true;
					LaborGrid.Refresh();
				}
				else if( this.uipNavigatorBar.SelectedPanel == this.uipProposalsBar )
				{
					Janus.Windows.GridEX.GridEXRow row = ProposalGrid.GetRow();
					if( row != null ) row.Expanded = true;
					ProposalGrid.Refresh();
				}
				else if( this.uipNavigatorBar.SelectedPanel == this.uipContractsBar )
				{
					Janus.Windows.GridEX.GridEXRow row = ContractsGrid.GetRow();
					if( row != null ) row.Expanded = true;
					ContractsGrid.Refresh();
				}
			}
			else if( e.Command == this.SelectCellCommand )
			{
				// Select Cell puts the selected panel's grid into edit mode on the current cell
				// and selects all of that cell's text. Typing then replaces the whole value
				// instead of inserting into it.
				if( this.uipNavigatorBar.SelectedPanel == this.uipProjectsBar )
				{
					try
					{
						// A column index of zero or below is moved to column 1 before editing
						// starts. For example, a current column of -1 becomes 1, and editing then
						// opens on column 1.
						if( ProjectsGrid.Col <= 0 )
						{
							ProjectsGrid.Col = 1;
						}
						ProjectsGrid.EditMode = Janus.Windows.GridEX.EditMode.EditOn;
						// Any exception from changing the column, turning on editing or selecting
						// the text is caught and discarded. A failed Select Cell leaves the grid
						// as it was and shows no message.
						ProjectsGrid.EditTextBox.SelectAll();
					}
					catch( System.Exception ){}
				}
				else if( this.uipNavigatorBar.SelectedPanel == this.uipCustomerBar )
				{
					try
					{
						if( CustomersGrid.Col <= 0 )
						{
							CustomersGrid.Col = 1;
						}
						CustomersGrid.EditMode = Janus.Windows.GridEX.EditMode.EditOn;
						CustomersGrid.EditTextBox.SelectAll();
					}
					catch( System.Exception ){}
				}
				else if( this.uipNavigatorBar.SelectedPanel == this.uipContractorsBar )
				{
					try
					{
						if( ContractorsGrid.Col <= 0 )
						{
							ContractorsGrid.Col = 1;
						}
						ContractorsGrid.EditMode = Janus.Windows.GridEX.EditMode.EditOn;
						ContractorsGrid.EditTextBox.SelectAll();
					}
					catch( System.Exception ){}
				}
				else if( this.uipNavigatorBar.SelectedPanel == this.uipDeliverablesBar )
				{
					try
					{
						if( DeliverablesGrid.Col <= 0 )
						{
							DeliverablesGrid.Col = 1;
						}
						DeliverablesGrid.EditMode = Janus.Windows.GridEX.EditMode.EditOn;
						DeliverablesGrid.EditTextBox.SelectAll();
					}
					catch( System.Exception ){}
				}
				else if( this.uipNavigatorBar.SelectedPanel == this.uipCustomerIssuesBar )
				{
					try
					{
						if( CustomerIssuesGrid.Col <= 0 )
						{
							CustomerIssuesGrid.Col = 1;
						}
						CustomerIssuesGrid.EditMode = Janus.Windows.GridEX.EditMode.EditOn;
						CustomerIssuesGrid.EditTextBox.SelectAll();
					}
					catch( System.Exception ){}
				}
				else if( this.uipNavigatorBar.SelectedPanel == this.uipContractorIssuesBar )
				{
					try
					{
						if( ContractorIssuesGrid.Col <= 0 )
						{
							ContractorIssuesGrid.Col = 1;
						}
						ContractorIssuesGrid.EditMode = Janus.Windows.GridEX.EditMode.EditOn;
						ContractorIssuesGrid.EditTextBox.SelectAll();
					}
					catch( System.Exception ){}
				}
				else if( this.uipNavigatorBar.SelectedPanel == this.uipMaterialsBar )
				{
					try
					{
						if( MaterialsGrid.Col <= 0 )
						{
							MaterialsGrid.Col = 1;
						}
						MaterialsGrid.EditMode = Janus.Windows.GridEX.EditMode.EditOn;
						MaterialsGrid.EditTextBox.SelectAll();
					}
					catch( System.Exception ){}
				}
				else if( this.uipNavigatorBar.SelectedPanel == this.uipEquipmentBar )
				{
					try
					{
						if( EquipmentGrid.Col <= 0 )
						{
							EquipmentGrid.Col = 1;
						}
						EquipmentGrid.EditMode = Janus.Windows.GridEX.EditMode.EditOn;
						EquipmentGrid.EditTextBox.SelectAll();
					}
					catch( System.Exception ){}
				}
				else if( this.uipNavigatorBar.SelectedPanel == this.uipLaborBar )
				{
					try
					{
						if( LaborGrid.Col <= 0 )
						{
							LaborGrid.Col = 1;
						}
						LaborGrid.EditMode = Janus.Windows.GridEX.EditMode.EditOn;
						LaborGrid.EditTextBox.SelectAll();
					}
					catch( System.Exception ){}
				}
				else if( this.uipNavigatorBar.SelectedPanel == this.uipProposalsBar )
				{
					try
					{
						if( ProposalGrid.Col <= 0 )
						{
							ProposalGrid.Col = 1;
						}
						ProposalGrid.EditMode = Janus.Windows.GridEX.EditMode.EditOn;
						ProposalGrid.EditTextBox.SelectAll();
					}
					catch( System.Exception ){}
				}
				else if( this.uipNavigatorBar.SelectedPanel == this.uipContractsBar )
				{
					try
					{
						if( ContractsGrid.Col <= 0 )
						{
							ContractsGrid.Col = 1;
						}
						ContractsGrid.EditMode = Janus.Windows.GridEX.EditMode.EditOn;
						ContractsGrid.EditTextBox.SelectAll();
					}
					catch( System.Exception ){}
				}
			}
			else if( e.Command == this.SelectRowCommand )
			{
				// Select Row turns cell editing off for the selected panel's grid, which returns
				// it to row selection. Exceptions are swallowed the same way as for Select Cell.
				if( this.uipNavigatorBar.SelectedPanel == this.uipProjectsBar )
				{
					try
					{
						ProjectsGrid.EditMode = Janus.Windows.GridEX.EditMode.EditOff;
					}
					catch( System.Exception ){}
				}
				else if( this.uipNavigatorBar.SelectedPanel == this.uipCustomerBar )
				{
					try
					{
						CustomersGrid.EditMode = Janus.Windows.GridEX.EditMode.EditOff;
					}
					catch( System.Exception ){}
				}
				else if( this.uipNavigatorBar.SelectedPanel == this.uipContractorsBar )
				{
					try
					{
						ContractorsGrid.EditMode = Janus.Windows.GridEX.EditMode.EditOff;
					}
					catch( System.Exception ){}
				}
				else if( this.uipNavigatorBar.SelectedPanel == this.uipDeliverablesBar )
				{
					try
					{
						DeliverablesGrid.EditMode = Janus.Windows.GridEX.EditMode.EditOff;
					}
					catch( System.Exception ){}
				}
				else if( this.uipNavigatorBar.SelectedPanel == this.uipCustomerIssuesBar )
				{
					try
					{
						CustomerIssuesGrid.EditMode = Janus.Windows.GridEX.EditMode.EditOff;
					}
					catch( System.Exception ){}
				}
				else if( this.uipNavigatorBar.SelectedPanel == this.uipContractorIssuesBar )
				{
					try
					{
						ContractorIssuesGrid.EditMode = Janus.Windows.GridEX.EditMode.EditOff;
					}
					catch( System.Exception ){}
				}
				else if( this.uipNavigatorBar.SelectedPanel == this.uipMaterialsBar )
				{
					try
					{
						MaterialsGrid.EditMode = Janus.Windows.GridEX.EditMode.EditOff;
					}
					catch( System.Exception ){}
				}
				else if( this.uipNavigatorBar.SelectedPanel == this.uipEquipmentBar )
				{
					try
					{
						EquipmentGrid.EditMode = Janus.Windows.GridEX.EditMode.EditOff;
					}
					catch( System.Exception ){}
				}
				else if( this.uipNavigatorBar.SelectedPanel == this.uipLaborBar )
				{
					try
					{
						LaborGrid.EditMode = Janus.Windows.GridEX.EditMode.EditOff;
					}
					catch( System.Exception ){}
				}
				else if( this.uipNavigatorBar.SelectedPanel == this.uipProposalsBar )
				{
					try
					{
						ProposalGrid.EditMode = Janus.Windows.GridEX.EditMode.EditOff;
					}
					catch( System.Exception ){}
				}
				else if( this.uipNavigatorBar.SelectedPanel == this.uipContractsBar )
				{
					try
					{
						ContractsGrid.EditMode = Janus.Windows.GridEX.EditMode.EditOff;
					}
					catch( System.Exception ){}
				}
			}
			else if( e.Command == this.CollapseCommand )
			{
				// Collapse mirrors Expand. It closes the current row of the selected panel's grid
				// when there is one, and it does nothing for panels without a branch.
				if( this.uipNavigatorBar.SelectedPanel == this.uipProjectsBar )
				{
					Janus.Windows.GridEX.GridEXRow row = ProjectsGrid.GetRow();
					if( row != null ) row.Expanded = false;
					ProjectsGrid .Refresh();
				}
				else if( this.uipNavigatorBar.SelectedPanel == this.uipCustomerBar )
				{
					Janus.Windows.GridEX.GridEXRow row = CustomersGrid.GetRow();
					if( row != null ) row.Expanded = false;
					CustomersGrid.Refresh();
				}
				else if( this.uipNavigatorBar.SelectedPanel == this.uipContractorsBar )
				{
					Janus.Windows.GridEX.GridEXRow row = ContractorsGrid.GetRow();
					if( row != null ) row.Expanded = false;
					ContractorsGrid.Refresh();
				}
				else if( this.uipNavigatorBar.SelectedPanel == this.uipDeliverablesBar )
				{
					Janus.Windows.GridEX.GridEXRow row = DeliverablesGrid.GetRow();
					if( row != null ) row.Expanded = false;
					DeliverablesGrid.Refresh();
				}
				else if( this.uipNavigatorBar.SelectedPanel == this.uipCustomerIssuesBar )
				{
					Janus.Windows.GridEX.GridEXRow row = CustomerIssuesGrid.GetRow();
					if( row != null ) row.Expanded = false;
					CustomerIssuesGrid.Refresh();
				}
				else if( this.uipNavigatorBar.SelectedPanel == this.uipContractorIssuesBar )
				{
					Janus.Windows.GridEX.GridEXRow row = ContractorIssuesGrid.GetRow();
					if( row != null ) row.Expanded = false;
					ContractorIssuesGrid.Refresh();
				}
				else if( this.uipNavigatorBar.SelectedPanel == this.uipMaterialsBar )
				{
					Janus.Windows.GridEX.GridEXRow row = MaterialsGrid.GetRow();
					if( row != null ) row.Expanded = false;
					MaterialsGrid.Refresh();
				}
				else if( this.uipNavigatorBar.SelectedPanel == this.uipEquipmentBar )
				{
					Janus.Windows.GridEX.GridEXRow row = EquipmentGrid.GetRow();
					if( row != null ) row.Expanded = false;
					EquipmentGrid.Refresh();
				}
				else if( this.uipNavigatorBar.SelectedPanel == this.uipLaborBar )
				{
					Janus.Windows.GridEX.GridEXRow row = LaborGrid.GetRow();
					if( row != null ) row.Expanded = false;
					LaborGrid.Refresh();
				}
				else if( this.uipNavigatorBar.SelectedPanel == this.uipProposalsBar )
				{
					Janus.Windows.GridEX.GridEXRow row = ProposalGrid.GetRow();
					if( row != null ) row.Expanded = false;
					this.Refresh();
				}
				else if( this.uipNavigatorBar.SelectedPanel == this.uipContractsBar )
				{
					Janus.Windows.GridEX.GridEXRow row = ContractsGrid.GetRow();
					if( row != null ) row.Expanded = false;
					ContractsGrid.Refresh();
				}
			}
			else if( e.Command == this.CollapseAllCommand )
			{
				// Collapse All and Expand All work on every record of the selected grid, not just
				// the current row. As with the single-row versions, the schedule and calendar
				// panels are not handled.
				if( this.uipNavigatorBar.SelectedPanel == this.uipProjectsBar )
				{
					ProjectsGrid.CollapseRecords();
				}
				else if( this.uipNavigatorBar.SelectedPanel == this.uipCustomerBar )
				{
					CustomersGrid.CollapseRecords();
				}
				else if( this.uipNavigatorBar.SelectedPanel == this.uipContractorsBar )
				{
					ContractorsGrid.CollapseRecords();
				}
				else if( this.uipNavigatorBar.SelectedPanel == this.uipDeliverablesBar )
				{
					DeliverablesGrid.CollapseRecords();
				}
				else if( this.uipNavigatorBar.SelectedPanel == this.uipCustomerIssuesBar )
				{
					CustomerIssuesGrid.CollapseRecords();
				}
				else if( this.uipNavigatorBar.SelectedPanel == this.uipContractorIssuesBar )
				{
					ContractorIssuesGrid.CollapseRecords();
				}
				else if( this.uipNavigatorBar.SelectedPanel == this.uipMaterialsBar )
				{
					MaterialsGrid.CollapseRecords();
				}
				else if( this.uipNavigatorBar.SelectedPanel == this.uipEquipmentBar )
				{
					EquipmentGrid.CollapseRecords();
				}
				else if( this.uipNavigatorBar.SelectedPanel == this.uipLaborBar )
				{
					LaborGrid.CollapseRecords();
				}
				else if( this.uipNavigatorBar.SelectedPanel == this.uipProposalsBar )
				{
					ProposalGrid.CollapseRecords();
				}
				else if( this.uipNavigatorBar.SelectedPanel == this.uipContractsBar )
				{
					ContractsGrid.CollapseRecords();
				}
			}
			else if( e.Command == this.ExpandAllCommand )
			{
				if( this.uipNavigatorBar.SelectedPanel == this.uipProjectsBar )
				{
					ProjectsGrid.ExpandRecords();
				}
				else if( this.uipNavigatorBar.SelectedPanel == this.uipCustomerBar )
				{
					CustomersGrid.ExpandRecords();
				}
				else if( this.uipNavigatorBar.SelectedPanel == this.uipContractorsBar )
				{
					ContractorsGrid.ExpandRecords();
				}
				else if( this.uipNavigatorBar.SelectedPanel == this.uipDeliverablesBar )
				{
					DeliverablesGrid.ExpandRecords();
				}
				else if( this.uipNavigatorBar.SelectedPanel == this.uipCustomerIssuesBar )
				{
					CustomerIssuesGrid.ExpandRecords();
				}
				else if( this.uipNavigatorBar.SelectedPanel == this.uipContractorIssuesBar )
				{
					ContractorIssuesGrid.ExpandRecords();
				}
				else if( this.uipNavigatorBar.SelectedPanel == this.uipMaterialsBar )
				{
					MaterialsGrid.ExpandRecords();
				}
				else if( this.uipNavigatorBar.SelectedPanel == this.uipEquipmentBar )
				{
					EquipmentGrid.ExpandRecords();
				}
				else if( this.uipNavigatorBar.SelectedPanel == this.uipLaborBar )
				{
					LaborGrid.ExpandRecords();
				}
				else if( this.uipNavigatorBar.SelectedPanel == this.uipProposalsBar )
				{
					ProposalGrid.ExpandRecords();
				}
				else if( this.uipNavigatorBar.SelectedPanel == this.uipContractsBar )
				{
					ContractsGrid.ExpandRecords();
				}
			}
			else if( e.Command == this.PageSetup )
			{
				// Page Setup points the shared `GridPrinter` at the grid for the selected panel
				// and names the document before showing the dialog. The schedule and calendar
				// panels use their own printer objects instead.
				if( this.uipNavigatorBar.SelectedPanel == this.uipProjectsBar )
				{
					GridPrinter.GridEX = ProjectsGrid;
					GridPrinter.DocumentName = "Projects";
					// The dialog edits the page settings of the document it is given. Because the
					// same `GridPrinter` instance serves every grid, a page setup chosen on one
					// grid panel also applies when any other grid is previewed or printed.
					PageSetupDialog.Document = GridPrinter;
					PageSetupDialog.ShowDialog();
				}
				else if( this.uipNavigatorBar.SelectedPanel == this.uipScheduleBar )
				{
					// Page Setup for the timeline sets only the control and the name. The printed
					// date range is set just before preview or print.
					TimeLinePrinter.TimeLine = ProjectTimeLine;
					TimeLinePrinter.DocumentName = "Project Timeline";
					PageSetupDialog.Document = TimeLinePrinter;
					PageSetupDialog.ShowDialog();
				}
				else if( this.uipNavigatorBar.SelectedPanel == this.uipCustomerBar )
				{
					GridPrinter.GridEX = CustomersGrid;
					GridPrinter.DocumentName = "Customers";
					PageSetupDialog.Document = GridPrinter;
					PageSetupDialog.ShowDialog();
				}
				else if( this.uipNavigatorBar.SelectedPanel == this.uipCalendarBar )
				{
					// The calendar panel prints `schedule2`. Page Setup leaves the time range
					// alone, and the preview and print branches fill it in from the visible times.
					SchedulePrinter.Schedule = schedule2;
					SchedulePrinter.DocumentName = "Project Schedule";
					PageSetupDialog.Document = SchedulePrinter;
					PageSetupDialog.ShowDialog();
				}
				else if( this.uipNavigatorBar.SelectedPanel == this.uipContractorsBar )
				{
					GridPrinter.GridEX = ContractorsGrid;
					GridPrinter.DocumentName = "Contractors";
					PageSetupDialog.Document = GridPrinter;
					PageSetupDialog.ShowDialog();
				}
				else if( this.uipNavigatorBar.SelectedPanel == this.uipDeliverablesBar )
				{
					GridPrinter.GridEX = DeliverablesGrid;
					GridPrinter.DocumentName = "Deliverables";
					PageSetupDialog.Document = GridPrinter;
					PageSetupDialog.ShowDialog();
				}
				else if( this.uipNavigatorBar.SelectedPanel == this.uipCustomerIssuesBar )
				{
					GridPrinter.GridEX = CustomerIssuesGrid;
					GridPrinter.DocumentName = "Customer Punch Items";
					PageSetupDialog.Document = GridPrinter;
					PageSetupDialog.ShowDialog();
				}
				else if( this.uipNavigatorBar.SelectedPanel == this.uipContractorIssuesBar )
				{
					GridPrinter.GridEX = ContractorIssuesGrid;
					GridPrinter.DocumentName = "Contractor Punch Items";
					PageSetupDialog.Document = GridPrinter;
					PageSetupDialog.ShowDialog();
				}
				else if( this.uipNavigatorBar.SelectedPanel == this.uipMaterialsBar )
				{
					GridPrinter.GridEX = MaterialsGrid;
					GridPrinter.DocumentName = "Materials";
					PageSetupDialog.Document = GridPrinter;
					PageSetupDialog.ShowDialog();
				}
				else if( this.uipNavigatorBar.SelectedPanel == this.uipEquipmentBar )
				{
					GridPrinter.GridEX = EquipmentGrid;
					GridPrinter.DocumentName = "Equipment";
					PageSetupDialog.Document = GridPrinter;
					PageSetupDialog.ShowDialog();
				}
				else if( this.uipNavigatorBar.SelectedPanel == this.uipLaborBar )
				{
					GridPrinter.GridEX = LaborGrid;
					GridPrinter.DocumentName = "Labor";
					PageSetupDialog.Document = GridPrinter;
					PageSetupDialog.ShowDialog();
				}
				else if( this.uipNavigatorBar.SelectedPanel == this.uipProposalsBar )
				{
					GridPrinter.GridEX = ProposalGrid;
					GridPrinter.DocumentName = "Proposals";
					PageSetupDialog.Document = GridPrinter;
					PageSetupDialog.ShowDialog();
				}
				else if( this.uipNavigatorBar.SelectedPanel == this.uipContractsBar )
				{
					GridPrinter.GridEX = ContractsGrid;
					GridPrinter.DocumentName = "Contracts";
					PageSetupDialog.Document = GridPrinter;
					PageSetupDialog.ShowDialog();
				}

			}
			else if( e.Command == this.SyncCommand )
			{
				// Synchronization releases the database around the device dialog. The steps run in
				// order: save, uninitialize, run the dialog, initialize, reload. The dialog can
				// then work on the database file while the factory is not holding it.
				StatusBar.Panels[0].Text = "Synchronizing...Please wait one moment.";

				// The path is read while the factory is still initialized, before `UnInitialize`
				// runs, and is handed to the dialog afterwards.
				string sDatabasePath = dsFactory.DatabaseName;
				dsFactory.SaveDatabaseSync();
        // Everything in memory has already been written by the save above, so shutting the factory
        // down here does not lose edits.
        dsFactory.UnInitialize();

				// The dialog is modal, and execution waits here until the user closes it.
				SyncToDevice dlg = new SyncToDevice();
				dlg.DatabaseName = sDatabasePath;
				dlg.ShowDialog();
				// A form shown with `ShowDialog` is not disposed when it closes, so it is disposed
				// explicitly. The same holds for the other dialogs below.
				dlg.Dispose();

        // The factory is set up again and the database is reloaded, so the application sees
        // whatever the synchronization changed in the file.
        dsFactory.Initialize();
				dsFactory.LoadDatabaseSync();


				// This text is set whatever the dialog's result was. The handler never checks how
				// the dialog closed.
				StatusBar.Panels[0].Text = "Synchronized.";
			}
			else if( e.Command == this.NewProject )
			{
				// Every "New" command follows the same steps. It cancels any edit in progress,
				// switches to the matching panel and forces table view. It then moves to the
				// grid's new-record row and opens editing on its first editable column.
				CancelCurrentEditing();
				this.uipNavigatorBar.SelectedPanel = this.uipProjectsBar;
				// A new record is entered in a table row, so the grid is switched to table view
				// first, whatever view it was in.
				ProjectsGrid.View = Janus.Windows.GridEX.View.TableView;
				// `MoveToNewRecord` has to come before the column and edit-mode changes so that
				// those apply to the blank new row, not to the row that was current.
				ProjectsGrid.MoveToNewRecord(); 
				// Column 1 is where typing starts for the new project. The Deliverables branch
				// uses column 2 instead.
				ProjectsGrid.Col = 1;
				ProjectsGrid.EditMode = Janus.Windows.GridEX.EditMode.EditOn;
			}
			else if( e.Command == this.NewDeliverable )
			{
				CancelCurrentEditing();
				this.uipNavigatorBar.SelectedPanel = this.uipDeliverablesBar;
				DeliverablesGrid.View = Janus.Windows.GridEX.View.TableView;
				DeliverablesGrid.MoveToNewRecord(); 
				// Deliverables is the only "New" command that starts editing on column 2 rather
				// than column 1.
				DeliverablesGrid.Col = 2;
				DeliverablesGrid.EditMode = Janus.Windows.GridEX.EditMode.EditOn;
			}
			else if( e.Command == this.NewCustomer )
			{
				CancelCurrentEditing();
				this.uipNavigatorBar.SelectedPanel = this.uipCustomerBar;
				CustomersGrid.View = Janus.Windows.GridEX.View.TableView;
				CustomersGrid.MoveToNewRecord(); 
				CustomersGrid.Col = 1;
				CustomersGrid.EditMode = Janus.Windows.GridEX.EditMode.EditOn;
			}
			else if( e.Command == this.NewContractor )
			{
				CancelCurrentEditing();
				this.uipNavigatorBar.SelectedPanel = this.uipContractorsBar;
				ContractorsGrid.View = Janus.Windows.GridEX.View.TableView;
				ContractorsGrid.MoveToNewRecord(); 
				ContractorsGrid.Col = 1;
				ContractorsGrid.EditMode = Janus.Windows.GridEX.EditMode.EditOn;
			}
			else if( e.Command == this.NewMaterial )
			{
				CancelCurrentEditing();
				this.uipNavigatorBar.SelectedPanel = this.uipMaterialsBar;
				MaterialsGrid.View = Janus.Windows.GridEX.View.TableView;
				MaterialsGrid.MoveToNewRecord(); 
				MaterialsGrid.Col = 1;
				MaterialsGrid.EditMode = Janus.Windows.GridEX.EditMode.EditOn;
			}
			else if( e.Command == this.NewEquipment )
			{
				CancelCurrentEditing();
				this.uipNavigatorBar.SelectedPanel = this.uipEquipmentBar;
				EquipmentGrid.View = Janus.Windows.GridEX.View.TableView;
				EquipmentGrid.MoveToNewRecord(); 
				EquipmentGrid.Col = 1;
				EquipmentGrid.EditMode = Janus.Windows.GridEX.EditMode.EditOn;
			}
			else if( e.Command == this.NewLabor )
			{
				CancelCurrentEditing();
				this.uipNavigatorBar.SelectedPanel = this.uipLaborBar;
				LaborGrid.View = Janus.Windows.GridEX.View.TableView;
				LaborGrid.MoveToNewRecord(); 
				LaborGrid.Col = 1;
				LaborGrid.EditMode = Janus.Windows.GridEX.EditMode.EditOn;				
			}
			else if( e.Command == this.NewContract )
			{
				CancelCurrentEditing();
				this.uipNavigatorBar.SelectedPanel = this.uipContractsBar;
				ContractsGrid.View = Janus.Windows.GridEX.View.TableView;
				ContractsGrid.MoveToNewRecord(); 
				ContractsGrid.Col = 1;
				ContractsGrid.EditMode = Janus.Windows.GridEX.EditMode.EditOn;
	
			}
			else if( e.Command == this.NewProposal )
			{
				CancelCurrentEditing();
				this.uipNavigatorBar.SelectedPanel = this.uipProposalsBar;
				ProposalGrid.View = Janus.Windows.GridEX.View.TableView;
				ProposalGrid.MoveToNewRecord(); 
				ProposalGrid.Col = 1;
				ProposalGrid.EditMode = Janus.Windows.GridEX.EditMode.EditOn;
			}
			else if( e.Command == this.NewContractorIssue )
			{
				CancelCurrentEditing();
				this.uipNavigatorBar.SelectedPanel = this.uipContractorIssuesBar;
				ContractorIssuesGrid.View = Janus.Windows.GridEX.View.TableView;
				ContractorIssuesGrid.MoveToNewRecord(); 
				ContractorIssuesGrid.Col = 1;
				ContractorIssuesGrid.EditMode = Janus.Windows.GridEX.EditMode.EditOn;
			}
			else if( e.Command == this.NewCustomerIssue )
			{
				CancelCurrentEditing();
				this.uipNavigatorBar.SelectedPanel = this.uipCustomerIssuesBar;
				CustomerIssuesGrid.View = Janus.Windows.GridEX.View.TableView;
				CustomerIssuesGrid.MoveToNewRecord(); 
				CustomerIssuesGrid.Col = 1;
				CustomerIssuesGrid.EditMode = Janus.Windows.GridEX.EditMode.EditOn;
			}
			else if( e.Command == this.DeleteCommand ) 
			{

				// Delete removes whatever the selected panel's grid has selected. There is no
				// confirmation step in this handler, and the schedule and calendar panels have no
				// branch, so Delete does nothing there.
				if( this.uipNavigatorBar.SelectedPanel == this.uipProjectsBar )
				{
					ProjectsGrid.Delete();
				}
				else if( this.uipNavigatorBar.SelectedPanel == this.uipCustomerBar )
				{
					CustomersGrid.Delete();
				}
				else if( this.uipNavigatorBar.SelectedPanel == this.uipContractorsBar )
				{
					ContractorsGrid.Delete();
				}
				else if( this.uipNavigatorBar.SelectedPanel == this.uipDeliverablesBar )
				{
					DeliverablesGrid.Delete();
				}
				else if( this.uipNavigatorBar.SelectedPanel == this.uipCustomerIssuesBar )
				{
					CustomerIssuesGrid.Delete();
				}
				else if( this.uipNavigatorBar.SelectedPanel == this.uipContractorIssuesBar )
				{
					ContractorIssuesGrid.Delete();
				}
				else if( this.uipNavigatorBar.SelectedPanel == this.uipMaterialsBar )
				{
					MaterialsGrid.Delete();
				}
				else if( this.uipNavigatorBar.SelectedPanel == this.uipEquipmentBar )
				{
					EquipmentGrid.Delete();
				}
				else if( this.uipNavigatorBar.SelectedPanel == this.uipLaborBar )
				{
					LaborGrid.Delete();
				}
				else if( this.uipNavigatorBar.SelectedPanel == this.uipContractsBar )
				{
					ContractsGrid.Delete();
				}
				else if( this.uipNavigatorBar.SelectedPanel == this.uipProposalsBar )
				{
					ProposalGrid.Delete();
				}
			}
			else if( e.Command == this.PrintPreview )
			{
				// Print Preview sets up the same shared printer objects that Page Setup uses, so
				// any page settings chosen there carry over into the preview.
				if( this.uipNavigatorBar.SelectedPanel == this.uipProjectsBar )
				{
					GridPrinter.GridEX = ProjectsGrid;
					GridPrinter.DocumentName = "Projects";
					PrintPreviewDialog.Document = GridPrinter;
					PrintPreviewDialog.ShowDialog();
				}
				else if( this.uipNavigatorBar.SelectedPanel == this.uipScheduleBar )
				{
					TimeLinePrinter.TimeLine = ProjectTimeLine;
					TimeLinePrinter.DocumentName = "Project Timeline";
					// The timeline is previewed from its first date to its last date, so the whole
					// project range prints, not just the part scrolled into view.
					TimeLinePrinter.StartDate = ProjectTimeLine.FirstDate;
					TimeLinePrinter.EndDate = ProjectTimeLine.LastDate;
					PrintPreviewDialog.Document = TimeLinePrinter;
					PrintPreviewDialog.ShowDialog();
				}
				else if( this.uipNavigatorBar.SelectedPanel == this.uipCustomerBar )
				{
					GridPrinter.GridEX = CustomersGrid;
					GridPrinter.DocumentName = "Customers";
					PrintPreviewDialog.Document = GridPrinter;
					PrintPreviewDialog.ShowDialog();
				}
				else if( this.uipNavigatorBar.SelectedPanel == this.uipCalendarBar )
				{
					SchedulePrinter.Schedule = schedule2;
					SchedulePrinter.DocumentName = "Project Schedule";
					// The calendar prints only the span between the first and last visible times.
					// Scrolling or zooming the schedule before printing changes what appears on
					// paper.
					SchedulePrinter.StartTime = schedule2.FirstVisibleTime;
					SchedulePrinter.EndTime = schedule2.LastVisibleTime;
					PrintPreviewDialog.Document = SchedulePrinter;
					PrintPreviewDialog.ShowDialog();
				}
				else if( this.uipNavigatorBar.SelectedPanel == this.uipContractorsBar )
				{
					GridPrinter.GridEX = ContractorsGrid;
					GridPrinter.DocumentName = "Contractors";
					PrintPreviewDialog.Document = GridPrinter;
					PrintPreviewDialog.ShowDialog();
				}
				else if( this.uipNavigatorBar.SelectedPanel == this.uipDeliverablesBar )
				{
					GridPrinter.GridEX = DeliverablesGrid;
					GridPrinter.DocumentName = "Deliverables";
					PrintPreviewDialog.Document = GridPrinter;
					PrintPreviewDialog.ShowDialog();
				}
				else if( this.uipNavigatorBar.SelectedPanel == this.uipCustomerIssuesBar )
				{
					GridPrinter.GridEX = CustomerIssuesGrid;
					GridPrinter.DocumentName = "Customer Punch Items";
					PrintPreviewDialog.Document = GridPrinter;
					PrintPreviewDialog.ShowDialog();
				}
				else if( this.uipNavigatorBar.SelectedPanel == this.uipContractorIssuesBar )
				{
					GridPrinter.GridEX = ContractorIssuesGrid;
					GridPrinter.DocumentName = "Contractor Punch Items";
					PrintPreviewDialog.Document = GridPrinter;
					PrintPreviewDialog.ShowDialog();
				}
				else if( this.uipNavigatorBar.SelectedPanel == this.uipMaterialsBar )
				{
					GridPrinter.GridEX = MaterialsGrid;
					GridPrinter.DocumentName = "Materials";
					PrintPreviewDialog.Document = GridPrinter;
					PrintPreviewDialog.ShowDialog();
				}
				else if( this.uipNavigatorBar.SelectedPanel == this.uipEquipmentBar )
				{
					GridPrinter.GridEX = EquipmentGrid;
					GridPrinter.DocumentName = "Equipment";
					PrintPreviewDialog.Document = GridPrinter;
					PrintPreviewDialog.ShowDialog();
				}
				else if( this.uipNavigatorBar.SelectedPanel == this.uipLaborBar )
				{
					GridPrinter.GridEX = LaborGrid;
					GridPrinter.DocumentName = "Labor";
					PrintPreviewDialog.Document = GridPrinter;
					PrintPreviewDialog.ShowDialog();
				}
				else if( this.uipNavigatorBar.SelectedPanel == this.uipContractsBar )
				{
					GridPrinter.GridEX = ContractsGrid;
					GridPrinter.DocumentName = "Contracts";
					PrintPreviewDialog.Document = GridPrinter;
					PrintPreviewDialog.ShowDialog();
				}
				else if( this.uipNavigatorBar.SelectedPanel == this.uipProposalsBar )
				{
					GridPrinter.GridEX = ProposalGrid;
					GridPrinter.DocumentName = "Proposals";
					PrintPreviewDialog.Document = GridPrinter;
					PrintPreviewDialog.ShowDialog();
				}
			}
			else if( e.Command == this.Print )
			{
				// Any print failure, such as having no printer, is shown as a message.
				try
				{
					// Printing sends the selected panel's content straight to the printer with no
					// dialog. The branches match the preview branches, including the full timeline
					// range and the visible calendar range.
					if( this.uipNavigatorBar.SelectedPanel == this.uipProjectsBar )
					{
						GridPrinter.GridEX = ProjectsGrid;
						GridPrinter.DocumentName = "Projects";
						GridPrinter.Print();
					}
					else if( this.uipNavigatorBar.SelectedPanel == this.uipScheduleBar )
					{
						TimeLinePrinter.TimeLine = ProjectTimeLine;
						TimeLinePrinter.DocumentName = "Project Timeline";
						TimeLinePrinter.StartDate = ProjectTimeLine.FirstDate;
						TimeLinePrinter.EndDate = ProjectTimeLine.LastDate;

						TimeLinePrinter.Print();
					}
					else if( this.uipNavigatorBar.SelectedPanel == this.uipCustomerBar )
					{
						GridPrinter.GridEX = CustomersGrid;
						GridPrinter.DocumentName = "Customers";
						GridPrinter.Print();
					}
						else if( uipNavigatorBar.SelectedPanel == this.uipCalendarBar )
						{
							SchedulePrinter.Schedule = schedule2;
							SchedulePrinter.DocumentName = "Project Schedule";
							SchedulePrinter.StartTime = schedule2.FirstVisibleTime;
							SchedulePrinter.EndTime = schedule2.LastVisibleTime;
							
							SchedulePrinter.Print();
						}
					else if( uipNavigatorBar.SelectedPanel == this.uipContractorsBar )
					{
						GridPrinter.GridEX = ContractorsGrid;
						GridPrinter.DocumentName = "Contractors";
						GridPrinter.Print();
					}
					else if( uipNavigatorBar.SelectedPanel == this.uipDeliverablesBar )
					{
						GridPrinter.GridEX = DeliverablesGrid;
						GridPrinter.DocumentName = "Deliverables";
						GridPrinter.Print();
					}
					else if( uipNavigatorBar.SelectedPanel == this.uipCustomerIssuesBar )
					{
						GridPrinter.GridEX = CustomerIssuesGrid;
						GridPrinter.DocumentName = "Customer Punch Items";
						GridPrinter.Print();
					}
					else if( uipNavigatorBar.SelectedPanel == this.uipContractorIssuesBar )
					{
						GridPrinter.GridEX = ContractorIssuesGrid;
						GridPrinter.DocumentName = "Contractor Punch Items";
						GridPrinter.Print();
					}
					else if( uipNavigatorBar.SelectedPanel == this.uipMaterialsBar )
					{
						GridPrinter.GridEX = MaterialsGrid;
						GridPrinter.DocumentName = "Materials";
						GridPrinter.Print();
					}
					else if( uipNavigatorBar.SelectedPanel == this.uipEquipmentBar )
					{
						GridPrinter.GridEX = EquipmentGrid;
						GridPrinter.DocumentName = "Equipment";
						GridPrinter.Print();
					}
					else if( uipNavigatorBar.SelectedPanel == this.uipLaborBar )
					{
						GridPrinter.GridEX = LaborGrid;
						GridPrinter.DocumentName = "Labor";
						GridPrinter.Print();
					}
					else if( uipNavigatorBar.SelectedPanel == this.uipContractsBar )
					{
						GridPrinter.GridEX = ContractsGrid;
						GridPrinter.DocumentName = "Contracts";
						GridPrinter.Print();
					}
					else if( uipNavigatorBar.SelectedPanel == this.uipProposalsBar )
					{
						GridPrinter.GridEX = ProposalGrid;
						GridPrinter.DocumentName = "Proposals";
						GridPrinter.Print();
					}
				}
				catch( System.Exception err )
				{
					// Only the exception's message is shown. The command then ends without
					// retrying, and the status bar stays at "Ready".
					MessageBox.Show( err.Message );
				}
			}
			else if( e.Command == this.AboutConstructionManager )
			{
				// The About box is modal and is disposed as soon as it closes.
				AboutBox dlg = new AboutBox();

				dlg.ShowDialog();
				dlg.Dispose();
			}

			else if( e.Command == this.CopyCommand )
			{
				// Copy, Cut and Paste are passed on unchanged to form methods that work on
				// whatever currently has focus.
				Copy();
			}
			else if( e.Command == this.CutCommand )
			{
				Cut();
			}
			else if( e.Command == this.PasteCommand )
			{
				Paste();
			}
			else if( e.Command == this.HelpContents )
			{
				// Directly invoke the HTML help.
				ProcessStartInfo startWindow = new ProcessStartInfo("LANVALINHelp.chm");
				// The help file is started by a name with no folder, so it is found only when it
				// sits in the process's current working directory. This branch does not catch a
				// failure to start it.
				Process.Start(startWindow);

			}
			else if( e.Command == this.PurchaseLicenseCommand )
			{
				// The current key is kept before the dialog opens so it can be put back if the new
				// key fails validation.
				string sOldKey = dsFactory.GetLicense();
				ActivateLicense dlg = new ActivateLicense();
				dlg.ShowDialog();
				String sNewKey = dlg.GetKey();
				// The key is stored and checked only when the dialog sets `bNeedsChecked`.
				// Otherwise the existing license stays as it was, whatever `GetKey` returned.
				if( dlg.bNeedsChecked )
				{
					dsFactory.SetLicense(sNewKey);
					bool bValidated = ValidateLicense();
					if( !bValidated )
					{
						// The new key has already been written through `SetLicense`, so restoring
						// the old key here undoes it when `ValidateLicense` returns false.
						dsFactory.SetLicense( sOldKey );
						return;
					}
				}

			}
			else if( e.Command == this.CustomizeEquipmentTypes )
			{
				// Each Customize command opens the same editor on one lookup table. The arguments
				// give the table, the names of its key and description columns, and a name string
				// for the editor.
				CustomizeForm dlg = new CustomizeForm();
				// On the equipment types table, `EquipmentKey` is passed twice and `Description`
				// twice, followed by the name `ConManEquipmentTypes`.
				dlg.SetDataSource( dsFactory.GetEquipmentTypes(), "EquipmentKey", "EquipmentKey", "Description", "Description", "ConManEquipmentTypes" );
				DialogResult result = dlg.ShowDialog();
				if( result == DialogResult.OK )
				{
					// Save the changes.
					StatusBar.Panels[0].Text = "Saving Database...";
					// OK saves the whole database, not just this lookup table. Any unsaved edits
					// in other grids that are already in the data set are written at the same
					// time.
					dsFactory.SaveDatabaseSync();
					StatusBar.Panels[0].Text = "Database Saved.";

				}
				else
				{
					// The updates were not accepted so lose any changes.
					dsFactory.GetEquipmentTypes().RejectChanges();
				}
				// The editor is disposed on both paths, after its changes have been saved or
				// rejected.
				dlg.Dispose();


			}
			else if( e.Command == this.CustomizeUnits )
			{
				CustomizeForm dlg = new CustomizeForm();
				// The same save-or-reject flow as for equipment types, here for the units table
				// with `UnitKey` and `Description`.
				dlg.SetDataSource( dsFactory.GetUnitValues(), "UnitKey", "UnitKey", "Description", "Description", "ConManUnits" );
				DialogResult result = dlg.ShowDialog();
				if( result == DialogResult.OK )
				{
					// Save the changes.
					StatusBar.Panels[0].Text = "Saving Database...";
					dsFactory.SaveDatabaseSync();
					StatusBar.Panels[0].Text = "Database Saved.";

				}
				else
				{
					// The updates were not accepted so lose any changes.
					dsFactory.GetUnitValues().RejectChanges();
				}
				dlg.Dispose();

			}
			else if( e.Command == this.CustomizeMaterialTypes )
			{
				CustomizeForm dlg = new CustomizeForm();
				// The same flow for material types, keyed by `MaterialKey` and described by
				// `Description`.
				dlg.SetDataSource( dsFactory.GetMaterialTypeValues(), "MaterialKey", "MaterialKey", "Description", "Description", "ConManMaterialTypes" );
				DialogResult result = dlg.ShowDialog();
				if( result == DialogResult.OK )
				{
					// Save the changes.
					StatusBar.Panels[0].Text = "Saving Database...";
					dsFactory.SaveDatabaseSync();
					StatusBar.Panels[0].Text = "Database Saved.";

				}
				else
				{
					// The updates were not accepted so lose any changes.
					dsFactory.GetMaterialTypeValues().RejectChanges();
				}
				dlg.Dispose();

			}
			else if( e.Command == this.CustomizeStageValues )
			{
				CustomizeForm dlg = new CustomizeForm();
				// Stage values use `Stage` as the key column and `StageDescription` as the
				// description column.
				dlg.SetDataSource( dsFactory.GetStageValues(), "Stage", "Stage", "StageDescription", "StageDescription", "ConManStageValues" );
				DialogResult result = dlg.ShowDialog();
				if( result == DialogResult.OK )
				{
					// Save the changes.
					StatusBar.Panels[0].Text = "Saving Database...";
					dsFactory.SaveDatabaseSync();
					StatusBar.Panels[0].Text = "Database Saved.";

				}
				else
				{
					// The updates were not accepted so lose any changes.
					dsFactory.GetStageValues().RejectChanges();
				}
				dlg.Dispose();

			}
			else if( e.Command == this.CustomizeTaskValues )
			{
				CustomizeForm dlg = new CustomizeForm();
				// Task values use `Task` and `TaskDescription`. Cancelling rejects only the task
				// table's changes.
				dlg.SetDataSource( dsFactory.GetTaskValues(), "Task", "Task", "TaskDescription", "TaskDescription", "ConManTaskValues" );
				DialogResult result = dlg.ShowDialog();
				if( result == DialogResult.OK )
				{
					// Save the changes.
					StatusBar.Panels[0].Text = "Saving Database...";
					dsFactory.SaveDatabaseSync();
					StatusBar.Panels[0].Text = "Database Saved.";

				}
				else
				{
					// The updates were not accepted so lose any changes.
					dsFactory.GetTaskValues().RejectChanges();
				}
				dlg.Dispose();

			}
			else if( e.Command == this.Exit ) { Close(); }

		}
		
		#endregion
  }
}
