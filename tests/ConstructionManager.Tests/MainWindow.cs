using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ConstructionManager;
using Janus.Windows.UI.CommandBars;

/// <summary>
/// The main window as the program builds it, with what MainForm_Load runs after an accepted
/// licence (the licence check itself always refuses), driven through its own task bar, menus and
/// tool bars.
/// </summary>
public class MainWindow : IDisposable
{
	const BindingFlags Members = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;
	public readonly MainForm Form;
	public readonly string Database;

	public MainWindow(Action<Projects> fill = null)
	{
		Database = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".xml");
		DataSetFactory seed = new DataSetFactory { DatabaseName = Database };
		seed.Initialize();
		seed.GetProjects().ReadXml(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ConstructionManager.xml"), System.Data.XmlReadMode.IgnoreSchema);
		if (fill != null) fill(seed.GetProjects());
		seed.SaveDatabaseSync();

		if (MainForm.splashscreen.IsDisposed) MainForm.splashscreen = new SplashScreen();
		Form = new MainForm();
		Form.Load -= (EventHandler)Delegate.CreateDelegate(typeof(EventHandler), Form, typeof(MainForm).GetMethod("MainForm_Load", Members));
		Factory.DatabaseName = Database;
		Factory.Initialize();
		Form.LoadGrids();
		Factory.LoadDatabaseSync();
		Get<Janus.Windows.UI.Dock.UIPanelGroup>("uipNavigatorBar").SelectedPanel = Get<Janus.Windows.UI.Dock.UIPanel>("uipTodayBar");
		Set("bCloseBeforeOpen", false);
		Form.Show();
		Application.DoEvents();
	}

	public DataSetFactory Factory { get { return Get<DataSetFactory>("dsFactory"); } }

	/// <summary>What the database file holds now.</summary>
	public Projects Saved()
	{
		DataSetFactory file = new DataSetFactory { DatabaseName = Database };
		file.Initialize();
		file.LoadDatabaseSync();
		return file.GetProjects();
	}
	public Projects Data { get { return Factory.GetProjects(); } }
	public T Get<T>(string field) { return (T)typeof(MainForm).GetField(field, Members).GetValue(Form); }
	public void Set(string field, object value) { typeof(MainForm).GetField(field, Members).SetValue(Form, value); }
	public object Call(string method, params object[] args) { return typeof(MainForm).GetMethod(method, Members).Invoke(Form, args); }
	public object Selected { get { return Get<Janus.Windows.UI.Dock.UIPanelGroup>("uipNavigatorBar").SelectedPanel; } }
	public string Status(int panel) { return Get<StatusBar>("StatusBar").Panels[panel].Text; }

	/// <summary>Clicks the task bar item of that key.</summary>
	public void Task(string key)
	{
		((Button)Get<Janus.Windows.ExplorerBar.ExplorerBar>("explorerBar1").Controls.Find(key, false)[0]).PerformClick();
		Application.DoEvents();
	}

	/// <summary>Clicks a menu item of the menu bar (Menu("Edit", "Delete")) or of a tool bar (Menu("ViewSwitchBar", "Table View")).</summary>
	public void Menu(params string[] path)
	{
		ToolStrip bar = Get<UICommandBar>(path[0].EndsWith("Bar") ? path[0] : "uiMainCommandBar");
		ToolStripItem item = null;
		ToolStripItemCollection items = bar.Items;
		foreach (string text in path.Skip(path[0].EndsWith("Bar") ? 1 : 0))
		{
			item = items.Cast<ToolStripItem>().FirstOrDefault(i => i.Text == text);
			if (item == null) throw new ArgumentException(text + " not in " + string.Join(", ", items.Cast<ToolStripItem>().Select(i => i.Text)));
			if (item is ToolStripMenuItem) items = ((ToolStripMenuItem)item).DropDownItems;
		}
		item.PerformClick();
		Application.DoEvents();
	}

	/// <summary>
	/// Runs the action, answering each modal dialog that it opens with answer, which tells
	/// whether it took that dialog. An answer is posted, not run inside the timer, so a dialog
	/// that it opens in turn is answered too.
	/// </summary>
	public static void Answering(Func<Form, bool> answer, Action action)
	{
		HashSet<Form> taken = new HashSet<Form>();
		Timer timer = new Timer { Interval = 100 };
		timer.Tick += (s, e) =>
		{
			foreach (Form form in Application.OpenForms.Cast<Form>().Where(f => f.Modal && f.IsHandleCreated && !taken.Contains(f)).ToArray())
			{
				Form dialog = form;
				taken.Add(dialog);
				dialog.BeginInvoke((MethodInvoker)(() => { if (!answer(dialog)) taken.Remove(dialog); }));
			}
		};
		timer.Start();
		try { action(); } finally { timer.Stop(); timer.Dispose(); }
	}

	public void Dispose()
	{
		if (!Form.IsDisposed) Form.Dispose();
		File.Delete(Database);
		string layouts = Path.Combine(Path.GetDirectoryName(Application.ExecutablePath), "LayoutFile");
		if (Directory.Exists(layouts)) Directory.Delete(layouts, true);
	}
}
