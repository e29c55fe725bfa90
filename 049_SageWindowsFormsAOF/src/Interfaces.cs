using System;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Diagnostics.CodeAnalysis;
using System.Drawing.Design;
using System.Resources;
using System.Windows.Forms;
using Sage.Data.MetaData;
using Sage.Formatting;
using Syncfusion.Windows.Forms.Grid;
using Telerik.WinControls.UI;

namespace Sage.Windows.Forms.AOF
{
	#region IControlInitializer
	/// <summary>
	/// Implemented by controls requiring specific handling of MetaData loading verses default
	/// handled by DataAgentLoaderPanel
	/// </summary>
	internal interface IControlInitializer
	{
		/// <summary>
		/// This method returns true if the datafield is dealt with, and false if it still needs to be loaded by the loader panel.
		/// </summary>
		bool Initialize(object c, IDataField field, IFormattingService services, IMetaDataLoader loader, object loaderInformation);
	}
	#endregion

	#region RowSelectionModes
    /// <summary>
    /// The numeric values are explicit, so any stored or compared value keeps its meaning only if
    /// these numbers are never renumbered.
    /// </summary>
    public enum RowSelectionModes
    {
        /// <summary>
        /// One row at a time; this is also the value a RowSelectionModes field holds before
        /// anything is assigned, since it is 0.
        /// </summary>
        SingleSelect = 0,
        /// <summary>
        /// Multi select retains selected state in the grid, so when the screen unloads the grid returns the selected records.
        /// "Selected Records" can only be read by the grid, so that the user can then manipulate them as required.
        /// </summary>
        MultiSelect = 1,
        MultipleRows = MultiSelect,
        /// <summary>
        /// Multi select retains selected state in the class property, so when the screen unloads the grid returns the "checked Records".
        /// "Checked Records" can be read by the grid and the calling code.
        /// </summary>
        MultiSelectEx = 2,

        /// <summary>
        /// Adds a checkbox column to the grid.
        /// </summary>
        CheckboxSelect = 3,

        /// <summary>
        /// A click selects the whole row; several rows can be selected.
        /// </summary>
        FullRow = 4,

        /// <summary>
        /// Cells are selected, not rows.
        /// </summary>
        CellSelection = 5,

        Single = SingleSelect,

        MultipleSelect = MultiSelect,

        /// <summary>Rows selected as a whole; the grid's columns fitted to their contents.</summary>
        BestFit = FullRow,

        /// <summary>
        /// No row is selected by the user.
        /// </summary>
        None = 6,
    }
	#endregion



	/// <summary>
    /// Allows the definition of the Grid to datasource (by grid.name) which could be of these types: 
    /// <see cref="Syncfusion.Windows.Forms.Grid.GridDataBoundGrid"/> or <see cref="Telerik.WinControls.UI.RadGridView"/>.
    /// </summary>
	public interface IRequireGridDataBoundGrid
	{

		/// <summary>
		/// Name of the Grid that is implementing the <see cref="IRequireGridDataBoundGrid"/> interface.
		/// </summary>
		string Grid { get; set; }

        /// <summary>
        /// Reference for get or set the implementing Grid.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        GridDataBoundGrid GridReference { get; set; }

		/// <summary>
		/// Get or set whether the grid has Enable Refresh on.  This is used by <see cref="Sage.Windows.Forms.Controls.LS1FilterGrid"/> allowing it to be
		/// "turned off" if the LogicalFilter is changed as a result of doing a "Select All Parm Fields".
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		bool GridRefreshEnabled { get; set; }

	}

	/// <summary>
	/// Allows the definition of the Grid to datasource (by grid.name).
	/// </summary>
	public interface IRequireRadGridView
	{
		/// <summary>
		/// Name of the Grid implementing the IRequireRadGridView interface
		/// </summary>
		string Grid { get; set; }

		/// <summary>
		/// Reference for get or set the implementing Grid.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		RadGridView GridReference { get; set; }

		/// <summary>
		/// Get or set whether the grid has Enable Refresh on.  This is used by <see cref="Sage.Windows.Forms.Controls.LS1FilterGrid"/> allowing it to be
		/// "turned off" if the LogicalFilter is changed as a result of doing a "Select All Parm Fields".
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		bool GridRefreshEnabled { get; set; }

	} 

	#region StoreFlags
	/// <summary>
	/// Each member is a distinct bit, so settings combine with | and are tested with &amp;; a value
	/// of 0 remembers nothing.
	/// </summary>
	[Flags]
	public enum StoreFlags
	{
		Width = 0x1,
		SortOrder = 0x2,
		Position = 0x4,
		HideShowState = 0x8,
		/// <summary>
		/// Values double from 0x1, so the next flag added must be 0x20 to avoid overlapping an
		/// existing bit.
		/// </summary>
		FrozenState = 0x10,
		/// <summary>
		/// All is the OR of the five flags, 0x1F (1+2+4+8+16), so a value equal to All remembers
		/// every column setting; a new flag must be added here too or All will not include it.
		/// </summary>
		All = Width | SortOrder | Position | HideShowState | FrozenState
	}
	#endregion
}
