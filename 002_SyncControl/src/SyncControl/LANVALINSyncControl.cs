using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace SyncControl
{
	/// <summary>
	/// Embeddable control that shows connection instructions and keeps no connection state.
	/// </summary>
	public class LANVALINSyncControl : System.Windows.Forms.UserControl
	{
		private System.Windows.Forms.Label SyncLabel;

		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public LANVALINSyncControl()
		{
			// This call is required by the Windows.Forms Designer.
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

		#region Component Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.SyncLabel = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // SyncLabel
            // 
            this.SyncLabel.Location = new System.Drawing.Point(8, 16);
            this.SyncLabel.Name = "SyncLabel";
            this.SyncLabel.Size = new System.Drawing.Size(152, 56);
            this.SyncLabel.TabIndex = 2;
            this.SyncLabel.Text = "Connect your device to your computer and then click Synchronize.";
            // 
            // LANVALINSyncControl
            // 
            this.Controls.Add(this.SyncLabel);
            this.Name = "LANVALINSyncControl";
            this.Size = new System.Drawing.Size(168, 80);
            this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// Synchronizes with a device.
		/// </summary>
        public static void Synchronize(string database)
		{
			// The database argument is never used; every call only shows this message.
			MessageBox.Show("Synchronize not supported.  Contact Contoso Ltd for purchasing information.");
		}
	}
}
