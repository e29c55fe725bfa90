using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Drawing.Design;
using System.Windows.Forms;
using Sage.AOF;
using Sage.Messaging;
using Syncfusion.ComponentModel;
using Syncfusion.Windows.Forms.Grid;
using System.Reflection;
using Sage.Data.AOF;
using Sage.Data.AOF.Properties;
using Sage.Windows.Forms.AOF.Properties;
using System.Xml.Serialization;

namespace Sage.Windows.Forms.AOF
{
	/// <summary>
	/// A GridCutCopyPasteAgent provides Cut/Copy/Paste menus and adjusts the functionality of these tasks according to agent properties.
	/// </summary>
	[AgentTargets("GridCut, GridCopy, GridPaste, GridCutUpdateUI, GridCopyUpdateUI, GridPasteUpdateUI")]
	[Category("Grid")]
	[Description("Provides Cut/Copy/Paste menus and adjusts the functionality of these tasks according to agent properties.")]
	public class GridCutCopyPasteAgent: GridAgentBase
	{
		protected override void OnActivate()
		{
			try
			{
				this._gridFacilities = (IGridFacilities)workingSet.GetValue(string.Format(System.Threading.Thread.CurrentThread.CurrentUICulture, Sage.Data.AOF.Constants.GridConfiguration, GridReference.Name));

				// Register membership in the grid's important events.
				GridReference.MouseMove += new MouseEventHandler(this.grid_MouseMove);
				GridReference.MouseDown += new MouseEventHandler(this.grid_MouseDown);
				GridReference.Model.ClipboardCanPaste += new GridCutPasteEventHandler(this.Model_ClipboardCanPaste);
				GridReference.Model.ClipboardCanCut += new GridCutPasteEventHandler(this.Model_ClipboardCanCut);
				GridReference.Model.ClipboardCanCopy += new GridCutPasteEventHandler(this.Model_ClipboardCanCopy);
				GridReference.Model.ClipboardPaste += new GridCutPasteEventHandler(this.Model_ClipboardPaste);
				GridReference.Model.ClipboardPasted += new GridCutPasteEventHandler(this.Model_ClipboardPasted);
				GridReference.Model.ClipboardCut += new GridCutPasteEventHandler(this.Model_ClipboardCut);
				GridReference.Model.ClipboardCopy += new GridCutPasteEventHandler(this.Model_ClipboardCopy);
				GridReference.Model.PasteCellText += new GridPasteCellTextEventHandler(Model_PasteCellText);
				GridReference.Model.ClearingCells += new GridClearingCellsEventHandler(Model_ClearingCells);
				GridReference.Model.SaveCellFormattedText += new GridCellTextEventHandler(Model_SaveCellFormattedText);

				AddMenuItems();
			}
			catch (Exception ex)
			{
				throw new ArgumentException(string.Format(System.Threading.Thread.CurrentThread.CurrentUICulture, Sage.Windows.Forms.AOF.Properties.Resources.AgentFailedToInitialize, new object[] { "GridCutCopyPasteAgent", ex.Message }));
			}
		}

		//
		// Agent Properties
		#region Properties

		/// <summary>
		/// Indicates whether or not hidden columns should be included in cut/copy operations
		/// </summary>
		[Category("Agent Properties")]
		[Description("Indicates whether or not hidden columns should be included in clipboard operations")]
		public bool IncludeHiddenColumns
		{
			get
			{
				return _includeHiddenCols;
			}

			set
			{
				_includeHiddenCols = value;
			}
		}	

		/// <summary>
		/// Get the Paste Options.
		/// </summary>
		[Category("Agent Properties")]
		[Description("Configure paste operations")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public GridPasteOptions PasteOptions
		{
			get
			{
				return _pasteOptions;
			}
		}
		
		/// <summary>
		/// Get the Copy Options
		/// </summary>
		[Category("Agent Properties")]
		[Description("Configure copy operations")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public GridCutCopyOptions CopyOptions
		{
			get
			{
				return _copyOptions;
			}
		}

		/// <summary>
		/// Get the Cut Options
		/// </summary>
		[Category("Agent Properties")]
		[Description("Configure cut operations")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public GridCutCopyOptions CutOptions
		{
			get
			{
				return _cutOptions;
			}
		}
		
		[Browsable(false)]
		public bool IsPasting
		{
			get { return _isPasting; }
		}

		/// <summary>
		/// Get/Set the threshold for performance warning on paste
		/// </summary>

		[Category("Agent Properties")]
		[Description("Get/Set the threshold for performance warning on paste")]
		public int PasteWarningRowCountThreshold
		{
			get { return _pasteWarningRowCountThreshold; }
			set { _pasteWarningRowCountThreshold = value; }
		}
		#endregion
		private void AddMenuItems()
		{
			// If the cut or copy options are enabled via CanRun, then add the menu items for each.
			// Do not add "Paste" in this manner, because the enabled state of the "Paste" menu item
			// will not be managed correctly when it is left to its own pseudo-automatic management.
			if (CutOptions.Show)
				_gridFacilities.AddToMenu(GridSelectionState.All, new MenuItem(Sage.Windows.Forms.AOF.Properties.Resources.CutMenuItem, new EventHandler(this.OnCut), Shortcut.CtrlX), true);
			if (CopyOptions.Show)
				_gridFacilities.AddToMenu(GridSelectionState.All, new MenuItem(Sage.Windows.Forms.AOF.Properties.Resources.CopyMenuItem, new EventHandler(this.OnCopy), Shortcut.CtrlC), false);
			if (PasteOptions.Show)
				_gridFacilities.AddToMenu(GridSelectionState.All, new MenuItem(Sage.Windows.Forms.AOF.Properties.Resources.PasteMenuItem, new EventHandler(this.OnPaste), Shortcut.CtrlV), false);
		}

		/// <summary>
		/// Preparation for a clipboard cut/copy operation
		/// Deletes any hidden columns from the range
		/// </summary>
		/// <param name="e"></param>
		private void PrepareRowRangeForClipboardCutCopyOperation(GridCutPasteEventArgs e)
		{
			if (!IncludeHiddenColumns)
			{
				bool[] hidden = GridReference.Model.Cols.Hidden.GetRange(0, GridReference.Model.ColCount);
				
				for (int i = GridReference.Model.Cols.HeaderCount+1; i <= GridReference.Model.ColCount; i++)
				{
					if (hidden[i])
					{
						GridRangeInfo colRange = GridRangeInfo.Col(i);
						GridRangeInfoList intList = e.RangeList.GetRangesIntersecting(colRange);
						GridRangeInfoList removeList = new GridRangeInfoList();
						GridRangeInfoList addList = new GridRangeInfoList();

						foreach (GridRangeInfo colRangeInfo in intList)
						{
							removeList.Add(colRangeInfo);

							if (colRangeInfo.IsRows)
							{
								if (colRange.Left > GridReference.Model.Cols.HeaderCount+1)
								{
									addList.Add(GridRangeInfo.Cells(colRangeInfo.Top, GridReference.Model.Cols.HeaderCount+1, colRangeInfo.Bottom, colRange.Left-1));
								}

								if (colRangeInfo.Right < GridReference.Model.ColCount)
								{
									addList.Add(GridRangeInfo.Cells(colRangeInfo.Top, colRange.Right+1, colRangeInfo.Bottom, GridReference.Model.ColCount));
								}
							}
							else
							{
								if (colRangeInfo.Left < colRange.Left)
								{
									addList.Add(GridRangeInfo.Cells(colRangeInfo.Top, colRangeInfo.Left, colRangeInfo.Bottom, colRange.Left-1));
								}

								if (colRangeInfo.Right > colRange.Right)
								{
									addList.Add(GridRangeInfo.Cells(colRangeInfo.Top, colRange.Right+1, colRangeInfo.Bottom, colRangeInfo.Right));
								}
							}
						}

						foreach (GridRangeInfo rangeInfo in removeList)
						{
							e.RangeList.Remove(rangeInfo);
						}

						foreach (GridRangeInfo rangeInfo in addList)
						{
							e.RangeList.Add(rangeInfo);
						}
					}
				}
			}
		}

		#region Model event handlers
		private void Model_PasteCellText(object sender, GridPasteCellTextEventArgs e)
		{
			if (e.RowIndex >= GridReference.Model.RowCount && GridReference.Binder.AllowAddNew)
			{
				// Cell is in a new row
				if (_newRowsPasted > 0)
				{
					GridReference.Binder.EndEdit();
					GridReference.Binder.CurrentPosition++;
				}

				GridReference.Binder.AddNew();
				GridReference.Binder.BeginEdit();
				if (GridReference.Model.CommandStack.ShouldGenerateUndoInfo)
				{
					GridReference.Model.CommandStack.Push(new GridDataBoundGridRemovePastedRowCommand(this.GridReference, e.RowIndex));
				}
				_newRowsPasted++;
			}
		}

		private void Model_SaveCellFormattedText(object sender, GridCellTextEventArgs e)
		{
			// Handle Paste for ComboBox. We have to Check DynamicallyPopulate for ChoiceList. 
			// We populate the missing ChoiceList while Pasting the contents from the ClipBoard
			// only for non-readOnly properties. We throw Exception if the matching item is not found.
			if (IsPasting && e.Style.CellType == "ComboBox" && e.Style.ExclusiveChoiceList && e.Text.Length > 0)
			{
				if (e.Style.ChoiceList == null || e.Style.ChoiceList.Count == 0)
				{
					if (e.Style.DataSource != null)
					{
						GridComboBoxCellModel cellModel = e.Style.CellModel as GridComboBoxCellModel;
						if (cellModel != null)
						{
							bool help;
							cellModel.FillWithChoices(ListBox, e.Style, out help);
							if (ListBox.FindStringExact(e.Text) < 0)
							{
								throw new ArgumentException(string.Format(
									System.Threading.Thread.CurrentThread.CurrentUICulture,
									Strings.InvalidListOption_FORMAT, e.Text));
							}
						}
					}
				}
			}
		}

		private GridComboBoxListBoxHelper ListBox
		{
			get
			{
				if (_listBox == null)
				{
					_listBox = new GridComboBoxListBoxHelper();
				}
				return _listBox;
			}
		}

		private void Model_ClipboardPasted(object sender, GridCutPasteEventArgs e)
		{
			try
			{
				if (_newRowsPasted > 0)
				{
					GridReference.Binder.EndEdit();
				}
			}
			finally
			{
				GridReference.CurrentCell.SetCurrentCellNoActivate(_newRow, this._lastColumn);
				GridReference.Model.RaiseSelectionChanged(new GridSelectionChangedEventArgs(GridRangeInfo.Empty, null, GridSelectionReason.MouseDown));
				GridReference.CurrentCell.ScrollInView();

				RefreshGrid();
			    
		    }
		}

		#endregion

		private void Paste(GridCutPasteEventArgs e)
		{
			// avoid double handling:
			e.Handled = true;
			e.Result = false;

			if (GridReference.Model.ReadOnly || !GridReference.Binder.EnableEdit)
				return;

			GridRangeInfoList rangeList;
			if (!GridReference.Selections.GetSelectedRanges(out rangeList, true))
				return;

			Cursor prevCursor = Cursor.Current;

			Cursor.Current = Cursors.WaitCursor;
            _isPasting = true;


			try
			{
				IDataObject dataObj = Clipboard.GetDataObject();

				int flags = e.ClipboardFlags;

				int firstRow = GridReference.Model.Rows.HeaderCount + 1;
				int firstCol = GridReference.Model.Cols.HeaderCount + 1;
				GridRangeInfo activeRangeExpanded = rangeList.GetOuterRange (rangeList.ActiveRange).ExpandRange(firstRow, firstCol, GridReference.Model.RowCount, GridReference.Model.ColCount);
				_newRow = activeRangeExpanded.Top;

				if(GridUtil.IsSet(flags, 8))
				{
					string txt = null;
					if (dataObj.GetDataPresent(DataFormats.UnicodeText))
					{
						txt = dataObj.GetData(DataFormats.UnicodeText) as string;
					}
					else if (dataObj.GetDataPresent(DataFormats.Text))
					{
						txt = dataObj.GetData(DataFormats.Text) as string;
					}

					if (txt != null)
					{
						bool fail = false;
						bool updating = false;
						int rows = 0;
						int cols = 0;
						OperationFeedback feedback = new OperationFeedback(GridReference.Model);
						
						try
						{
							int row =  activeRangeExpanded.Top;
							int col = activeRangeExpanded.Left;

							feedback.AllowRollback = true;
							feedback.Description = "Pasting Data";
							feedback.AllowNestedProgress = false;

							ArrayList data = GridReference.Model.TextDataExchange.CreateTableFromCVSBuffer(txt, out rows, out cols, feedback);

							if (rows==1 && cols==1 && e != null && !e.IgnoreCurrentCell)
							{
								GridCellRendererBase controlRenderer = GridReference.Model.CurrentCellRenderer;
								if (controlRenderer != null
									&& controlRenderer.HasFocusControl 
									&& controlRenderer.CurrentCell.IsEditing)
								{
									if (controlRenderer.CanPaste() && controlRenderer.Paste())
									{
										e.Result = true;
										return;
									}
								}
							}

							// Prompt the user if we're trying to paste a whole bunch of rows
							if (PasteWarningRowCountThreshold > 0 && rows > PasteWarningRowCountThreshold)
							{
								if (DialogResult.No == MessageBox.Show(Sage.Windows.Forms.AOF.Properties.Resources.PasteMayTakeAwhileWarning, Sage.Windows.Forms.AOF.Properties.Resources.PasteMessageCaption, MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation))
									return;
                             
								Cursor.Current = Cursors.WaitCursor;
							}
        
							int totcount = rows*cols;
							int count = 0;

							GridReference.Model.BeginUpdate(BeginUpdateOptions.Invalidate);
							updating = true;

							// Need to deactivate the current cell here because the PasteText call deactivates
							// the current cell otherwise and enters edit mode on the current cell.
							if (GridReference.CurrentCell.HasCurrentCell && GridReference.CurrentCell.IsActive)
								GridReference.CurrentCell.Deactivate(false);

							// Confirm changes, if any. Avoid problems with changed cells that are paste targets.
							GridReference.Model.ConfirmChanges();

							if (rows > 1)
							{
								GridReference.Binder.EndEdit();
							}
			
                            GridReference.Model.CommandStack.BeginTrans("Paste");

                            if(rows == 1 && GridReference.Binder.IsAddNew
								&& GridReference.Model.CommandStack.ShouldGenerateUndoInfo)
							{
								GridReference.Model.CommandStack.Push(new GridDataBoundGridRemovePastedRowCommand(this.GridReference, row));
							}

							for (int rowOffs = 0; !fail && rowOffs < data.Count; rowOffs++)
							{
								ArrayList rowData = data[rowOffs] as ArrayList;

								if (rowData != null)
								{
									// Set the col variable back to the starting paste position
									col = activeRangeExpanded.Left;
									_SkipHiddenColumns(ref col);

									string rowColExceptionMessage = string.Empty;
									
									for (int colOffs = 0; !fail && colOffs < rowData.Count; colOffs++)
									{
										object oldCellValue = null;
										try
										{
											oldCellValue = GridReference.Model[row, col].CellValue;
										}
										catch{}

										try
										{
											GridStyleInfo targetStyle = GridReference.Model[row, col];
											string cellText = rowData[colOffs] as string;
											if (!targetStyle.ReadOnly && targetStyle.Enabled)
											{
												fail = !GridReference.Model.TextDataExchange.PasteTextRowCol(row, col, cellText);
											}
										}
										catch(FormatException fe)
										{
											if(fe.Source.StartsWith("Sage"))
											{
												rowColExceptionMessage = fe.Message;
											}
											// Fall through.
											fail = true;
										}
										catch(ArgumentException)
										{
											try
											{
												if (oldCellValue!= null)
												{
													GridReference.Model[row, col].CellValue = oldCellValue;
												}
											}
											catch 
											{
												// Ignore exception. Column assignment is guaranteed to be failing
												// because of the exception already caught here.
												// Exception be avoided by checking for column properties read-only, hidden etc.
											}
									
											// Fall through.
											fail = true;
										}
										catch
										{
											// Fall through.
											fail = true;
											throw;
										}
										
										if (fail)
										{
											GridBoundColumn column = GridReference.Binder.InternalColumns[col - 1 - GridReference.Model.Cols.HeaderCount];

											if (rowColExceptionMessage.Length == 0)
											{
												rowColExceptionMessage = string.Format(System.Threading.Thread.CurrentThread.CurrentUICulture, Sage.Windows.Forms.AOF.Properties.Resources.PasteFailed,
													new object[] { rowData[colOffs] as string, column.HeaderText });
											}
											
											// Cancel out of the paste
											throw new GridRowColumnException(row, col, rowColExceptionMessage, Sage.Data.AOF.RowColumnException.MessageType.PasteTargetInvalid);
										}

										feedback.PercentComplete = count++ * 100 / totcount;
										if (feedback.ShouldCancel)
										{
											fail = true;
										}
										
										// Set the col variable to the next paste column
										col++;
										_SkipHiddenColumns(ref col);
									}
									row++;
								}
							}
							// Refresh the display before reselecting the active range. 
							// This ensures that if any new rows were added, then the new rows are displayed
							// before the active range is reselected and the row is checked for visibility
							GridReference.Model.Refresh();

							e.Result = !fail;
						}
						finally
						{
							if (GridReference.Model.CommandStack.InTransaction)
							{
								if(fail && feedback.RollbackConfirmed)
								{
									GridReference.Model.CommandStack.Rollback();
								}
								else
								{
									GridReference.Model.CommandStack.CommitTrans();
								}
							}
							
							feedback.Close();

							if (updating)
							{
								if (_newRowsPasted > 0)
								{
									// If there are new rows, go to the last row of the grid.
									_newRow = GridReference.Model.RowCount - 1;
								}
								else if (rows > 1)
								{
									// Otherwise, go to the last row of pasted text.
									_newRow = _lastRow + rows - 1;
								} 
								
								// Current cell and active range must be set, in order to apply a new sort.
								GridReference.CurrentCell.SetCurrentCellNoActivate(_newRow, _lastColumn);
								GridReference.Model.RaiseSelectionChanged(new GridSelectionChangedEventArgs(GridRangeInfo.Empty, null, GridSelectionReason.MouseDown));

								RefreshGrid();

								try
								{
									// End edit if more than one row was pasted.
									if (rows > 1 && !fail && GridReference.Binder.IsEditing)
									{
										GridReference.Binder.EndEdit();
									}
								}
								finally
								{
									// Restore scrollbars again.
									GridReference.Model.EndUpdate();
								}
							}
						}
					}
				}
			}
			finally
			{
                _isPasting = false;
				Cursor.Current = prevCursor;
			}
		}

		private void _SkipHiddenColumns(ref int colIndex)
		{
			// Skip hidden columns, if not explicitly supporting hidden columns
			if (!IncludeHiddenColumns)
			{
				while (colIndex < GridReference.Model.ColCount && GridReference.Model.Cols.Hidden[colIndex])
				{
					colIndex++;
				}
			}
		}

		private void EnableClipboardCommandsFromGridState()
		{
			_cutState.Enabled = GridReference.Model.CutPaste.CanCut();
			_pasteState.Enabled = GridReference.Model.CutPaste.CanPaste();
			_copyState.Enabled = GridReference.Model.CutPaste.CanCopy();

			// Enable/disable the appropriate menu items
			// Add them up the hierarchy towards the application
			_gridFacilities.SetEnabledState(Sage.Windows.Forms.AOF.Properties.Resources.CopyMenuItem, _copyState.Enabled, GridSelectionState.All);
			_gridFacilities.SetEnabledState(Sage.Windows.Forms.AOF.Properties.Resources.CutMenuItem, _cutState.Enabled, GridSelectionState.All);
			_gridFacilities.SetEnabledState(Sage.Windows.Forms.AOF.Properties.Resources.PasteMenuItem, _pasteState.Enabled, GridSelectionState.All);
		}

		/// <summary>
		/// Cut the selected text to the clipboard.    
		/// </summary>
		[CommandText("Cu&t")]
		[CommandShortcut(Shortcut.CtrlX)]
		[CommandIcon("Sage.Windows.Forms.AOF.Cut.ico")]
		[CommandToolTip("Cuts the selected cells")]
		private void GridCut(Sage.Messaging.IMessageTypeDescriptorReader reader, object argument)
		{
			// It is necessary to call an AOF-agnostic method, so that
			// the AOF implementation choice (modal screen, navigation framework, etc.)
			// does not preclude clicking on cut via the shortcut.
			OnCut(argument, new EventArgs());
		}
        
		/// <summary>
		/// Copy the selected cells. 
		/// </summary>

		[CommandIcon("Sage.Windows.Forms.AOF.Copy.ico")]
		[CommandText("&Copy")]
		[CommandToolTip("Copies the selected cells")]
		[CommandShortcut(Shortcut.CtrlC)]
		private void GridCopy(Sage.Messaging.IMessageTypeDescriptorReader reader, object argument)
		{
			// It is necessary to call an AOF-agnostic method, so that
			// the AOF implementation choice (modal screen, navigation framework, etc.)
			// does not preclude clicking on copy via the shortcut.
			OnCopy(argument, new EventArgs());
		}
        
		/// <summary>
		/// Pastes from the clipboard.
		/// </summary>
		[CommandText("&Paste")]
		[CommandShortcut(Shortcut.CtrlV)]
		[CommandIcon("Sage.Windows.Forms.AOF.Paste.ico")]
		[CommandToolTip("Pastes cells from the clipboard")]
		private void GridPaste(Sage.Messaging.IMessageTypeDescriptorReader reader, object argument)
		{
			// It is necessary to call an AOF-agnostic method, so that
			// the AOF implementation choice (modal screen, navigation framework, etc.)
			// does not preclude clicking on paste via the shortcut,
			// which should support and has always supported pasting data into rows in the grid
			// that are not editable (although, in such a case, the user must still be in an editable row
			// for the paste to be allowed)
			OnPaste(argument, new EventArgs());
		}

		/// <summary>
		/// Updates the Paste Menu.
		/// </summary>
		[CommandState("GridPaste")]
		private string GridPasteUpdateUI(Sage.Messaging.IMessageTypeDescriptorReader reader, object argument)
		{
			string serializedState = SettingsCoordinator.GenericSerialize(_pasteState);

			SuccessResponse response = new SuccessResponse(reader.MessageId);

			response.ReturnParams.Add(new ReturnParam("CommandState", serializedState, "Sage.AOF.CommandState"));
			return response.Xml;
		}

		/// <summary>
		/// Updates the Copy Menu.
		/// </summary>
		[CommandState("GridCopy")]
		private string GridCopyUpdateUI(Sage.Messaging.IMessageTypeDescriptorReader reader, object argument)
		{
			string serializedState = SettingsCoordinator.GenericSerialize(_copyState);

			SuccessResponse response = new SuccessResponse(reader.MessageId);

			response.ReturnParams.Add(new ReturnParam("CommandState", serializedState, "Sage.AOF.CommandState"));
			return response.Xml;
		}

		/// <summary>
		/// Updates the Cut Menu.
		/// </summary>
		[CommandState("GridCut")]
		private string GridCutUpdateUI(Sage.Messaging.IMessageTypeDescriptorReader reader, object argument)
		{
			string serializedState = SettingsCoordinator.GenericSerialize(_cutState);

			SuccessResponse response = new SuccessResponse(reader.MessageId);

			response.ReturnParams.Add(new ReturnParam("CommandState", serializedState, "Sage.AOF.CommandState"));
			return response.Xml;
		}

		private void OnCut(object sender, EventArgs e)
		{
			Cursor prevCursor = Cursor.Current;

			// Indicate to the user that a long-running process is starting
			Cursor.Current = Cursors.WaitCursor;

			try
			{
				GridReference.Model.CutPaste.Cut();
			}
			finally
			{
				// Done with a long-running process; restore cursor
				Cursor.Current = prevCursor;
			}

		}

		private void OnCopy(object sender, EventArgs e)
		{
			Cursor prevCursor = Cursor.Current;

			// Indicate to the user that a long-running process is starting
			Cursor.Current = Cursors.WaitCursor;

			try
			{
				GridReference.Model.CutPaste.Copy();
			}
			finally
			{
				// Done with a long-running process; restore cursor
				Cursor.Current = prevCursor;
			}
		}

		private void OnPaste(object sender, EventArgs e)
		{
			GridReference.Model.CutPaste.Paste();
		}

		#region Validation
		private void Model_ClipboardCanPaste(object sender, GridCutPasteEventArgs e)
		{
			_lastColumn = GridReference.CurrentCell.ColIndex;
			_lastRow    = GridReference.CurrentCell.RowIndex;
			PasteOptions.EnableClipboardOperation(GridReference, _gridFacilities.GetSelectionState(), e);
		}

		private void Model_ClipboardCanCut(object sender, GridCutPasteEventArgs e)
		{
			CutOptions.EnableClipboardOperation(GridReference, _gridFacilities.GetSelectionState(), e);
		}

		private void Model_ClipboardCanCopy(object sender, GridCutPasteEventArgs e)
		{
			CopyOptions.EnableClipboardOperation(GridReference, _gridFacilities.GetSelectionState(), e);
		}
		#endregion
		


        #region Clipboard Handling (cut, copy, paste)

		private void Model_ClipboardPaste(object sender, GridCutPasteEventArgs e)
        {
			_newRowsPasted = 0;
			// Added Handled condition, to avoid double-handling
			if (!e.Handled)
			{
				GridCutPasteEventArgs ce = new GridCutPasteEventArgs(e.IgnoreCurrentCell, e.Result, e.ClipboardFlags, null);
				this.PasteOptions.EnableClipboardOperation(GridReference, this._gridFacilities.GetSelectionState(), ce);
				if (ce.Result && !e.Handled)
				{
                    this.Paste(e);
				}
			}
        }

		/// <summary>
		/// Handles the clipboard cut cells events for a grid.   
		/// </summary>
		private void Model_ClipboardCut(object sender, GridCutPasteEventArgs e)
		{
			PrepareRowRangeForClipboardCutCopyOperation(e);

			// If we don't have a valid handler, but the current cell renderer is handling the cut event, do nothing
			if (!e.Handled && !GridReference.Model.ReadOnly && GridReference.Binder.EnableEdit && !e.IgnoreCurrentCell)
			{
			    GridRangeInfoList rangeInfoList = null;
			    bool rangeSelected = GridReference.Model.Selections.GetSelectedRanges(out rangeInfoList, false);

				// If there are no selected cells, and the current cell renderer is a GridTextBoxCellRenderer, and text is selected in it,
				// then don't process the cut itself, because we want the TextBox to handle the cut somehow.
				// This has been changed OnCut to handle directly cutting when no TextBox is acting as the editor
				
				// Giving the same treatment to copy would be nice, but we can't raise the error from CanCopy()
				GridTextBoxCellRenderer renderer = GridReference.Model.CurrentCellRenderer as GridTextBoxCellRenderer;
				if (!rangeSelected && renderer != null && renderer.HasFocusControl && renderer.TextBox.SelectionLength == 0)
					e.Handled=true;
			}

			if(!e.Handled)
			{
				// Some extra logic to handle cut when current cell is an empty row
				// cut will then clear your pending changes and reload the grid.
				// This behaviour can also occur when you only empty out an old row. 
				// Keyboard: shift-down, crtl+x will delete
				// Mouse: click on grid empty roww, select entire row, ctrl+x will delete
				FieldInfo filedInfo = typeof(GridDataBoundGridModel).GetField("inClipboardCut", BindingFlags.NonPublic | BindingFlags.Instance);
				if (filedInfo != null)
				{
					try
					{
						filedInfo.SetValue(this.GridReference.Model, true);
						e.Handled = true;
						if (GridReference.Model.ReadOnly || !GridReference.Binder.EnableEdit)
							return;

						GridReference.Model.CutPaste.Cut();
					}
					finally
					{
						filedInfo.SetValue(this.GridReference.Model, false);
					}
				}
			}
		}

		/// <summary>
		/// Handles the clipboard copy cells events for a grid.   
		/// </summary>
		private void Model_ClipboardCopy(object sender, GridCutPasteEventArgs e)
		{
			PrepareRowRangeForClipboardCutCopyOperation(e);
		}

		private void grid_MouseMove(object sender, MouseEventArgs e)
		{
			GridSelectionState clipboardState = _gridFacilities.GetSelectionState();

			if (clipboardState == GridSelectionState.SingleCell || clipboardState == GridSelectionState.Editing)
			{
				GridStyleInfo style = GridReference.Model[GridReference.CurrentCell.RowIndex, GridReference.CurrentCell.ColIndex];
				if (style.ReadOnly)
				{
					_gridFacilities.SetEnabledState(Sage.Windows.Forms.AOF.Properties.Resources.CutMenuItem, false, GridSelectionState.All);
					_gridFacilities.SetEnabledState(Sage.Windows.Forms.AOF.Properties.Resources.PasteMenuItem, false, GridSelectionState.All);
					_cutState.Enabled = false;
					_pasteState.Enabled = false;

					// A readOnly cell can also be enabled, so test for that
					_copyState.Enabled = GridReference.Model.CutPaste.CanCopy();
					_gridFacilities.SetEnabledState(Sage.Windows.Forms.AOF.Properties.Resources.CopyMenuItem, _copyState.Enabled, GridSelectionState.All);
					return;
				}
				else
				{
					EnableClipboardCommandsFromGridState();
				}
			}
			else
			{
				EnableClipboardCommandsFromGridState();
			}
		}

		private void grid_MouseDown(object sender, MouseEventArgs e)
		{
			EnableClipboardCommandsFromGridState();
		}

        #endregion


		private void Model_ClearingCells(object sender, GridClearingCellsEventArgs e)
		{
			if (!e.Handled)
			{
				FieldInfo filedInfo = typeof(GridDataBoundGridModel).GetField("inClearingCells", BindingFlags.NonPublic | BindingFlags.Instance);
				if (filedInfo != null)
				{
					try
					{
						filedInfo.SetValue(this.GridReference.Model, true);
						e.Handled = true;
						if (GridReference.Model.ReadOnly || !GridReference.Binder.EnableEdit)
						{
							return;
						}

						e.Result = GridReference.Model.ClearCells(e.RangeList, e.ClearStyle);
					}
					finally
					{
						filedInfo.SetValue(this.GridReference.Model, false);
					}
				}
			}
		}

		#region Fields
		private CommandState _cutState = new CommandState();
		private CommandState _copyState = new CommandState();
		private CommandState _pasteState = new CommandState();
        private int _pasteWarningRowCountThreshold = 10;
		private GridPasteOptions _pasteOptions = new GridPasteOptions();
		private GridCutCopyOptions _copyOptions = new GridCutCopyOptions();
		private GridCutCopyOptions _cutOptions = new GridCutCopyOptions();
		#endregion
		
		// Constructors
		//
		/// <summary>
		/// GridCutCopyPasteAgent Constructor
		/// </summary>
		public GridCutCopyPasteAgent()
		{}

		#region Fields
		private IGridFacilities _gridFacilities;
		int _newRowsPasted = 0;
		bool _includeHiddenCols = false;
		
		bool _isPasting = false;


		private int _lastColumn = 0;
		private int _lastRow = 0;
		private int _newRow = 0;
		private GridComboBoxListBoxHelper _listBox;
		#endregion
		
		#region Agent Commands
		/// <summary>
		/// A number of commands can be sent to the GridCut/Copy/PasteAgent...
		/// </summary>
		[XmlType("GridCutCopyPasteAgentCommands")]
		public struct Commands
		{
			/// <summary>
			/// Requests the agent to cut currently selected cells, rows, or columns from the grid
			/// </summary>
			public const string GridCut =			"GridCut";

			/// <summary>
			/// Requests the agent to copy current selected cells, rows or columns from the grid
			/// </summary>
			public const string GridCopy =			"GridCopy";

			/// <summary>
			/// Requests the agent to paste data from the clipboard into the grid at the active cell
			/// </summary>
			public const string GridPaste =			"GridPaste";

			/// <summary>
			/// Requests the agent to update the cut command for the interaction pane
			/// </summary>
			public const string GridCutUpdateUI =	"GridCutUpdateUI";

			/// <summary>
			/// Requests the agent to update the copy command for the interaction pane
			/// </summary>
			public const string GridCopyUpdateUI =	"GridCopyUpdateUI";

			/// <summary>
			/// Requests the agent to update the paste command for the interaction pane
			/// </summary>
			public const string GridPasteUpdateUI = "GridPasteUpdateUI";
		}
		#endregion
	}
}
