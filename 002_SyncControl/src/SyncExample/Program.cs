using System;
using System.Windows.Forms;

namespace SyncExample
{
	/// <summary>
	/// Example: shows the "Moving Data" dialog for the desktop file and device folder given on the
	/// command line (SyncExample.exe ComputerLocation DeviceLocation).
	/// </summary>
	public class Program
	{
		[STAThread]
		static void Main(string[] args)
		{
			SyncControl.DetermineLocation dialog = new SyncControl.DetermineLocation();
			dialog.ComputerLocation = args[0];
			dialog.DeviceLocation = args[1];
			Application.Run(dialog);
		}
	}
}
