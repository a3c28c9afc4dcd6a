/*
 * Shows a dialog that asks for a device type and a direction, then moves data with the AdoceSync
 * desktop and device calls. The caller sets ComputerLocation and DeviceLocation before Continue is
 * clicked, and both are passed on unchanged. Data moves only when Windows Mobile is chosen
 * together with a direction. Palm OS, or no choice at all, just closes the form.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace SyncControl
{
	public class DetermineLocation : System.Windows.Forms.Form
	{
		private System.Windows.Forms.RadioButton DeviceRadioButton;
		private System.Windows.Forms.GroupBox Destination;
		private System.Windows.Forms.RadioButton DesktopRadioButton;
		private System.Windows.Forms.Button BackButton;
		private System.Windows.Forms.Button ContinueButton;
		private System.Windows.Forms.GroupBox DeviceType;
		private System.Windows.Forms.RadioButton PocketPCButton;
		private System.Windows.Forms.RadioButton PalmButton;
		/// <summary>
		/// Both fields stay null unless the caller assigns them before Continue.
		/// </summary>
		public string ComputerLocation=null;
		public string DeviceLocation=null;

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public DetermineLocation()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(DetermineLocation));
            this.DeviceRadioButton = new System.Windows.Forms.RadioButton();
            this.Destination = new System.Windows.Forms.GroupBox();
            this.DesktopRadioButton = new System.Windows.Forms.RadioButton();
            this.BackButton = new System.Windows.Forms.Button();
            this.ContinueButton = new System.Windows.Forms.Button();
            this.DeviceType = new System.Windows.Forms.GroupBox();
            this.PocketPCButton = new System.Windows.Forms.RadioButton();
            this.PalmButton = new System.Windows.Forms.RadioButton();
            this.Destination.SuspendLayout();
            this.DeviceType.SuspendLayout();
            this.SuspendLayout();
            // 
            // DeviceRadioButton
            // 
            this.DeviceRadioButton.Location = new System.Drawing.Point(16, 24);
            this.DeviceRadioButton.Name = "DeviceRadioButton";
            this.DeviceRadioButton.Size = new System.Drawing.Size(96, 24);
            this.DeviceRadioButton.TabIndex = 0;
            this.DeviceRadioButton.Text = "Device";
            // 
            // Destination
            // 
            this.Destination.Controls.Add(this.DesktopRadioButton);
            this.Destination.Controls.Add(this.DeviceRadioButton);
            this.Destination.Location = new System.Drawing.Point(24, 88);
            this.Destination.Name = "Destination";
            this.Destination.Size = new System.Drawing.Size(256, 64);
            this.Destination.TabIndex = 1;
            this.Destination.TabStop = false;
            this.Destination.Text = "Where are you moving data to?";
            // 
            // DesktopRadioButton
            // 
            this.DesktopRadioButton.Location = new System.Drawing.Point(128, 24);
            this.DesktopRadioButton.Name = "DesktopRadioButton";
            this.DesktopRadioButton.Size = new System.Drawing.Size(96, 24);
            this.DesktopRadioButton.TabIndex = 1;
            this.DesktopRadioButton.Text = "Desktop";
            // 
            // BackButton
            // 
            this.BackButton.Location = new System.Drawing.Point(112, 168);
            this.BackButton.Name = "BackButton";
            this.BackButton.Size = new System.Drawing.Size(72, 24);
            this.BackButton.TabIndex = 2;
            this.BackButton.Text = "< Back";
            this.BackButton.Click += new System.EventHandler(this.BackButton_Click);
            // 
            // ContinueButton
            // 
            this.ContinueButton.Location = new System.Drawing.Point(192, 168);
            this.ContinueButton.Name = "ContinueButton";
            this.ContinueButton.Size = new System.Drawing.Size(72, 24);
            this.ContinueButton.TabIndex = 3;
            this.ContinueButton.Text = "Continue >";
            this.ContinueButton.Click += new System.EventHandler(this.ContinueButton_Click);
            // 
            // DeviceType
            // 
            this.DeviceType.Controls.Add(this.PalmButton);
            this.DeviceType.Controls.Add(this.PocketPCButton);
            this.DeviceType.Location = new System.Drawing.Point(24, 8);
            this.DeviceType.Name = "DeviceType";
            this.DeviceType.Size = new System.Drawing.Size(256, 64);
            this.DeviceType.TabIndex = 4;
            this.DeviceType.TabStop = false;
            this.DeviceType.Text = "What kind of device do you have?";
            // 
            // PocketPCButton
            // 
            this.PocketPCButton.Location = new System.Drawing.Point(16, 24);
            this.PocketPCButton.Name = "PocketPCButton";
            this.PocketPCButton.Size = new System.Drawing.Size(112, 24);
            this.PocketPCButton.TabIndex = 0;
            this.PocketPCButton.Text = "Windows Mobile";
            // 
            // PalmButton
            // 
            this.PalmButton.Location = new System.Drawing.Point(136, 24);
            this.PalmButton.Name = "PalmButton";
            this.PalmButton.Size = new System.Drawing.Size(112, 24);
            this.PalmButton.TabIndex = 1;
            this.PalmButton.Text = "Palm OS";
            // 
            // DetermineLocation
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(304, 205);
            this.ControlBox = false;
            this.Controls.Add(this.DeviceType);
            this.Controls.Add(this.ContinueButton);
            this.Controls.Add(this.BackButton);
            this.Controls.Add(this.Destination);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "DetermineLocation";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Moving Data";
            this.Destination.ResumeLayout(false);
            this.DeviceType.ResumeLayout(false);
            this.ResumeLayout(false);

		}
		#endregion
		private void BackButton_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}
		private void ContinueButton_Click(object sender, System.EventArgs e)
		{
			// This is never reassigned, so both transfer calls get a null table list.
			string TablesSelected=null;
			if(DeviceRadioButton.Checked && PocketPCButton.Checked)
			{
				try
				{
					// Sync and Overwrite are both true, and BoolToShort turns Overwrite into 1.
					// Any nonzero result is shown as a failure.
					if (DesktopAdoceSync.AdoceSync.DesktopToDevice(ComputerLocation,TablesSelected,true,true,DeviceLocation) != 0)
						MessageBox.Show("The data could not be moved to the device.");
				}
				catch(Exception ex)
				{
					MessageBox.Show(ex.Message);
				}
			}
			else if (DesktopRadioButton.Checked && PocketPCButton.Checked)
			{
				try
				{
					if (DesktopAdoceSync.AdoceSync.DeviceToDesktop(ComputerLocation,TablesSelected,true,true,DeviceLocation) != 0)
						MessageBox.Show("The data could not be moved to the desktop.");
				}
				catch(Exception ex)
				{
					MessageBox.Show(ex.Message);
				}
			}
			// The form closes whether a transfer ran, failed or threw.
			this.Close();
		}
	}
}
