/*
 * Starts the main window, loads the licence, the database and the saved control layouts, and saves
 * the data and layouts again when the window closes. It also runs the periodic recalculation pass.
 * The constructor shows the splash screen and creates dsFactory. MainForm_Load then initializes
 * the factory and checks the licence; it either closes at once or calls LoadGrids, which restores
 * layouts before binding every grid, filter and dropdown. After that it calls LoadDatabaseSync and
 * finally DoCalcs, which recalculates only the selected section and re-arms CalcTimer. On close,
 * MainForm_Closed commits grid edits and saves only when bCloseBeforeOpen is false.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.IO;
using Janus.Windows.GridEX;

namespace ConstructionManager
{
	public partial class MainForm : System.Windows.Forms.Form
	{
		bool bSkipNextSizing = true;
		bool bIsInCalc = false;
		/// <summary>
		/// Cleared at the end of LoadGrids, after all binding has finished.
		/// </summary>
		bool bIsInThread = false;
		/// <summary>
		/// True only while MainForm_Closed commits edits and saves, and reset to false before that
		/// handler returns.
		/// </summary>
		bool bIsClosing = false;
		/// <summary>
		/// Created in the constructor, so later handlers can use it without a null check. It also
		/// carries the cursor to put back after wait-cursor work.
		/// </summary>
		DataSetFactory dsFactory = null;		

		bool bIsFromCut = false;
		
		int iIndexofClipboardTable = 0;
		bool bIsCut = false;
		int iClipboardType =0;

		public MainForm()
		{
			// Shown before InitializeComponent, so it stays up while the controls are built.
			// MainForm_Load hides it on each of its exits: success, refused licence and exception.
			splashscreen.Show();
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

			// The factory must exist before the next lines store the current cursor in it.
			dsFactory = new DataSetFactory();

			dsFactory.m_SavedCursor = Cursor.Current;
			Cursor.Current = Cursors.WaitCursor;

			// The window-state helper gets this form as its parent and the registry key path it
			// will use.
			m_windowState = new PersistWindowState();
			m_windowState.Parent = this;
			m_windowState.RegistryPath = "Software\\Brightwall Labs\\CM Central Station";
		}

		/// <summary>
		/// The main entry point for the application.
		/// </summary>
		[STAThread]
		static void Main() 
		{
			// Application.Run shows the form and runs the message loop until the form closes.
			// STAThread is needed because Windows Forms clipboard and drag-and-drop need a
			// single-threaded apartment.
			Application.Run(new MainForm());
		}

		/// <summary>
		/// Recalculates the section whose navigator panel is selected, then re-arms CalcTimer. At
		/// most one ReCalc method runs per call.
		/// </summary>
		public void DoCalcs()
		{
			try
			{
				// The interval is in milliseconds, so 90,000,000 is 25 hours. The timer is
				// disabled on the next line, so no tick can fire while this pass runs, even though
				// the DoEvents calls below pump messages.
				CalcTimer.Interval = 90000000;
				CalcTimer.Enabled=false;

				// Panels are compared in order. A panel that is not listed, such as uipTodayBar
				// (selected right after load), runs no ReCalc, and the pass only re-arms the
				// timer.
				if (uipNavigatorBar.SelectedPanel == uipLaborBar)
				{
					ReCalcLabor();
					// Pumps pending messages so the form can repaint after a recalculation that
					// may take a while.
					Application.DoEvents();
				}
				else if (uipNavigatorBar.SelectedPanel == uipMaterialsBar)
				{
					ReCalcMaterials();
					Application.DoEvents();				
				}
				else if (uipNavigatorBar.SelectedPanel == uipEquipmentBar)
				{
					ReCalcEquipment();
					Application.DoEvents();					
				}
				else if (uipNavigatorBar.SelectedPanel == uipDeliverablesBar)
				{
					ReCalcDeliverables();
					Application.DoEvents();					
				}
				else if (uipNavigatorBar.SelectedPanel == uipProjectsBar)
				{
					ReCalcProjects();
					Application.DoEvents();					
				}
				
				Application.DoEvents();
				
				// Both Enabled and Start arm the timer, and with a 10,000 ms interval the next
				// tick is due ten seconds after this pass ends.
				CalcTimer.Enabled = true;
				CalcTimer.Interval = 10000; //Set at 10 seconds.
				CalcTimer.Start();
				
				Application.DoEvents();
			}			
			catch (Exception caught)
			{
				// A failed pass still brings the timer back from its parked interval.
				CalcTimer.Enabled = true;
				CalcTimer.Interval = 10000;
			}			
		}

		/// <summary>
		/// Binds every grid, the timeline and the schedule to data sets from dsFactory, adds the
		/// start-up filters and wires each grid's dropdowns. LoadGrids has no try block, so any
		/// exception here reaches MainForm_Load's catch, which shows the message and closes the
		/// window.
		/// </summary>
		public void LoadGrids()
		{
			dsFactory.m_SavedCursor = Cursor.Current;
			Cursor.Current = Cursors.WaitCursor;

			// Saved layouts are restored before any DataSource is set. The name lookups below,
			// such as Columns["DueDate"] and DropDowns["StageDropDown"], rely on the names the
			// grids hold at that point.
			LoadLayouts();

			Application.DoEvents();

			// Each grid takes the returned data set as DataSource, and DataMember names the table
			// inside it, such as "ConManProjects".
			ProjectsGrid.DataSource = dsFactory.GetProjects();
			ProjectsGrid.DataMember = "ConManProjects";

			LateDeliverablesTodayGrid.DataSource = dsFactory.GetDeliverables();
			LateDeliverablesTodayGrid.DataMember = "ConManDeliverables";
			GridEXColumn testColumn = LateDeliverablesTodayGrid.RootTable.Columns["DueDate"];
			// Keeps rows whose DueDate is on or after DateTime.Today, which is midnight. For
			// example, a row due at 15:00 today passes and a row due yesterday does not.
			GridEXFilterCondition filterCondition = new GridEXFilterCondition(testColumn, ConditionOperator.GreaterThanOrEqualTo, System.DateTime.Today);
			LateDeliverablesTodayGrid.RootTable.FilterCondition = filterCondition;
			// The condition is stored on the root table and then applied right away, so the grid
			// opens already filtered.
			LateDeliverablesTodayGrid.RootTable.ApplyFilter(filterCondition);		
			
			TopCustomerIssuesGrid.DataSource = dsFactory.GetCustomerIssues();
			TopCustomerIssuesGrid.DataMember = "ConManCustIssues";
			GridEXColumn testColumn2 = TopCustomerIssuesGrid.RootTable.Columns["Priority"];
			// Keeps only issues whose Priority equals 1. The contractor issues grid below uses the
			// same filter.
			GridEXFilterCondition filterCondition2 = new GridEXFilterCondition(testColumn2, ConditionOperator.Equal, 1);
			TopCustomerIssuesGrid.RootTable.FilterCondition = filterCondition2;
			TopCustomerIssuesGrid.RootTable.ApplyFilter(filterCondition2);		

			TopContractorIssuesGrid.DataSource = dsFactory.GetContractorIssues();
			TopContractorIssuesGrid.DataMember = "ConManContIssues";
			GridEXColumn testColumn3 = TopContractorIssuesGrid.RootTable.Columns["Priority"];
			GridEXFilterCondition filterCondition3 = new GridEXFilterCondition(testColumn3, ConditionOperator.Equal, 1);
			TopContractorIssuesGrid.RootTable.FilterCondition = filterCondition3;
			TopContractorIssuesGrid.RootTable.ApplyFilter(filterCondition3);		
			
			DeliverablesGrid.DataSource = dsFactory.GetDeliverables();
			DeliverablesGrid.DataMember = "ConManDeliverables";

			MaterialsGrid.DataSource = dsFactory.GetMaterials();
			MaterialsGrid.DataMember = "ConManMaterials";

			EquipmentGrid.DataSource = dsFactory.GetEquipment();
			EquipmentGrid.DataMember = "ConManEquipment";

			LaborGrid.DataSource = dsFactory.GetLabor();
			LaborGrid.DataMember = "ConManLabor";

			CustomersGrid.DataSource = dsFactory.GetCustomers();
			CustomersGrid.DataMember = "ConManCustomers";

			ContractorsGrid.DataSource = dsFactory.GetContractors();
			ContractorsGrid.DataMember = "ConManContractors";

			CustomerIssuesGrid.DataSource = dsFactory.GetCustomerIssues();
			CustomerIssuesGrid.DataMember = "ConManCustIssues";

			ContractorIssuesGrid.DataSource = dsFactory.GetContractorIssues();
			ContractorIssuesGrid.DataMember = "ConManContIssues";
			
			ProposalGrid.DataSource = dsFactory.GetProposals();
			ProposalGrid.DataMember = "ConManProposals";

			ContractsGrid.DataSource = dsFactory.GetContracts();
			ContractsGrid.DataMember = "ConManContracts";
						
			// The timeline and the schedule reuse the object already bound to DeliverablesGrid
			// instead of calling GetDeliverables again, so these three views share one source
			// object.
			ProjectTimeLine.DataSource = DeliverablesGrid.DataSource;
			ProjectTimeLine.DataMember = "ConManDeliverables";

			schedule2.DataSource = DeliverablesGrid.DataSource;
			schedule2.DataMember = "ConManDeliverables";

			// Both views open on today's date.
			ProjectTimeLine.FirstDate = DateTime.Today;
			schedule2.Date = DateTime.Today;
			
			// Dropdowns are bound by name. The ones that read another grid's DataSource
			// (ContractorsGrid, ProjectsGrid or CustomersGrid) must come after that grid was bound
			// above, or they would receive null.
			ProjectsGrid.DropDowns["StageDropDown"].SetDataBinding(dsFactory.GetStageValues(), "ConManStageValues");
			ProjectsGrid.DropDowns["ContractorDropDown"].SetDataBinding(ContractorsGrid.DataSource, "ConManContractors");
			ProjectsGrid.DropDowns["StatusDropDown"].SetDataBinding(dsFactory.GetStatusValues(), "ConManStatusValues");
			ProjectsGrid.DropDowns["ProjectDropDown"].SetDataBinding(ProjectsGrid.DataSource, "ConManProjects");
			ProjectsGrid.DropDowns["PriorityDropDown"].SetDataBinding(dsFactory.GetPriorityValues(), "ConManPriorityValues");
			ProjectsGrid.DropDowns["TaskDropDown"].SetDataBinding(dsFactory.GetTaskValues(), "ConManTaskValues");

			DeliverablesGrid.DropDowns["ContractorDropDown"].SetDataBinding(ContractorsGrid.DataSource, "ConManContractors");
			DeliverablesGrid.DropDowns["StageDropDown"].SetDataBinding(dsFactory.GetStageValues(), "ConManStageValues");
			DeliverablesGrid.DropDowns["StatusDropDown"].SetDataBinding(dsFactory.GetStatusValues(), "ConManStatusValues");
			DeliverablesGrid.DropDowns["ProjectDropDown"].SetDataBinding(ProjectsGrid.DataSource, "ConManProjects");
			DeliverablesGrid.DropDowns["PriorityDropDown"].SetDataBinding(dsFactory.GetPriorityValues(), "ConManPriorityValues");
			DeliverablesGrid.DropDowns["TaskDropDown"].SetDataBinding(dsFactory.GetTaskValues(), "ConManTaskValues");
			// Unlike the shared-grid bindings, this one and most others call the factory again for
			// their list.
			DeliverablesGrid.DropDowns["DeliverableDropDown"].SetDataBinding(dsFactory.GetDeliverables(), "ConManDeliverables");
			DeliverablesGrid.DropDowns["MaterialTypeDropDown"].SetDataBinding(dsFactory.GetMaterialTypeValues(), "ConManMaterialTypes");
			DeliverablesGrid.DropDowns["UnitsDropDown"].SetDataBinding(dsFactory.GetUnitValues(), "ConManUnits");
			DeliverablesGrid.DropDowns["EquipmentTypeDropDown"].SetDataBinding(dsFactory.GetEquipmentTypes(), "ConManEquipmentTypes");

			CustomersGrid.DropDowns["ProjectDropDown"].SetDataBinding(dsFactory.GetProjects(), "ConManProjects");
			CustomersGrid.DropDowns["CustomerDropDown"].SetDataBinding(dsFactory.GetCustomers(), "ConManCustomers");
			CustomersGrid.DropDowns["StatusDropDown"].SetDataBinding(dsFactory.GetStatusValues(), "ConManStatusValues");
			CustomersGrid.DropDowns["PriorityDropDown"].SetDataBinding(dsFactory.GetPriorityValues(), "ConManPriorityValues");

			ContractorsGrid.DropDowns["ProjectDropDown"].SetDataBinding(dsFactory.GetProjects(), "ConManProjects");
			ContractorsGrid.DropDowns["ContractorDropDown"].SetDataBinding(dsFactory.GetContractors(), "ConManContractors");			
			ContractorsGrid.DropDowns["StatusDropDown"].SetDataBinding(dsFactory.GetStatusValues(), "ConManStatusValues");
			ContractorsGrid.DropDowns["PriorityDropDown"].SetDataBinding(dsFactory.GetPriorityValues(), "ConManPriorityValues");

			ProposalGrid.DropDowns["ProjectDropDown"].SetDataBinding(dsFactory.GetProjects(), "ConManProjects");

			ContractsGrid.DropDowns["ProjectDropDown"].SetDataBinding(dsFactory.GetProjects(), "ConManProjects");

			MaterialsGrid.DropDowns["DeliverableDropDown"].SetDataBinding(dsFactory.GetDeliverables(), "ConManDeliverables");
			MaterialsGrid.DropDowns["UnitsDropDown"].SetDataBinding(dsFactory.GetUnitValues(), "ConManUnits");
			MaterialsGrid.DropDowns["MaterialTypeDropDown"].SetDataBinding(dsFactory.GetMaterialTypeValues(), "ConManMaterialTypes");

			EquipmentGrid.DropDowns["DeliverableDropDown"].SetDataBinding(dsFactory.GetDeliverables(), "ConManDeliverables");
			EquipmentGrid.DropDowns["EquipmentTypesDropDown"].SetDataBinding(dsFactory.GetEquipmentTypes(), "ConManEquipmentTypes");

			LaborGrid.DropDowns["DeliverableDropDown"].SetDataBinding(dsFactory.GetDeliverables(), "ConManDeliverables");
			LaborGrid.DropDowns["ContractorDropDown"].SetDataBinding(dsFactory.GetContractors(), "ConManContractors");

			CustomerIssuesGrid.DropDowns["CustomerDropDown"].SetDataBinding(CustomersGrid.DataSource, "ConManCustomers");
			CustomerIssuesGrid.DropDowns["StatusDropDown"].SetDataBinding(dsFactory.GetStatusValues(), "ConManStatusValues");
			CustomerIssuesGrid.DropDowns["PriorityDropDown"].SetDataBinding(dsFactory.GetPriorityValues(), "ConManPriorityValues");

			ContractorIssuesGrid.DropDowns["ContractorDropDown"].SetDataBinding(ContractorsGrid.DataSource, "ConManContractors");
			ContractorIssuesGrid.DropDowns["StatusDropDown"].SetDataBinding(dsFactory.GetStatusValues(), "ConManStatusValues");
			ContractorIssuesGrid.DropDowns["PriorityDropDown"].SetDataBinding(dsFactory.GetPriorityValues(), "ConManPriorityValues");
					
			ProjectsGrid.DropDowns["StageDropDown"].SetDataBinding(dsFactory.GetStageValues(), "ConManStageValues");
			ProjectsGrid.DropDowns["ContractorDropDown"].SetDataBinding(ContractorsGrid.DataSource, "ConManContractors");
			ProjectsGrid.DropDowns["StatusDropDown"].SetDataBinding(dsFactory.GetStatusValues(), "ConManStatusValues");
			ProjectsGrid.DropDowns["ProjectDropDown"].SetDataBinding(ProjectsGrid.DataSource, "ConManProjects");
			ProjectsGrid.DropDowns["PriorityDropDown"].SetDataBinding(dsFactory.GetPriorityValues(), "ConManPriorityValues");
			ProjectsGrid.DropDowns["TaskDropDown"].SetDataBinding(dsFactory.GetTaskValues(), "ConManTaskValues");

			DeliverablesGrid.DropDowns["ContractorDropDown"].SetDataBinding(ContractorsGrid.DataSource, "ConManContractors");
			DeliverablesGrid.DropDowns["StageDropDown"].SetDataBinding(dsFactory.GetStageValues(), "ConManStageValues");
			DeliverablesGrid.DropDowns["StatusDropDown"].SetDataBinding(dsFactory.GetStatusValues(), "ConManStatusValues");
			DeliverablesGrid.DropDowns["ProjectDropDown"].SetDataBinding(ProjectsGrid.DataSource, "ConManProjects");
			DeliverablesGrid.DropDowns["PriorityDropDown"].SetDataBinding(dsFactory.GetPriorityValues(), "ConManPriorityValues");
			DeliverablesGrid.DropDowns["TaskDropDown"].SetDataBinding(dsFactory.GetTaskValues(), "ConManTaskValues");
			DeliverablesGrid.DropDowns["DeliverableDropDown"].SetDataBinding(dsFactory.GetDeliverables(), "ConManDeliverables");
			DeliverablesGrid.DropDowns["MaterialTypeDropDown"].SetDataBinding(dsFactory.GetMaterialTypeValues(), "ConManMaterialTypes");
			DeliverablesGrid.DropDowns["UnitsDropDown"].SetDataBinding(dsFactory.GetUnitValues(), "ConManUnits");
			DeliverablesGrid.DropDowns["EquipmentTypeDropDown"].SetDataBinding(dsFactory.GetEquipmentTypes(), "ConManEquipmentTypes");

			CustomersGrid.DropDowns["ProjectDropDown"].SetDataBinding(dsFactory.GetProjects(), "ConManProjects");
			CustomersGrid.DropDowns["CustomerDropDown"].SetDataBinding(dsFactory.GetCustomers(), "ConManCustomers");
			CustomersGrid.DropDowns["StatusDropDown"].SetDataBinding(dsFactory.GetStatusValues(), "ConManStatusValues");
			CustomersGrid.DropDowns["PriorityDropDown"].SetDataBinding(dsFactory.GetPriorityValues(), "ConManPriorityValues");
													
			// Panel 0 shows the load result and panel 1 is cleared.
			StatusBar.Panels[0].Text = "Database Loaded.";
			StatusBar.Panels[1].Text = "";

			// Puts back the cursor that was stored at the top of this method.
			Cursor.Current = dsFactory.m_SavedCursor;

			bIsInThread = false;
			Application.DoEvents();
			Application.DoEvents();
		}


		/// <summary>
		/// Restores the panel, menu, grid and task bar layouts from the layout folder. The file
		/// names must match SaveLayouts one for one and be paired with the same control, or a
		/// layout would be saved and never read back.
		/// </summary>
		private void LoadLayouts()
		{
			LoadLayout(uiPanelManager, GetLayoutDirectory() + "panels.xml");
			LoadLayout(uiCommandManager, GetLayoutDirectory() + "menus.xml");
			LoadLayout(ProjectsGrid, GetLayoutDirectory() + "projects.gxl");
			LoadLayout(CustomersGrid, GetLayoutDirectory() + "customers.gxl");
			LoadLayout(ContractorsGrid, GetLayoutDirectory() + "contractors.gxl");
			LoadLayout(MaterialsGrid, GetLayoutDirectory() + "materials.gxl");
			LoadLayout(LaborGrid, GetLayoutDirectory() + "labor.gxl");
			LoadLayout(EquipmentGrid, GetLayoutDirectory() + "equipment.gxl");
			LoadLayout(CustomerIssuesGrid, GetLayoutDirectory() + "customerissues.gxl");
			LoadLayout(ContractorIssuesGrid, GetLayoutDirectory() + "contractorissues.gxl");
			LoadLayout(DeliverablesGrid, GetLayoutDirectory() + "deliverables.gxl");
			LoadLayout(ProposalGrid, GetLayoutDirectory() + "proposals.gxl");
			LoadLayout(ContractsGrid, GetLayoutDirectory() + "contracts.gxl");
			LoadLayout(explorerBar1, GetLayoutDirectory() + "taskbar.ebl");
		}

		/// <summary>
		/// Writes the same layout files that LoadLayouts reads, in the same order.
		/// </summary>
		private void SaveLayouts()
		{
			SaveLayout(uiPanelManager, GetLayoutDirectory() + "panels.xml");
			SaveLayout(uiCommandManager, GetLayoutDirectory() + "menus.xml");
			SaveLayout(ProjectsGrid, GetLayoutDirectory() + "projects.gxl");
			SaveLayout(CustomersGrid, GetLayoutDirectory() + "customers.gxl");
			SaveLayout(ContractorsGrid, GetLayoutDirectory() + "contractors.gxl");
			SaveLayout(MaterialsGrid, GetLayoutDirectory() + "materials.gxl");
			SaveLayout(LaborGrid, GetLayoutDirectory() + "labor.gxl");
			SaveLayout(EquipmentGrid, GetLayoutDirectory() + "equipment.gxl");
			SaveLayout(CustomerIssuesGrid, GetLayoutDirectory() + "customerissues.gxl");
			SaveLayout(ContractorIssuesGrid, GetLayoutDirectory() + "contractorissues.gxl");
			SaveLayout(DeliverablesGrid, GetLayoutDirectory() + "deliverables.gxl");
			SaveLayout(ProposalGrid, GetLayoutDirectory() + "proposals.gxl");
			SaveLayout(ContractsGrid, GetLayoutDirectory() + "contracts.gxl");
			SaveLayout(explorerBar1, GetLayoutDirectory() + "taskbar.ebl");
		}

		/// <summary>
		/// Runs the start-up sequence: factory initialization, licence check, grid binding,
		/// database load and the first calculation pass. Status bar panel 0 names each stage as it
		/// begins.
		/// </summary>
		private void MainForm_Load(object sender, System.EventArgs e)
		{
			try
			{
				dsFactory.m_SavedCursor = Cursor.Current;
				Cursor.Current = Cursors.WaitCursor;
				
				StatusBar.Panels[0].Text = "Initializing...";
				StatusBar.Panels[1].Text = "";
				// Initialize runs before the licence and data steps, which all go through the
				// factory.
				dsFactory.Initialize();
									
				StatusBar.Panels[0].Text = "Verifying License...";
				StatusBar.Panels[1].Text = "";
				// The licence is fetched through the factory before ValidateLicense decides
				// whether to continue.
				dsFactory.RetreiveLicense();
				bool bValidLicense = ValidateLicense();

				if (bValidLicense == false)
				{
					bCloseBeforeOpen = true;
					this.Close();
					// Nothing may pump messages after the close (DoCalcs calls DoEvents), or the
					// quit message that ends the program is lost, so this branch ends here.
					splashscreen.Hide();
					return;
				}
				else
				{
					StatusBar.Panels[0].Text = "Loading Database...";
					StatusBar.Panels[1].Text = "";
					LoadGrids();
					// LoadDatabaseSync runs after LoadGrids has bound the grids. If either call
					// throws, bCloseBeforeOpen is not cleared here, so the close that the catch
					// starts skips the save.
					dsFactory.LoadDatabaseSync();
					// The data is loaded, so closing the window saves it from now on.
					bCloseBeforeOpen = false;
					// Because uipTodayBar matches none of DoCalcs' branches, the first pass only
					// arms the timer.
					uipNavigatorBar.SelectedPanel = uipTodayBar;
				}

				// DoCalcs runs after a successful load, and it also starts the recalculation timer.
				DoCalcs();
				splashscreen.Hide();
			}
			catch (Exception caught)
			{
				// The splash screen is hidden on failure too, so it never stays on screen after an
				// error during start-up. The error is shown and the window closes, as it does after
				// a refused licence.
				splashscreen.Hide();
				MessageBox.Show(caught.Message);
				this.Close();
			}
		}

		/// <summary>
		/// The designer's components container is released only on an explicit Dispose (disposing
		/// true). The base form is disposed in both cases.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		/// <summary>
		/// Runs when the window has closed. It commits pending grid edits, then saves the database
		/// and layouts if the data was loaded.
		/// </summary>
		private void MainForm_Closed(object sender, System.EventArgs e)
		{
			bIsClosing = true;

			// UpdateData pushes any edit still open in a grid into its bound data, so the save
			// below includes it. All eleven grids are committed whether or not the save runs.
			ProjectsGrid.UpdateData();
			CustomersGrid.UpdateData();
			ContractorsGrid.UpdateData();
			CustomerIssuesGrid.UpdateData();
			ContractorIssuesGrid.UpdateData();
			DeliverablesGrid.UpdateData();
			MaterialsGrid.UpdateData();
			LaborGrid.UpdateData();
			EquipmentGrid.UpdateData();
			ContractsGrid.UpdateData();
			ProposalGrid.UpdateData();

			// Database and layouts are saved only when the data was loaded, past the licence check.
			if (bCloseBeforeOpen == false)
			{
				StatusBar.Panels[0].Text = "Saving Database...";
				// The database is saved before the layouts, and nothing here catches a failed
				// save.
				dsFactory.SaveDatabaseSync();
				SaveLayouts();
				StatusBar.Panels[0].Text = "Exiting...";
			}
			bIsClosing = false;
		}

		/// <summary>
		/// One SaveLayout overload exists per control type, and all have the same body.
		/// </summary>
		private void SaveLayout(Janus.Windows.UI.Dock.UIPanelManager pm,string file)
		{
			// The empty catch means a failed file never stops SaveLayouts or the close handler.
			try
			{
				// FileMode.Create makes the file or truncates an existing one. The using block
				// closes the stream even when SaveLayoutFile throws.
				using (FileStream fs = new FileStream(file,FileMode.Create))
					pm.SaveLayoutFile(fs);
			}
			catch(Exception e)
			{}
		}
		/// <summary>
		/// Same pattern for the explorer bar.
		/// </summary>
		private void SaveLayout(Janus.Windows.ExplorerBar.ExplorerBar eb,string file)
		{
			try
			{
				using (FileStream fs = new FileStream(file,FileMode.Create))
					eb.SaveLayoutFile(fs);
			}
			catch(Exception e)
			{}
		}
		/// <summary>
		/// Same pattern for a timeline.
		/// </summary>
		private void SaveLayout(Janus.Windows.TimeLine.TimeLine tl,string file)
		{
			try
			{
				using (FileStream fs = new FileStream(file,FileMode.Create))
					tl.SaveLayoutFile(fs);
			}
			catch(Exception e)
			{}
		}

		/// <summary>
		/// Returns the LayoutFile folder beside the executable and creates the folder if it is
		/// missing.
		/// </summary>
		private String GetLayoutDirectory()
		{
			//Find application file.
			DirectoryInfo pInfo = new DirectoryInfo(Application.ExecutablePath).Parent;
			// For an executable at D:\Tools\CM.exe, the parent is D:\Tools, and this becomes
			// D:\Tools\LayoutFile\.
			DirectoryInfo pXMLInfo = new DirectoryInfo(pInfo.FullName + "\\LayoutFile\\");

			if (pXMLInfo.Exists == false)
			{
				// Create sits outside every per-file try block, so if the folder can't be made,
				// the exception reaches LoadLayouts or SaveLayouts and their callers.
				pXMLInfo.Create();		
			}

			// FullName keeps the trailing backslash, so callers append file names such as
			// "panels.xml" directly.
			return pXMLInfo.FullName;
		}
		
		/// <summary>
		/// Same pattern for a schedule.
		/// </summary>
		private void SaveLayout(Janus.Windows.Schedule.Schedule sch,string file)
		{
			try
			{
				using (FileStream fs = new FileStream(file,FileMode.Create))
					sch.SaveLayoutFile(fs);
			}
			catch(Exception e)
			{}
		}
		/// <summary>
		/// Same pattern for a grid.
		/// </summary>
		private void SaveLayout(Janus.Windows.GridEX.GridEX grid,string file)
		{
			try
			{
				using (FileStream fs = new FileStream(file,FileMode.Create))
					grid.SaveLayoutFile(fs);
			}
			catch(Exception e)
			{}
		}

		/// <summary>
		/// Same pattern for the command manager.
		/// </summary>
		private void SaveLayout(Janus.Windows.UI.CommandBars.UICommandManager cmgr,string file)
		{
			try
			{
				using (FileStream fs = new FileStream(file,FileMode.Create))
					cmgr.SaveLayoutFile(fs);
			}
			catch(Exception e)
			{}
		}

		/// <summary>
		/// One LoadLayout overload exists per control type, and each one mirrors its SaveLayout.
		/// </summary>
		private void LoadLayout(Janus.Windows.UI.Dock.UIPanelManager pm,string file)
		{
			FileInfo fi = new FileInfo(file);
			// A missing file is skipped, so on the first run, or after a file is deleted, the
			// control keeps the layout it already has.
			if(fi.Exists)
			{
				// Read errors are swallowed, so LoadLayouts goes on with the remaining files.
				try
				{
					using (System.IO.FileStream fs = new System.IO.FileStream(fi.FullName,FileMode.Open))
						pm.LoadLayoutFile(fs);
				}
				catch(Exception e)
				{}
			}
		}

		/// <summary>
		/// Same pattern for a grid.
		/// </summary>
		private void LoadLayout(Janus.Windows.GridEX.GridEX grid,string file)
		{
			FileInfo fi = new FileInfo(file);
			if(fi.Exists)
			{
				try
				{
					using (System.IO.FileStream fs = new System.IO.FileStream(fi.FullName,FileMode.Open))
						grid.LoadLayoutFile(fs);
				}
				catch(Exception e)
				{}
			}
		}
		/// <summary>
		/// Same pattern for the explorer bar.
		/// </summary>
		private void LoadLayout(Janus.Windows.ExplorerBar.ExplorerBar eb,string file)
		{
			FileInfo fi = new FileInfo(file);
			if(fi.Exists)
			{
				try
				{
					using (System.IO.FileStream fs = new System.IO.FileStream(fi.FullName,FileMode.Open))
						eb.LoadLayoutFile(fs);
				}
				catch(Exception e)
				{}
			}
		}
		/// <summary>
		/// Same pattern for a timeline.
		/// </summary>
		private void LoadLayout(Janus.Windows.TimeLine.TimeLine tl,string file)
		{
			FileInfo fi = new FileInfo(file);
			if(fi.Exists)
			{
				try
				{
					using (System.IO.FileStream fs = new System.IO.FileStream(fi.FullName,FileMode.Open))
						tl.LoadLayoutFile(fs);
				}
				catch(Exception e)
				{}
			}
		}
		/// <summary>
		/// Same pattern for a schedule.
		/// </summary>
		private void LoadLayout(Janus.Windows.Schedule.Schedule sch,string file)
		{
			FileInfo fi = new FileInfo(file);
			if(fi.Exists)
			{
				try
				{
					using (System.IO.FileStream fs = new System.IO.FileStream(fi.FullName,FileMode.Open))
						sch.LoadLayoutFile(fs);
				}
				catch(Exception e)
				{}
			}
		}
		/// <summary>
		/// Same pattern for the command manager, which reads menus.xml.
		/// </summary>
		private void LoadLayout(Janus.Windows.UI.CommandBars.UICommandManager cmgr,string file)
		{
			FileInfo fi = new FileInfo(file);
			if(fi.Exists)
			{
				try
				{				
					using (System.IO.FileStream fs = new System.IO.FileStream(fi.FullName,FileMode.Open))
						cmgr.LoadLayoutFile(fs);
				}
				catch(Exception e)
				{}
			}
		}
	}
}
