/*
 * Drives a MainWindow built from DataPanelTests.Fill through its document, printing, customising,
 * synchronising, help and licence commands, answering every modal dialog from a callback passed to
 * MainWindow.Answering. The helpers search the control tree for buttons and combo boxes, type
 * paths into the open-file dialog, and create throwaway text files in one temporary folder. For
 * printing, one helper closes the print preview once a page has been drawn, and another polls the
 * user's PDF folder until the print queue is empty and extracts the text with pdftotext. Each test
 * builds its own window inside a using block, so no window state carries from one test to the
 * next.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using ConstructionManager;
using Janus.Windows.GridEX;
using Xunit;

/// <summary>Documents, print, customising, sync, help and licence purchase; the test answers the dialogs.</summary>
public class DocumentTests
{
	/// <summary>
	/// Yields every descendant depth-first, with a child before its own children, so First picks
	/// the outermost match when several controls share a text.
	/// </summary>
	static IEnumerable<Control> All(Control control)
	{
		foreach (Control child in control.Controls)
		{
			yield return child;
			foreach (Control grandChild in All(child)) yield return grandChild;
		}
	}

	/// <summary>
	/// First throws InvalidOperationException when no button in the form has exactly this text;
	/// PerformClick raises the click as the user would.
	/// </summary>
	static void Click(Form form, string text)
	{
		All(form).OfType<Button>().First(b => b.Text == text).PerformClick();
	}

	/// <summary>Types the path into a file dialog and opens it.</summary>
	static bool ChooseFile(Form dialog, string path)
	{
		// Any other dialog returns false, so the answering callback is asked again for the next
		// dialog.
		if (dialog.Text != "Open") return false;
		// The file name box is taken to be the first combo box whose text is not the file-type
		// filter; the Open button then reads the text set here.
		All(dialog).OfType<ComboBox>().First(c => c.Text != "All files (*.*)").Text = path;
		Click(dialog, "Open");
		// DoEvents lets the dialog handle the click; it counts as answered only once it has
		// hidden, so a path it refuses leaves it visible and returns false.
		Application.DoEvents();
		return !dialog.Visible;
	}

	/// <summary>A document in a folder of documents only (Mono's file dialog can hang closing over a folder of images).</summary>
	static readonly string Documents = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Path.GetRandomFileName())).FullName;

	static string NewFile()
	{
		// Random names keep the files of one test, and of other tests sharing the folder, apart;
		// the content only has to exist.
		string path = Path.Combine(Documents, Path.GetRandomFileName() + ".txt");
		File.WriteAllText(path, "document");
		return path;
	}

	[Fact]
	public void OpenAsksForAFileWhenTheSystemHasNoHandlerAndBrowseStoresTheChoice()
	{
		using (MainWindow window = new MainWindow(DataPanelTests.Fill))
		{
			string first = NewFile(), second = NewFile(), third = NewFile();
			// Starts the shared dialog in the folder of the generated files.
			window.Get<OpenFileDialog>("openFileDialog1").InitialDirectory = Documents;
			window.Task("ContractsItem");
			// Row 1 is selected so Open and Browse act on the second contract; row 0 is checked
			// afterwards to prove only the selected row changed.
			window.Get<GridEX>("ContractsGrid").Row = 1;
			MainWindow.Answering(d => ChooseFile(d, first), () => window.Menu("DocumentsCommandBar", "Open"));
			Assert.Equal(first, window.Data.ConManContracts.Rows[1]["FileName"]);
			MainWindow.Answering(d => ChooseFile(d, second), () => window.Menu("DocumentsCommandBar", "Browse"));
			Assert.Equal(second, window.Data.ConManContracts.Rows[1]["FileName"]);
			Assert.Equal("/tmp/contract-smith.txt", window.Data.ConManContracts.Rows[0]["FileName"]);

			window.Task("ProposalsItem");
			GridEX proposals = window.Get<GridEX>("ProposalGrid");
			// Double-clicking proposal row 0 goes through the same dialog and writes row 0's
			// FileName.
			MainWindow.Answering(d => ChooseFile(d, third), () => DataPanelTests.DoubleClick(proposals, 0));
			Assert.Equal(third, window.Data.ConManProposals.Rows[0]["FileName"]);
		}
	}

	[Fact]
	public void CancellingTheFileDialogOfOpenBrowseOrADoubleClickKeepsTheStoredFile()
	{
		using (MainWindow window = new MainWindow(DataPanelTests.Fill))
		{
			window.Get<OpenFileDialog>("openFileDialog1").InitialDirectory = Documents;
			// Cancel counts as an answer only for the Open dialog; any other dialog returns false
			// and is left for later calls.
			Func<Form, bool> cancel = d => { if (d.Text != "Open") return false; Click(d, "Cancel"); return true; };
			// The panel name is also the grid name prefix, giving ContractsGrid and ProposalGrid,
			// and it picks the task item.
			foreach (string panel in new[] { "Contracts", "Proposal" })
			{
				window.Task(panel == "Contracts" ? "ContractsItem" : "ProposalsItem");
				MainWindow.Answering(cancel, () => window.Menu("DocumentsCommandBar", "Open"));
				MainWindow.Answering(cancel, () => window.Menu("DocumentsCommandBar", "Browse"));
				MainWindow.Answering(cancel, () => DataPanelTests.DoubleClick(window.Get<GridEX>(panel + "Grid"), 1));
			}
			// All six cancelled dialogs together must leave both tables exactly as listed here.
			Assert.Equal(new[] { "/tmp/contract-smith.txt", "/tmp/contract-jones.txt" }, window.Data.ConManContracts.Rows.Cast<DataRow>().Select(r => r["FileName"]));
			Assert.Equal(new[] { "/tmp/proposal-smith.txt", "/tmp/proposal-jones.txt" }, window.Data.ConManProposals.Rows.Cast<DataRow>().Select(r => r["FileName"]));
		}
	}

	[Fact]
	public void AFileChosenOnADoubleClickOrOnBrowseAfterNewOutlastsTheCellEditorAndIsSaved()
	{
		using (MainWindow window = new MainWindow(DataPanelTests.Fill))
		{
			string first = NewFile(), second = NewFile();
			window.Get<OpenFileDialog>("openFileDialog1").InitialDirectory = Documents;
			window.Task("ContractsItem");
			MainWindow.Answering(d => ChooseFile(d, first), () => DataPanelTests.DoubleClick(window.Get<GridEX>("ContractsGrid"), 1));
			// New adds a third contract row and makes it current, so the Browse after it writes
			// row 2 while the earlier double-click wrote row 1, matching the order asserted below.
			window.Menu("File", "New", "Contract");
			MainWindow.Answering(d => ChooseFile(d, second), () => window.Menu("DocumentsCommandBar", "Browse"));
			// Reading back through Saved proves both choices reached the saved data and not just
			// the grid's cell editor.
			window.Menu("File", "Save");
			Assert.Equal(new[] { "/tmp/contract-smith.txt", first, second }, window.Saved().ConManContracts.Rows.Cast<DataRow>().Select(r => r["FileName"]));
		}
	}

	/// <summary>Opens the selected panel's print preview, closes it once the printer field's document has drawn a page, and returns the document it showed.</summary>
	static object Preview(MainWindow window, string printer)
	{
		// Pages drawn by that document are counted so the callback ignores the preview dialog
		// until at least one PrintPage has fired.
		int pages = 0;
		window.Get<PrintDocument>(printer).PrintPage += (s, e) => pages++;
		object previewed = null;
		MainWindow.Answering(d =>
		{
			if (!(d is PrintPreviewDialog) || pages == 0) return false;
			previewed = ((PrintPreviewDialog)d).Document;
			d.Close();
			return true;
		}, () => window.Menu("File", "Print Preview..."));
		// Stays null when no preview dialog was answered, which fails the callers' Assert.Same.
		return previewed;
	}

	static string Run(string program, string arguments)
	{
		// Runs the command without the shell and returns all it wrote to standard output; reading
		// to the end before WaitForExit keeps a full output pipe from blocking the process.
		using (Process process = Process.Start(new ProcessStartInfo(program, arguments) { UseShellExecute = false, RedirectStandardOutput = true }))
		{
			string output = process.StandardOutput.ReadToEnd();
			process.WaitForExit();
			return output;
		}
	}

	/// <summary>Runs File > Print... and returns the text of what reached the PDF printer (cups-pdf writes into ~/PDF).</summary>
	static string Printed(MainWindow window)
	{
		string folder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), "PDF");
		// Does nothing if the folder exists, and lets the snapshot below work on a first run.
		Directory.CreateDirectory(folder);
		// Files already present are excluded so an older PDF is never taken for this print.
		string[] before = Directory.GetFiles(folder);
		window.Menu("File", "Print...");
		// Polls at most 150 times, 200 ms apart, about 30 seconds in all; the Sleep sits in the
		// loop's iterator so it runs after each failed check.
		for (int i = 0; i < 150; i++, Thread.Sleep(200))
		{
			string file = Directory.GetFiles(folder, "*.pdf").Except(before).FirstOrDefault();
			// A new file is read only once lpstat -o prints nothing, meaning no jobs are queued;
			// pdftotext with the trailing dash writes the layout-kept text to standard output.
			if (file != null && Run("lpstat", "-o") == "") return Run("pdftotext", "-layout \"" + file + "\" -");
		}
		// On timeout the empty text makes every later Contains assertion fail.
		return "";
	}

	[Fact]
	public void AGridPanelPrintedAfterItsPreviewReachesThePrinterWithCaptionsAndRows()
	{
		using (MainWindow window = new MainWindow(DataPanelTests.Fill))
		{
			window.Task("DeliverablesItem");
			PrintDocument printer = window.Get<PrintDocument>("GridPrinter");
			// The grid printer must be the previewed document and must belong to the deliverables
			// grid, so printing this panel prints that grid.
			Assert.Same(printer, Preview(window, "GridPrinter"));
			Assert.Same(window.Get<GridEX>("DeliverablesGrid"), ((GridEXPrintDocument)printer).GridEX);
			bool setUp = false;
			// Page Setup only has to show some dialog; whichever appears is closed and recorded.
			MainWindow.Answering(d => { setUp = true; d.Close(); return true; }, () => window.Menu("File", "Page Setup..."));
			Assert.True(setUp);

			string text = Printed(window);
			Assert.Equal("Ready", window.Status(0));
			// Shortened words are matched, so text clipped by a narrow printed column still
			// passes.
			foreach (string shown in new[] { "Project", "Descrip", "Smith", "Jones", "Founda", "Framin", "Roof" }) Assert.Contains(shown, text);
		}
	}

	[Fact]
	public void TheCalendarsMonthPrintedAfterItsPreviewReachesThePrinterWithEveryWeek()
	{
		using (MainWindow window = new MainWindow(DataPanelTests.Fill))
		{
			window.Menu("uiCalendarBar", "Month");
			Assert.Same(window.Get<PrintDocument>("SchedulePrinter"), Preview(window, "SchedulePrinter"));
			string text = Printed(window);
			DateTime[] days = window.Get<Janus.Windows.Schedule.Schedule>("schedule2").VisibleDays();
			// The month view shows 42 days, six rows of seven, and every one of their long dates
			// must appear in the printed text.
			Assert.Equal(42, days.Length);
			foreach (DateTime day in days) Assert.Contains(day.ToLongDateString(), text);
			Assert.Contains("Roof", text);
		}
	}

	[Fact]
	public void TheTimeLinePrintedAfterItsPreviewReachesThePrinter()
	{
		using (MainWindow window = new MainWindow(DataPanelTests.Fill))
		{
			window.Task("TimeLineItem");
			Assert.Same(window.Get<PrintDocument>("TimeLinePrinter"), Preview(window, "TimeLinePrinter"));
			string text = Printed(window);
			Assert.Contains("Smith House", text);
			// The roof bar is expected from two to nine days after today, as short dates joined by
			// " - ", and one printed line must carry both that range and the name.
			string roof = DateTime.Today.AddDays(2).ToShortDateString() + " - " + DateTime.Today.AddDays(9).ToShortDateString();
			Assert.Contains(text.Split('\n'), line => line.Contains(roof) && line.Contains("Roof"));
		}
	}

	[Fact]
	public void CustomizeEditsALookupOkSavesAndCancelLeavesItAsItWas()
	{
		using (MainWindow window = new MainWindow(DataPanelTests.Fill))
		{
			DataTable stages = window.Data.ConManStageValues;
			// Builds an answer that edits the first lookup row's second column to Design in edit
			// mode and then presses the given button, so both runs make the same edit and differ
			// only in how the form is closed.
			Func<string, Func<Form, bool>> edit = (answer) => d =>
			{
				if (!(d is CustomizeForm)) return false;
				DataGridView grid = (DataGridView)d.Controls.Find("LookupGrid", true)[0];
				grid.CurrentCell = grid[1, 0];
				grid.BeginEdit(true);
				grid.EditingControl.Text = "Design";
				Click(d, answer);
				return true;
			};
			MainWindow.Answering(edit("Cancel"), () => window.Menu("Tools", "Customize", "Stage Values"));
			Assert.Equal("Planning", stages.Rows[0]["StageDescription"]);
			// Cancel must drop the edit without leaving pending changes in the data set.
			Assert.False(window.Data.HasChanges());

			MainWindow.Answering(edit("OK"), () => window.Menu("Tools", "Customize", "Stage Values"));
			Assert.Equal("Design", stages.Rows[0]["StageDescription"]);
			// OK saves at once, seen both in status field 0 and in the data read back by Saved.
			Assert.Equal("Database Saved.", window.Status(0));
			Assert.Equal("Design", window.Saved().ConManStageValues.Rows[0]["StageDescription"]);
		}
	}

	[Fact]
	public void SyncSavesShowsTheLibrarysAnswerAndReloadsIntoTheGrids()
	{
		using (MainWindow window = new MainWindow(DataPanelTests.Fill))
		{
			// An added, unsaved row shows that Synchronize saves first and that the reloaded grid
			// lists it.
			window.Data.ConManProjects.Rows.Add(null, "Lee Barn");
			string message = null;
			bool synchronized = false;
			MainWindow.Answering(d =>
			{
				// The flag lets only the first SyncToDevice dialog be clicked; a later one falls
				// through and is left unanswered.
				if (d is SyncToDevice && !synchronized) { synchronized = true; Click(d, "Synchronize"); return true; }
				// A box whose type name contains MessageBox has its private string fields read by
				// reflection and joined with "|", which captures its message for the Contains
				// check.
				if (d.GetType().Name.Contains("MessageBox")) { message = string.Join("|", d.GetType().GetFields(BindingFlags.Instance | BindingFlags.NonPublic).Where(f => f.FieldType == typeof(string)).Select(f => f.GetValue(d))); d.Close(); return true; }
				return false;
			}, () => window.Menu("File", "Synchronize..."));
			Assert.True(synchronized);
			Assert.Contains("Synchronize not supported.", message);
			Assert.Equal("Synchronized.", window.Status(0));
			GridEX projects = window.Get<GridEX>("ProjectsGrid");
			Assert.Equal(new[] { "Smith House", "Jones Garage", "Lee Barn" }, projects.GetRows().Select(r => (string)r.Cells["Name"].Value));
			// After the reload the data set reports no changes, so the added row is no longer
			// pending.
			Assert.False(window.Data.HasChanges());
		}
	}

	[Fact]
	public void AboutShowsTheProductFromAssemblyInfo()
	{
		using (MainWindow window = new MainWindow(DataPanelTests.Fill))
		{
			string[] shown = null;
			// Collects the text of every control in the About box before closing it.
			MainWindow.Answering(d => { if (!(d is AboutBox)) return false; shown = All(d).Select(c => c.Text).ToArray(); d.Close(); return true; },
				() => window.Menu("Help", "About Construction Manager..."));
			Assert.Contains("Contractors Project Workbench", shown);
			Assert.Contains("Version 3.0.2242.21346", shown);
			// Also requires the help file to sit next to the test binaries.
			Assert.True(File.Exists(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "LANVALINHelp.chm")));
		}
	}

	[Fact]
	public void APurchasedKeyThatIsRefusedLeavesTheStoredKey()
	{
		using (MainWindow window = new MainWindow(DataPanelTests.Fill))
		{
			// A known key is stored first so a refused purchase can be seen leaving it untouched.
			window.Factory.SetLicense("OLD-KEY");
			int activations = 0, refusals = 0;
			MainWindow.Answering(d =>
			{
				if (d is ActivateLicense)
				{
					// The first activation tries the new key and the second cancels, so the flow
					// must reopen the activation dialog once after the refusal.
					bool first = activations++ == 0;
					d.Controls.Find("KeyTextBox", true)[0].Text = "NEW-KEY";
					Click(d, first ? "Activate" : "Cancel");
					return true;
				}
				if (d.GetType().Name.Contains("MessageBox")) { refusals++; d.Close(); return true; }
				return false;
			}, () => window.Menu("Help", "Purchase License"));
			Assert.Equal(2, activations);
			Assert.Equal(1, refusals);
			Assert.Equal("OLD-KEY", window.Factory.GetLicense());
			// A fresh factory on the same database reads the licence back from the file, showing
			// the refusal wrote nothing there either.
			DataSetFactory file = new DataSetFactory { DatabaseName = window.Database };
			file.Initialize();
			file.RetreiveLicense();
			Assert.Equal("OLD-KEY", file.GetLicense());
		}
	}
}
