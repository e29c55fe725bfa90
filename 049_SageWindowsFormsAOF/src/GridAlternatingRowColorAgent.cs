/*
 * Tints the data rows of the agent's grid that have odd row numbers with a settable color, which
 * defaults to WhiteSmoke. On activation the agent subscribes to the grid's PrepareViewStyleInfo
 * event, and the handler sets each matching cell's background as its style is prepared.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Syncfusion.Windows.Forms.Grid;

namespace Sage.Windows.Forms.AOF
{
	/// <summary>
	/// Summary description for GridAlternatingRowColorAgent.
	/// </summary>
	[Category("Grid")]
	[Description("Adds alternating colored rows to your grid.")]
	public class GridAlternatingRowColorAgent : GridAgentBaseSyncfusion 
	{
		private System.Drawing.Color _alternatingColor = Color.WhiteSmoke;

		/// <summary>
		/// Description: The alternating row color.
		/// </summary>
		[
		Category("Agent Properties"),
		Description("The alternating row color.")
		]
		public Color AlternatingColor
		{
			get
			{
				return _alternatingColor;
			}
			set
			{
				_alternatingColor = value;
			}
		}

		protected override void OnActivate()
		{
			GridReference.PrepareViewStyleInfo+= new GridPrepareViewStyleInfoEventHandler(grid_PrepareViewStyleInfo);
		}


		private void grid_PrepareViewStyleInfo(object sender, GridPrepareViewStyleInfoEventArgs e)
		{
			// Row 0 and column 0 are skipped, so header cells keep their style; of the other rows,
			// 1, 3, 5 and so on are tinted, while row 2 keeps its normal color.
			if (e.RowIndex > 0 && e.ColIndex > 0 && e.RowIndex%2 == 1)
			{
				e.Style.BackColor = _alternatingColor;
			}

        }
    }
}
