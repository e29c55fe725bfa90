using System;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Drawing.Design;
using System.Windows.Forms;
using Syncfusion.Windows.Forms.Grid;

namespace Sage.Windows.Forms.AOF.Design
{
	/// <summary>
	/// Edits a grid agent's column list at design time: offers the columns of the agent's grid
	/// (the grids of the designed form) in a <see cref="ColumnSelector"/>.
	/// </summary>
	public class GridColumnSelectionEditor : UITypeEditor
	{
		public override UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context)
		{
			return UITypeEditorEditStyle.Modal;
		}

		public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value)
		{
			StringCollection columns = new StringCollection();
			IComponent component = context == null ? null : context.Instance as IComponent;
			if (component != null && component.Site != null)
			{
				foreach (IComponent sibling in component.Site.Container.Components)
				{
					GridDataBoundGrid grid = sibling as GridDataBoundGrid;
					if (grid == null)
					{
						continue;
					}
					foreach (GridBoundColumn column in grid.Binder.InternalColumns)
					{
						if (!columns.Contains(column.MappingName))
						{
							columns.Add(column.MappingName);
						}
					}
				}
			}
			ColumnSelector selector = new ColumnSelector(value as StringCollection, columns, "Check the columns this agent works on.");
			return selector.ShowDialog() == DialogResult.OK ? selector.Results : value;
		}
	}
}
