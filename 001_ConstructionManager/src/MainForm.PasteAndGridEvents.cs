/*
 * Handles the main form's clipboard paste, panel navigation and grid, timeline and schedule
 * events, all working on the shared dataset held by dsFactory. Paste reads three form fields
 * (iClipboardType, ClipboardTableName and iIndexofClipboardTable), fetches the copied DataRow and
 * passes it to the paste method for that table, then clears those fields when bIsCut is set. Grid
 * RecordAdded handlers save the dataset at once, and GetNewRow handlers fill empty key and date
 * cells with defaults from dsFactory. Double-click handlers switch the navigator panel and move
 * the target grid to the matching DataRow, open a mail or file link, or zoom the schedule to a
 * day. Most UI handlers return at once while bIsInThread is true.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using System.Diagnostics;
using Janus.Windows.GridEX;
using Janus.Windows.Schedule;
using Janus.Windows.TimeLine;


namespace ConstructionManager
{
	public partial class MainForm : System.Windows.Forms.Form
	{
        #region Cut-Copy-Paste
            
        /// <summary>
        /// Turns the clipboard state into one pasted record: it picks a branch by type code, finds
        /// the source row by table name and row index, and calls the matching Paste method, which
        /// is given only that DataRow. Every path reaches the final return true, because errors are
        /// caught and shown in a message box.
        /// </summary>
        public bool Paste()
        {
            try
            {
                // Stays null until a branch fetches the source row, so a type code with no branch
                // does nothing.
                DataRow v_drTable = null;

                //Get Copied Data
               if (iClipboardType == 1) //Projects
               {
                   //Assign new table for pasting projects for each gridview in the project tab
                   if (ClipboardTableName == "ConManProjectsConManDeliverables") ClipboardTableName = "ConManDeliverables";
                   else if (ClipboardTableName == "ConManProjectsConManCustomers") ClipboardTableName = "ConManCustomers";
                   else if (ClipboardTableName == "ConManProjectsConManContractors") ClipboardTableName = "ConManContractors";
                   else if (ClipboardTableName == "ConManProjectsConManProposals") ClipboardTableName = "ConManProposals";
                   else if (ClipboardTableName == "ConManProjectsConManContracts") ClipboardTableName = "ConManContracts";
                   
                    // By this point a composite grid name has been reduced to a child table name,
                    // so a row copied from the Deliverables grid under Projects is read from
                    // ConManDeliverables at iIndexofClipboardTable. If the name is not in the
                    // dataset, Tables returns null and the Rows access throws. A stale or
                    // out-of-range index also throws. Both cases end in the catch below.
                    v_drTable = dsFactory.GetProjects().Tables[ClipboardTableName].Rows[iIndexofClipboardTable]; 

                    // A table name that matches none of these tests is fetched but never pasted,
                    // and no message is shown.
                    if (ClipboardTableName == "ConManProjects")
                        PasteProject(v_drTable);
                    else if (ClipboardTableName == "ConManDeliverables")
                        PasteDeliverable(v_drTable);
                    else if (ClipboardTableName == "ConManCustomers")
                        PasteCustomer(v_drTable);
                    else if (ClipboardTableName == "ConManContractors")
                        PasteContractor(v_drTable);
                    else if (ClipboardTableName == "ConManProposals")
                        PasteProposal(v_drTable);
                    else if (ClipboardTableName == "ConManContracts")
                        PasteContract(v_drTable);
               }
                //paste deliverables
               else if (iClipboardType == 2) //Deliverables
               {
                   //Assign new table for pasting deliverables for each gridview in the deliverables tab
                   if (ClipboardTableName == "ConManProjectsConManDeliverables") ClipboardTableName = "ConManDeliverables";
                   else if (ClipboardTableName == "ConManDeliverablesConManEquipment") ClipboardTableName = "ConManEquipment";
                   else if (ClipboardTableName == "ConManDeliverablesConManLabor") ClipboardTableName = "ConManLabor";
                   else if (ClipboardTableName == "ConManDeliverablesConManMaterials") ClipboardTableName = "ConManMaterials";
                   else if (ClipboardTableName == "ConManProjectsConManProposals") ClipboardTableName = "ConManProposals";
                   else if (ClipboardTableName == "ConManProjectsConManContracts") ClipboardTableName = "ConManContracts";
                   
                   // Uses the same lookup as type 1; each table name tested below has its paste.
                   v_drTable = dsFactory.GetProjects().Tables[ClipboardTableName].Rows[iIndexofClipboardTable]; 

                   // The deliverables tab maps its own child grids, and it also maps proposals and
                   // contracts. So a code 2 clipboard can paste into any of six tables.
                   if (ClipboardTableName == "ConManDeliverables")
                        PasteDeliverable(v_drTable);
                    else if (ClipboardTableName == "ConManEquipment")
                        PasteEquipment(v_drTable);
                    else if (ClipboardTableName == "ConManLabor")
                        PasteLabor(v_drTable);
                    else if (ClipboardTableName == "ConManMaterials")
                        PasteMaterial(v_drTable);
                    else if (ClipboardTableName == "ConManProposals")
                        PasteProposal(v_drTable);
                    else if (ClipboardTableName == "ConManContracts")
                        PasteContract(v_drTable);
               }
                //paste contract
                else if (iClipboardType == 3) //Contracts
                {
                    // Codes 3 to 11 use ClipboardTableName exactly as stored, with no mapping. The
                    // name must already be a plain dataset table name, or the lookup fails as
                    // described above.
                    v_drTable = dsFactory.GetProjects().Tables[ClipboardTableName].Rows[iIndexofClipboardTable];
                    PasteContract(v_drTable);
                }
                //paste proposals
                else if (iClipboardType == 4) //Proposals
                {
                    v_drTable = dsFactory.GetProjects().Tables[ClipboardTableName].Rows[iIndexofClipboardTable];
                    PasteProposal(v_drTable);
                }
                //paste customers
                else if (iClipboardType == 5)//Customers
                {
                    v_drTable = dsFactory.GetProjects().Tables[ClipboardTableName].Rows[iIndexofClipboardTable];
                    PasteCustomer(v_drTable);
                }
                //paste contractors
                else if (iClipboardType == 6)//Contractors
                {
                    v_drTable = dsFactory.GetProjects().Tables[ClipboardTableName].Rows[iIndexofClipboardTable];
                    PasteContractor(v_drTable);
                }
                //paste materials
                else if (iClipboardType == 7) //Materials
                {
                    v_drTable = dsFactory.GetProjects().Tables[ClipboardTableName].Rows[iIndexofClipboardTable];
                    PasteMaterial(v_drTable);
                }
                //paste equipment
                else if (iClipboardType == 8) //Equipment
                {
                    v_drTable = dsFactory.GetProjects().Tables[ClipboardTableName].Rows[iIndexofClipboardTable];
                    PasteEquipment(v_drTable);
                }
                //past customer punch list
                else if (iClipboardType == 9) //Customer Punchlist
                {
                    v_drTable = dsFactory.GetProjects().Tables[ClipboardTableName].Rows[iIndexofClipboardTable];
                    PasteCustomerIssue(v_drTable);
                }
                //past contractor punch list
                else if (iClipboardType == 10) //Contractor Punchlist
                {
                    v_drTable = dsFactory.GetProjects().Tables[ClipboardTableName].Rows[iIndexofClipboardTable];
                    PasteContractorIssue(v_drTable);
                }
                //paste labor
                else if (iClipboardType == 11) //Labor
                {
                    v_drTable = dsFactory.GetProjects().Tables[ClipboardTableName].Rows[iIndexofClipboardTable];
                    PasteLabor(v_drTable);
                }
            }
		    catch(Exception ee) 
            {
                // Only the exception message reaches the user. Execution then goes on to the cut
                // reset, so a cut clipboard is cleared even when the paste failed.
                MessageBox.Show(ee.Message);
            }

            // A cut can be pasted only once. Type 0 matches no branch, and index -1 is never used,
            // so a later Paste does nothing until something is copied or cut again.
            if (bIsCut)
            {
                iClipboardType = 0;
                ClipboardTableName = null;
                iIndexofClipboardTable = -1;
            }

			// The result does not show whether a row was actually pasted.
			return true;
        }
		#endregion

		#region Grids
		
		/// <summary>
		/// Switches the navigator panel to the one named by the clicked item's text; text that
		/// matches no case leaves the current panel selected. Both status panels are reset first,
		/// so only the Calendar and TimeLine items leave a message, today's date, in panel 0.
		/// </summary>
		private void explorerBar1_ItemClick_1(object sender, Janus.Windows.ExplorerBar.ItemEventArgs e)
		{
            if (bIsInThread == true)
                return;

			StatusBar.Panels[0].Text = "Ready";
			StatusBar.Panels[1].Text = "";

			// expBarNavBar
			if (e.Item.Text == "Projects")
			{
				this.uipNavigatorBar.SelectedPanel = this.uipProjectsBar;
                return;
			}


			// expBarNavBar
			if (e.Item.Text == "Today")
			{
				this.uipNavigatorBar.SelectedPanel = this.uipTodayBar;
                return;
			}

			// expBarNavBar
			if (e.Item.Text == "Deliverables")
			{
				this.uipNavigatorBar.SelectedPanel = this.uipDeliverablesBar;
                return;
			}


			// expBarNavBar
			if (e.Item.Text == "Contracts")
			{
				this.uipNavigatorBar.SelectedPanel = this.uipContractsBar;
                return;
			}

			// expBarNavBar
			if (e.Item.Text == "Proposals")
			{
				this.uipNavigatorBar.SelectedPanel = this.uipProposalsBar;
                return;
			}

			// expBarNavBar
			if (e.Item.Text == "Customers")
			{
				this.uipNavigatorBar.SelectedPanel = this.uipCustomerBar;
                return;
			}

			// expBarNavBar
			if (e.Item.Text == "Contractors")
			{
				this.uipNavigatorBar.SelectedPanel = this.uipContractorsBar;
                return;
			}

			// expBarNavBar
			if (e.Item.Text == "Calendar")
			{
				// Replaces the "Ready" text set above. This works only because the reset runs
				// before the text comparisons.
				StatusBar.Panels[0].Text="Today's date is "+DateTime.Today.ToLongDateString();
				this.uipNavigatorBar.SelectedPanel = this.uipCalendarBar;
                return;
			}

			// expBarNavBar
			if (e.Item.Text == "TimeLine")
			{
				StatusBar.Panels[0].Text="Today's date is "+DateTime.Today.ToLongDateString();
				this.uipNavigatorBar.SelectedPanel = this.uipScheduleBar;
                return;
			}

			// expBarNavBar
			if (e.Item.Text == "Materials")
			{
				this.uipNavigatorBar.SelectedPanel = this.uipMaterialsBar;
                return;
			}

			// expBarNavBar
			if (e.Item.Text == "Equipment")
			{
				this.uipNavigatorBar.SelectedPanel = this.uipEquipmentBar;
                return;
			}

			// expBarNavBar
			if (e.Item.Text == "Labor")
			{
				this.uipNavigatorBar.SelectedPanel = this.uipLaborBar;
                return;
			}

			// expBarNavBar
			if (e.Item.Text == "Customer Punch List")
			{
				this.uipNavigatorBar.SelectedPanel = this.uipCustomerIssuesBar;
                return;
			}

			// expBarNavBar
			if (e.Item.Text == "Contractor Punch List")
			{
				this.uipNavigatorBar.SelectedPanel = this.uipContractorIssuesBar;
                return;
			}
			
		}

		#endregion

		#region Grids/Proposals
        
        /// <summary>
        /// The RecordAdded handlers in this and the following regions all do the same thing: they
        /// write the whole dataset through SaveDatabaseSync as soon as a grid commits a new record,
        /// so each added row is stored without an explicit save.
        /// </summary>
        private void ProposalGrid_RecordAdded(object sender, EventArgs e)
        {
            // The call runs on the UI thread, so the form waits until the save returns.
            dsFactory.SaveDatabaseSync();

        }
		#endregion

		#region Grids/Contracts

		private void ContractsGrid_RecordAdded(object sender, System.EventArgs e)
		{
            dsFactory.SaveDatabaseSync();
        }

		#endregion

		#region Grids/Projects
		private void ProjectsGrid_RecordAdded(object sender, System.EventArgs e)
		{
            dsFactory.SaveDatabaseSync();
        }
		#endregion

		#region Grids/Materials
		private void MaterialsGrid_RecordAdded(object sender, System.EventArgs e)
		{
            dsFactory.SaveDatabaseSync();
        }
		#endregion

		#region Grids/ContractorIssues
		private void ContractorIssuesGrid_RecordAdded(object sender, System.EventArgs e)
		{
            dsFactory.SaveDatabaseSync();
        }
		#endregion

		#region Grids/Deliverables
		private void DeliverablesGrid_RecordAdded(object sender, System.EventArgs e)
		{
            dsFactory.SaveDatabaseSync();
        }
		#endregion

		#region Grids/CustomerIssues
		private void CustomerIssuesGrid_RecordAdded(object sender, System.EventArgs e)
		{
            dsFactory.SaveDatabaseSync();
        }
		#endregion

		#region Grids/Customers
		private void CustomersGrid_RecordAdded(object sender, System.EventArgs e)
		{
            dsFactory.SaveDatabaseSync();
        }
		#endregion

		#region Grids/Contractors
		private void ContractorsGrid_RecordAdded(object sender, System.EventArgs e)
		{
            dsFactory.SaveDatabaseSync();
        }
		#endregion

		#region Grids/Equipment
		private void EquipmentGrid_RecordAdded(object sender, System.EventArgs e)
		{
            dsFactory.SaveDatabaseSync();
        }
		#endregion

		#region Grids/Labor
		private void LaborGrid_RecordAdded(object sender, System.EventArgs e)
		{
            dsFactory.SaveDatabaseSync();
        }
		#endregion


		#region GetNewRow Events
		// Set defaults for new rows in grids
		private void DeliverablesGrid_GetNewRow(object sender, Janus.Windows.GridEX.GetNewRowEventArgs e)
		{
			// Each test fills a cell only when it is still empty. Values the user has already
			// entered in the new row are kept, and only missing keys get dsFactory's default
			// contractor and project.
			if(DeliverablesGrid.GetValue("ContractorKey")==null)
			{
				int			d_iDefault=dsFactory.GetDefaultContractor();
				DeliverablesGrid.SetValue("ContractorKey",d_iDefault);
			} // if

			if(DeliverablesGrid.GetValue("ProjectKey")==null)
			{
				int			d_iDefault=dsFactory.GetDefaultProject();
				DeliverablesGrid.SetValue("ProjectKey",d_iDefault);
			} // if

			// StartDate and DueDate both default to today, so a new deliverable starts as a
			// zero-length span until the user edits it.
			if(DeliverablesGrid.GetValue("StartDate")==null)
			{
				DeliverablesGrid.SetValue("StartDate",DateTime.Today);
			} // if

			if(DeliverablesGrid.GetValue("DueDate")==null)
			{
				DeliverablesGrid.SetValue("DueDate",DateTime.Today);
			} // if

		} // method


		// Set defaults for new rows in grids
		private void ProposalGrid_GetNewRow(object sender, Janus.Windows.GridEX.GetNewRowEventArgs e)
		{
			// In the GetNewRow handlers below, each grid fills only its own parent key:
			// ProjectKey, DeliverableKey, ContractorKey or CustomerKey. The default comes from the
			// matching dsFactory method.
			if(ProposalGrid.GetValue("ProjectKey")==null)
			{
				int			d_iDefault=dsFactory.GetDefaultProject();
				ProposalGrid.SetValue("ProjectKey",d_iDefault);
			} // if
		} // method


		// Set defaults for new rows in grids
		private void ContractsGrid_GetNewRow(object sender, Janus.Windows.GridEX.GetNewRowEventArgs e)
		{
			if(ContractsGrid.GetValue("ProjectKey")==null)
			{
				int			d_iDefault=dsFactory.GetDefaultProject();
				ContractsGrid.SetValue("ProjectKey",d_iDefault);
			} // if
		} // method


		// Set defaults for new rows in grids
		private void MaterialsGrid_GetNewRow(object sender, Janus.Windows.GridEX.GetNewRowEventArgs e)
		{
			if(MaterialsGrid.GetValue("DeliverableKey")==null)
			{
				int			d_iDefault=dsFactory.GetDefaultDeliverable();
				MaterialsGrid.SetValue("DeliverableKey",d_iDefault);
			} // if
		} // method


		// Set defaults for new rows in grids
		private void ContractorIssuesGrid_GetNewRow(object sender, Janus.Windows.GridEX.GetNewRowEventArgs e)
		{
			if(ContractorIssuesGrid.GetValue("ContractorKey")==null)
			{
				int			d_iDefault=dsFactory.GetDefaultContractor();
				ContractorIssuesGrid.SetValue("ContractorKey",d_iDefault);
			} // if
		} // method


		// Set defaults for new rows in grids
		private void CustomerIssuesGrid_GetNewRow(object sender, Janus.Windows.GridEX.GetNewRowEventArgs e)
		{
			if(CustomerIssuesGrid.GetValue("CustomerKey")==null)
			{
				int			d_iDefault=dsFactory.GetDefaultCustomer();
				CustomerIssuesGrid.SetValue("CustomerKey",d_iDefault);
			} // if
		} // method


		// Set defaults for new rows in grids
		private void CustomersGrid_GetNewRow(object sender, Janus.Windows.GridEX.GetNewRowEventArgs e)
		{
			if(CustomersGrid.GetValue("ProjectKey")==null)
			{
				int			d_iDefault=dsFactory.GetDefaultProject();
				CustomersGrid.SetValue("ProjectKey",d_iDefault);
			} // if
		} // method


		// Set defaults for new rows in grids
		private void ContractorsGrid_GetNewRow(object sender, Janus.Windows.GridEX.GetNewRowEventArgs e)
		{
			if(ContractorsGrid.GetValue("ProjectKey")==null)
			{
				int			d_iDefault=dsFactory.GetDefaultProject();
				ContractorsGrid.SetValue("ProjectKey",d_iDefault);
			} // if
		} // method


		// Set defaults for new rows in grids
		private void EquipmentGrid_GetNewRow(object sender, Janus.Windows.GridEX.GetNewRowEventArgs e)
		{
			if(EquipmentGrid.GetValue("DeliverableKey")==null)
			{
				int			d_iDefault=dsFactory.GetDefaultDeliverable();
				EquipmentGrid.SetValue("DeliverableKey",d_iDefault);
			} // if
		} // method


		// Set defaults for new rows in grids
		private void LaborGrid_GetNewRow(object sender, Janus.Windows.GridEX.GetNewRowEventArgs e)
		{
			if(LaborGrid.GetValue("DeliverableKey")==null)
			{
				int			d_iDefault=dsFactory.GetDefaultDeliverable();
				LaborGrid.SetValue("DeliverableKey",d_iDefault);
			} // if
		} // method

		
		/// <summary>
		/// Project rows get no defaults, so a new project starts with whatever the grid and table
		/// supply.
		/// </summary>
		private void ProjectsGrid_GetNewRow(object sender, Janus.Windows.GridEX.GetNewRowEventArgs e)
		{
		} // method

		#endregion

		#region Grids/TimeLine Panel

		/// <summary>
		/// Gives each newly added timeline item image 3, the same base image that ItemRead gives to
		/// items loaded from data.
		/// </summary>
		private void ProjectTimeLine_ItemAdded(object sender, Janus.Windows.TimeLine.ItemEventArgs e)
		{
			if ((e.Item == null)|| (e == null)) return;
			e.Item.ImageIndex=3;
		}

		/// <summary>
		/// Styles each item as the timeline reads it: the plain image is set first, then any
		/// milestone styling is applied over it.
		/// </summary>
		private void ProjectTimeLine_ItemRead(object sender, Janus.Windows.TimeLine.ItemEventArgs e)
		{
			if ((e.Item == null)|| (e == null)) return;
			e.Item.ImageIndex=3;

			try 
			{
				// The cast throws if Milestone is null, DBNull or not a boxed int. The empty catch
				// then leaves the item with image 3 and skips the blend settings below.
				int v_Milestone=(int)e.Item.GetValue("Milestone");
				// Only the value 1 marks a milestone. Such an item gets image 27, a gray bar and a
				// white background, and every other value keeps the default look.
				if(v_Milestone==1)
				{
					e.Item.ImageIndex=27;
					e.Item.ItemBarFomatStyle.BackColor=Color.Gray;
					e.Item.FormatStyle.BackColor=Color.White;
				} // if
				// Both blend values are applied to every item whose Milestone read succeeded,
				// whether or not it is a milestone.
				e.Item.ItemBarFomatStyle.Blend=.5f;
				e.Item.ItemBarFomatStyle.BlendGradient=.5f;
			} // try
			catch
			{
			} // catch
		}
		#endregion

		#region Today Grids
		/// <summary>
		/// Takes the current row of the Today summary grid, switches to the customer punch list
		/// panel, and moves CustomerIssuesGrid to its own row for the same DataRow.
		/// </summary>
		private void TopCustomerIssuesGrid_RowDoubleClick(object sender, Janus.Windows.GridEX.RowActionEventArgs e)
		{
            if (bIsInThread == true)
                return;

			// The grid's current row is used rather than the event arguments, so the row that is
			// current when the event fires decides the target.
			int v_iRow=TopCustomerIssuesGrid.Row;
			GridEXRow v_grexrow=TopCustomerIssuesGrid.GetRow(v_iRow);

			this.uipNavigatorBar.SelectedPanel = this.uipCustomerIssuesBar;

			GridEXRow d_grexrow=CustomerIssuesGrid.GetRow(v_grexrow.DataRow);
			CustomerIssuesGrid.MoveTo(d_grexrow);
		}
		
		/// <summary>
		/// Works like the customer version, but targets the contractor punch list panel and
		/// ContractorIssuesGrid.
		/// </summary>
		private void TopContractorIssuesGrid_RowDoubleClick(object sender, Janus.Windows.GridEX.RowActionEventArgs e)
		{
            if (bIsInThread == true)
                return;

			int v_iRow=TopContractorIssuesGrid.Row;
			GridEXRow v_grexrow=TopContractorIssuesGrid.GetRow(v_iRow);

			this.uipNavigatorBar.SelectedPanel = this.uipContractorIssuesBar;

			GridEXRow d_grexrow=ContractorIssuesGrid.GetRow(v_grexrow.DataRow);
			ContractorIssuesGrid.MoveTo(d_grexrow);
		}


		/// <summary>
		/// Only switches to the projects panel, without selecting the double-clicked project.
		/// </summary>
		private void ProjectsOverBudgetTodayGrid_RowDoubleClick(object sender, Janus.Windows.GridEX.RowActionEventArgs e)
		{
            if (bIsInThread == true)
                return;

			this.uipNavigatorBar.SelectedPanel = this.uipProjectsBar;
		}
        
        /// <summary>
        /// Takes the double-clicked late deliverable's DataRow and selects the same record in the
        /// full DeliverablesGrid.
        /// </summary>
        private void LateDeliverablesTodayGrid_RowDoubleClick(object sender, Janus.Windows.GridEX.RowActionEventArgs e)
		{
            if (bIsInThread == true)
                return;

			int v_iRow=LateDeliverablesTodayGrid.Row;
			GridEXRow v_grexrow=LateDeliverablesTodayGrid.GetRow(v_iRow);

			this.uipNavigatorBar.SelectedPanel = this.uipDeliverablesBar;

			GridEXRow d_grexrow=DeliverablesGrid.GetRow(v_grexrow.DataRow);
			DeliverablesGrid.MoveTo(d_grexrow);
		}
		
		/// <summary>
		/// Like the projects-over-budget handler, this only changes the panel and does not select a
		/// row.
		/// </summary>
		private void DeliverablesOverBudgetTodayGrid_RowDoubleClick(object sender, Janus.Windows.GridEX.RowActionEventArgs e)
		{
            if (bIsInThread == true)
                return;

			this.uipNavigatorBar.SelectedPanel = this.uipDeliverablesBar;
		}
		#endregion

		#region TimeLine/Calendar Panel

		/// <summary>
		/// Finds the date under the mouse on the project timeline and opens the calendar on that
		/// day in Day view. The cursor position is read at the time the handler runs, because the
		/// event arguments carry no coordinates.
		/// </summary>
		private void ProjectTimeLine_DoubleClick(object sender, EventArgs e)
		{
            if (bIsInThread == true)
                return;

			int v_x=Cursor.Position.X;
			int v_y=Cursor.Position.Y;
			Point location=new Point(0,0);
			Point pxpy=new Point(0,0);
			location.X=v_x;
			location.Y=v_y;

			// Convert the global device pixel coordinates into a local pixel
			// coordinate (e.g. translate/rotate the coordinate).
			pxpy=ProjectTimeLine.PointToClient(location);

			DateTime d;
			try {
				d=ProjectTimeLine.GetDateTimeAt(pxpy);
				// The schedule is set to the date before the panel is switched, so the calendar
				// already shows the chosen day when it appears. If GetDateTimeAt throws, the
				// schedule and panel are left unchanged.
				schedule2.Date=d;
				schedule2.View=ScheduleView.Day;
				schedule2.EnsureVisible(d);
				this.uipNavigatorBar.SelectedPanel = this.uipCalendarBar;
			} // try
			catch
			{
				// Away from TimeLine Item positions
		
			} // catch
		} // method


		/// <summary>
		/// Works in two steps. In Day view, double-clicking an appointment jumps to its
		/// deliverable. In any other view, or away from an appointment, it zooms to the day under
		/// the cursor. For example, in Month view the first double-click on an appointment opens
		/// that day, and a second one in Day view selects the deliverable.
		/// </summary>
		private void schedule2_AppointmentDoubleClick(object sender, Janus.Windows.Schedule.AppointmentEventArgs e)
		{
			if (bIsInThread == true)
				return;

			int v_x = Cursor.Position.X;
			int v_y = Cursor.Position.Y;
			Point location = new Point(0, 0);
			Point pxpy = new Point(0, 0);
			location.X = v_x;
			location.Y = v_y;

			// Convert the global device pixel coordinates into a local pixel
			// coordinate (e.g. translate/rotate the coordinate).
			pxpy = schedule2.PointToClient(location);

			// Returns null when no appointment is under the point; in that case the handler falls
			// through to the date zoom.
			ScheduleAppointment v_appt = schedule2.GetAppointmentAt(pxpy);
			if (schedule2.View == ScheduleView.Day && v_appt != null)
			{
				this.uipNavigatorBar.SelectedPanel = this.uipDeliverablesBar;

				// This step depends on each appointment's DataRow being a deliverable row, because
				// the lookup runs against DeliverablesGrid only.
				GridEXRow d_grexrow = DeliverablesGrid.GetRow(v_appt.DataRow);
				DeliverablesGrid.MoveTo(d_grexrow);
				return;
			} // if

			DateTime d = schedule2.GetDateAt(pxpy);
			schedule2.Date = d;
			schedule2.View = ScheduleView.Day;
			schedule2.EnsureVisible(d);
		} // method


		/// <summary>
		/// Uses the same logic as the appointment handler, so a double-click anywhere on the
		/// schedule behaves the same way.
		/// </summary>
		private void schedule2_DoubleClick(object sender, EventArgs e)
		{
			if (bIsInThread == true)
				return;

			int v_x = Cursor.Position.X;
			int v_y = Cursor.Position.Y;
			Point location = new Point(0, 0);
			Point pxpy = new Point(0, 0);
			location.X = v_x;
			location.Y = v_y;

			// Convert the global device pixel coordinates into a local pixel
			// coordinate (e.g. translate/rotate the coordinate).
			pxpy = schedule2.PointToClient(location);

			ScheduleAppointment v_appt = schedule2.GetAppointmentAt(pxpy);
			if (schedule2.View == ScheduleView.Day && v_appt != null)
			{
				this.uipNavigatorBar.SelectedPanel = this.uipDeliverablesBar;

				GridEXRow d_grexrow = DeliverablesGrid.GetRow(v_appt.DataRow);
				DeliverablesGrid.MoveTo(d_grexrow);
				return;
			} // if

			DateTime d = schedule2.GetDateAt(pxpy);
			schedule2.Date = d;
			schedule2.View = ScheduleView.Day;
			schedule2.EnsureVisible(d);
		} // method

		#endregion

		#region Open with app

		/// <summary>
		/// Builds a mailto link from the row's Email cell and starts it, so the system's mail
		/// program can open a new message. A missing Email column or a null value throws before the
		/// start, and the empty catch means nothing opens and no error is shown.
		/// </summary>
		private void CustomersGrid_RowDoubleClick(object sender, Janus.Windows.GridEX.RowActionEventArgs e)
		{
			if (bIsInThread == true)
				return;

			try
			{
				GridEXRow v_grexrow=CustomersGrid.GetRow();
				string v_sName="mailto:" + v_grexrow.Cells["Email"].Value.ToString();
				ProcessStartInfo procStartInfo=new ProcessStartInfo(v_sName);
				Process.Start(procStartInfo);
			}
			catch
			{
			}
		}

		/// <summary>
		/// Does the same for contractors, reading the Email column of the current ContractorsGrid
		/// row.
		/// </summary>
		private void ContractorsGrid_RowDoubleClick(object sender, Janus.Windows.GridEX.RowActionEventArgs e)
		{
			if (bIsInThread == true)
				return;

			try
			{
				GridEXRow v_grexrow=ContractorsGrid.GetRow();
				string v_sName="mailto:" + v_grexrow.Cells["Email"].Value.ToString();
				ProcessStartInfo procStartInfo=new ProcessStartInfo(v_sName);
				Process.Start(procStartInfo);
			}
			catch
			{
			}
		}


		/// <summary>
		/// Tries to open the file stored in the proposal's FileName cell. If that throws, for
		/// example because the value is null or the file cannot be started, the user is asked to
		/// pick a file. Its path is then stored on the proposal and not opened, so a second
		/// double-click is needed to open it.
		/// </summary>
		private void ProposalGrid_RowDoubleClick(object sender, Janus.Windows.GridEX.RowActionEventArgs e)
		{
			if (bIsInThread == true)
				return;

			// The row is fetched outside the try so that the fallback below can read ProposalKey
			// from it.
			GridEXRow v_grexrow=ProposalGrid.GetRow();

			try
			{
				string v_sName=v_grexrow.Cells["FileName"].Value.ToString();
				ProcessStartInfo procStartInfo=new ProcessStartInfo(v_sName);
				Process.Start(procStartInfo);
			}
			catch
			{
				// Sets file name
				int v_n=-1;
				string v_s=null;
				try
				{
					openFileDialog1.Filter="All files (*.*)|*.*";
					// A cancelled dialog leaves the stored file name as it is.
					if (openFileDialog1.ShowDialog() != DialogResult.OK)
						return;
					v_s=openFileDialog1.FileName;
					// The cast expects ProposalKey to be a boxed int. Any other value throws, and
					// the fallback below then runs.
					v_n=(int)v_grexrow.Cells["ProposalKey"].Value;

					// Rows.Find looks the row up by the table's primary key. If no row matches, it
					// returns null and the next line throws into the fallback.
					DataRow v_drProposals=dsFactory.GetProposals().Tables["ConManProposals"].Rows.Find(v_n);
					// Writing to the DataRow changes the dataset directly, and UpdateData then
					// pushes the grid's pending edits.
					v_drProposals["FileName"]=v_s;
					ProposalGrid.UpdateData();
				} // try
				catch
				{
					// Runs only if a file was chosen before the failure. The path is then written
					// through the grid's current row instead of the data table.
					if (v_s != null) 
						ProposalGrid.SetValue("FileName", v_s);
				} // catch
			} // catch
		}

		/// <summary>
		/// Follows the same open-or-pick steps as the proposal handler, but uses ContractKey,
		/// GetContracts and the ConManContracts table.
		/// </summary>
		private void ContractsGrid_RowDoubleClick(object sender, Janus.Windows.GridEX.RowActionEventArgs e)
		{
			if (bIsInThread == true)
				return;

			GridEXRow v_grexrow=ContractsGrid.GetRow();

			try
			{
				string v_sName=v_grexrow.Cells["FileName"].Value.ToString();
				ProcessStartInfo procStartInfo=new ProcessStartInfo(v_sName);
				Process.Start(procStartInfo);
			}
			catch
			{
				// Sets file name
				int v_n=-1;
				string v_s=null;
				try
				{
					openFileDialog1.Filter="All files (*.*)|*.*";
					// Cancelling the dialog returns at once and leaves the contract's stored file
					// name unchanged.
					if (openFileDialog1.ShowDialog() != DialogResult.OK)
						return;
					v_s=openFileDialog1.FileName;
					v_n=(int)v_grexrow.Cells["ContractKey"].Value;

					// As with proposals, a missing key makes Find return null, and the grid
					// fallback then sets FileName.
					DataRow v_drContracts=dsFactory.GetContracts().Tables["ConManContracts"].Rows.Find(v_n);
					v_drContracts["FileName"]=v_s;
					ContractsGrid.UpdateData();
				} // try
				catch
				{
					if (v_s != null) 
						ContractsGrid.SetValue("FileName", v_s);
				} // catch
			} // catch
		}

		#endregion
	} // class
} // namespace
