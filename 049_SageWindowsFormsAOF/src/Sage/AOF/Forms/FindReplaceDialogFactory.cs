/*
 * The find/replace dialog of a grid: a tab host with a Find page and a Replace page (both
 * ReplacePanel, the first in find mode). It is built here, beside the panel it hosts.
 */
using System;
using System.Collections;
using System.Collections.Specialized;
using System.Drawing;
using System.Windows.Forms;
using Sage.AOF.UIManager;
using Sage.Windows.Forms.AOF.Internal;
using Syncfusion.Windows.Forms.Grid;

namespace Sage.AOF.Forms
{
	/// <summary>
	/// Creates find/replace dialogs for grids.
	/// </summary>
	public static class FindReplaceDialogFactory
	{
		/// <summary>
		/// Creates the dialog (not yet shown) with the pages that are enabled, showing the replace
		/// page first when <paramref name="replace"/> is set.
		/// </summary>
		public static Form CreateFindReplaceDialog(bool enableFind, bool enableReplace, object grid, StringCollection controlColumns, bool replace)
		{
			return new FindReplaceDialog(enableFind, enableReplace, grid as GridDataBoundGrid, controlColumns, replace);
		}

		private sealed class FindReplaceDialog : Form, ITabHost
		{
			private readonly Hashtable _properties = new Hashtable();
			private readonly TabControl _tabs = new TabControl();
			private ITabPage _shown;

			internal FindReplaceDialog(bool enableFind, bool enableReplace, GridDataBoundGrid grid, StringCollection controlColumns, bool replace)
			{
				Text = Sage.Windows.Forms.AOF.Properties.Resources.FindReplaceTitle;
				FormBorderStyle = FormBorderStyle.FixedDialog;
				MinimizeBox = false;
				MaximizeBox = false;
				ShowInTaskbar = false;
				ClientSize = new Size(500, 240);
				_tabs.Dock = DockStyle.Fill;
				Controls.Add(_tabs);
				if (enableFind)
				{
					AddPage(Sage.Windows.Forms.AOF.Properties.Resources.FindMenuItem, grid, controlColumns, true);
				}
				if (enableReplace)
				{
					AddPage(Sage.Windows.Forms.AOF.Properties.Resources.ReplaceMenuItem, grid, controlColumns, false);
				}
				if (replace && enableFind && enableReplace)
				{
					_tabs.SelectedIndex = 1;
				}
				_tabs.Selecting += delegate { if (_shown != null) _shown.HidingPage(); };
				_tabs.SelectedIndexChanged += delegate { ShowSelected(); };
				ShowSelected();
			}

			public object GetProperty(string name)
			{
				return _properties[name];
			}

			public void SetProperty(string name, object value)
			{
				_properties[name] = value;
			}

			protected override void OnClosed(EventArgs e)
			{
				if (_shown != null)
				{
					_shown.HidingPage();
				}
				base.OnClosed(e);
			}

			private void AddPage(string text, GridDataBoundGrid grid, StringCollection controlColumns, bool findMode)
			{
				ReplacePanel panel = new ReplacePanel(grid, controlColumns);
				panel.FindMode = findMode;
				panel.Initialize(this, null);
				TabPage page = new TabPage(text.Replace("&", string.Empty));
				page.Tag = panel;
				Control control = panel.GetControl();
				control.Dock = DockStyle.Fill;
				page.Controls.Add(control);
				_tabs.TabPages.Add(page);
			}

			private void ShowSelected()
			{
				if (_tabs.SelectedTab == null)
				{
					return;
				}
				_shown = (ITabPage)_tabs.SelectedTab.Tag;
				_shown.DisplayingPage();
			}
		}
	}
}
