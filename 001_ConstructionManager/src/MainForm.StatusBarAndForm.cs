/*
 * Sets up the file command, the open-file dialog, the two-panel status bar, the details dock panel
 * and the recalculation timer. It then sizes the main window, adds its top-level controls and
 * attaches the Load and Closed handlers. The second half ends the initialization phase of every
 * docking panel, grid, schedule and command bar configured here and in methods such as
 * InitializeTodayProjectsAndProposalsPages. It also turns layout back on for each panel and
 * container, so the settings made across those methods take effect together. It must therefore run
 * after every method that configures those controls.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using Janus.Windows.ExplorerBar;
using Janus.Windows.GridEX;
using Janus.Windows.Schedule;
using Janus.Windows.UI;
using Janus.Windows.UI.Dock;
using Janus.Windows.UI.CommandBars;
using System.Data.OleDb;
using System.Collections.Generic;
using System.ComponentModel.Design;

namespace ConstructionManager {
    public partial class MainForm : Form {
        /// <summary>
        /// Every property is set before EndInit and ResumeLayout run, and the form resumes layout
        /// last.
        /// </summary>
        private void InitializeStatusBarAndForm() {
        // The manager reads the resources embedded for MainForm's type; in this method it supplies
        // only the window icon, under the key $this.Icon.
        System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(MainForm));
            
        //
        // FileCommand1
        // 
        this.FileCommand1.Key = "FileCommand";
        // The command manager identifies a command by Key, not Name, and the two strings differ
        // here.
        this.FileCommand1.Name = "FileCommand1";
        //
        // openFileDialog1
        // 
        this.openFileDialog1.CheckFileExists = false;
        // With both existence checks off, the dialog returns a path even when the file or its
        // folder does not exist, so a caller cannot assume the chosen file is present.
        this.openFileDialog1.CheckPathExists = false;
        // With ValidateNames false, a typed name goes back to the caller as entered, without the
        // dialog's own name checks.
        this.openFileDialog1.ValidateNames = false;
        //
        // StatusBar
        // 
        this.StatusBar.Location = new System.Drawing.Point(0, 567);
        this.StatusBar.Name = "StatusBar";
        // Panels are added in display order, so StatusPanel sits on the left and CalendarPanel on
        // the right.
        this.StatusBar.Panels.AddRange(new System.Windows.Forms.StatusBarPanel[] {
						this.StatusPanel,
						this.CalendarPanel});
        // With ShowPanels true the bar draws its panels instead of its own Text. The user
        // therefore sees StatusPanel's "Ready", not the bar's.
        this.StatusBar.ShowPanels = true;
        // The bar is as wide as the form's 808-pixel client area. It sits at y 567 and is 22 high,
        // so 567 + 22 = 589 puts it flush with the bottom of the 589-high client area.
        this.StatusBar.Size = new System.Drawing.Size(808, 22);
        // The grip is off here and the form's SizeGripStyle is Hide, so no resize grip is drawn in
        // the corner.
        this.StatusBar.SizingGrip = false;
        this.StatusBar.TabIndex = 8;
        this.StatusBar.Text = "Ready";
        //
        // StatusPanel
        // 
        this.StatusPanel.AutoSize = System.Windows.Forms.StatusBarPanelAutoSize.Spring;
        this.StatusPanel.BorderStyle = System.Windows.Forms.StatusBarPanelBorderStyle.None;
        this.StatusPanel.Text = "Ready";
        // Both panels use Spring, so they share the bar's width between them; their starting
        // widths of 404 + 404 add up to the bar's 808.
        this.StatusPanel.Width = 404;
        //
        // CalendarPanel
        // 
        this.CalendarPanel.Alignment = System.Windows.Forms.HorizontalAlignment.Right;
        this.CalendarPanel.AutoSize = System.Windows.Forms.StatusBarPanelAutoSize.Spring;
        this.CalendarPanel.BorderStyle = System.Windows.Forms.StatusBarPanelBorderStyle.None;
        this.CalendarPanel.ToolTipText = "Selected day is  ";
        this.CalendarPanel.Width = 404;
        //
        // uipDetails
        // 
        this.uipDetails.AutoHideButtonVisible = Janus.Windows.UI.InheritableBoolean.False;
        // With the caption hidden there is no caption row, so the auto-hide button is hidden too
        // and the container can cover the whole panel.
        this.uipDetails.CaptionVisible = Janus.Windows.UI.InheritableBoolean.False;
        this.uipDetails.InnerContainer = this.uipDetailsContainer;
        this.uipDetails.Location = new System.Drawing.Point(0, 0);
        this.uipDetails.Name = "uipDetails";
        this.uipDetails.Size = new System.Drawing.Size(727, 84);
        this.uipDetails.TabIndex = 4;
        this.uipDetails.Tag = "";
        this.uipDetails.Text = "Details";
        //
        // uipDetailsContainer
        // 
        this.uipDetailsContainer.Location = new System.Drawing.Point(0, 0);
        this.uipDetailsContainer.Name = "uipDetailsContainer";
        // The container starts at 0,0 with the panel's full 727 x 84 because no caption row takes
        // space. The page bars start their containers at y = 27 for that row.
        this.uipDetailsContainer.Size = new System.Drawing.Size(727, 84);
        this.uipDetailsContainer.TabIndex = 0;
        //
        // CalcTimer
        // 
        this.CalcTimer.Interval = 10000;
        // Interval is in milliseconds, so 10000 ms raises CalcTimerTick every 10 seconds while the
        // timer runs. This method sets no Enabled flag and so does not start it.
        this.CalcTimer.Tick += new System.EventHandler(this.CalcTimerTick);
        //
        // MainForm
        // 
        this.AllowDrop = true;
        // With AutoScale off, the pixel sizes in these methods are used as written instead of
        // being scaled to the form's font.
        this.AutoScale = false;
        this.AutoScaleBaseSize = new System.Drawing.Size(5, 14);
        this.BackColor = System.Drawing.SystemColors.ControlLightLight;
        this.ClientSize = new System.Drawing.Size(808, 589);
        // Add order sets z-order, and WinForms docks from the last-added control backwards.
        // TopRebar1 therefore claims its edge first, then StatusBar, the Outlook panel and the
        // navigator bar, so reordering these calls changes which control gets space first.
        this.Controls.Add(this.uipNavigatorBar);
        this.Controls.Add(this.uipOutlookPanel);
        this.Controls.Add(this.StatusBar);
        this.Controls.Add(this.TopRebar1);
        this.Cursor = System.Windows.Forms.Cursors.Default;
        // Children that set no font of their own inherit this 8.25 pt Tahoma; the page panels
        // override it with 12 pt bold.
        this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
        // The user cannot shrink the window below 300 x 450, whatever the docked panels would
        // need.
        this.MinimumSize = new System.Drawing.Size(300, 450);
        this.Name = "MainForm";
        this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
        this.Text = "CM Central Station";
        // Both handlers are attached only after every form property is set. MainForm_Load runs
        // before the form is first shown and MainForm_Closed after it closes.
        this.Load += new System.EventHandler(this.MainForm_Load);
        this.Closed += new System.EventHandler(this.MainForm_Closed);
        ((System.ComponentModel.ISupportInitialize)(this.uiPanelManager)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.uipOutlookPanel)).EndInit();
        // ResumeLayout(false) lets layout run again without forcing a pass now. Each docking panel
        // is ended, then resumed, then its inner container is resumed, working from outer to
        // inner.
        this.uipOutlookPanel.ResumeLayout(false);
        this.uipOutlookPanelContainer.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.explorerBar1)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.uipNavigatorBar)).EndInit();
        this.uipNavigatorBar.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.uipTodayBar)).EndInit();
        this.uipTodayBar.ResumeLayout(false);
        this.uipTodayBarContainer.ResumeLayout(false);
        // On the Today page the nested panels resume first and the grid inside ends initialization
        // after them; every bar below keeps that container-then-grid order.
        this.panel7.ResumeLayout(false);
        this.panel1.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.LateDeliverablesTodayGrid)).EndInit();
        this.panel9.ResumeLayout(false);
        this.panel12.ResumeLayout(false);
        this.panel13.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.TopContractorIssuesGrid)).EndInit();
        this.panel11.ResumeLayout(false);
        this.panel10.ResumeLayout(false);
        this.panel8.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.TopCustomerIssuesGrid)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.uipProjectsBar)).EndInit();
        this.uipProjectsBar.ResumeLayout(false);
        this.uipProjectsBarContainer.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.ProjectsGrid)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.uipProposalsBar)).EndInit();
        this.uipProposalsBar.ResumeLayout(false);
        this.uipProposalsBarContainer.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.ProposalGrid)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.uipContractsBar)).EndInit();
        this.uipContractsBar.ResumeLayout(false);
        this.uipContractsBarContainer.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.ContractsGrid)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.uipScheduleBar)).EndInit();
        this.uipScheduleBar.ResumeLayout(false);
        this.uipScheduleBarContainer.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.ProjectTimeLine)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.uipCalendarBar)).EndInit();
        this.uipCalendarBar.ResumeLayout(false);
        this.uipCalendarBarContainer.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.schedule2)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.uipMaterialsBar)).EndInit();
        this.uipMaterialsBar.ResumeLayout(false);
        this.uipMaterialsBarContainer.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.MaterialsGrid)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.uipContractorIssuesBar)).EndInit();
        this.uipContractorIssuesBar.ResumeLayout(false);
        this.uipContractorIssuesBarContainer.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.ContractorIssuesGrid)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.uipDeliverablesBar)).EndInit();
        this.uipDeliverablesBar.ResumeLayout(false);
        this.uipDeliverablesBarContainer.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.DeliverablesGrid)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.uipCustomerIssuesBar)).EndInit();
        this.uipCustomerIssuesBar.ResumeLayout(false);
        this.uipCustomerIssuesBarContainer.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.CustomerIssuesGrid)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.uipCustomerBar)).EndInit();
        this.uipCustomerBar.ResumeLayout(false);
        this.uipCustomerBarContainer.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.CustomersGrid)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.uipContractorsBar)).EndInit();
        this.uipContractorsBar.ResumeLayout(false);
        this.uipContractorsBarContainer.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.ContractorsGrid)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.uipEquipmentBar)).EndInit();
        this.uipEquipmentBar.ResumeLayout(false);
        this.uipEquipmentBarContainer.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.EquipmentGrid)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.uipLaborBar)).EndInit();
        this.uipLaborBar.ResumeLayout(false);
        this.uipLaborBarContainer.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.LaborGrid)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.uipSchedulePane)).EndInit();
        this.uipSchedulePane.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.uipCalendarPane)).EndInit();
        this.uipCalendarPane.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.uipProjectsPane)).EndInit();
        this.uipProjectsPane.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.uipDeliverablesPane)).EndInit();
        this.uipDeliverablesPane.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.uipCustomersPane)).EndInit();
        this.uipCustomersPane.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.uipContractorsPane)).EndInit();
        this.uipContractorsPane.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.uipContractorIssuesPane)).EndInit();
        this.uipContractorIssuesPane.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.uipCustomerIssuesPane)).EndInit();
        this.uipCustomerIssuesPane.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.uipContractsPane)).EndInit();
        this.uipContractsPane.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.uipProposalsPane)).EndInit();
        this.uipProposalsPane.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.uipHelpPanel)).EndInit();
        this.uipHelpPanel.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.uipMaterialsPane)).EndInit();
        this.uipMaterialsPane.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.uipTodayPane)).EndInit();
        this.uipTodayPane.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.uipProjectData)).EndInit();
        this.uipProjectData.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.uipProjectDataView)).EndInit();
        this.uipProjectDataView.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.uipProjectDataTab)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.uiPanel2)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.uipProjects)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.uipCalendar)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.uiCommandManager)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.BottomRebar1)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.uiMainCommandBar)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.uiCalendarBar)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.ViewSwitchBar)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.FileMenuBar)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.DocumentsCommandBar)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.LeftRebar1)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.RightRebar1)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.TopRebar1)).EndInit();
        // The rebars and command bars only end initialization; TopRebar1 is the only one that also
        // has its layout resumed here.
        this.TopRebar1.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.StatusPanel)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.CalendarPanel)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.uipDetails)).EndInit();
        this.uipDetails.ResumeLayout(false);
        // Passing false defers the pass, so the form lays out its children when it is next shown
        // or resized, with all their settings in place.
        this.ResumeLayout(false);
        }
    }
}
