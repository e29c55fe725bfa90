using Sage.AOF;
using Sage.Data;
using Sage.Data.AOF;
using Sage.Data.MetaData;
using Sage.Messaging;
using Sage.Windows.Forms.AOF;
using Sage.Windows.Forms.SyncfusionExtensions;
using Syncfusion.Styles;
using Syncfusion.Windows.Forms.Grid;
using System;
using System.Threading;
using System.Windows.Forms;

namespace Sage.Windows.Forms.AOF.Internal
{
	#region GridTextGuard
	/// <summary>
	/// This class guards against bad characters.  Bad characters are defined by BaseGuard.BadChar()
	/// I've used this approach with success strictly for the Grid, to make sure they can work with
	/// free formatted text or normalized data.
	/// Here is an example of how to use:
	///		new GridTextGuard(this.buildPermitDateGrid);
	///		
	/// </summary>
	internal class GridTextGuard : BaseGuard
	{
		private GridDataBoundGrid _grid;
		private AgentControlExtender _agentControlExtender;

		//MetaDataLoader information
		private IMetaDataLoader _metaDataLoader;
		private object _loaderInformation;

		#region Constructors
		/// <summary>
		/// Constructs a new grid text guard for a given grid
		/// </summary>
		/// <param name="grid"></param>
		public GridTextGuard(GridDataBoundGrid grid, AgentControlExtender controlExtender, IMetaDataLoader loader, object loaderInformation)
		{
			_loaderInformation = loaderInformation;
			_metaDataLoader = loader;
			_agentControlExtender = controlExtender;
			_grid = grid;
			// Typing is cleaned on cell change, pasted text in PasteCellText, and dates are
			// rescued when cell text is saved.
			_grid.CurrentCellChanged += new EventHandler(grid_CurrentCellChanged);
			_grid.Model.PasteCellText += new GridPasteCellTextEventHandler(Model_PasteCellText);
			_grid.Model.SaveCellFormattedText += new GridCellTextEventHandler(Model_SaveCellFormattedText);
			_grid.Model.SaveCellText += new GridCellTextEventHandler(Model_SaveCellText);
		}
		#endregion 
 
		#region Event Handlers

		#region grid_CurrentCellChanged
		
		/// <summary>
		/// Traps for bad characters and simply deletes out any bad characters.
		/// Discussion:
		/// Earlier attempts to fire an error on bad character typed simply failed as the Syncfusion grid seemed to have
		/// problems resetting the text box control's text.
		/// You could perform a number death dances, but the control often times had unpredictable results, or performed
		/// unacceptably as the user typed.
		/// More difficulty arose from attempting to make the bad character removal more robust.
		/// Differing combinations of controls making use of event state seemed to yield the same results:
		/// To not work consistently.  We would have a character left in the control,
		/// or the cell just wouldn't let us manipulate the text or composite characters. 
		/// The synfusion code just worked better at CurrentTextChanged, but was a bit slow.
		/// This solution appears to be the most stable and robust solution, but it is a little slower.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
        private void grid_CurrentCellChanged(object sender, EventArgs e)
        {
            if (_grid.CurrentCell.Renderer == null)
                return;
            if (_grid.CurrentCell.Renderer.Control == null)
                return;
            if (IsBadControl(_grid.CurrentCell.Renderer.Control))
                return;
            string controlText = _grid.CurrentCell.Renderer.ControlText;
            string cleanText = "";

            // Uppercasing happens before filtering, so BadChar sees the uppercased characters.
            if (UpperCasing(_grid.CurrentCell.ColIndex))
                controlText = controlText.ToUpper();

            // Remove the BadChars; not sure this buys us anything.
            for (int count = 0; count < controlText.Length; count++)
            {
                char ch = controlText[count];
                if (!UIHelperFunctions.BadChar(ch))
                {
                    cleanText += String.Format(Thread.CurrentThread.CurrentUICulture, "{0}", ch);
                }
            }

            // For an uppercase column the text is rewritten even when nothing changed, which also
            // resets the caret.
            if (cleanText != controlText || UpperCasing(_grid.CurrentCell.ColIndex))
            {
                // The caret shift is the net length change. For "AB#C" with the caret at 4, it
                // becomes 3 after cleaning to "ABC".
                int pos = GetCaretPosition(_grid.CurrentCell.Renderer.Control, cleanText.Length - controlText.Length);
                _grid.CurrentCell.Renderer.ControlText = cleanText;
                SetCaretPosition(_grid.CurrentCell.Renderer.Control, pos);
            }
        }
        #endregion

        #region Model_PasteCellText
        /// <summary>
        ///  Guards grid against pasting garbage into a cell.  Sadly, it cannot allow paste in to a grid that alters the 
        ///  data type of the MappingName mapped to that cell.  For instance, in the Permit Point, in Project Point, brings back a different
        ///  data type on MappingName for that grid under that circumstance.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Model_PasteCellText(object sender, GridPasteCellTextEventArgs e)
        {
            try
            {
                GridCellRendererBase renderer = _grid.GetCellRenderer(e.RowIndex, e.ColIndex);
                // sometimes we get weird events like this..and use the default.
                if ((renderer != null && IsBadControl(renderer.Control)) ||
                    (_grid[e.RowIndex, e.ColIndex].CellType == "ComboBox" &&
                    _grid[e.RowIndex, e.ColIndex].DropDownStyle == GridDropDownStyle.Exclusive))
                    return;

                bool shouldBeUpper = false;
                string controlText = e.Text;

                if (UpperCasing(e.ColIndex))
                {
                    controlText = controlText.ToUpper();
                    shouldBeUpper = true;
                }
                
                string tmpStr = controlText;
                string cleanText = "";
                foreach (char ch in tmpStr.ToCharArray())
                {
                    if (!UIHelperFunctions.BadChar(ch))
                    {
                        cleanText += String.Format(Thread.CurrentThread.CurrentUICulture, "{0}", ch);
                    }
                }
                if (cleanText != tmpStr || shouldBeUpper == true)
                {
                    // A paste that is wholly bad characters becomes a row and column error naming
                    // the column heading, rather than an empty cell.
                    if (cleanText.Length > 0)
                    {
                        e.Text = cleanText;
                    }
                        // give the user a helpful explanation as to why bad input not allowed for entire paste.
                    else if (cleanText.Length == 0 && e.Text.Length > 0)
                    {
                        // Row 0 holds the column header text.
                        string heading = _grid[0, e.ColIndex].Text;
                        throw new GridRowColumnException(e.RowIndex, e.ColIndex,
                            string.Format(Thread.CurrentThread.CurrentUICulture, Strings.PasteFailed, e.Text, heading),
                            RowColumnException.MessageType.InvalidFormatting);
                    }
                }
            }
            catch (GridRowColumnException )
            {
                // Only the paste-failed error goes on to the grid. Any other failure leaves e.Text
                // as it was.
                throw;
            }
            catch
            {
                // just...moving on
            }
        }
        #endregion 
 
        #region Model_SaveCellFormattedText
        /// <summary>
        /// If the grid controls a date control, this handler will cast a more lenient and complete datetime from the users text.
        /// For instance: 2006, Feb 5, enter: 2-5 would yield 2006, Feb, 5
        /// After Undo out summary grids, we decided there were some problems regarding the LSI DLL, but will return this behavior later.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void Model_SaveCellFormattedText(object sender, GridCellTextEventArgs e)
        {
            if (e.Style.CellModel is GridDropDownMonthCalendarCellModel)
            {
                ParseDateTime(e);
            }
        }
        #endregion 
 
        #region Model_SaveCellText
        /// <summary>
        /// If the grid controls a date control, this handler will cast a more lenient and complete datetime from the users text.
        /// For instance: 2006, Feb 5, enter: 2-5 would yield 2006, Feb, 5
        /// After Undo out summary grids, we decided there were some problems regarding the LSI DLL, but will return this behavior later.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void Model_SaveCellText(object sender, GridCellTextEventArgs e)
        {
            if (e.Style.CellModel is GridDropDownMonthCalendarCellModel)
            {
                ParseDateTime(e);
            }
        }
        #endregion
        #endregion

        #region Private Methods
        /// <summary>
        /// Returns boolean as to whether or not a text value has upper casing.
        /// </summary>
        /// <param name="colIndex"></param>
        /// <returns></returns>
        private bool UpperCasing(int colIndex)
        {
            //  Get mapping name this cell binds to.
            string mapping = _grid.GridBoundColumns[_grid.Binder.ColIndexToField(colIndex)].MappingName;
            string tableName = _agentControlExtender.GetSourceTableName(_grid);
            return UpperCasing(tableName, mapping);
        }

        private bool UpperCasing(string tableName, string mappingName)
        {
            bool toReturn = false;

            // A missing table or field means no uppercasing.
            IMetaDataTable table = MetaDataLoaderHelper.GetMetaData(_metaDataLoader, tableName, _loaderInformation);
            if (table != null)
            {
                IDataField field = table[mappingName];
                if (field != null)
                {
                    toReturn = field.AlphaCapitals;
                }
            }
            return toReturn;
        }

		/// <summary>
		/// Method to determine if undo is active.
		/// When true this guard will let the data hit the grid
		/// with out alteration.
		/// </summary>
        /// <returns></returns>
		private bool Undoing()
		{
			
			bool _isUndoing = false;

			// Undo counts as active only when exactly one responder succeeds and reports
			// IsPerformingUndo as true.
			MessageResponseCollection responses = new MessageResponseCollection(new WorkingSet().MessageBoard().SendMessage(new MessageTypeDescriptor("IsPerformingUndo").Xml, _grid.DataSource));
			if ( responses.SuccessCount == 1 && responses.Successes.Item(0) != null)
			{
				if (responses.Successes.Item(0).ReturnParams.Count > 0)
				{
					if (Convert.ToBoolean(responses.Successes.Item(0).ReturnParams.Find("IsPerformingUndo").Value))
					{
						_isUndoing = true;
					}
				}
			}
			return _isUndoing;
		
		}
		/// <summary>
		/// Applies value to GridDateCell. 
		/// This is a consequence where we were losing data in some grids over secons and days.
		/// </summary>
		/// <param name="e"></param>
		private void ParseDateTime(GridCellTextEventArgs e)
		{
			try
			{
				// A successful parse with the cell's own format leaves the event unhandled, so the
				// grid stores the text itself. The converted value is discarded.
				ValueConvert.Parse(e.Text, typeof(System.DateTime), null, e.Style.Format);
			}
			catch
			{
				DateTime parseDateTime = DateParser.Parse(e.Text);
				// DateTime.MinValue from DateParser means failure. The event then stays unhandled
				// and the grid's normal handling applies.
				if (parseDateTime != DateTime.MinValue)
				{
					e.Handled = true;
					e.Style.CellValue = parseDateTime;
				}
			}
		}
		#endregion
	}
	
	#endregion
}
