#region Namespaces

using System;
using System.Collections;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using Interop.HoverTool;
using Syncfusion.Windows.Forms.Grid;

#endregion

namespace Sage.Windows.Forms.AOF
{
	/// <summary>Displays a grid line indicator for frozen and hidden columns, also displays a tooltip informing the user as to what the line is there for.</summary>
	[Category("Grid"), Description("Displays a grid line indicator for frozen and hidden columns, also displays a tooltip informing the user as to what the line is there for.")]
	public class GridColumnIndicatorsAgentSyncfusion : GridAgentBaseSyncfusion
	{

		#region Personality Properties
			/// <summary>The color to use to indicate the last column in the set of locked columns.</summary>		
			[Category("Agent Properties")]
			[Description("The color to use to indicate the last column in the set of locked columns.")]
			public System.Drawing.Color LockIndicatorColor
			{
				get
				{
					return _frozenColor;
				}
				set
				{
					_frozenColor = value;
				}
			}
		/// <summary>The color to use to indicate a set of hidden columns.</summary>
		[Category("Agent Properties")]
			[Description("The color to use to indicate a set of hidden columns.")]
			public System.Drawing.Color HiddenIndicatorColor
			{
				get
				{
					return _hiddenColor;
				}
				set
				{
					_hiddenColor = value;
				}
			}
		/// <summary>If true, this will display a tooltip when user hovers over a set of hidden columns</summary>
		[Category("Agent Properties")]
			[Description("If true, this will display a tooltip when user hovers over a set of hidden columns")]
			public bool DisplayTip
			{
				get
				{
					return _displayTip;
				}
				set
				{
					_displayTip = value;
				}
			}
		/// <summary>If true, this will display a dashdotdot line to the right of the rightmost locked column.</summary>
		[Category("Agent Properties")]
			[Description("If true, this will display a dashdotdot line to the right of the rightmost locked column.")]
			public bool DisplayLockColumnIndicator
			{
				get
				{
					return _displayLockColumnIndicator;
				}
				set
				{
					_displayLockColumnIndicator = value;
				}
			}
		/// <summary>If true, this will display a dashed line for any set of hidden columns.</summary>
		[Category("Agent Properties")]
			[Description("If true, this will display a dashed line for any set of hidden columns.")]
			public bool DisplayHiddenColumnIndicator
			{
				get
				{
					return _displayHiddenColumnIndicator;
				}
				set
				{
					_displayHiddenColumnIndicator = value;
				}
			}

		/// <summary>The workingset name of the ControlColumns ArrayList</summary>
		[Category("Agent Properties")]
			[Description("The workingset name of the ControlColumns ArrayList")]
			public string ControlColumns
			{
				get
				{
					return _controlColumnsName;
				}
				set
				{
					_controlColumnsName = value;
				}
			}
		
		#endregion

		#region Methods

			#region Overriden Methods

				protected override void OnActivate()
				{
					try
					{
						if (workingSet.Contains(_controlColumnsName))
						{
							_controlColumns = (StringCollection)workingSet.GetValue(_controlColumnsName);
						}

						AddEventHandlers();
						ClearBorders();
						UpdateFrozenColumnLine();
						UpdateHiddenColumnLines();
					}
					catch(Exception ex)
					{						
						throw new ArgumentException(string.Format(Thread.CurrentThread.CurrentUICulture, "GridColumnIndicators: Error during initialization. {0}", ex.Message));
					}
				}

			#endregion
			
			#region Event Handlers

				private void Model_ColsHidden(object sender, Syncfusion.Windows.Forms.Grid.GridRowColHiddenEventArgs e)
				{
					if(GridReference == null)
						return;

					ClearBorders();
					UpdateFrozenColumnLine();
					UpdateHiddenColumnLines();

				}

				private void Model_ColsMoved(object sender, Syncfusion.Windows.Forms.Grid.GridRangeMovedEventArgs e)
				{
					if(GridReference == null)
						return;

					ClearBorders();
					UpdateFrozenColumnLine();
					UpdateHiddenColumnLines();

				}

				private void Model_FrozenColCountChanged(object sender, Syncfusion.Windows.Forms.Grid.GridCountChangedEventArgs e)
				{
					if(GridReference == null)
						return;

					ClearBorders();
					UpdateFrozenColumnLine();
					UpdateHiddenColumnLines();
				}

				// for simplicity, don't bother killing events
				private void grid_LostFocus(object sender, EventArgs e)
				{
					if( _indicatorTip.IsVisible() == 1 )
						_indicatorTip.Hide();
				}

				private void grid_MouseMove(object sender, MouseEventArgs e)
				{				
					ShowTip(e);
				}

				private void _hideCheckTimer_Tick(object sender, EventArgs e)
				{
					Point mousePoint = GridReference.PointToClient(Cursor.Position);
					
					if(!GridReference.ClientRectangle.Contains(mousePoint))
					{
						// If it's visible, close it.
						if( _indicatorTip.IsVisible() == 1 )
							_indicatorTip.Hide();
					}

				}

			#endregion
	
			#region UI Methods

				private void ClearBorders()
				{
					if(GridReference == null)
						return;

					// We can't blank out the border for all col styles, because this will remove the
					// existing border as well! so we have to set the ones that pop up as NULL and turn it off.
					for(int i = 0; i < GridReference.Model.ColCount+1; i++) // need to add one because of the header...
					{
						GridReference.Model.ColStyles[i].Borders.Right = new GridBorder(GridBorderStyle.Empty, Color.FromKnownColor(KnownColor.Control), GridBorderWeight.Medium); 
					}

					GridReference.BaseStylesMap["Row Header"].StyleInfo.Borders.Right = new GridBorder(GridBorderStyle.Empty, Color.FromKnownColor(KnownColor.Control), GridBorderWeight.Medium); 
					GridReference.BaseStylesMap["Standard"].StyleInfo.Borders.Right = new GridBorder(GridBorderStyle.Empty, Color.FromKnownColor(KnownColor.Control), GridBorderWeight.Medium); 

					this.CheckTip();
					RefreshGrid();
				}

				private void UpdateHiddenColumnLines()
				{
					if(!_displayHiddenColumnIndicator)
						return;

					if(GridReference == null)
						return;

					bool[] booArr = GridReference.Model.Cols.Hidden.GetRange(0, GridReference.Model.ColCount + 1);

					for(int i = 0; i < booArr.Length; i++)
					{
						if(booArr[i] && !GridUtility.IsInCollection(this.GridReference, i, _controlColumns))
						{
							int p = i - 1;
							// decrement to find the last non-hidden column
							while(p >= 0 && booArr[p]) 
							{ 
								p--;
							}
							if(p < 0)
								continue;
							GridReference.Model.ColStyles[p].Borders.Right = new GridBorder(GridBorderStyle.Dash, _hiddenColor, GridBorderWeight.Thick); 

							if(p==1) // special case for the 1st non-row header column
							{
								GridReference.BaseStylesMap["Standard"].StyleInfo.Borders.Right = new GridBorder(GridBorderStyle.Dash, _hiddenColor, GridBorderWeight.Thick);
							}
							if(p==0) // special case for the row header column
							{
								GridReference.BaseStylesMap["Row Header"].StyleInfo.Borders.Right = new GridBorder(GridBorderStyle.Dash, _hiddenColor, GridBorderWeight.Thick);
							}
						}
					}

					this.CheckTip();
					RefreshGrid();
				}

				private void UpdateFrozenColumnLine()
				{
					if(!_displayLockColumnIndicator)
						return;

					if(GridReference == null)
						return;

					//if there are locked columns, we will add a signifier
					if(GridReference.Model.Cols.FrozenCount > 0)
					{
						int i = GridReference.Model.Cols.FrozenCount;					
						
						// this loop is neede because we might need to go back a couple of cols if we have hidden columns
						while(i != 0 && GridReference.GetColHidden(i))
						{
							i--;
						}
						if (i>0)
						{						
							GridReference.Model.ColStyles[i].Borders.Right = new GridBorder(GridBorderStyle.DashDotDot, _frozenColor, GridBorderWeight.Thick);
						}
					}

					RefreshGrid();	
				}

				private void CheckTip()
				{
					// if the mouse is hovering on the thing...never mind...
					Point mousePoint = GridReference.PointToClient(Cursor.Position);

					MouseEventArgs e = new MouseEventArgs(MouseButtons.None, 0, mousePoint.X, mousePoint.Y, 0);
					ShowTip(e);
				}
				
				private void ShowTip(MouseEventArgs e)
				{
					if(GridReference == null)
						return;

					if(!_displayTip)
						return;

					int rIndex=0, cIndex=0;

					GridReference.PointToRowCol(new Point(e.X, e.Y), out rIndex, out cIndex);
					Point screenPoint = GridReference.PointToScreen(new Point(e.X, e.Y));

					bool tippedOne = false;

					bool[] booArr = GridReference.Model.Cols.Hidden.GetRange(0, GridReference.Model.ColCount + 1);

					Hashtable hTable = new Hashtable();

					try
					{
						// check if there are any hidden
						ArrayList aList = new ArrayList(booArr);
						if(!aList.Contains(true))
							return;		

						// this is the routine we need to use to determine the hidden regions
						// we find the first hidden column and create a hashtable that stores
						// the beginning and ending indexes of the hidden columns for bounds checking
						int i;
						for( i = 0; i < booArr.Length; i++ )
						{
							bool data =  booArr[i];
							if( data )
							{
								int start = i-1;
								while( data )      
								{
									i++;
									data =  i < booArr.Length && booArr[i];
								}
								int end = i;
								hTable.Add( start, end );
							}      
						}


						foreach(int start in hTable.Keys)
						{
							int end = (int)hTable[start];
							
							if( cIndex == start || cIndex == end)
							{
								// this is now the
								// boundary for column indicator
								Rectangle cellRect  = GridReference.GetCellRenderer(0, start ).GetCellClientRectangle(0, start, GridReference.Model.ColStyles[start], true);
								
								
								Rectangle hotSpot = new Rectangle(cellRect.Right-5,0, 10, GridReference.Height);
								
								bool found = false;
								string tipString = "» Hidden Columns:«\n";
								
								for(int x = start+1; x < end; x++)
								{
									// it isn't a control column!
									if(!GridUtility.IsInCollection(this.GridReference, x, this._controlColumns))
									{
										string colText = GridReference.Model[0, x].Text;
										
										if(colText.Length != 0)
										{
											tipString = tipString + colText + "\n";
											found = true;
										}
									}
								}
								
								_indicatorTip.BalloonType = BALLOON_TYPE.TYPE_ARROW_RIGHT;
								
								if(hotSpot.Contains(new Point(e.X, e.Y)))			
								{
									if(found)
									{
										tipString = tipString.Substring(0,tipString.Length-"\n".Length);
										_indicatorTip.SetTip(tipString);
										if(_indicatorTip.IsVisible()==0)
										{
											_indicatorTip.Show(screenPoint.X+10, screenPoint.Y+10, 500, 0,0);
										}
										tippedOne = true;
									}
								}
							}
						}
					}
					finally
					{
						if(!tippedOne)
						{							
							_indicatorTip.Hide();
						}
					}
				}

				

			#endregion

			#region Utilities

				private void AddEventHandlers()
				{
					
					_hideCheckTimer = new System.Windows.Forms.Timer();
					_hideCheckTimer.Tick += new EventHandler(_hideCheckTimer_Tick);
					_hideCheckTimer.Interval = 100;
					_hideCheckTimer.Start();
					GridReference.LostFocus += new System.EventHandler(grid_LostFocus);
					GridReference.MouseMove += new MouseEventHandler(grid_MouseMove);
					GridReference.Model.ColsHidden += new Syncfusion.Windows.Forms.Grid.GridRowColHiddenEventHandler(Model_ColsHidden);
					GridReference.Model.ColsMoved += new Syncfusion.Windows.Forms.Grid.GridRangeMovedEventHandler(Model_ColsMoved);
					GridReference.Model.FrozenColCountChanged += new Syncfusion.Windows.Forms.Grid.GridCountChangedEventHandler(Model_FrozenColCountChanged);
				}

			#endregion
			
			#region Dispose stuff

				protected override void Dispose( bool disposing )
				{
					// Release managed resources if disposing is true
					if (disposing)
					{
						if(_hideCheckTimer != null)
						{
							_hideCheckTimer.Stop();
							_hideCheckTimer.Dispose();										
						}
					}  				
				}

				

			#endregion

		#endregion

		#region Member Variables

		private System.Windows.Forms.Timer _hideCheckTimer;
		private StringCollection _controlColumns;

		private Color _hiddenColor = Color.DarkGreen;
		private Color _frozenColor = Color.RoyalBlue;

		private bool _displayTip = true;
		private bool _displayLockColumnIndicator = true;
		private bool _displayHiddenColumnIndicator = true;

		private ToolTipClass _indicatorTip = new ToolTipClass();
		private string _controlColumnsName = "ControlColumns";

		#endregion
	}
}
