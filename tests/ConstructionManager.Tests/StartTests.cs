using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using ConstructionManager;
using Xunit;

public class StartTests
{
	[Fact]
	public void TheStartRefusesTheLicenceAsksForAKeyAndClosesOnCancelWithoutWriting()
	{
		string folder = Path.GetDirectoryName(Application.ExecutablePath);
		string database = Path.Combine(folder, "ConstructionManager.xml");
		if (Directory.Exists(Path.Combine(folder, "LayoutFile"))) Directory.Delete(Path.Combine(folder, "LayoutFile"), true);
		DateTime written = File.Exists(database) ? File.GetLastWriteTimeUtc(database) : DateTime.MinValue;
		int refusals = 0, activations = 0;
		Timer answer = new Timer { Interval = 200 };
		answer.Tick += (s, e) =>
		{
			foreach (Form form in Application.OpenForms.Cast<Form>().ToArray())
			{
				if (form is ActivateLicense)
				{
					bool first = activations++ == 0;
					form.Controls.Find("KeyTextBox", true)[0].Text = "ABCD-1234";
					form.Controls.OfType<Button>().First(b => b.Text == (first ? "Activate" : "Cancel")).PerformClick();
				}
				else if (form.GetType().Name.Contains("MessageBox"))
				{
					refusals++;
					form.Close();
				}
			}
		};
		answer.Start();

		MainForm main = new MainForm();
		Application.Run(main);
		answer.Stop();

		Assert.True(main.IsDisposed);
		Assert.Equal(2, refusals);
		Assert.Equal(2, activations);
		Assert.Equal(written, File.Exists(database) ? File.GetLastWriteTimeUtc(database) : DateTime.MinValue);
		Assert.False(Directory.Exists(Path.Combine(folder, "LayoutFile")));
	}
}
