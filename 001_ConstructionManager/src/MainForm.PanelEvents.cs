/*
 * Keeps the grid layouts and the calculation timer in step with what the user does on the main
 * form. Before a grid switches layout, its current layout is committed with Update so that its
 * state is kept. Panel changes, row expansion and scrolling each restart CalcTimer at 500 ms. A
 * burst of such events therefore gives its next tick, and the DoCalcs run it triggers, only 500 ms
 * after the last event.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data.OleDb;
using Janus.Windows.GridEX;
using System.Runtime;

namespace ConstructionManager
{
	public partial class MainForm : System.Windows.Forms.Form
	{
		#region Saving layout on grid selection change
		private void DeliverablesGrid_CurrentLayoutChanging(object sender, System.ComponentModel.CancelEventArgs e)
		{
			// Skips the commit when no layout is current, since there is nothing to save.
			if ( DeliverablesGrid.CurrentLayout != null )
				DeliverablesGrid.CurrentLayout.Update();
		}

        private void CustomerIssuesGrid_CurrentLayoutChanging(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (CustomerIssuesGrid.CurrentLayout != null)
                CustomerIssuesGrid.CurrentLayout.Update();
        }

        private void CustomersGrid_CurrentLayoutChanging(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (CustomersGrid.CurrentLayout != null)
                CustomersGrid.CurrentLayout.Update();
        }

        private void ContractorsGrid_CurrentLayoutChanging(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (ContractorsGrid.CurrentLayout != null)
                ContractorsGrid.CurrentLayout.Update();
        }

        private void EquipmentGrid_CurrentLayoutChanging(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (EquipmentGrid.CurrentLayout != null)
                EquipmentGrid.CurrentLayout.Update();
        }

        private void LaborGrid_CurrentLayoutChanging(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (LaborGrid.CurrentLayout != null)
                LaborGrid.CurrentLayout.Update();
        }
		#endregion

        /// <summary>
        /// Fires once the 500 ms delay set by the most recent restart has elapsed.
        /// </summary>
        private void CalcTimerTick(object sender, System.EventArgs e)
        {
            DoCalcs();
        }

        private void uipNavigatorBar_SelectedPanelChanged(object sender, Janus.Windows.UI.Dock.PanelActionEventArgs e)
        {
            // Stopping before restarting makes the 500 ms count from this event, so the
            // calculations wait until panel switching settles.
            CalcTimer.Stop();
            CalcTimer.Interval = 500;
            CalcTimer.Enabled = true;
            CalcTimer.Start();
        }

		private void DeliverablesGrid_ExpandingRow(object sender, Janus.Windows.GridEX.RowActionCancelEventArgs e)
		{
			CalcTimer.Stop();
			CalcTimer.Interval = 500;
			CalcTimer.Enabled = true;
			CalcTimer.Start();
		}

		private void DeliverablesGrid_Scroll(object sender, System.EventArgs e)
		{
			CalcTimer.Stop();
			CalcTimer.Interval = 500;
			CalcTimer.Enabled = true;
			CalcTimer.Start();
		}

        public static string CredentialsString = "cmconnect";

        /// <summary>
        /// Built once, when MainForm's static fields are initialized, before any form instance can
        /// use it.
        /// </summary>
        public static SplashScreen splashscreen = new SplashScreen();
        /// <summary>
        /// Static and initially null, so every instance shares one value until some code assigns
        /// it.
        /// </summary>
        public static string ClipboardTableName = null;
	}
}
