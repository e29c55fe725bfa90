using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using System.Data.OleDb;

using Sage.AOF;
using Sage.Business.AOF;
using Sage.Windows.Forms;

namespace Sage.Windows.Forms.AOF
{
	/// <summary>
	/// Highlights the entire row in the grid without the user having to select the row header.
	/// </summary>
	[Category("Grid"),
	Description("Highlights the entire row in the grid without the user having to select the row header.")]
	public class GridHighlightRowAgent : GridAgentBaseSyncfusion
	{
		#region constants
		/// <summary>
		/// Brush and text colour used while the grid has focus and a whole row is selected;
		/// grid_Enter and Model_SelectionChanged switch to these.
		/// </summary>
		private Syncfusion.Drawing.BrushInfo ACTIVE_BRUSH			= new Syncfusion.Drawing.BrushInfo(SystemColors.Highlight);
		private Color ACTIVE_TEXT_COLOR								= SystemColors.HighlightText;
		/// <summary>
		/// Brush and text colour used after the grid loses focus or when the selection is not whole
		/// rows.
		/// </summary>
		private Syncfusion.Drawing.BrushInfo INACTIVE_BRUSH			= new Syncfusion.Drawing.BrushInfo(SystemColors.Control);
		private Color INACTIVE_TEXT_COLOR							= SystemColors.ControlText;
		#endregion 


		#region member variables

		/// <summary>
		/// Current highlight colours read by grid_PrepareViewStyleInfo. They start as the inactive
		/// pair, so the row stays unhighlighted until the grid is entered or a row selection
		/// happens.
		/// </summary>
		private Syncfusion.Drawing.BrushInfo _highlightBrush		= new Syncfusion.Drawing.BrushInfo(SystemColors.Control);

		private Color _hightlightTextColor							= SystemColors.ControlText;

		#endregion 

		#region properties

		/// <summary>
		/// Overloaded.  Activates the Agent.
		/// </summary>
		protected override void OnActivate()
		{
			// Event handlers are attached only on activation; Dispose removes them again, so
			// GridReference must still be set at that point.
			RegisterEvents();
		}

		#endregion properties

		#region methods

		/// <summary>
		/// Disposes unmanaged objects.
		/// </summary>
		/// <param name="disposing">If true, this disposes the managed instances. Otherwise, this only disposes unmanged instances.</param>
		protected override void Dispose(bool disposing)
		{
			if(disposing)
			{
				UnregisterEvents();
			}
			base.Dispose (disposing);
		}


		/// <summary>
		/// Registers the GridHighlightRowAgent's grid events.
		/// </summary>
		private void RegisterEvents()
		{
            // PrepareViewStyleInfo paints the row, while Enter, Leave and SelectionChanged only
            // swap the colours and force that row to repaint.
            this.GridReference.PrepareViewStyleInfo += new Syncfusion.Windows.Forms.Grid.GridPrepareViewStyleInfoEventHandler(this.grid_PrepareViewStyleInfo);
			this.GridReference.Leave += new EventHandler(this.grid_Leave);
			this.GridReference.Enter += new EventHandler(this.grid_Enter);
            this.GridReference.Model.SelectionChanged += new Syncfusion.Windows.Forms.Grid.GridSelectionChangedEventHandler(this.Model_SelectionChanged);
		}


		/// <summary>
		/// Unregisters the GridHighlightRowAgent's grid events.
		/// </summary>
		private void UnregisterEvents()
		{ 
			// We only unregister events if the memeber grid ref is not null
			if (this.GridReference != null)
			{
                this.GridReference.PrepareViewStyleInfo -= new Syncfusion.Windows.Forms.Grid.GridPrepareViewStyleInfoEventHandler(this.grid_PrepareViewStyleInfo);
				this.GridReference.Leave -= new EventHandler(this.grid_Leave);
				this.GridReference.Enter -= new EventHandler(this.grid_Enter);
                this.GridReference.Model.SelectionChanged -= new Syncfusion.Windows.Forms.Grid.GridSelectionChangedEventHandler(this.Model_SelectionChanged);
			}
		}


		/// <summary>
		/// Highlights a row when the user clicks on it (via preparing the style of the cell)
		/// </summary>
		/// <param name="sender">The grid object.</param>
		/// <param name="e">Supplies the required <see cref="Syncfusion.Windows.Forms.Grid.GridPrepareViewStyleInfoEventArgs"/>.</param>
		private void grid_PrepareViewStyleInfo(object sender, Syncfusion.Windows.Forms.Grid.GridPrepareViewStyleInfoEventArgs e)
		{
            // Every cell in the current cell's row gets the highlight, whatever column the current
            // cell is in.
            int curRowIndex = this.GridReference.CurrentCell.RowIndex;

            if (e.RowIndex == curRowIndex)
            {
                e.Style.Interior = this._highlightBrush;
                e.Style.TextColor = this._hightlightTextColor;
            }
		}


		/// <summary>
		/// HACK: Changes the highlight to active color when the grid gets focus.
		/// </summary>
		/// <param name="sender">The grid object.</param>
		/// <param name="e">Required but not used.</param>
		private void grid_Enter(object sender, EventArgs e)
		{
			// Apply the active values.
			_highlightBrush				= ACTIVE_BRUSH;
			// Changing the fields alone does not repaint, so the current row's range is refreshed
			// to make PrepareViewStyleInfo run again with the new colours.
			_hightlightTextColor		= ACTIVE_TEXT_COLOR;
			
			// Refresh the current row.
            this.GridReference.RefreshRange(Syncfusion.Windows.Forms.Grid.GridRangeInfo.Row(this.GridReference.CurrentCell.RowIndex), 
				Syncfusion.Windows.Forms.Grid.GridRangeOptions.Style | Syncfusion.Windows.Forms.Grid.GridRangeOptions.RefreshRowGroup);
		}
		
		
		/// <summary>
		/// HACK: Changes the highlight to the inactive color when loses focus.
		/// </summary>
		/// <param name="sender">The grid object.</param>
		/// <param name="e">Required but not used.</param>
		private void grid_Leave(object sender, EventArgs e)
		{
			// Apply the inactive values.
			_highlightBrush				= INACTIVE_BRUSH;
			_hightlightTextColor		= INACTIVE_TEXT_COLOR;
			
			// Refresh the current row.
            this.GridReference.RefreshRange(Syncfusion.Windows.Forms.Grid.GridRangeInfo.Row(this.GridReference.CurrentCell.RowIndex), 
				Syncfusion.Windows.Forms.Grid.GridRangeOptions.Style | Syncfusion.Windows.Forms.Grid.GridRangeOptions.RefreshRowGroup);
		}


		/// <summary>
		/// HACK: Changes the highlight color when selection mode = Column/Cell.
		/// </summary>
		/// <param name="sender">The grid sender.</param>
		/// <param name="e">Supplies the selected range.</param>
        private void Model_SelectionChanged(object sender, Syncfusion.Windows.Forms.Grid.GridSelectionChangedEventArgs e)
		{
			// Column or cell selections fall back to the inactive colours, so the row highlight
			// does not compete with the grid's own selection display.
			if (!e.Range.IsRows)
			{
				_highlightBrush				= INACTIVE_BRUSH;
				_hightlightTextColor		= INACTIVE_TEXT_COLOR;
			}
			else 
			{
				_highlightBrush				= ACTIVE_BRUSH;
				_hightlightTextColor		= ACTIVE_TEXT_COLOR;
			}
			
			// Refresh the current row.
            this.GridReference.RefreshRange(Syncfusion.Windows.Forms.Grid.GridRangeInfo.Row(this.GridReference.CurrentCell.RowIndex), 
				Syncfusion.Windows.Forms.Grid.GridRangeOptions.Style | Syncfusion.Windows.Forms.Grid.GridRangeOptions.RefreshRowGroup);
		}

		#endregion methods
	}
}
