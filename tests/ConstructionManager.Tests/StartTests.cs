/*
 * Runs the real MainForm under Application.Run and answers its dialogs from a timer or from
 * MainWindow.Answering, checking that a refused start-up licence or an unreadable database closes
 * the window without writing the database or the layout folder.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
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
		// The layout folder is removed first so its absence afterwards shows the start did not
		// create it.
		if (Directory.Exists(Path.Combine(folder, "LayoutFile"))) Directory.Delete(Path.Combine(folder, "LayoutFile"), true);
		// DateTime.MinValue stands for a missing file, so the before and after values compare
		// either way.
		DateTime written = File.Exists(database) ? File.GetLastWriteTimeUtc(database) : DateTime.MinValue;
		int refusals = 0, activations = 0;
		// A Windows Forms timer ticks on the UI thread inside Application.Run, so it reaches the
		// modal dialogs.
		Timer answer = new Timer { Interval = 200 };
		answer.Tick += (s, e) =>
		{
			foreach (Form form in Application.OpenForms.Cast<Form>().ToArray())
			{
				if (form is ActivateLicense)
				{
					// The first try activates and is refused; the second cancels, after which the
					// form must close having shown two refusals.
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

	[Fact]
	public void ADatabaseThatCannotBeReadIsReportedAndTheWindowClosesWithoutWriting()
	{
		string database = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".xml");
		File.WriteAllText(database, "<Projects><ConManProjects>");
		// A disposed static splash screen left by an earlier run is replaced before the form is
		// built.
		if (MainForm.splashscreen.IsDisposed) MainForm.splashscreen = new SplashScreen();
		MainForm main = new MainForm();
		((DataSetFactory)typeof(MainForm).GetField("dsFactory", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(main)).DatabaseName = database;
		int messages = 0;
		// Closes the form after five seconds if it is still open.
		Timer giveUp = new Timer { Interval = 5000 };
		giveUp.Tick += (s, e) => main.Close();
		giveUp.Start();
		// Every dialog is counted and closed; exactly one must appear.
		MainWindow.Answering(dialog => { messages++; dialog.Close(); return true; }, () => Application.Run(main));
		giveUp.Stop();

		Assert.Equal(1, messages);
		Assert.True(main.IsDisposed);
		Assert.Equal("<Projects><ConManProjects>", File.ReadAllText(database));
	}
}
