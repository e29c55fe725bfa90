/*
 * Provides the Find and Replace page for a Syncfusion data-bound grid, shown as a tab through
 * ITabPage. Initialize fills the Look-in list from the grid's bound columns and copies the grid
 * selection into a list of ranges. DisplayingPage and HidingPage move the field values to and from
 * the host's properties. Find Next, Replace and Replace All build search options and pass the
 * search to a GridFindReplaceDialogSink. In Selection mode they walk the saved ranges one at a
 * time through Prepare, Complete and DetermineFinishedState, which share _currentRange, _seenThese
 * and _looped. A 50 ms timer watches the current cell for an exception and, while a replace runs,
 * rolls that cell back and shows a balloon tip.
 */
using System;
using System.Collections;
using System.Collections.Specialized;
using System.Drawing;
using System.Data;
using System.Threading;
using System.Runtime.InteropServices;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Interop.HoverTool;

using Syncfusion.Windows.Forms.Grid;

using Sage.AOF.UIManager;
using Sage.AOF;

namespace Sage.Windows.Forms.AOF.Internal
{
	/// <summary>
	/// Summary description for ReplacePanel.
	/// </summary>
	internal class ReplacePanel : System.Windows.Forms.UserControl, ITabPage
	{
    private System.Windows.Forms.Button _FindNext;
    private System.Windows.Forms.CheckBox _MatchCase;
    private System.Windows.Forms.ComboBox _SearchCombo;
    private System.Windows.Forms.ComboBox _MatchCombo;
    private System.Windows.Forms.ComboBox _LookinCombo;
    private System.Windows.Forms.TextBox _FindTextBox;
    private System.Windows.Forms.TextBox _ReplaceText;
    private System.Windows.Forms.Button _ReplaceOnce;
    private System.Windows.Forms.Button _ReplaceAll;
    private System.Windows.Forms.Button _CancelButton;
    private System.Windows.Forms.Label _ReplaceLabel;
    private System.Windows.Forms.Label _SearchLabel;
    private System.Windows.Forms.Label _MatchLabel;
    private System.Windows.Forms.Label _LookinLabel;
    private System.Windows.Forms.Label _FindWhatLabel;

		/// <summary>
		/// Only read in Initialize, so it must be set before Initialize to hide the replace
		/// controls and leave a find-only page.
		/// </summary>
		bool _findMode = false;
		GridDataBoundGrid _grid;
		ITabHost _host;
		/// <summary>
		/// Maps a column's header text to its MappingName, not to an index; the Look-in handler
		/// turns the name into a column index through the grid model.
		/// </summary>
		Hashtable _columnNameToIndexHash;
		/// <summary>
		/// True while code sets Look-in or other fields, so LookinCombo_SelectedIndexChanged shows
		/// no message and leaves the grid selection alone.
		/// </summary>
		bool _gridSetting;
		/// <summary>
		/// True until the first DisplayingPage, which then skips restoring Look-in so the value
		/// chosen by UpdateLookinCombo in Initialize is kept.
		/// </summary>
		bool _delay = true;
		IGridFindReplaceDialogSink _findEngine;
		StringCollection _controlColumns = null;
		/// <summary>
		/// Copy of the grid's selection ranges; Selection-mode searches load them into the grid one
		/// by one, indexed by _currentRange.
		/// </summary>
		GridRangeInfoList _list = null;
		int _currentRange;
		/// <summary>
		/// -1 after a Look-in or selection change; each time Prepare loads a range it adds one, and
		/// DetermineFinishedState compares it with the range count.
		/// </summary>
		int _looped = -1;
		/// <summary>
		/// Keys of the form "col,row" for cells the current cell has landed on in the current
		/// range; a repeated key means the search has wrapped inside that range.
		/// </summary>
		Hashtable _seenThese = new Hashtable();
		System.Windows.Forms.Timer _updateButtonsTimer = new System.Windows.Forms.Timer();
		/// <summary>
		/// Set during both Replace and Replace All so the timer knows to roll back a cell whose
		/// write failed.
		/// </summary>
		bool _executingReplaceAll = false;

		ToolTipClass			_toolTip = new ToolTipClass();

		public ReplacePanel(GridDataBoundGrid grid, StringCollection controlColumns)
		{
			_grid = grid;
			_controlColumns = controlColumns;

			// Interval is in milliseconds; the timer runs for the life of the control and is
			// stopped and disposed in Dispose.
			_updateButtonsTimer.Interval = 50;
			_updateButtonsTimer.Tick += new EventHandler(_updateButtonsTimer_Tick);
			_updateButtonsTimer.Start();

			_grid.CurrentCellMoved += new GridCurrentCellMovedEventHandler(_grid_CurrentCellMoved);

			_toolTip.BalloonType = BALLOON_TYPE.BALLOON_TYPE_SIMPLE;
			_toolTip.IconType = ICON_TYPE.TIP_INFO;

			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

			//make default
			_FindTextBox.Select();
			_grid.Model.SelectionChanged += new GridSelectionChangedEventHandler(Model_SelectionChanged);
		}

		public bool FindMode
		{
			get
			{
				return _findMode;
			}
			set
			{
				_findMode = value;
			}
		}

    protected override void Dispose( bool disposing )
    {
      if (disposing)
      {
        _updateButtonsTimer.Stop();
        // Unhooking the timer and grid events stops the grid from calling into a disposed panel.
        _updateButtonsTimer.Tick -= new EventHandler(_updateButtonsTimer_Tick);
        _updateButtonsTimer.Dispose();
        if (_grid != null)
        {
          _grid.CurrentCellMoved -= new GridCurrentCellMovedEventHandler(_grid_CurrentCellMoved);
          _grid.Model.SelectionChanged -= new GridSelectionChangedEventHandler(Model_SelectionChanged);
        }
        if (_toolTip != null)
        {
          // The tooltip comes from a COM interop assembly, so its COM object is released here.
          if (Marshal.IsComObject(_toolTip))
            Marshal.ReleaseComObject(_toolTip);
          _toolTip = null;
        }
      }
      base.Dispose (disposing );
    }


		#region Component Designer generated code
    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
      this._CancelButton = new System.Windows.Forms.Button();
      this._FindNext = new System.Windows.Forms.Button();
      this._MatchCase = new System.Windows.Forms.CheckBox();
      this._SearchCombo = new System.Windows.Forms.ComboBox();
      this._SearchLabel = new System.Windows.Forms.Label();
      this._MatchCombo = new System.Windows.Forms.ComboBox();
      this._MatchLabel = new System.Windows.Forms.Label();
      this._LookinCombo = new System.Windows.Forms.ComboBox();
      this._LookinLabel = new System.Windows.Forms.Label();
      this._FindTextBox = new System.Windows.Forms.TextBox();
      this._FindWhatLabel = new System.Windows.Forms.Label();
      this._ReplaceLabel = new System.Windows.Forms.Label();
      this._ReplaceText = new System.Windows.Forms.TextBox();
      this._ReplaceOnce = new System.Windows.Forms.Button();
      this._ReplaceAll = new System.Windows.Forms.Button();
      this.SuspendLayout();
      // 
      // _CancelButton
      //
      this._CancelButton.FlatStyle = System.Windows.Forms.FlatStyle.System;
      this._CancelButton.Location = new System.Drawing.Point(392, 176);
      this._CancelButton.Name = "_CancelButton";
      this._CancelButton.TabIndex = 15;
      this._CancelButton.Text = "Cancel";
      this._CancelButton.Click += new System.EventHandler(this._CancelButton_Click);
      // 
      // _FindNext
      //
      this._FindNext.FlatStyle = System.Windows.Forms.FlatStyle.System;
      this._FindNext.Location = new System.Drawing.Point(312, 176);
      this._FindNext.Name = "FindNext";
      this._FindNext.TabIndex = 14;
      this._FindNext.Text = "&Find Next";
      this._FindNext.Click += new System.EventHandler(this.FindNext_Click);
      // 
      // _MatchCase
      //
      this._MatchCase.FlatStyle = System.Windows.Forms.FlatStyle.System;
      this._MatchCase.Location = new System.Drawing.Point(376, 134);
      this._MatchCase.Name = "MatchCase";
      this._MatchCase.Size = new System.Drawing.Size(96, 24);
      this._MatchCase.TabIndex = 11;
      this._MatchCase.Text = "Match &case";
      // 
      // _SearchCombo
      //
      this._SearchCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this._SearchCombo.Items.AddRange(new object[] {
                                                      "Down",
                                                      "Up"});
      this._SearchCombo.Location = new System.Drawing.Point(112, 134);
      this._SearchCombo.Name = "SearchCombo";
      this._SearchCombo.Size = new System.Drawing.Size(254, 21);
      this._SearchCombo.TabIndex = 10;
      this._SearchCombo.SelectedIndexChanged += new System.EventHandler(this.SearchCombo_SelectedIndexChanged);
      // 
      // _SearchLabel
      //
      this._SearchLabel.FlatStyle = System.Windows.Forms.FlatStyle.System;
      this._SearchLabel.Location = new System.Drawing.Point(24, 140);
      this._SearchLabel.Name = "SearchLabel";
      this._SearchLabel.Size = new System.Drawing.Size(56, 16);
      this._SearchLabel.TabIndex = 9;
      this._SearchLabel.Text = "&Search:";
      // 
      // _MatchCombo
      //
      this._MatchCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this._MatchCombo.Items.AddRange(new object[] {
                                                     "Part of field",
                                                     "Whole field"});
      this._MatchCombo.Location = new System.Drawing.Point(112, 102);
      this._MatchCombo.Name = "MatchCombo";
      this._MatchCombo.Size = new System.Drawing.Size(254, 21);
      this._MatchCombo.TabIndex = 8;
      // 
      // _MatchLabel
      //
      this._MatchLabel.FlatStyle = System.Windows.Forms.FlatStyle.System;
      this._MatchLabel.Location = new System.Drawing.Point(24, 107);
      this._MatchLabel.Name = "MatchLabel";
      this._MatchLabel.Size = new System.Drawing.Size(68, 15);
      this._MatchLabel.TabIndex = 7;
      this._MatchLabel.Text = "&Match: ";
      // 
      // _LookinCombo
      //
      this._LookinCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this._LookinCombo.Location = new System.Drawing.Point(112, 73);
      this._LookinCombo.Name = "LookinCombo";
      this._LookinCombo.Size = new System.Drawing.Size(254, 21);
      this._LookinCombo.TabIndex = 6;
      this._LookinCombo.SelectedIndexChanged += new System.EventHandler(this.LookinCombo_SelectedIndexChanged);
      // 
      // _LookinLabel
      //
      this._LookinLabel.FlatStyle = System.Windows.Forms.FlatStyle.System;
      this._LookinLabel.Location = new System.Drawing.Point(24, 78);
      this._LookinLabel.Name = "LookinLabel";
      this._LookinLabel.Size = new System.Drawing.Size(63, 14);
      this._LookinLabel.TabIndex = 5;
      this._LookinLabel.Text = "&Look in:";
      // 
      // _FindTextBox
      //
      this._FindTextBox.Location = new System.Drawing.Point(112, 17);
      this._FindTextBox.Name = "FindTextBox";
      this._FindTextBox.Size = new System.Drawing.Size(352, 20);
      this._FindTextBox.TabIndex = 0;
      this._FindTextBox.Text = "";
      // 
      // _FindWhatLabel
      //
      this._FindWhatLabel.FlatStyle = System.Windows.Forms.FlatStyle.System;
      this._FindWhatLabel.Location = new System.Drawing.Point(24, 22);
      this._FindWhatLabel.Name = "FindWhatLabel";
      this._FindWhatLabel.Size = new System.Drawing.Size(72, 16);
      this._FindWhatLabel.TabIndex = 1;
      this._FindWhatLabel.Text = "Fi&nd What:";
      // 
      // _ReplaceLabel
      //
      this._ReplaceLabel.FlatStyle = System.Windows.Forms.FlatStyle.System;
      this._ReplaceLabel.Location = new System.Drawing.Point(24, 48);
      this._ReplaceLabel.Name = "ReplaceLabel";
      this._ReplaceLabel.Size = new System.Drawing.Size(80, 15);
      this._ReplaceLabel.TabIndex = 3;
      this._ReplaceLabel.Text = "Replace &With:";
      // 
      // _ReplaceText
      //
      this._ReplaceText.Location = new System.Drawing.Point(112, 45);
      this._ReplaceText.Name = "ReplaceText";
      this._ReplaceText.Size = new System.Drawing.Size(352, 20);
      this._ReplaceText.TabIndex = 4;
      this._ReplaceText.Text = "";
      // 
      // _ReplaceOnce
      //
      this._ReplaceOnce.FlatStyle = System.Windows.Forms.FlatStyle.System;
      this._ReplaceOnce.Location = new System.Drawing.Point(152, 176);
      this._ReplaceOnce.Name = "ReplaceOnce";
      this._ReplaceOnce.TabIndex = 12;
      this._ReplaceOnce.Text = "Replace";
      this._ReplaceOnce.Click += new System.EventHandler(this.ReplaceOnce_Click);
      // 
      // _ReplaceAll
      //
      this._ReplaceAll.FlatStyle = System.Windows.Forms.FlatStyle.System;
      this._ReplaceAll.Location = new System.Drawing.Point(232, 176);
      this._ReplaceAll.Name = "ReplaceAll";
      this._ReplaceAll.TabIndex = 13;
      this._ReplaceAll.Text = "Replace All";
      this._ReplaceAll.Click += new System.EventHandler(this.ReplaceAll_Click);
      // 
      // ReplacePanel
      //
      this.Controls.Add(this._ReplaceAll);
      this.Controls.Add(this._ReplaceOnce);
      this.Controls.Add(this._ReplaceText);
      this.Controls.Add(this._ReplaceLabel);
      this.Controls.Add(this._CancelButton);
      this.Controls.Add(this._FindNext);
      this.Controls.Add(this._MatchCase);
      this.Controls.Add(this._SearchCombo);
      this.Controls.Add(this._SearchLabel);
      this.Controls.Add(this._MatchCombo);
      this.Controls.Add(this._MatchLabel);
      this.Controls.Add(this._LookinCombo);
      this.Controls.Add(this._LookinLabel);
      this.Controls.Add(this._FindTextBox);
      this.Controls.Add(this._FindWhatLabel);
      this.Name = "ReplacePanel";
      this.Size = new System.Drawing.Size(480, 208);
      this.ResumeLayout(false);

    }
		#endregion

		#region Tab Page Interface methods
    // ITabPage interface
    public void Initialize( ITabHost host, object param )
    {
      _host = host;
      _SearchCombo.Text = Properties.Resources.Down;
      _MatchCombo.Text = Properties.Resources.PartOfField;

      // Selection and Entire table are always the first two Look-in items; column headers follow
      // them.
      _LookinCombo.Items.Add(Properties.Resources.Selection);
      _LookinCombo.Items.Add(Properties.Resources.EntireTable);

      if (_findMode)
      {
        _ReplaceText.Visible = false;
        _ReplaceOnce.Visible = false;
        _ReplaceAll.Visible = false;
        _ReplaceLabel.Visible = false;
      }

      if (_grid != null)
      {
	      _columnNameToIndexHash = new Hashtable();
	      foreach (GridBoundColumn gc in _grid.Binder.InternalColumns)
	      {
		      // Columns named in _controlColumns are left out of the Look-in list and the lookup
		      // hash. The hash is keyed by header text, so only the first column with a given
		      // header is added.
		      if ((_controlColumns == null) ||
				      (_controlColumns != null && !_controlColumns.Contains(gc.MappingName)))
		      {
			      if (!_columnNameToIndexHash.Contains(gc.HeaderText))
			      {
				      _columnNameToIndexHash.Add(gc.HeaderText, gc.MappingName);
				      _LookinCombo.Items.Add(gc.HeaderText);
			      }
		      }
	      }
	      // The Look-in list is complete by now, so UpdateLookinCombo can set it to a column
	      // header taken from the current selection.
	      this._findEngine = new GridFindReplaceDialogSink(this._grid);
        UpdateLookinCombo();

        // replace wants a non-empty selection so there is a current cell 
        _list = _grid.Selections.Ranges.Clone();
        _currentRange = 0;
        _seenThese.Clear();
      }
      else
      {
	      throw new ArgumentException("Invalid grid object specified.");
      }
    }

    public void DisplayingPage()
    {
      if (_host != null)
      {
        // With _gridSetting set, restoring Look-in does not change the grid selection or show the
        // select-a-cell message.
        _gridSetting = true;
        _FindTextBox.Text = _host.GetProperty("FindText") == null ? "" : _host.GetProperty("FindText").ToString();
        _ReplaceText.Text = _host.GetProperty("ReplaceText") == null ? "" : _host.GetProperty("ReplaceText").ToString();
        _MatchCombo.Text = _host.GetProperty("MatchText") == null ? "" : _host.GetProperty("MatchText").ToString();
        _SearchCombo.Text = _host.GetProperty("SearchText") == null ? "" : _host.GetProperty("SearchText").ToString();
        if (!_delay)
          _LookinCombo.Text = _host.GetProperty("LookInText") == null ? "" : _host.GetProperty("LookInText").ToString();
        _gridSetting = false;
        _delay = false;
      }
      this.Show();
    }

    public void HidingPage()
    {
      // Saved under the same keys DisplayingPage reads, so the entries carry over when the host
      // switches pages.
      _host.SetProperty("FindText", _FindTextBox.Text);
      _host.SetProperty("ReplaceText", _ReplaceText.Text);
      _host.SetProperty("MatchText", _MatchCombo.Text);
      _host.SetProperty("SearchText", _SearchCombo.Text);
      _host.SetProperty("LookInText", _LookinCombo.Text);
    }

    public Control GetControl()
    {
      return this;
    }
		#endregion

		#region Events
		private void Model_SelectionChanged(object sender, GridSelectionChangedEventArgs e)
		{
			// Selection changes that occur while this panel's own form is the active form are
			// ignored; only those made while another form is active update Look-in and the saved
			// ranges.
			if (Form.ActiveForm == this.TopLevelControl)
				return;

			int i;
			GridSelectionState gss = GridUtility.CheckState(_grid, out i, true);

			if (gss == GridSelectionState.OneColumn)
			{
				// Row 0 holds the column headers, which are the same strings listed in Look-in.
				string headertext = _grid[0, i].Text;
				if (_LookinCombo.Text != headertext)
				{
					_gridSetting = true;
					_LookinCombo.Text = headertext;
					_gridSetting = false;
				}
			}
			else
			{
				_gridSetting = true;
				_LookinCombo.Text = Properties.Resources.Selection;
				_gridSetting = false;

				// then go ahead and update our saved selection 
				_list = _grid.Selections.Ranges.Clone();
				_currentRange = 0;
				_seenThese.Clear();
			}
			// reset our status about looping
			_looped = -1;
		}

    private void LookinCombo_SelectedIndexChanged(object sender, System.EventArgs e)
    {
	    // prevent infinite 
	    if (_LookinCombo.Text == Properties.Resources.Selection && 
			    _grid.Selections.Ranges.Count == 0)
	    {
		    // Setting Text raises this handler again; that nested call sees Entire table, so it
		    // cannot fall into this branch a second time.
		    _LookinCombo.Text = Properties.Resources.EntireTable;
		    if (!_gridSetting)
		    {
			    MessageBox.Show(Properties.Resources.SelectCellInGrid, Properties.Resources.FindReplaceTitle);
		    }
	    }

	    if (_gridSetting)
	    {
		    return;
	    }

	    if (_grid == null)
		    return;

	    // update our datagrid selection to match the selected column
	    string s = _LookinCombo.Text;

	    if (s == Properties.Resources.EntireTable)
	    {
		    // then clear the selection so Find and replace doesn't think that anything is selected
		    _grid.Selections.Clear(true);
		    _grid.Refresh();
	    }
	    else if (s != Properties.Resources.Selection)
	    {
		    // Header text goes to MappingName through the hash, then to the grid's column index.
		    int tindex = _grid.DataBoundGridModel.NameToColIndex((string)_columnNameToIndexHash[s]);

		    _grid.Selections.Clear(true);
		    GridRangeInfo gri = GridRangeInfo.Col(tindex);
		    _grid.Selections.SelectRange(gri, true);
		    // Places the current cell on the header row of the selected column without activating
		    // an editor.
		    _grid.CurrentCell.SetCurrentCellNoActivate(0, tindex);
		    _grid.CurrentCell.ScrollInView();
		    _grid.Refresh();
	    }
	    // reset our status about looping
	    _looped = -1;
    }

		private void SearchCombo_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// A new direction makes earlier visited cells meaningless for wrap detection, so the
			// set starts over.
			_seenThese.Clear();
		}

    private void FindNext_Click(object sender, System.EventArgs e)
    {
	    _toolTip.Hide();
			GridFindTextOptions gridFindTextOptions = new GridFindTextOptions();

	    this.DetermineSearchCriteria(ref gridFindTextOptions);

	    if (this._findEngine != null)
	    {
		    this.Prepare();

		    // Recorded so DetermineFinishedState can tell whether Find moved the current cell.
		    int initialRow = this._grid.CurrentCell.RowIndex;
		    int initialCol = this._grid.CurrentCell.ColIndex;
		    _findEngine.Find(new GridFindReplaceEventArgs(this._FindTextBox.Text, this._ReplaceText.Text, gridFindTextOptions, null));

		    this.Complete();

		    // Re-running the click searches the next saved range when nothing new was found in
		    // this one.
		    if (this.DetermineFinishedState(initialRow, initialCol))
				    this.FindNext_Click(sender, e);
	    }
    }

    private void ReplaceOnce_Click(object sender, System.EventArgs e)
    {
	    _toolTip.Hide();
			GridFindTextOptions gridFindTextOptions = new GridFindTextOptions();

	    this.DetermineSearchCriteria(ref gridFindTextOptions);

	    if (_findEngine != null)
	    {
		    // Lets the timer roll back the current cell if writing the replacement raises a cell
		    // exception.
		    _executingReplaceAll = true;
		    // our drops should handle begin/end undo

		    this.Prepare();

		    int initialRow = _grid.CurrentCell.RowIndex;
		    int initialCol = _grid.CurrentCell.ColIndex;

		    // For a whole-field match, the current cell is replaced only when its text equals the
		    // search text. Otherwise every occurrence in the cell is replaced, and both follow
		    // the Match case setting. Find then moves to the next match.
		    if (_MatchCombo.Text == Properties.Resources.WholeField)
		    {
			    // The third argument is ignoreCase, so an unchecked Match case compares without
			    // regard to case.
			    if (String.Compare(_grid.Model[ _grid.CurrentCell.RowIndex, _grid.CurrentCell.ColIndex].Text, 
				    _FindTextBox.Text, !_MatchCase.Checked) == 0)
			    {
				    _grid.Model[ _grid.CurrentCell.RowIndex, _grid.CurrentCell.ColIndex].Text = _ReplaceText.Text;
			    }
		    }
		    else if (_FindTextBox.Text.Length > 0)
		    {
			    // The Regex branch escapes the search text so it matches literally, and doubles
			    // each "$" so the replacement stays literal; for example "$1" becomes "$$1" and is
			    // written as "$1".
			    _grid.Model[ _grid.CurrentCell.RowIndex, _grid.CurrentCell.ColIndex].Text = _MatchCase.Checked ?
				    _grid.Model[ _grid.CurrentCell.RowIndex, _grid.CurrentCell.ColIndex].Text.Replace(_FindTextBox.Text, _ReplaceText.Text) :
				    Regex.Replace(_grid.Model[ _grid.CurrentCell.RowIndex, _grid.CurrentCell.ColIndex].Text,
					    Regex.Escape(_FindTextBox.Text), _ReplaceText.Text.Replace("$", "$$"), RegexOptions.IgnoreCase);
		    }
		    // After the cell is written, Find moves the current cell to the next match.
		    _findEngine.Find(new GridFindReplaceEventArgs(this._FindTextBox.Text, this._ReplaceText.Text, gridFindTextOptions, null));

		    this.Complete();

		    if (this.DetermineFinishedState(initialRow, initialCol))
				    this.ReplaceOnce_Click(sender, e);
		    _executingReplaceAll = false;
	    }
    }

    private void ReplaceAll_Click(object sender, System.EventArgs e)
    {
	    _toolTip.Hide();
			GridFindTextOptions gridFindTextOptions = new GridFindTextOptions();

	    this.DetermineSearchCriteria(ref gridFindTextOptions);

	    if (this._findEngine != null)
	    {
		    _executingReplaceAll = true;
		    // Groups every change of this Replace All into one command-stack transaction,
		    // committed below.
		    _grid.Model.CommandStack.BeginTrans("replace all");

		    if (_LookinCombo.Text == Properties.Resources.Selection)
		    {
			    this.Prepare();

			    // Runs ReplaceAll once per pass. Complete moves _currentRange forward only after
			    // it lands on a cell it has already seen. The loop ends once the last range is
			    // current, and that range then gets one more ReplaceAll pass.
			    while(this._currentRange+1 < this._list.Count )
			    {
				    this._findEngine.ReplaceAll(new GridFindReplaceEventArgs(this._FindTextBox.Text, 
					    this._ReplaceText.Text, gridFindTextOptions, null));
				    this.Complete();
			    }
			    // One last pass for the range that is current when the loop stops.
			    this._findEngine.ReplaceAll(new GridFindReplaceEventArgs(this._FindTextBox.Text, 
				    this._ReplaceText.Text, gridFindTextOptions, null));
		    }
		    else
		    {
			    // For Entire table or a single column, the options passed to one ReplaceAll call
			    // set the scope.
			    this._findEngine.ReplaceAll(new GridFindReplaceEventArgs(this._FindTextBox.Text, this._ReplaceText.Text, 
				    gridFindTextOptions, null));
		    }
		    _grid.Model.CommandStack.CommitTrans();

		    MessageBox.Show(Properties.Resources.ReplaceAllComplete, 
			    Properties.Resources.FindReplaceTitle);
		    _executingReplaceAll = false;

	    }
    }

    private void _CancelButton_Click(object sender, System.EventArgs e)
    {
	    _toolTip.Hide();
			((Form)this.TopLevelControl).Close();
    }
		#endregion

		private void _updateButtonsTimer_Tick(object sender, EventArgs e)
		{
			// A cell exception disables all three buttons; outside a replace they stay disabled
			// until _grid_CurrentCellMoved runs.
			if (_grid!=null && _grid.CurrentCell.Exception!=null)
			{
				_ReplaceAll.Enabled = false;
				_ReplaceOnce.Enabled = false;
				_FindNext.Enabled = false;
				if (_executingReplaceAll)
				{
					// Clearing the exception and rejecting the cell's changes undoes the failed
					// write, and the buttons come back at once.
					_grid.CurrentCell.Exception = null;
					_grid.CurrentCell.RejectChanges();
					_executingReplaceAll = false;
					_ReplaceAll.Enabled = true;
					_ReplaceOnce.Enabled = true;
					_FindNext.Enabled = true;

					// The balloon tip is placed at the Find Next button's screen position.
					Point p = this.PointToScreen(_FindNext.Location);
					_toolTip.SetTip(Properties.Resources.ErrorInReplaceOperation);
					_toolTip.ShowX = 1;
					_toolTip.Show(p.X, p.Y, 2000, 0, (int)this.Handle );

				}
			}
		}


		/// <summary>
		/// Turns the buttons back on once the current cell moves after the timer disabled them.
		/// </summary>
		private void _grid_CurrentCellMoved(object sender, GridCurrentCellMovedEventArgs e)
		{
			if (_ReplaceAll.Enabled == false)
			{
				_ReplaceAll.Enabled = true;
				_ReplaceOnce.Enabled = true;
				_FindNext.Enabled = true;
			}
		}


		#region Private Methods
    /// <summary>
    /// Adds flags to the caller's options value: direction, scope from Look-in, Match case and
    /// whole-field matching.
    /// </summary>
    private void DetermineSearchCriteria(ref GridFindTextOptions options)
    {
	    if (_SearchCombo.Text == Properties.Resources.Up)
		    options |= GridFindTextOptions.SearchUp;

	    if (_LookinCombo.Text == Properties.Resources.Selection)
	    {
		    options |= GridFindTextOptions.SelectionOnly;
	    }
	    else if (_LookinCombo.Text == Properties.Resources.EntireTable)
	    {
		    options |= GridFindTextOptions.WholeTable;
	    }
	    else // column heading
	    {
		    int index;
		    GridUtility.CheckState(_grid, out index, true);
		    // For a column scope, the current cell is moved to the selected column while keeping
		    // its row.
		    _grid.CurrentCell.SetCurrentCellNoActivate(_grid.CurrentCell.RowIndex, index);
		    options |= GridFindTextOptions.ColumnOnly;							
	    }

	    if (_MatchCase.Checked)
		    options |= GridFindTextOptions.MatchCase;

	    if (_MatchCombo.Text == Properties.Resources.WholeField)
		    options |= GridFindTextOptions.MatchWholeCell;
    }

    /// <summary>
    /// Sets Look-in from the grid: one selected column gives its header, any other selection gives
    /// Selection, and no ranges gives Entire table.
    /// </summary>
    private void UpdateLookinCombo()
    {
	    _gridSetting = true;

	    int tindex;
	    if (GridUtility.CheckState(_grid, out tindex, true) == GridSelectionState.OneColumn)
	    {
		    string headertext = _grid[0, tindex].Text;
		    if (_LookinCombo.Text != headertext)
		    {
			    _LookinCombo.Text = headertext;
		    }
	    }
	    else
	    {
		    if (_grid.Selections.Ranges.Count > 0)
			    _LookinCombo.Text = Properties.Resources.Selection;
		    else
			    _LookinCombo.Text = Properties.Resources.EntireTable;
	    }
	    _gridSetting = false;
    }

    private void Prepare()
    {
	    if(_LookinCombo.Text == Properties.Resources.Selection)
	    {
		    // An empty _seenThese means a range is about to be searched from its start, so the
		    // grid selection is cut down to that saved range and the current cell moves to its
		    // first cell.
		    if (_seenThese.Count == 0)
		    {
			    this._grid.Selections.Clear();
			    this._grid.Selections.Ranges.Add( (GridRangeInfo)_list[_currentRange].Clone());
			    int r,c;
			    _list[_currentRange].GetFirstCell (out r ,out c);
			    this._grid.CurrentCell.SetCurrentCellNoActivate(r, c);
			    this._grid.CurrentCell.ScrollInView();
			    _grid.Refresh();
			    // reset our status about looping
			    _looped++;
		    }
	    }
    }

    private void Complete()
    {
	    if (_LookinCombo.Text != Properties.Resources.Selection)
		    return;

	    // A key not yet seen is recorded; a seen key means the search has wrapped, so the next
	    // saved range is loaded, or the first again after the last.
	    if(!_seenThese.Contains( 
		    String.Format(Thread.CurrentThread.CurrentUICulture,"{0},{1}",
		    this._grid.CurrentCell.ColIndex,
		    this._grid.CurrentCell.RowIndex) ) )
	    {
		    _seenThese.Add( 
			    String.Format(Thread.CurrentThread.CurrentUICulture,"{0},{1}",
			    this._grid.CurrentCell.ColIndex,
			    this._grid.CurrentCell.RowIndex),
			    true
			    );
	    } 
	    else 
	    {
		    int r,c;

		    // move to the next selection
		    if (_currentRange + 1  < _list.Count)
		    {
			    this._grid.Selections.Clear();
			    this._grid.Selections.Ranges.Add((GridRangeInfo)_list[++_currentRange].Clone());
		    }
		    else 
		    {
			    // Wrapping past the last range starts again at range 0 with an empty visited set.
			    _seenThese.Clear();
			    _currentRange = 0;
			    this._grid.Selections.Clear();
			    this._grid.Selections.Ranges.Add((GridRangeInfo)_list[_currentRange].Clone());
		    }

		    _list[_currentRange].GetFirstCell (out r, out c);
		    this._grid.CurrentCell.SetCurrentCellNoActivate (r ,c);
		    this._grid.CurrentCell.ScrollInView();
		    _grid.Refresh();

		    // be sure to clean this up
		    _seenThese.Clear();
	    }
    }

    /// <summary>
    /// Returns true only when the current cell has not moved and a later saved range is left
    /// (or _looped is 0), after calling Complete to advance to the next range. The caller then
    /// re-runs the same click, so a search that finds nothing in one range goes on to the next.
    /// When _looped is -1 or the last range has been loaded, the user is told the search is
    /// complete and nothing is retried.
    /// </summary>
    private bool DetermineFinishedState(int row, int col)
    {
			bool rtn = false;

			int currentRow = this._grid.CurrentCell.RowIndex;
			int currentCol = this._grid.CurrentCell.ColIndex;
	
			if (currentRow == row && currentCol == col)
			{
				// With 3 ranges, Count - 1 is 2: _looped values 0 and 1 lead to Complete and a
				// retry, while 2 shows the completion message.
				if (_looped == -1 || (_looped >= 1 && _looped >= _list.Count - 1))
				{
					MessageBox.Show(Properties.Resources.FindReplaceComplete, 
							Properties.Resources.FindReplaceTitle);
				}
				else if (_looped >= 0)
				{
					Complete();
					rtn = true;
				}
			}

			return rtn;
    }
		#endregion
  }
}
