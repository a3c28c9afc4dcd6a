/*
 * Tests drive the DetermineLocation dialog as a user would. They set both paths, show it, tick a
 * device-type and a direction radio button by control name, and click Continue. Then they check
 * the files that moved between temporary desktop and device folders.
 */
using System.IO;
using System.Windows.Forms;
using SyncControl;
using Xunit;

public class DetermineLocationTests
{
	static void Continue(string desktop, string device, string deviceType, string direction)
	{
		DetermineLocation dialog = new DetermineLocation();
		dialog.ComputerLocation = desktop;
		dialog.DeviceLocation = device;
		dialog.Show();
		((RadioButton)dialog.Controls.Find(deviceType, true)[0]).Checked = true;
		((RadioButton)dialog.Controls.Find(direction, true)[0]).Checked = true;
		((Button)dialog.Controls.Find("ContinueButton", true)[0]).PerformClick();
		// Clicking Continue must leave the form disposed, so the test fails if the dialog stays
		// open.
		Assert.True(dialog.IsDisposed);
	}

	static string NewFolder()
	{
		// A random name under the temp path gives each call its own empty folder.
		string folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
		Directory.CreateDirectory(folder);
		return folder;
	}

	[Fact]
	public void WindowsMobileMovesTheDatabaseToTheDeviceAndBack()
	{
		string desktop = Path.Combine(NewFolder(), "ConstructionManager.xml");
		string device = NewFolder();
		File.WriteAllText(desktop, "desktop copy");

		Continue(desktop, device, "PocketPCButton", "DeviceRadioButton");
		string onDevice = Path.Combine(device, "ConstructionManager.xml");
		Assert.Equal("desktop copy", File.ReadAllText(onDevice));

		File.WriteAllText(onDevice, "edited on the device");
		// The reverse direction must overwrite the desktop file with the device-side edit.
		Continue(desktop, device, "PocketPCButton", "DesktopRadioButton");
		Assert.Equal("edited on the device", File.ReadAllText(desktop));
	}

	[Fact]
	public void PalmOsRunsNoConversion()
	{
		string desktop = Path.Combine(NewFolder(), "ConstructionManager.xml");
		string device = NewFolder();
		File.WriteAllText(desktop, "desktop copy");

		Continue(desktop, device, "PalmButton", "DeviceRadioButton");
		// With Palm chosen, nothing may be written into the device folder.
		Assert.Empty(Directory.GetFiles(device));
	}
}
