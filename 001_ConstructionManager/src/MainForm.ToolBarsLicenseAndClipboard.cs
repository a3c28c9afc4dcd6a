/*
 * Handles the main form's toolbar commands, license check and in-form cut, copy and paste of grid
 * rows. Each command handler returns at once while bIsInThread is set. Otherwise it works on the
 * grid or schedule that belongs to the panel selected in uipNavigatorBar. The calendar commands
 * change the schedule view or date, and the view commands switch one grid between card and table
 * layout. The documents commands open or attach a file for the selected contract or proposal row.
 * Copy stores only a row index, a table key and a type number in form fields; the Paste methods
 * later read those fields to add a new row and, after a Cut, remove the source row.
 */
using System;

using System.Diagnostics;

using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using Janus.Windows.GridEX;
using Janus.Windows.UI.CommandBars;
using IsLicenseDotNet;

namespace ConstructionManager
{
    /// <summary>
    /// Summary description for MainForm.
    /// </summary>
    public partial class MainForm : System.Windows.Forms.Form
    {
        #region ControlHandlers

        /// <summary>
        /// Sets the status bar and schedule for the calendar commands. The status text is first
        /// reset to "Ready", so any command not matched below leaves "Ready" showing and changes
        /// nothing else.
        /// </summary>
        private void uiCalendarBar_CommandClick(object sender, Janus.Windows.UI.CommandBars.CommandEventArgs e)
        {
            // While bIsInThread is set, the command is ignored entirely; the status bar is not
            // even reset.
            if (bIsInThread)
                return;

            StatusBar.Panels[0].Text = "Ready";

            // Commands are matched by object identity against the command fields, not by text.
            // Each branch selects the calendar panel so the schedule is visible before its view is
            // changed.
            if (e.Command == MonthView1)
            {
                StatusBar.Panels[0].Text = "Today's date is " + DateTime.Today.ToLongDateString();
                uipNavigatorBar.SelectedPanel = this.uipCalendarBar;
                this.schedule2.View = Janus.Windows.Schedule.ScheduleView.Month;
            }
            else if (e.Command == WeekView1)
            {
                StatusBar.Panels[0].Text = "Today's date is " + DateTime.Today.ToLongDateString();
                uipNavigatorBar.SelectedPanel = this.uipCalendarBar;
                this.schedule2.View = Janus.Windows.Schedule.ScheduleView.Week;
            }
            else if (e.Command == DayView1)
            {
                StatusBar.Panels[0].Text = "Today's date is " + DateTime.Today.ToLongDateString();
                uipNavigatorBar.SelectedPanel = this.uipCalendarBar;
                this.schedule2.View = Janus.Windows.Schedule.ScheduleView.Day;
            }
            else if (e.Command == WorkWeekView1)
            {
                StatusBar.Panels[0].Text = "Today's date is " + DateTime.Today.ToLongDateString();
                uipNavigatorBar.SelectedPanel = this.uipCalendarBar;
                this.schedule2.View = Janus.Windows.Schedule.ScheduleView.WorkWeek;
            }
            else if (e.Command == GoToTodayCommand1)
            {
                // Besides moving the schedule to today, this also moves the project timeline's
                // first visible date, so both views line up on the same day.
                StatusBar.Panels[0].Text = "Today's date is " + DateTime.Today.ToLongDateString();
                uipNavigatorBar.SelectedPanel = this.uipCalendarBar;
                this.schedule2.Date = DateTime.Today;
                this.ProjectTimeLine.FirstDate = DateTime.Today;
            }

        }

        /// <summary>
        /// Copies an appointment's edited text back into the Description column of the data row it
        /// is bound to.
        /// </summary>
        private void schedule2_AppointmentEdited(object sender, Janus.Windows.Schedule.AppointmentEventArgs e)
        {
            // During background work the edit is not written back, so the appointment text and the
            // row can differ afterwards.
            if (bIsInThread)
                return;
            // Any failure here is swallowed without a message. For example, if the appointment is
            // not bound to a DataRowView, the cast throws and the row keeps its old Description.
            try
            {
                DataRowView drv = (DataRowView)e.Appointment.DataRow;
                DataRow dr = drv.Row;
                // BeginEdit and EndEdit bracket the change so the row raises its change events
                // once, after the new value is in place.
                dr.BeginEdit();
                dr["Description"] = e.Appointment.Text;
                dr.EndEdit();
            }
            catch (System.Exception err)
            {

            }

        }

        #endregion

        #region Forms Layout Control Handlers
        /// <summary>
        /// Switches the grid for the selected navigator panel between card ("Form View") and table
        /// layout. Only that one grid changes; every other grid keeps its current layout.
        /// </summary>
        private void ViewSwitchBar_CommandClick(object sender, Janus.Windows.UI.CommandBars.CommandEventArgs e)
        {
            if (bIsInThread)
                return;

            // The command is matched by its caption text, so renaming the "Form View" or "Table
            // View" button caption stops this handler from doing anything.
            if (e.Command.Text == "Form View")
            {
                // Panels not listed in this chain, such as the calendar panel, fall through and
                // leave every grid unchanged.
                if (this.uipNavigatorBar.SelectedPanel == this.uipProjectsBar)
                    this.ProjectsGrid.View = Janus.Windows.GridEX.View.CardView;

                else if (this.uipNavigatorBar.SelectedPanel == this.uipCustomerBar)
                    this.CustomersGrid.View = Janus.Windows.GridEX.View.CardView;

                else if (this.uipNavigatorBar.SelectedPanel == this.uipEquipmentBar)
                    this.EquipmentGrid.View = Janus.Windows.GridEX.View.CardView;

                else if (this.uipNavigatorBar.SelectedPanel == this.uipContractorsBar)
                    this.ContractorsGrid.View = Janus.Windows.GridEX.View.CardView;

                else if (this.uipNavigatorBar.SelectedPanel == this.uipDeliverablesBar)
                    this.DeliverablesGrid.View = Janus.Windows.GridEX.View.CardView;

                else if (this.uipNavigatorBar.SelectedPanel == this.uipCustomerIssuesBar)
                    this.CustomerIssuesGrid.View = Janus.Windows.GridEX.View.CardView;

                else if (this.uipNavigatorBar.SelectedPanel == this.uipContractorIssuesBar)
                    this.ContractorIssuesGrid.View = Janus.Windows.GridEX.View.CardView;

                else if (this.uipNavigatorBar.SelectedPanel == this.uipMaterialsBar)
                    this.MaterialsGrid.View = Janus.Windows.GridEX.View.CardView;

                else if (this.uipNavigatorBar.SelectedPanel == this.uipLaborBar)
                    this.LaborGrid.View = Janus.Windows.GridEX.View.CardView;

                else if (this.uipNavigatorBar.SelectedPanel == this.uipProposalsBar)
                    this.ProposalGrid.View = Janus.Windows.GridEX.View.CardView;

                else if (this.uipNavigatorBar.SelectedPanel == this.uipContractsBar)
                    this.ContractsGrid.View = Janus.Windows.GridEX.View.CardView;

            }
            else if (e.Command.Text == "Table View")
            {
                // Same panel-to-grid mapping as the card branch above; the two chains must list
                // the same panels for the buttons to behave symmetrically.
                if (this.uipNavigatorBar.SelectedPanel == this.uipProjectsBar)
                    this.ProjectsGrid.View = Janus.Windows.GridEX.View.TableView;

                else if (this.uipNavigatorBar.SelectedPanel == this.uipCustomerBar)
                    this.CustomersGrid.View = Janus.Windows.GridEX.View.TableView;

                else if (this.uipNavigatorBar.SelectedPanel == this.uipEquipmentBar)
                    this.EquipmentGrid.View = Janus.Windows.GridEX.View.TableView;

                else if (this.uipNavigatorBar.SelectedPanel == this.uipContractorsBar)
                    this.ContractorsGrid.View = Janus.Windows.GridEX.View.TableView;

                else if (this.uipNavigatorBar.SelectedPanel == this.uipDeliverablesBar)
                    this.DeliverablesGrid.View = Janus.Windows.GridEX.View.TableView;

                else if (this.uipNavigatorBar.SelectedPanel == this.uipCustomerIssuesBar)
                    this.CustomerIssuesGrid.View = Janus.Windows.GridEX.View.TableView;

                else if (this.uipNavigatorBar.SelectedPanel == this.uipContractorIssuesBar)
                    this.ContractorIssuesGrid.View = Janus.Windows.GridEX.View.TableView;

                else if (this.uipNavigatorBar.SelectedPanel == this.uipMaterialsBar)
                    this.MaterialsGrid.View = Janus.Windows.GridEX.View.TableView;

                else if (this.uipNavigatorBar.SelectedPanel == this.uipLaborBar)
                    this.LaborGrid.View = Janus.Windows.GridEX.View.TableView;

                else if (this.uipNavigatorBar.SelectedPanel == this.uipProposalsBar)
                    this.ProposalGrid.View = Janus.Windows.GridEX.View.TableView;

                else if (this.uipNavigatorBar.SelectedPanel == this.uipContractsBar)
                    this.ContractsGrid.View = Janus.Windows.GridEX.View.TableView;

            }

        }
        #endregion

        #region Forms Documents, Contractors, Suppliers

        /// <summary>
        /// This Deals with opening Files in the Contract and Proposal tabs
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DocumentsCommandBar_CommandClick(object sender, Janus.Windows.UI.CommandBars.CommandEventArgs e)
        {
            // Document commands are ignored during background work, so no file dialog can open
            // then.
            if (bIsInThread)
                return;
            // This outer try turns any exception not handled by the inner blocks into a message
            // box; the inner blocks that re-throw are the ones that call GetRow on an empty grid
            // or a dialog failure.
            try
            {
                // "Open" and "Browse" are matched by caption text, and only the contracts and
                // proposals panels respond; any other panel does nothing.
                if (e.Command.Text == "Open")
                {
                    //mOpen CommandButton
                    if (this.uipNavigatorBar.SelectedPanel == this.uipContractsBar)
                    {
                        //*********************************************************
                        // Contract Tab
                        //*********************************************************
                        GridEXRow contractRow = this.ContractsGrid.GetRow();

                        try
                        {
                            // If the current row's FileName is null, ToString throws, and if the
                            // path does not exist, Process.Start throws; both cases fall into the
                            // catch below and let the user pick a file instead.
                            string spath = contractRow.Cells["FileName"].Value.ToString();
                            ProcessStartInfo procInfo = new ProcessStartInfo(spath);
                            //Sets default association for path with files (ie .mpp shows microsoft project)
                            Process.Start(procInfo);
                        }
                        catch (System.Exception err)
                        {
                            //------------------------------------------
                            // No path was found
                            //show dialog for files browse
                            //------------------------------------------
                            this.openFileDialog1.Filter = "All files (*.*)|*.*";
                            // A cancelled dialog leaves the stored file name as it is.
                            if (this.openFileDialog1.ShowDialog() != DialogResult.OK)
                                return;
                            // The chosen path is stored in the contract row so the next "Open" can
                            // start it directly without the dialog.
                            string strPath = this.openFileDialog1.FileName;
                            int iKey = -1;
                            try
                            {
                                // The row is looked up in the dataset by its ContractKey, which
                                // needs the ConManContracts table to have a primary key for Find
                                // to work.
                                iKey = (int)contractRow.Cells["ContractKey"].Value;
                                // If no row has this key, Find returns null and the indexer on the
                                // next line throws, which sends control to the grid fallback
                                // below.
                                DataRow myrow = dsFactory.GetContracts().Tables["ConManContracts"].Rows.Find(iKey);
                                myrow["FileName"] = strPath;
                                // UpdateData pushes the grid's pending edits to its data source
                                // after the table row has been changed.
                                this.ContractsGrid.UpdateData();
                            }
                            catch (System.Exception err2)
                            {
                                // Fallback: writes the path through the grid's current row instead
                                // of the dataset row, used when the key cast or the row lookup
                                // failed.
                                if (strPath != null)
                                    this.ContractsGrid.SetValue("FileName", strPath);
                            }
                        }
                    }
                    else if (this.uipNavigatorBar.SelectedPanel == this.uipProposalsBar)
                    {
                        //*********************************************************
                        // Proposal Tab
                        //*********************************************************
                        GridEXRow proposalRow = this.ProposalGrid.GetRow();
                        try
                        {
                            // Same open-or-attach flow as the contract tab, but keyed by
                            // ProposalKey in the ConManProposals table.
                            string spath = proposalRow.Cells["FileName"].Value.ToString();
                            ProcessStartInfo procInfo = new ProcessStartInfo(spath);
                            Process.Start(procInfo);
                            //Sets default association for path with files (ie .mpp shows microsoft project)
                        }
                        catch (System.Exception err)
                        {
                            //------------------------------------------
                            // No path was found
                            //show dialog for files browse
                            //------------------------------------------
                            this.openFileDialog1.Filter = "All files (*.*)|*.*";
                            if (this.openFileDialog1.ShowDialog() != DialogResult.OK)
                                return;
                            string strPath = this.openFileDialog1.FileName;
                            int iKey = -1;
                            try
                            {
                                // A key value that is not a boxed int, such as DBNull on a new
                                // row, makes the cast throw and uses the SetValue fallback.
                                iKey = (int)proposalRow.Cells["ProposalKey"].Value;
                                DataRow myrow = dsFactory.GetProposals().Tables["ConManProposals"].Rows.Find(iKey);
                                myrow["FileName"] = strPath;
                                this.ProposalGrid.UpdateData();
                            }
                            catch (System.Exception err2)
                            {
                                if (strPath != null)
                                    this.ProposalGrid.SetValue("FileName", strPath);
                            }
                        }

                    }
                }
                else if (e.Command.Text == "Browse")
                {
                    //------------------------------------------
                    // browse files
                    //--------------------------------------------
                    if (this.uipNavigatorBar.SelectedPanel == this.uipContractsBar)
                    {
                        //*********************************************************
                        // Contract Tab
                        //*********************************************************
                        GridEXRow contractRow = this.ContractsGrid.GetRow();

                        // Browse always shows the dialog, even when a file name is already stored,
                        // and replaces the stored name with the chosen one.
                        this.openFileDialog1.Filter = "All files (*.*)|*.*";
                        if (this.openFileDialog1.ShowDialog() != DialogResult.OK)
                            return;
                        string strPath = this.openFileDialog1.FileName;
                        int iKey = -1;
                        try
                        {
                            // If the cast or lookup throws, the grid fallback below is used.
                            iKey = (int)contractRow.Cells["ContractKey"].Value;
                            // Find looks the row up by the table's primary key; a missing key
                            // returns null and the next line throws into the fallback.
                            DataRow myrow = dsFactory.GetContracts().Tables["ConManContracts"].Rows.Find(iKey);
                            myrow["FileName"] = strPath;
                            this.ContractsGrid.UpdateData();
                        }
                        catch (System.Exception err2)
                        {
                            if (strPath != null)
                                this.ContractsGrid.SetValue("FileName", strPath);
                        }

                    }
                    else if (this.uipNavigatorBar.SelectedPanel == this.uipProposalsBar)
                    {
                        //Proposal Tab
                        GridEXRow proposalRow = this.ProposalGrid.GetRow();

                        // Proposal version of Browse, following the same steps as the contract
                        // branch with ProposalKey and ConManProposals.
                        this.openFileDialog1.Filter = "All files (*.*)|*.*";
                        if (this.openFileDialog1.ShowDialog() != DialogResult.OK)
                            return;
                        string strPath = this.openFileDialog1.FileName;
                        int iKey = -1;
                        try
                        {
                            iKey = (int)proposalRow.Cells["ProposalKey"].Value;
                            DataRow myrow = dsFactory.GetProposals().Tables["ConManProposals"].Rows.Find(iKey);
                            myrow["FileName"] = strPath;
                            this.ProposalGrid.UpdateData();
                        }
                        catch (System.Exception err2)
                        {
                            if (strPath != null)
                                this.ProposalGrid.SetValue("FileName", strPath);
                        }
                    }
                }
            }
            catch (System.Exception err)
            {
                // Shows the message of any exception that escaped the inner handlers, such as a
                // null current row when the grid is empty.
                MessageBox.Show(err.Message);
            }
        }

        #endregion

        #region Function
        //----------------- License Validation -------------------------------
        private bool ValidateLicense()
        {
            // Starts as false, so a status that matches none of the branches below ends the loop
            // and reports the license as not valid.
            bool ret = false;
            IsLicenseMgrClass License = new IsLicenseDotNet.IsLicenseMgrClass();
            // The license manager must be initialized before ValidateLicense is called; these
            // arguments are passed through as given.
            License.Initialize(3, "LANVALIN", 3, 0, "YOUR_LICENSE_PASSWORD", "YOUR-LICENSE-PRODUCT-GUID");

            // The stored key is validated first; a key entered in the activation dialog replaces
            // it for the next pass of the loop.
            String LicenseString = dsFactory.GetLicense();
            string strError = "";
            // The loop repeats only when the activation dialog asks for the new key to be checked;
            // every other path breaks out with a result.
            while (true)
            {
                // ValidateLicense returns a message text, and GetStatus then reports the outcome
                // as bit flags that the branches below test with IsTrue.
                strError = License.ValidateLicense(LicenseString);
                int StatusCode = License.GetStatus();
                // This group is tested before flag 4, so a status that matches both goes to the
                // activation dialog rather than being accepted.
                if (IsTrue(StatusCode, 8) || IsTrue(StatusCode, 16) || IsTrue(StatusCode, 32) ||
                    IsTrue(StatusCode, 256) || IsTrue(StatusCode, 128)) // Clock changed, etc, get another key
                {
                    // The splash screen is hidden first so the message box and activation dialog
                    // are not covered by it.
                    splashscreen.Hide();
                    MessageBox.Show(this, strError);
                    ActivateLicense alicense = new ActivateLicense();
                    alicense.ShowDialog();
                    // The key typed in the dialog becomes the next string to validate when the
                    // loop continues.
                    LicenseString = alicense.GetKey();
                    // When the dialog does not ask for a check, the method returns false without
                    // validating the typed key.
                    if (alicense.bNeedsChecked)
                        continue;
                    else
                    {
                        ret = false;
                        break;
                    }
                }
                else if (IsTrue(StatusCode, 4))
                {
                    // Flag 4 with flag 64 is handled like the group above: the user is asked for
                    // another key.
                    if (IsTrue(StatusCode, 64)) // Times up, get another key
                    {
                        splashscreen.Hide();
                        MessageBox.Show(this, strError);
                        ActivateLicense alicense = new ActivateLicense();
                        alicense.ShowDialog();
                        LicenseString = alicense.GetKey();
                        if (alicense.bNeedsChecked)
                            continue;
                        else
                        {
                            ret = false;
                            break;
                        }
                    }
                    else // Valid, new key
                    {
                        // Flag 4 without flag 64 shows the message text and accepts the key.
                        splashscreen.Hide();
                        MessageBox.Show(this, strError);
                        // Storing the key means the next start validates this key instead of the
                        // old one.
                        this.dsFactory.SetLicense(LicenseString);
                        ret = true;
                        break;
                    }
                }
                else if (IsTrue(StatusCode, 2)) // Perpetual, no change
                {
                    // Flag 2 accepts and stores the key without showing any message or hiding the
                    // splash screen.
                    this.dsFactory.SetLicense(LicenseString);
                    ret = true;
                    break;
                }
                else
                    break;
            }
            // True only when a branch accepted and stored a key; every other exit returns false.
            return ret;
        }
        /// <summary>
        /// Tests whether one value's set bits all lie inside the other, in either direction. For
        /// status 12 and mask 8, 12 &amp; 8 is 8, which equals the mask, so it returns true. For
        /// status 4 and mask 8, 4 &amp; 8 is 0, which equals neither, so it returns false.
        /// </summary>
        private bool IsTrue(int nVal1, int nVal2)
        {
            // The first comparison holds when every bit of nVal1 is also in nVal2, the second when
            // every bit of nVal2 is in nVal1.
            if (((nVal1 & nVal2) == nVal1) || ((nVal1 & nVal2) == nVal2))
                return true;
            else
                return false;
        }

        /// <summary>
        /// Marks the next paste as a move by setting bIsCut, then reuses Copy to record the
        /// selected row. Always returns true.
        /// </summary>
        public bool Cut()
        {
		    bIsCut = true;
		    // bIsFromCut tells Copy not to clear bIsCut; it must be set before Copy runs and
		    // cleared right after, or a later plain Copy would keep the cut flag.
		    bIsFromCut = true;
		    Copy();
		    bIsFromCut = false;
		    return true;
        }

        /// <summary>
        /// Records the current row of the selected panel's grid for a later paste: its index in the
        /// underlying DataTable, the grid table key and a type number from 1 to 11. It returns true
        /// even when an error was shown.
        /// </summary>
        public bool Copy()
        {
            try
            {
                // A plain Copy cancels any earlier Cut, so pasting after it adds a row without
                // removing the source.
                if (!bIsFromCut)
                    bIsCut = false;

                // Cleared first, so if no listed panel is selected or GetRow fails, the clipboard
                // has no table name; iClipboardType and the stored index are not reset.
                ClipboardTableName = null;
                //Need to refresh grid to synchronize with datatable
                if (this.uipNavigatorBar.SelectedPanel == this.uipProjectsBar)
                {
                    this.ProjectsGrid.Refresh();
                    // Only the row's index in its table and the table key are stored, not the
                    // data. The paste reads the row again by this index, so removing rows from the
                    // table between copy and paste changes which row is used.
                    iIndexofClipboardTable = this.ProjectsGrid.GetRow().DataRow.Table.Rows.IndexOf(this.ProjectsGrid.GetRow().DataRow);
                    ClipboardTableName = this.ProjectsGrid.GetRow().Table.Key;
                    // The type number tells the paste step which Paste method and which dataset to
                    // use: 1 for projects here, up to 11 for labor below.
                    iClipboardType = 1;
                }
                else if (this.uipNavigatorBar.SelectedPanel == this.uipDeliverablesBar)
                {
                    this.DeliverablesGrid.Refresh();
                    iIndexofClipboardTable = this.DeliverablesGrid.GetRow().DataRow.Table.Rows.IndexOf(this.DeliverablesGrid.GetRow().DataRow);
                    ClipboardTableName = this.DeliverablesGrid.GetRow().Table.Key;
                    iClipboardType = 2;
                }
                else if (this.uipNavigatorBar.SelectedPanel == this.uipContractsBar)
                {
                    this.ContractsGrid.Refresh();
                    iIndexofClipboardTable = this.ContractsGrid.GetRow().DataRow.Table.Rows.IndexOf(this.ContractsGrid.GetRow().DataRow);
                    ClipboardTableName = this.ContractsGrid.GetRow().Table.Key;
                    iClipboardType = 3;
                }
                else if (this.uipNavigatorBar.SelectedPanel == this.uipProposalsBar)
                {
                    this.ProposalGrid.Refresh();
                    iIndexofClipboardTable = this.ProposalGrid.GetRow().DataRow.Table.Rows.IndexOf(this.ProposalGrid.GetRow().DataRow);
                    ClipboardTableName = this.ProposalGrid.GetRow().Table.Key;
                    iClipboardType = 4;
                }
                else if (this.uipNavigatorBar.SelectedPanel == this.uipCustomerBar)
                {
                    this.CustomersGrid.Refresh();
                    iIndexofClipboardTable = this.CustomersGrid.GetRow().DataRow.Table.Rows.IndexOf(this.CustomersGrid.GetRow().DataRow);
                    ClipboardTableName = this.CustomersGrid.GetRow().Table.Key;
                    iClipboardType = 5;
                }
                else if (this.uipNavigatorBar.SelectedPanel == this.uipContractorsBar)
                {
                    this.ContractorsGrid.Refresh();
                    iIndexofClipboardTable = this.ContractorsGrid.GetRow().DataRow.Table.Rows.IndexOf(this.ContractorsGrid.GetRow().DataRow);
                    ClipboardTableName = this.ContractorsGrid.GetRow().Table.Key;
                    iClipboardType = 6;
                }
                else if (this.uipNavigatorBar.SelectedPanel == this.uipMaterialsBar)
                {
                    this.MaterialsGrid.Refresh();
                    iIndexofClipboardTable = this.MaterialsGrid.GetRow().DataRow.Table.Rows.IndexOf(this.MaterialsGrid.GetRow().DataRow);
                    ClipboardTableName = this.MaterialsGrid.GetRow().Table.Key;
                    iClipboardType = 7;
                }
                else if (this.uipNavigatorBar.SelectedPanel == this.uipEquipmentBar)
                {
                    this.EquipmentGrid.Refresh();
                    iIndexofClipboardTable = this.EquipmentGrid.GetRow().DataRow.Table.Rows.IndexOf(this.EquipmentGrid.GetRow().DataRow);
                    ClipboardTableName = this.EquipmentGrid.GetRow().Table.Key;
                    iClipboardType = 8;
                }
                else if (this.uipNavigatorBar.SelectedPanel == this.uipCustomerIssuesBar)
                {
                    this.CustomerIssuesGrid.Refresh();
                    iIndexofClipboardTable = this.CustomerIssuesGrid.GetRow().DataRow.Table.Rows.IndexOf(this.CustomerIssuesGrid.GetRow().DataRow);
                    ClipboardTableName = this.CustomerIssuesGrid.GetRow().Table.Key;
                    iClipboardType = 9;
                }
                else if (this.uipNavigatorBar.SelectedPanel == this.uipContractorIssuesBar)
                {
                    this.ContractorIssuesGrid.Refresh();
                    iIndexofClipboardTable = this.ContractorIssuesGrid.GetRow().DataRow.Table.Rows.IndexOf(this.ContractorIssuesGrid.GetRow().DataRow);
                    ClipboardTableName = this.ContractorIssuesGrid.GetRow().Table.Key;
                    iClipboardType = 10;
                }
                else if (this.uipNavigatorBar.SelectedPanel == this.uipLaborBar)
                {
                    this.LaborGrid.Refresh();
                    iIndexofClipboardTable = this.LaborGrid.GetRow().DataRow.Table.Rows.IndexOf(this.LaborGrid.GetRow().DataRow);
                    ClipboardTableName = this.LaborGrid.GetRow().Table.Key;
                    iClipboardType = 11;
                }
            }
            catch (System.Exception err)
            {
                MessageBox.Show(err.Message);
            }
            // The result is true even after an exception, so callers cannot tell from it whether a
            // row was recorded.
            return true;
        }

        /// <summary>
        /// Adds a copy of the clipboard row to the projects table named by ClipboardTableName; only
        /// the NAME column is copied.
        /// </summary>
        private void PasteProject(DataRow ClipRow)
        {
            // NewRow gives a detached row with the table's schema and defaults; it is filled
            // before being added so the add sees complete values.
            DataRow myrow = dsFactory.GetProjects().Tables[ClipboardTableName].NewRow();
            myrow.BeginEdit();
            myrow["NAME"] = ClipRow["NAME"];
            myrow.EndEdit();
            // Rows.Add appends at the end, so the stored index of the source row is unchanged when
            // the cut removal below runs. For example, with the source at index 2 of 5 rows, the
            // new row goes to index 5 and RemoveAt(2) deletes the source.
            dsFactory.GetProjects().Tables[ClipboardTableName].Rows.Add(myrow);

            // For a cut, the source row is removed by the index recorded in Copy; this assumes no
            // rows were removed before that index since the copy.
            if (bIsCut)
                dsFactory.GetProjects().Tables[ClipboardTableName].Rows.RemoveAt(iIndexofClipboardTable);
        }

        /// <summary>
        /// Adds a copy of a customer row, with its project link and contact details, to the
        /// customers table named by ClipboardTableName.
        /// </summary>
        private void PasteCustomer(DataRow ClipRow)
        {
            DataRow myrow = dsFactory.GetCustomers().Tables[ClipboardTableName].NewRow();

            #region Setting schema variuables
            myrow.BeginEdit();
            // Columns are copied one by one; a column not listed here, such as the row's own key,
            // is left at the new row's default.
            myrow["ProjectKey"] = ClipRow["ProjectKey"];
            myrow["Name"] = ClipRow["Name"];
            myrow["PhoneCell"] = ClipRow["PhoneCell"];
            myrow["PhoneHome"] = ClipRow["PhoneHome"];
            myrow["Address"] = ClipRow["Address"];
            myrow["City"] = ClipRow["City"];
            myrow["State"] = ClipRow["State"];
            myrow["Zip"] = ClipRow["Zip"];
            myrow["Email"] = ClipRow["Email"];
            myrow.EndEdit();
            #endregion

            // The add happens before any removal, so after a cut the table briefly holds both the
            // copy and the source.
            dsFactory.GetCustomers().Tables[ClipboardTableName].Rows.Add(myrow);

            // Removes the source row by its recorded index when the clipboard came from Cut.
            if (bIsCut)
                dsFactory.GetCustomers().Tables[ClipboardTableName].Rows.RemoveAt(iIndexofClipboardTable);



        }

        /// <summary>
        /// Contractor version of the customer paste, copying the same contact columns into the
        /// contractors table.
        /// </summary>
        private void PasteContractor(DataRow ClipRow)
        {
            DataRow myrow = dsFactory.GetContractors().Tables[ClipboardTableName].NewRow();

            #region Setting schema variuables
            myrow.BeginEdit();
            myrow["ProjectKey"] = ClipRow["ProjectKey"];
            myrow["Name"] = ClipRow["Name"];
            myrow["PhoneCell"] = ClipRow["PhoneCell"];
            myrow["PhoneHome"] = ClipRow["PhoneHome"];
            myrow["Address"] = ClipRow["Address"];
            myrow["City"] = ClipRow["City"];
            myrow["State"] = ClipRow["State"];
            myrow["Zip"] = ClipRow["Zip"];
            myrow["Email"] = ClipRow["Email"];
            myrow.EndEdit();
            #endregion

            dsFactory.GetContractors().Tables[ClipboardTableName].Rows.Add(myrow);

            // Only runs after a Cut; a plain Copy leaves the source contractor row in place.
            if (bIsCut)
                dsFactory.GetContractors().Tables[ClipboardTableName].Rows.RemoveAt(iIndexofClipboardTable);
        }

        /// <summary>
        /// Adds a copy of a deliverable, keeping its contractor, project and predecessor links,
        /// dates, stage, status and priority.
        /// </summary>
        private void PasteDeliverable(DataRow ClipRow)
        {
            DataRow myrow = dsFactory.GetDeliverables().Tables[ClipboardTableName].NewRow();

            #region Setting schema variuables
            myrow.BeginEdit();
            myrow["ContractorKey"] = ClipRow["ContractorKey"];
            myrow["ProjectKey"] = ClipRow["ProjectKey"];
            myrow["Description"] = ClipRow["Description"];
            myrow["Stage"] = ClipRow["Stage"];
            myrow["Status"] = ClipRow["Status"];
            myrow["Priority"] = ClipRow["Priority"];
            myrow["StartDate"] = ClipRow["StartDate"];
            myrow["DueDate"] = ClipRow["DueDate"];
            // PredKey is copied as is, so the new deliverable points to the same predecessor as
            // the source.
            myrow["PredKey"] = ClipRow["PredKey"];
            myrow["Milestone"] = ClipRow["Milestone"];
            myrow["Task"] = ClipRow["Task"];
            myrow.EndEdit();
            #endregion

            dsFactory.GetDeliverables().Tables[ClipboardTableName].Rows.Add(myrow);

            // A cut deliverable is removed by index after its copy has been added.
            if (bIsCut)
                dsFactory.GetDeliverables().Tables[ClipboardTableName].Rows.RemoveAt(iIndexofClipboardTable);

        }

        /// <summary>
        /// Adds a contract row carrying the same project and file name, so both rows refer to the
        /// same document file.
        /// </summary>
        private void PasteContract(DataRow ClipRow)
        {
            DataRow myrow = dsFactory.GetContracts().Tables[ClipboardTableName].NewRow();

            #region Setting schema variuables
            myrow.BeginEdit();
            myrow["ProjectKey"] = ClipRow["ProjectKey"];
            // The source column is read by the name "Filename" and the target written as
            // "FileName"; DataRow name lookups fall back to a case-insensitive match when there is
            // no exact one.
            myrow["FileName"] = ClipRow["Filename"];
            myrow.EndEdit();
            #endregion

            dsFactory.GetContracts().Tables[ClipboardTableName].Rows.Add(myrow);


            // On a cut, the original contract row is removed by index after the copy was appended.
            if (bIsCut)
                dsFactory.GetContracts().Tables[ClipboardTableName].Rows.RemoveAt(iIndexofClipboardTable);



        }

        /// <summary>
        /// Adds a proposal row with the same project and file name as the clipboard row.
        /// </summary>
        private void PasteProposal(DataRow ClipRow)
        {
            DataRow myrow = dsFactory.GetProposals().Tables[ClipboardTableName].NewRow();

            #region Setting schema variuables
            myrow.BeginEdit();
            myrow["ProjectKey"] = ClipRow["ProjectKey"];
            myrow["FileName"] = ClipRow["Filename"];
            myrow.EndEdit();
            #endregion

            dsFactory.GetProposals().Tables[ClipboardTableName].Rows.Add(myrow);

            // A cut proposal is removed by its recorded index once the copy exists.
            if (bIsCut)
                dsFactory.GetProposals().Tables[ClipboardTableName].Rows.RemoveAt(iIndexofClipboardTable);
        }

        /// <summary>
        /// Adds a copy of a customer issue, keeping its customer link, description, status and
        /// priority.
        /// </summary>
        private void PasteCustomerIssue(DataRow ClipRow)
        {
            DataRow myrow = dsFactory.GetCustomerIssues().Tables[ClipboardTableName].NewRow();
            #region Setting schema variuables
            myrow.BeginEdit();
            myrow["CustomerKey"] = ClipRow["CustomerKey"];
            myrow["Description"] = ClipRow["Description"];
            myrow["Status"] = ClipRow["Status"];
            myrow["Priority"] = ClipRow["Priority"];
            myrow.EndEdit();
            #endregion

            dsFactory.GetCustomerIssues().Tables[ClipboardTableName].Rows.Add(myrow);

            // On a cut, the original issue is removed by the index stored in Copy.
            if (bIsCut)
                dsFactory.GetCustomerIssues().Tables[ClipboardTableName].Rows.RemoveAt(iIndexofClipboardTable);

        }

        /// <summary>
        /// Adds a copy of a contractor issue with the same contractor link, description, status and
        /// priority.
        /// </summary>
        private void PasteContractorIssue(DataRow ClipRow)
        {
            DataRow myrow = dsFactory.GetContractorIssues().Tables[ClipboardTableName].NewRow();
            #region Setting schema variuables
            myrow.BeginEdit();
            myrow["ContractorKey"] = ClipRow["ContractorKey"];
            myrow["Description"] = ClipRow["Description"];
            myrow["Status"] = ClipRow["Status"];
            myrow["Priority"] = ClipRow["Priority"];
            myrow.EndEdit();
            #endregion

            dsFactory.GetContractorIssues().Tables[ClipboardTableName].Rows.Add(myrow);

            // Only a cut removes the source contractor issue; a copy leaves it.
            if (bIsCut)
                dsFactory.GetContractorIssues().Tables[ClipboardTableName].Rows.RemoveAt(iIndexofClipboardTable);

        }

        /// <summary>
        /// Adds a copy of a material line under the same deliverable, copying quantities, unit,
        /// costs and type.
        /// </summary>
        private void PasteMaterial(DataRow ClipRow)
        {
            DataRow myrow = dsFactory.GetMaterials().Tables[ClipboardTableName].NewRow();

            #region Setting schema variuables
            myrow.BeginEdit();
            myrow["DeliverableKey"] = ClipRow["DeliverableKey"];
            myrow["Description"] = ClipRow["Description"];
            myrow["ActualQuantity"] = ClipRow["ActualQuantity"];
            myrow["ExpectedQuantity"] = ClipRow["ExpectedQuantity"];
            myrow["UnitKey"] = ClipRow["UnitKey"];
            myrow["ExpectedCost"] = ClipRow["ExpectedCost"];
            myrow["ActualCost"] = ClipRow["ActualCost"];
            myrow["Type"] = ClipRow["Type"];
            myrow.EndEdit();
            #endregion

            dsFactory.GetMaterials().Tables[ClipboardTableName].Rows.Add(myrow);

            // On a cut the source material line is removed by index after the copy is added.
            if (bIsCut)
                dsFactory.GetMaterials().Tables[ClipboardTableName].Rows.RemoveAt(iIndexofClipboardTable);

        }

        /// <summary>
        /// Adds a copy of an equipment line under the same deliverable; unlike materials, no unit
        /// column is copied.
        /// </summary>
        private void PasteEquipment(DataRow ClipRow)
        {
            DataRow myrow = dsFactory.GetEquipment().Tables[ClipboardTableName].NewRow();


            #region Setting schema variuables
            myrow.BeginEdit();
            myrow["DeliverableKey"] = ClipRow["DeliverableKey"];
            myrow["Description"] = ClipRow["Description"];
            myrow["ActualQuantity"] = ClipRow["ActualQuantity"];
            myrow["ExpectedQuantity"] = ClipRow["ExpectedQuantity"];
            myrow["ExpectedCost"] = ClipRow["ExpectedCost"];
            myrow["ActualCost"] = ClipRow["ActualCost"];
            myrow["Type"] = ClipRow["Type"];
            myrow.EndEdit();
            #endregion

            dsFactory.GetEquipment().Tables[ClipboardTableName].Rows.Add(myrow);

            // Removes the source equipment row by its recorded index when the paste follows a Cut.
            if (bIsCut)
                dsFactory.GetEquipment().Tables[ClipboardTableName].Rows.RemoveAt(iIndexofClipboardTable);

        }

        /// <summary>
        /// Adds a copy of a labor line, keeping its deliverable and contractor links, rates and
        /// hours.
        /// </summary>
        private void PasteLabor(DataRow ClipRow)
        {
            DataRow myrow = dsFactory.GetLabor().Tables[ClipboardTableName].NewRow();

            #region Setting schema variuables
            myrow.BeginEdit();
            myrow["DeliverableKey"] = ClipRow["DeliverableKey"];
            myrow["ContractorKey"] = ClipRow["ContractorKey"];
            myrow["Description"] = ClipRow["Description"];
            myrow["ActualRate"] = ClipRow["ActualRate"];
            myrow["ExpectedRate"] = ClipRow["ExpectedRate"];
            myrow["ExpectedHours"] = ClipRow["ExpectedHours"];
            myrow["ActualHours"] = ClipRow["ActualHours"];
            myrow.EndEdit();
            #endregion
            dsFactory.GetLabor().Tables[ClipboardTableName].Rows.Add(myrow);


            // On a cut the source labor row is removed by index after the copy is appended.
            if (bIsCut)
                dsFactory.GetLabor().Tables[ClipboardTableName].Rows.RemoveAt(iIndexofClipboardTable);


        }

        #endregion
    }
}
