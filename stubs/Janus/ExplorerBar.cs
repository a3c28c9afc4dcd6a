// Stand-in for the Janus ExplorerBar, written from its callers in 001_ConstructionManager: groups of
// flat buttons, one a clickable item.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;

namespace Janus.Windows.ExplorerBar
{
	public enum TriState { Empty, True, False }

	public delegate void ItemEventHandler(object sender, ItemEventArgs e);
	public class ItemEventArgs : EventArgs { public ExplorerBarItem Item; public ItemEventArgs(ExplorerBarItem item) { Item = item; } }

	public class ExplorerBarFormatStyle { public Color BackColor, BackColorGradient; public TriState FontUnderline; }

	public class ExplorerBarItem
	{
		public string Key, Text;
		public int ImageIndex = -1;
	}

	public class ExplorerBarItemCollection : IEnumerable
	{
		internal readonly List<ExplorerBarItem> List = new List<ExplorerBarItem>();
		public int Count { get { return List.Count; } }
		public ExplorerBarItem this[int index] { get { return List[index]; } }
		public void AddRange(ExplorerBarItem[] items) { List.AddRange(items); }
		public IEnumerator GetEnumerator() { return List.GetEnumerator(); }
	}

	public class ExplorerBarGroup
	{
		public string Key, Text;
		public bool Expanded = true;
		public readonly ExplorerBarItemCollection Items = new ExplorerBarItemCollection();
		public readonly ExplorerBarFormatStyle ItemsFormatStyle = new ExplorerBarFormatStyle();
	}

	public class ExplorerBarGroupCollection : IEnumerable
	{
		internal readonly List<ExplorerBarGroup> List = new List<ExplorerBarGroup>();
		public int Count { get { return List.Count; } }
		public ExplorerBarGroup this[int index] { get { return List[index]; } }
		public void AddRange(ExplorerBarGroup[] groups) { List.AddRange(groups); }
		public IEnumerator GetEnumerator() { return List.GetEnumerator(); }
	}

	public class ExplorerBarLayout
	{
		readonly ExplorerBar bar;
		public XElement Data;
		internal ExplorerBarLayout(ExplorerBar bar) { this.bar = bar; Update(); }
		public void Update() { Data = bar.Write(); }
	}

	public class ExplorerBar : FlowLayoutPanel, ISupportInitialize
	{
		public readonly ExplorerBarGroupCollection Groups = new ExplorerBarGroupCollection();
		/// <summary>
		/// BackgroundFormatStyle, HoverItemFormatStyle and each group's ItemsFormatStyle are kept
		/// but never drawn in this stub, which paints fixed colours; the Janus ExplorerBar paints
		/// with them.
		/// </summary>
		public readonly ExplorerBarFormatStyle BackgroundFormatStyle = new ExplorerBarFormatStyle();
		public readonly ExplorerBarFormatStyle HoverItemFormatStyle = new ExplorerBarFormatStyle();
		public ImageList ImageList { get; set; }
		public ExplorerBarLayout CurrentLayout { get; set; }
		public event ItemEventHandler ItemClick;
		public event CancelEventHandler CurrentLayoutChanging;

		public ExplorerBar() { FlowDirection = FlowDirection.TopDown; WrapContents = false; AutoScroll = true; BackColor = Color.White; }

		public void BeginInit() { }
		public void EndInit() { Build(); }

		void Build()
		{
			Controls.Clear();
			foreach (ExplorerBarGroup group in Groups)
			{
				ExplorerBarGroup shown = group;
				Button header = new Button { Text = group.Text, Width = Width - 8, Height = 24, FlatStyle = FlatStyle.Flat, Font = new Font(Font, FontStyle.Bold), TextAlign = ContentAlignment.MiddleLeft, BackColor = SystemColors.ControlDark, ForeColor = Color.White };
				header.Click += (s, e) => { shown.Expanded = !shown.Expanded; Build(); };
				Controls.Add(header);
				if (!group.Expanded) continue;
				foreach (ExplorerBarItem item in group.Items)
				{
					ExplorerBarItem clicked = item;
					Button button = new Button { Name = item.Key, Text = item.Text, Width = Width - 8, Height = 22, FlatStyle = FlatStyle.Flat, TextAlign = ContentAlignment.MiddleLeft, TextImageRelation = TextImageRelation.ImageBeforeText };
					button.FlatAppearance.BorderSize = 0;
					if (ImageList != null && item.ImageIndex >= 0 && item.ImageIndex < ImageList.Images.Count) button.Image = ImageList.Images[item.ImageIndex];
					button.Click += (s, e) => { if (ItemClick != null) ItemClick(this, new ItemEventArgs(clicked)); };
					Controls.Add(button);
				}
			}
		}

		internal XElement Write()
		{
			return new XElement("ExplorerBar", Groups.List.Select(g => new XElement("Group", new XAttribute("Key", g.Key ?? ""), new XAttribute("Expanded", g.Expanded))));
		}

		/// <summary>Saves which groups are expanded.</summary>
		public void SaveLayoutFile(Stream stream) { Write().Save(stream); }

		public void LoadLayoutFile(Stream stream)
		{
			CancelEventArgs e = new CancelEventArgs();
			if (CurrentLayoutChanging != null) CurrentLayoutChanging(this, e);
			if (e.Cancel) return;
			foreach (XElement saved in XElement.Load(stream).Elements())
			{
				ExplorerBarGroup group = Groups.List.FirstOrDefault(g => g.Key == (string)saved.Attribute("Key"));
				if (group != null) group.Expanded = (bool)saved.Attribute("Expanded");
			}
			Build();
		}
	}
}
