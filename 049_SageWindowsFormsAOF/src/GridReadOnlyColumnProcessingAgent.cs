/*
 * Marks grid columns and cells read-only by asking an IReadOnlyColumnCheck stored in each
 * DataColumn's ExtendedProperties under that interface's type name. Activation requires the
 * working set to be a TaskSession and then hooks PrepareViewStyleInfo, so every style request
 * resolves its row and column through GridUtility. For a column-only cell, the bound column's
 * style is locked and greyed, and, if HideReadOnlyColumns is set, the column is added to the
 * working-set StringCollection named by ControlColumns and the grid's control columns are
 * re-hidden. For a data cell, only the style for that paint is changed.
 */
using System;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;

using Sage.AOF;
using Sage.Business.AOF;
using Sage.Windows.Forms;

namespace Sage.Windows.Forms.AOF
{
	/// <summary>
	/// GridReadOnlyColumnProcessingAgent sets cells and entire columns as readonly based on activity and property associated with
	/// the column.
	/// </summary>
	[Category("Grid"),
	Description("Sets cells and entire columns as read-only depending on the service requirements associated with each column")]	
	public class GridReadOnlyColumnProcessingAgent : GridAgentBaseSyncfusion
	{
		/// <summary>
		/// Working-set key of the StringCollection of control columns; read only when
		/// _hideReadOnlyColumns is true.
		/// </summary>
		string				_controlColumnsName;
		bool				_hideReadOnlyColumns;
		#region Support Methods
		/// <summary>
		/// Overloaded.  Activate the Agent.
		/// </summary>
		protected override void OnActivate()
		{
			// The handler casts workingSet to TaskSession, so this check must pass before the
			// handler is attached; throwing here leaves no handler registered.
			if (!(workingSet is TaskSession))
				throw new ArgumentException(string.Format(CultureInfo.CurrentCulture,
					Strings.RequiresATaskSession, GetType().Name));

			// Register the events that we need
            GridReference.PrepareViewStyleInfo += new Syncfusion.Windows.Forms.Grid.GridPrepareViewStyleInfoEventHandler(grid_PrepareViewStyleInfo);
		}
		#endregion Support Methods
		#region Events

        /// <summary>
        /// Runs for every cell the grid paints, so the read-only checks are repeated on each
        /// repaint.
        /// </summary>
        private void grid_PrepareViewStyleInfo(object sender, Syncfusion.Windows.Forms.Grid.GridPrepareViewStyleInfoEventArgs e)
        {
            // get grid column
            SelectedDataInfo info = GridUtility.GetSelectedDataRowInfo(GridReference, e.RowIndex, e.ColIndex);

            // Cells that map to no DataColumn keep their style unchanged.
            if (info.Column == null)
                return;

            // found column-only
            if (info.Row == null)
            {
                // Column-only case: the check must exist, must report the column read-only, and
                // the binder must have a bound column of that name; otherwise nothing changes.
                if ( info.Column.ExtendedProperties.Contains( typeof( IReadOnlyColumnCheck).Name))
                    if((info.Column.ExtendedProperties[typeof( IReadOnlyColumnCheck).Name] as IReadOnlyColumnCheck).IsColumnReadOnly((TaskSession)workingSet, info.Column))
                        if( GridReference.Binder.InternalColumns.Contains( info.Column.ColumnName))
                        {
                            // Unlike e.Style, these settings stay on the bound column's style and
                            // apply to all of its cells.
                            GridReference.Binder.InternalColumns[info.Column.ColumnName].StyleInfo.ReadOnly = true;
                            GridReference.Binder.InternalColumns[info.Column.ColumnName].StyleInfo.Enabled = false;
                            GridReference.Binder.InternalColumns[info.Column.ColumnName].StyleInfo.BackColor = Color.FromKnownColor(KnownColor.ControlLight);

                            if(_hideReadOnlyColumns)
                            {
                                // A missing key, or a value that is not a StringCollection, skips
                                // hiding without error.
                                StringCollection ControlColumns = workingSet.GetValue( _controlColumnsName) as StringCollection;
                                // The Contains test keeps the name from being added twice and
                                // stops HideControlColumns from being called again on later
                                // repaints.
                                if( ControlColumns != null && !ControlColumns.Contains( info.Column.ColumnName))
                                {
                                    ControlColumns.Add( info.Column.ColumnName);
                                    GridUtility.HideControlColumns( GridReference, ControlColumns);
                                }
                            }
                        }
            }
            else
            {
                // it is column field on first time.
                if (info.Column.ExtendedProperties.Contains(typeof(IReadOnlyColumnCheck).Name))
                    if((info.Column.ExtendedProperties[typeof(IReadOnlyColumnCheck).Name] as IReadOnlyColumnCheck).IsReadOnly((TaskSession)workingSet, info.Row, info.Column))
                    {
                        // Only this cell's style for this paint changes, so IsReadOnly is
                        // re-evaluated per row on each paint.
                        e.Style.ReadOnly = true;
                        e.Style.Enabled = false;
                        e.Style.BackColor = Color.FromKnownColor(KnownColor.ControlLight);
                    }
            }
        }
		#endregion

		#region Agent Properties

		/// <summary>
		/// Gets and sets the working set name of the control columns collection.
		/// </summary>
		[Category("Agent Properties"),
         Description("The workingset name of the ControlColumns ArrayList")]
		public string ControlColumns
		{
			get { return _controlColumnsName; }
			set { _controlColumnsName = value; }
		}

		/// <summary>
		/// Hide Readonly columns flag.  Force the readonly columns into the control columns.
		/// </summary>
		[Category("Agent Properties"),
		Description("Set this to true to force the read-only columns into the controlcolumns collection.  To make this work flawlessly, activate this agent before any hideshowcolumns agents")]
		public bool HideReadOnlyColumns
		{
			get	{return _hideReadOnlyColumns;}
			set	{_hideReadOnlyColumns = value;}
		}

		#endregion
    }
}
