using System;
using System.ComponentModel;
using System.IO;
using System.Collections;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;

using Sage.AOF;
using Sage.Diagnostics;
using Sage.Messaging;
using Sage.Windows.Forms.AOF.Internal;

using Syncfusion.Windows.Forms.Grid;
using Syncfusion.Drawing;

namespace Sage.Windows.Forms.AOF
{
	/// <summary>
	/// Saves and loads the width, position, and hidden/show state of a bound <see cref="T:Syncfusion.Windows.Forms.Grid.GridBoundColumn"/> in a 
	/// <see cref="T:Syncfusion.Windows.Forms.Grid.GridControl"/>.
	/// </summary>
	[Category("Grid")]
	[Description("Saves and loads: column width, position, and hide/show/frozen state")]
	[AgentTargets( "SetDefaultConfiguration, LoadSettings, SaveSettings" )]
	public class GridColumnSaverAgentSyncfusion : GridAgentBaseSyncfusion
	{
		private StoreFlags _storeFlags = StoreFlags.All;
		private SettingsCoordinator _settingsCoordinator;

		/// <summary>
		/// Routing constructor.
		/// </summary>
		public GridColumnSaverAgentSyncfusion()
		{
		}

		#region agent overrides

		/// <summary>
		/// Initialization.
		/// </summary>
		protected override void OnActivate()
		{	
			try
			{
				_settingsCoordinator = ( SettingsCoordinator ) ( ( WorkingSetV1 ) this.workingSet ).GetValue( _settingsCoordinatorName );
				_settingsCoordinator.Save += new EventHandler<SaveSettingsEventArgs>(coordinator_Save);
				LoadStyles();
				GridReference.Validated += new EventHandler(grid_Validated);
			}
			catch ( Exception e )
			{
				// Any failure here is rethrown as an ArgumentException with only the original
				// message. The coordinator name or a missing grid is the usual cause.
				throw new ArgumentException(
					string.Format(Thread.CurrentThread.CurrentUICulture,
					"GridColumnSaverAgent: Failed to activate: {0}", e.Message));
			}
		}

		#endregion

		#region agent properties

		/// <summary>
		/// Indicates which grid settings to store
		/// </summary>
		/// <example>
		/// Here's an example to set this property <c>Storage</c> via Xml Configure:
		/// <code>
		/// <target name="SetDefaultConfiguration">
		///		<setproperty target="." name="Storage" 
		///			value="ColumnWidth, ColumnLocation, ColumnState,Frozen"/>
		///	</target>
		/// </code>
		/// </example>
		[Description("Use this property to determine which properties of the grid you would like to persist")]
		[Category("Agent Properties")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		[RefreshProperties(RefreshProperties.All)]
		[Localizable(true)]
		public StoreFlags Storage
		{
			set{ _storeFlags = value; }
			get{ return _storeFlags; }
		}

		private string _settingsCoordinatorName = "SettingsCoordinator";

		/// <summary>
		/// The 'workingset' name of the <see cref="SettingsCoordinator"/>.
		/// </summary>
		/// <value>The default is 'SettingsCoordinator'.</value>
		[Description("The 'workingset' name of the settings coordinator")]
		[Category("Agent Properties")]
		public string SettingsCoordinator
		{
			get { return _settingsCoordinatorName;}
			set { _settingsCoordinatorName = value;}
		}

		#endregion

		#region agent targets

		private void SaveSettings(IMessageTypeDescriptorReader reader, object argument)
		{
			StoreStyles();
		}

		private void LoadSettings(IMessageTypeDescriptorReader reader, object argument)
		{
			LoadStyles();
		}

		private bool _gridStateLoaded;
		private bool _loading;

		private void SetDefaultConfiguration(IMessageTypeDescriptorReader reader, object argument)
		{
			try
			{
				// Once a saved or default layout has been applied, a later default is ignored, so
				// a user's restored layout is never replaced by the supplied default.
				if (_gridStateLoaded)
					return;

				_loading = true;

				GridState state = argument as GridState;
				if (state == null)
				{
					// it could be a stream so let's load it into a GridState object
					ArgumentValidator.ValidateNonNullReference(argument as Stream, "argument", "SetDefaultConfiguration");
					// If the argument is not a GridState, it must be a Stream holding a serialized
					// GridState. Null or any other type fails the validation.
					state = (GridState) _settingsCoordinator.LoadFromStream(argument as Stream, typeof(GridState));
				}

				if (state == null)
					throw new InvalidDataException(Sage.Windows.Forms.AOF.Strings.InvalidGridState);

				SetupFromState(state);			
			}
			finally
			{
				_loading = false;
			}
		}

		private void StoreStyles()
		{
			// This stays off while a layout is being applied. Grid events raised during the
			// restore, such as Validated, would otherwise store a half-applied layout over the
			// saved one.
			if (_loading) 
				return;

			// this is what we'll store
			GridState state = new GridState();

			state.FrozenCount = GridReference.Model.Cols.FrozenCount;
			state.RowHeaderHeight = GridReference.Model.RowHeights[0];

			for (int i = 0; i < GridReference.Binder.InternalColumns.Count; i++)
			{
				// Grid column 0 is the row header, so bound column i sits at grid column i + 1.
				// The sort direction is kept in that column's header cell Tag.
				if (GridReference[0, i + 1].Tag is ListSortDirection)
				{
					state.SortColumn = i + 1;
					state.SortDirection = (ListSortDirection)GridReference[0, i + 1].Tag;
				}

				GridBoundColumn column =  GridReference.Binder.InternalColumns[i];
				int idx = GridReference.DataBoundGridModel.NameToColIndex(column.MappingName);

				// create the ColState object
				ColState colState = new ColState();
				
				colState.DataName	= column.MappingName;
				colState.Hidden		= GridReference.GetColHidden(idx);

				int[] widths  = GridReference.Model.ColWidths.GetRange(idx, idx);
				
				colState.Width = widths[0];
				colState.Location	= idx;

				// store it
				state.Columns.Add(colState);
			}

			// The stored layout replaces whatever was kept earlier under this instance name.
			_settingsCoordinator.Store(InstanceName, state, true);
		}

		private void LoadStyles()
		{
			try
			{
				_loading = true;

				GridState state = (GridState) _settingsCoordinator.Load(InstanceName, typeof(GridState), true);

				if (state == null)
					// nothing to do
					return;
					
				SetupFromState(state);
			}
			catch(Exception)
			{
				// some problem within the saved settings, remove it
				_settingsCoordinator.Store(InstanceName, null, true);
			}
			finally
			{
				_loading = false;
			}
		}

		private void SetColumnPositions(ColumnManagerSyncfusion manager)
		{
			// create a sorted list from the column collection
			ArrayList columnList = new ArrayList();
			ArrayList hiddenColumnList = new ArrayList();

			foreach (GridBoundColumn column in GridReference.Binder.InternalColumns)
			{
				// Columns with no saved state are new or unknown to the stored layout. They go
				// after all the saved columns, keeping their relative order.
				if (manager.GetState(column.MappingName) == null)
				{
					hiddenColumnList.Add(column);
				}
				else
				{
					columnList.Add(column);
				}
			}

			// The manager is the comparer, so the saved columns follow the order kept in the
			// stored state.
			columnList.Sort(manager);

			// place all the hidden column names at the end
			foreach (GridBoundColumn column in hiddenColumnList)
			{
				columnList.Add(column);
			}

			// update it in Syncfusion.
			GridReference.Binder.InternalColumns.Clear();
			GridReference.GridBoundColumns.AddRange((GridBoundColumn[])columnList.ToArray(typeof(GridBoundColumn)));
		}

		private void SetupFromState(GridState state)
		{
			ColumnManagerSyncfusion columnManager = new ColumnManagerSyncfusion(state.Columns);

			SetColumnPositions(columnManager);

			// first un-hide all columns so that we can set their size correctly and move on.
			GridReference.Model.HideCols.SetRange(0, GridReference.Model.ColCount, false);
			GridReference.AllowResizeToFit = false;
	
			foreach (GridBoundColumn column in GridReference.Binder.InternalColumns)
			{
				ColState colState = columnManager.GetState(column.MappingName);

				if (colState == null)
				{
					// nothing in our cache, let's auto fit it
					Graphics g = GridReference.Model.GetGraphicsProvider().Graphics;

					GridReference.Model.ColWidths[column.MappingName] = GridUtility.CalculateColWidth(GridReference, column, g);

				}
				else
				{
					// first, store the width and hidden stuff
					GridReference.Model.ColWidths[column.MappingName] = columnManager.GetState(column.MappingName).Width;

					// A saved width of 0 would leave the column invisible, so it is reset to the
					// grid's default size instead.
					if (GridReference.Model.ColWidths[column.MappingName] == 0)
					{
						GridReference.Model.ColWidths.ResetSize(colState.Location);
					}

					GridReference.Model.HideCols[column.MappingName] = colState.Hidden;
				}
			}

			if (state.FrozenCount > 0)
			{
				// Freezing starts at grid column 1, so a FrozenCount of 2 freezes the first two
				// bound columns.
				GridReference.Model.Cols.FreezeRange(1, state.FrozenCount);
			}

			// SortColumn is one-based and points into the saved column list, so the grid column is
			// found by that saved column's name.
			int sortColumn = state.SortColumn > 0 ? GridReference.DataBoundGridModel.NameToColIndex(state.Columns[state.SortColumn - 1].DataName) : -1;
			if (sortColumn > 0)
			{
				GridReference.SortColumn(sortColumn);
				// Calling SortColumn a second time on the same column gives descending order, so
				// one call means ascending and two mean descending. The direction is then put back
				// into the header Tag, where StoreStyles looks for it.
				if (state.SortDirection == ListSortDirection.Descending)
				{
					GridReference.SortColumn(sortColumn);
				}

				GridReference[0, sortColumn].Tag = state.SortDirection;
			}

			// A height of 0 or less means none was stored, so the grid's own header height is
			// kept.
			if (state.RowHeaderHeight > 0)
			{
				GridReference.Model.RowHeights[0] = state.RowHeaderHeight;
			}
			
			RefreshGrid();

			// This is set only after the full layout is applied, so SetDefaultConfiguration then
			// leaves the grid alone.
			_gridStateLoaded = true;
		}


		#endregion

		#region event handlers

		private void coordinator_Save(object sender, SaveSettingsEventArgs e)
		{
			StoreStyles();
		}

		private void grid_Validated(object sender, EventArgs e)
		{
			StoreStyles();
		}

		#endregion
	}
}
