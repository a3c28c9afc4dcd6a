// Stand-in for the Janus UI controls (panels and command bars), written from their callers in
// 001_ConstructionManager: panels are WinForms panels docked in the form, command bars are MenuStrips.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;

namespace Janus.Windows.UI
{
	/// <summary>
	/// Imitates the Janus docking panels and command bars with WinForms controls. A UIPanelManager
	/// places its panels into ContainerControl at EndInit, at the side and size recorded by
	/// AddDockPanelInfo, or docked to Fill when none was recorded, and a UIPanelGroup shows only
	/// its selected child. A UICommandBar rebuilds its MenuStrip items at EndInit: it looks up the
	/// manager's root command with the same Key to get text, image and children. Only items without
	/// children get a click handler, which raises the manager's CommandClick with the root and then
	/// the bar's with the instance. Both managers save and load a small XML layout of panel widths
	/// and selections or bar visibility and rows, raising CurrentLayoutChanging first so a handler
	/// can cancel the load.
	/// </summary>
	public enum InheritableBoolean { Default, True, False }
	public enum TriState { Empty, True, False }
	public enum VisualStyle { Standard, Office2003, VS2005, Office2007 }
	public enum DropDownAnimation { None, System, Slide, Fade }

	/// <summary>Keeps the colours and fonts that the designer sets; the stand-in draws with the defaults.</summary>
	public class UIFormatStyle
	{
		public Color BackColor;
		public Font Font;
		public TriState FontBold;
	}

	/// <summary>A saved layout of a manager; Update keeps the manager's current state in it.</summary>
	public class UILayout
	{
		readonly Func<XElement> write;
		public XElement Data;
		internal UILayout(Func<XElement> write) { this.write = write; Data = write(); }
		public void Update() { Data = write(); }
	}
}

namespace Janus.Windows.UI.Dock
{
	using Janus.Windows.UI;

	public enum PanelInnerAreaStyle { Default, SolidColor, UseFormatStyle }
	public enum PanelDockStyle { Left, Right, Top, Bottom, Fill }
	public enum PanelGroupStyle { Tab, OutlookNavigator, OfficeNavigator, HorizontalTiles, VerticalTiles }
	public enum TabDisplayMode { Default, Text, Icon, TextAndImage }
	public enum CaptionDoubleClickAction { Default, AutoHide, Float, None }
	public enum PanelCaptionStyle { Default, LightCaption, DarkCaption }

	public delegate void PanelActionEventHandler(object sender, PanelActionEventArgs e);
	public class PanelActionEventArgs : EventArgs { public UIPanelBase Panel; public PanelActionEventArgs(UIPanelBase panel) { Panel = panel; } }

	public class UIPanelSettings
	{
		public PanelInnerAreaStyle InnerAreaStyle;
		public readonly UITabStateStyles TabStateStyles = new UITabStateStyles();
	}
	public class UITabStateStyles { public readonly UIFormatStyle FormatStyle = new UIFormatStyle(); }
	public class UITabbedMdiSettings { public StringTrimming TabCaptionTrimming; }

	public class UIPanelCollection : IEnumerable
	{
		readonly List<UIPanelBase> list = new List<UIPanelBase>();
		readonly Action<UIPanelBase> added;
		internal UIPanelCollection(Action<UIPanelBase> added) { this.added = added; }
		public int Count { get { return list.Count; } }
		public UIPanelBase this[int index] { get { return list[index]; } }
		public void Add(UIPanelBase panel) { list.Add(panel); added(panel); }
		public IEnumerator GetEnumerator() { return list.GetEnumerator(); }
	}

	public class UIPanelInnerContainer : Panel { }

	public abstract class UIPanelBase : Panel, ISupportInitialize
	{
		public Guid Id { get; set; }
		public InheritableBoolean AllowPanelDrag { get; set; }
		public InheritableBoolean AllowPanelDrop { get; set; }
		public InheritableBoolean AllowResize { get; set; }
		public InheritableBoolean AutoHideButtonVisible { get; set; }
		public TabDisplayMode AutoHideTabDisplay { get; set; }
		public InheritableBoolean CaptionVisible { get; set; }
		public InheritableBoolean CloseButtonVisible { get; set; }
		public InheritableBoolean BorderCaption { get; set; }
		public InheritableBoolean BorderPanel { get; set; }
		public Point FloatingLocation { get; set; }
		public Size FloatingSize { get; set; }
		public CaptionDoubleClickAction CaptionDoubleClickAction { get; set; }
		public PanelCaptionStyle CaptionStyle { get; set; }
		public readonly UIFormatStyle CaptionFormatStyle = new UIFormatStyle();
		public void BeginInit() { }
		public void EndInit() { }
	}

	/// <summary>A panel that shows its caption above its inner container.</summary>
	public class UIPanel : UIPanelBase
	{
		readonly Label caption = new Label { Dock = DockStyle.Top, Height = 24, BackColor = SystemColors.ControlDark, ForeColor = Color.White };
		UIPanelInnerContainer innerContainer;
		public UIPanel() { Controls.Add(caption); }

		public UIPanelInnerContainer InnerContainer
		{
			get { return innerContainer; }
			set { innerContainer = value; value.Dock = DockStyle.Fill; Controls.Add(value); value.BringToFront(); }
		}

		public override string Text { get { return base.Text; } set { base.Text = value; caption.Text = value; } }
	}

	/// <summary>A group of panels that shows its selected panel alone.</summary>
	public class UIPanelGroup : UIPanelBase
	{
		UIPanelBase selected;
		public readonly UIPanelCollection Panels;
		public PanelGroupStyle GroupStyle { get; set; }
		public bool StaticGroup { get; set; }
		public event PanelActionEventHandler SelectedPanelChanged;

		public UIPanelGroup()
		{
			Panels = new UIPanelCollection(panel => { panel.Dock = DockStyle.Fill; panel.Visible = Panels.Count == 1; Controls.Add(panel); if (selected == null) selected = panel; });
		}

		public UIPanelBase SelectedPanel
		{
			get { return selected; }
			set
			{
				if (value == selected) return;
				selected = value;
				foreach (UIPanelBase panel in Panels) panel.Visible = panel == value;
				if (SelectedPanelChanged != null) SelectedPanelChanged(this, new PanelActionEventArgs(value));
			}
		}
	}

	/// <summary>Lays its panels out in the container control: docked panels at their side and size, the fill group beside them.</summary>
	public class UIPanelManager : Component, ISupportInitialize
	{
		readonly Dictionary<Guid, Tuple<PanelDockStyle, Size>> docking = new Dictionary<Guid, Tuple<PanelDockStyle, Size>>();
		public readonly UIPanelCollection Panels;
		public Control ContainerControl { get; set; }
		public ImageList ImageList { get; set; }
		public readonly UIPanelSettings DefaultPanelSettings = new UIPanelSettings();
		public readonly UITabbedMdiSettings TabbedMdiSettings = new UITabbedMdiSettings();
		public UILayout CurrentLayout { get; set; }
		public event CancelEventHandler CurrentLayoutChanging;

		public UIPanelManager() { Panels = new UIPanelCollection(p => { }); }
		public UIPanelManager(IContainer container) : this() { container.Add(this); }

		public void BeginInit() { }
		public void EndInit()
		{
			if (ContainerControl == null) return;
			foreach (UIPanelBase panel in Panels)
			{
				Tuple<PanelDockStyle, Size> dock;
				if (!docking.TryGetValue(panel.Id, out dock)) dock = Tuple.Create(PanelDockStyle.Fill, panel.Size);
				panel.Dock = (DockStyle)Enum.Parse(typeof(DockStyle), dock.Item1.ToString());
				panel.Size = dock.Item2;
				ContainerControl.Controls.Add(panel);
				if (dock.Item1 == PanelDockStyle.Fill) panel.BringToFront();
			}
		}

		public void BeginPanelInfo() { }
		public void EndPanelInfo() { }
		public void AddDockPanelInfo(Guid id, PanelDockStyle dockStyle, Size size, bool visible) { docking[id] = Tuple.Create(dockStyle, size); }
		public void AddDockPanelInfo(Guid id, PanelGroupStyle groupStyle, PanelDockStyle dockStyle, bool visible, Size size, bool selected) { docking[id] = Tuple.Create(dockStyle, size); }
		public void AddDockPanelInfo(Guid id, Guid parentId, int index, bool visible) { }
		public void AddFloatingPanelInfo(Guid id, PanelGroupStyle groupStyle, bool visible, Point location, Size size, bool selected) { }
		public void AddFloatingPanelInfo(Guid id, Guid parentId, int index, bool visible) { }
		public void AddFloatingPanelInfo(Guid id, Point location, Size size, bool visible) { }
		public void AddFloatingPanelInfo(Guid id, Guid parentId, PanelGroupStyle groupStyle, bool visible, int index, bool selected) { }

		IEnumerable<UIPanelBase> AllPanels()
		{
			foreach (UIPanelBase panel in Panels)
			{
				yield return panel;
				UIPanelGroup group = panel as UIPanelGroup;
				if (group != null) foreach (UIPanelBase child in group.Panels) yield return child;
			}
		}

		XElement Write()
		{
			return new XElement("Panels", AllPanels().Select(p => new XElement("Panel", new XAttribute("Id", p.Id), new XAttribute("Width", p.Width),
				new XAttribute("Selected", p.Parent is UIPanelGroup && ((UIPanelGroup)p.Parent).SelectedPanel == p))));
		}

		/// <summary>Saves each panel's width and which panel of a group is selected.</summary>
		public void SaveLayoutFile(Stream stream) { Write().Save(stream); }

		public void LoadLayoutFile(Stream stream)
		{
			CancelEventArgs e = new CancelEventArgs();
			if (CurrentLayoutChanging != null) CurrentLayoutChanging(this, e);
			if (e.Cancel) return;
			XElement data = XElement.Load(stream);
			foreach (UIPanelBase panel in AllPanels())
			{
				XElement saved = data.Elements().FirstOrDefault(x => (Guid)x.Attribute("Id") == panel.Id);
				if (saved == null) continue;
				if (panel.Dock != DockStyle.Fill) panel.Width = (int)saved.Attribute("Width");
				if ((bool)saved.Attribute("Selected")) ((UIPanelGroup)panel.Parent).SelectedPanel = panel;
			}
		}
	}
}

namespace Janus.Windows.UI.CommandBars
{
	using Janus.Windows.UI;

	public enum CommandType { Command, Separator, Popup, ToggleButton, ContainerCommand }
	public enum CommandBarType { ToolBar, MenuBar }

	public delegate void CommandEventHandler(object sender, CommandEventArgs e);
	public class CommandEventArgs : EventArgs { public UICommand Command; public CommandEventArgs(UICommand command) { Command = command; } }

	public class UICommandCollection : IEnumerable
	{
		internal readonly List<UICommand> List = new List<UICommand>();
		public int Count { get { return List.Count; } }
		public UICommand this[int index] { get { return List[index]; } }
		public UICommand this[string key] { get { return List.FirstOrDefault(c => c.Key == key); } }
		public void AddRange(UICommand[] commands) { List.AddRange(commands); }
		public IEnumerator GetEnumerator() { return List.GetEnumerator(); }
	}

	/// <summary>A command: a root command of the manager, or an instance of one on a bar or in a menu (same Key).</summary>
	public class UICommand
	{
		public string Key, Name, Text;
		public int ImageIndex = -1;
		public CommandType CommandType;
		public readonly UICommandCollection Commands = new UICommandCollection();
		public UICommand() { }
		public UICommand(string key) { Key = key; }
	}

	public class UICommandBarCollection : IEnumerable
	{
		internal readonly List<UICommandBar> List = new List<UICommandBar>();
		public int Count { get { return List.Count; } }
		public UICommandBar this[int index] { get { return List[index]; } }
		public void AddRange(UICommandBar[] bars) { List.AddRange(bars); }
		public IEnumerator GetEnumerator() { return List.GetEnumerator(); }
	}

	/// <summary>Shows its command instances: the menu bar as menus of the root commands' children, the others as tool bar buttons.</summary>
	public class UICommandBar : MenuStrip, ISupportInitialize
	{
		public readonly UICommandCollection Commands = new UICommandCollection();
		public UICommandManager CommandManager { get; set; }
		public CommandBarType CommandBarType { get; set; }
		public string Key { get; set; }
		public int RowIndex { get; set; }
		public InheritableBoolean AllowClose { get; set; }
		public InheritableBoolean AllowCustomize { get; set; }
		public InheritableBoolean ShowCustomizeButton { get; set; }
		public InheritableBoolean ShowToolTips { get; set; }
		public InheritableBoolean UseThemes { get; set; }
		public InheritableBoolean Wrappable { get; set; }
		public DropDownAnimation Animation { get; set; }
		public VisualStyle VisualStyle { get; set; }
		public Point FloatingLocation { get; set; }
		public Size FloatingSize { get; set; }
		public event CommandEventHandler CommandClick;

		public UICommandBar() { Dock = DockStyle.None; AutoSize = true; }

		public void BeginInit() { }
		public void EndInit()
		{
			Items.Clear();
			foreach (UICommand instance in Commands) Items.Add(CreateItem(instance, CommandBarType == CommandBarType.MenuBar));
		}

		ToolStripItem CreateItem(UICommand instance, bool menu)
		{
			UICommand root = CommandManager == null ? instance : CommandManager.Commands[instance.Key] ?? instance;
			if (root.CommandType == CommandType.Separator) return new ToolStripSeparator();
			string text = instance.Text = instance.Text ?? root.Text;
			Image image = BarImages != null && root.ImageIndex >= 0 && root.ImageIndex < BarImages.Images.Count ? BarImages.Images[root.ImageIndex] : null;
			ToolStripItem item;
			if (menu || root.Commands.Count > 0)
			{
				ToolStripMenuItem menuItem = new ToolStripMenuItem(text, image);
				foreach (UICommand child in root.Commands) menuItem.DropDownItems.Add(CreateItem(child, true));
				item = menuItem;
			}
			else item = new ToolStripButton(text, image);
			item.Name = instance.Name ?? instance.Key;
			if (root.Commands.Count == 0) item.Click += (s, e) => Raise(instance, root);
			return item;
		}

		void Raise(UICommand instance, UICommand root)
		{
			if (CommandManager != null) CommandManager.OnCommandClick(root);
			if (CommandClick != null) CommandClick(this, new CommandEventArgs(instance));
		}

		ImageList BarImages { get { return ImageList ?? (CommandManager == null ? null : CommandManager.ImageList); } }
	}

	/// <summary>The strip along one side of the form that holds command bars.</summary>
	public class UIRebar : FlowLayoutPanel, ISupportInitialize
	{
		public readonly UICommandBarCollection CommandBars = new UICommandBarCollection();
		public UICommandManager CommandManager { get; set; }
		public UIRebar() { AutoSize = true; WrapContents = true; }
		public void BeginInit() { }
		public void EndInit() { }
	}

	public class UIEditContextMenu { public void SetUseJanusEditMenu(Control control, bool value) { } }
	public class UIPopupSettings { public readonly UIFormatStyle ImageAreaFormatStyle = new UIFormatStyle(); }

	public class UICommandManager : Component, ISupportInitialize
	{
		public readonly UICommandCollection Commands = new UICommandCollection();
		public readonly UICommandBarCollection CommandBars = new UICommandBarCollection();
		public readonly UIEditContextMenu EditContextMenu = new UIEditContextMenu();
		public readonly UIPopupSettings PopupSettings = new UIPopupSettings();
		public Control ContainerControl { get; set; }
		public ImageList ImageList { get; set; }
		public UIRebar TopRebar { get; set; }
		public UIRebar BottomRebar { get; set; }
		public UIRebar LeftRebar { get; set; }
		public UIRebar RightRebar { get; set; }
		public Guid Id { get; set; }
		public InheritableBoolean AllowCustomize { get; set; }
		public InheritableBoolean ShowAddRemoveButton { get; set; }
		public InheritableBoolean ShowCustomizeButton { get; set; }
		public VisualStyle VisualStyle { get; set; }
		public UILayout CurrentLayout { get; set; }
		public event CommandEventHandler CommandClick;
		public event CancelEventHandler CurrentLayoutChanging;

		public UICommandManager() { }
		public UICommandManager(IContainer container) { container.Add(this); }
		public void BeginInit() { }
		public void EndInit() { }

		internal void OnCommandClick(UICommand root) { if (CommandClick != null) CommandClick(this, new CommandEventArgs(root)); }

		/// <summary>Saves which bars are shown, and in what order.</summary>
		public void SaveLayoutFile(Stream stream)
		{
			new XElement("CommandBars", CommandBars.List.Select(b => new XElement("CommandBar", new XAttribute("Key", b.Key ?? ""), new XAttribute("Visible", b.Visible), new XAttribute("RowIndex", b.RowIndex)))).Save(stream);
		}

		public void LoadLayoutFile(Stream stream)
		{
			CancelEventArgs e = new CancelEventArgs();
			if (CurrentLayoutChanging != null) CurrentLayoutChanging(this, e);
			if (e.Cancel) return;
			foreach (XElement saved in XElement.Load(stream).Elements())
			{
				UICommandBar bar = CommandBars.List.FirstOrDefault(b => b.Key == (string)saved.Attribute("Key"));
				if (bar == null) continue;
				bar.Visible = (bool)saved.Attribute("Visible");
				bar.RowIndex = (int)saved.Attribute("RowIndex");
			}
		}
	}
}
