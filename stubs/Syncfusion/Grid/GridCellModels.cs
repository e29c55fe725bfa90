// Stand-in for the Syncfusion grid's cell models and renderers, the list helpers and GridUtil:
// written from the calls in the suite's grid agents. A cell model stands for a cell type
// ("TextBox", "CheckBox", "ComboBox", ...); its renderer reaches the editor the grid shows for the
// current cell.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Syncfusion.Windows.Forms.Grid
{
    /// <summary>Names of the built-in cell types.</summary>
    public static class GridCellTypeName
    {
        public const string TextBox = "TextBox";
        public const string Static = "Static";
        public const string Header = "Header";
        public const string CheckBox = "CheckBox";
        public const string ComboBox = "ComboBox";
    }

    /// <summary>The cell models of a grid by cell type name; unknown names use the text box model.</summary>
    public class GridCellModelCollection
    {
        private readonly GridModel _model;
        private readonly Dictionary<string, GridCellModelBase> _models = new Dictionary<string, GridCellModelBase>(StringComparer.OrdinalIgnoreCase);

        internal GridCellModelCollection(GridModel model)
        {
            _model = model;
            _models[GridCellTypeName.TextBox] = new GridTextBoxCellModel(model);
            _models[GridCellTypeName.CheckBox] = new GridCheckBoxCellModel(model);
            _models[GridCellTypeName.ComboBox] = new GridComboBoxCellModel(model);
        }

        public GridCellModelBase this[string cellType]
        {
            get
            {
                GridCellModelBase m;
                return cellType != null && _models.TryGetValue(cellType, out m) ? m : _models[GridCellTypeName.TextBox];
            }
        }

        public void Add(string cellType, GridCellModelBase model) { _models[cellType] = model; }
    }

    public abstract class GridCellModelBase
    {
        private readonly Dictionary<GridControlBase, GridCellRendererBase> _renderers = new Dictionary<GridControlBase, GridCellRendererBase>();

        protected GridCellModelBase(GridModel grid) { Model = grid; }

        public GridModel Model { get; }

        public abstract GridCellRendererBase CreateRenderer(GridControlBase control);

        public GridCellRendererBase GetRenderer(GridControlBase control)
        {
            GridCellRendererBase r;
            if (!_renderers.TryGetValue(control, out r)) _renderers[control] = r = CreateRenderer(control);
            return r;
        }
    }

    public class GridTextBoxCellModel : GridCellModelBase
    {
        public GridTextBoxCellModel(GridModel grid) : base(grid) { }
        public override GridCellRendererBase CreateRenderer(GridControlBase control) { return new GridTextBoxCellRenderer(control, this); }
    }

    public class GridCheckBoxCellModel : GridCellModelBase
    {
        public GridCheckBoxCellModel(GridModel grid) : base(grid) { }
        public override GridCellRendererBase CreateRenderer(GridControlBase control) { return new GridCheckBoxCellRenderer(control, this); }
    }

    /// <summary>A drop-down list cell; its choices come from the style's ChoiceList or DataSource.</summary>
    public class GridComboBoxCellModel : GridTextBoxCellModel
    {
        public GridComboBoxCellModel(GridModel grid) : base(grid) { }

        /// <summary>Fills the list box with the choices of the style (display texts of the data source).</summary>
        public virtual void FillWithChoices(ListBox listBox, GridStyleInfo style, out bool exclusive)
        {
            exclusive = style.ExclusiveChoiceList || style.DropDownStyle == GridDropDownStyle.Exclusive;
            listBox.DataSource = null;
            listBox.Items.Clear();
            if (style.ChoiceList != null && style.ChoiceList.Count > 0)
            {
                foreach (string choice in style.ChoiceList) listBox.Items.Add(choice);
            }
            else if (style.DataSource != null)
            {
                listBox.DisplayMember = style.DisplayMember;
                listBox.ValueMember = style.ValueMember;
                listBox.DataSource = style.DataSource;
            }
        }
    }

    /// <summary>Reaches the editor of the current cell of a grid.</summary>
    public class GridCellRendererBase
    {
        protected GridCellRendererBase(GridControlBase grid, GridCellModelBase cellModel)
        {
            Grid = grid;
            Model = cellModel;
        }

        public GridControlBase Grid { get; }
        public GridCellModelBase Model { get; }
        public GridCurrentCell CurrentCell { get { return Grid.CurrentCell; } }

        /// <summary>The editing control while the current cell is edited, else null.</summary>
        public Control Control { get { return Grid.EditingControl; } }

        public bool HasFocusControl { get { return Control != null && Control.ContainsFocus; } }

        public string ControlText
        {
            get { return Control?.Text ?? string.Empty; }
            set
            {
                if (Control == null) return;
                Control.Text = value;
                Grid.NotifyCurrentCellDirty(true);
            }
        }

        public virtual bool CanPaste() { return Control is TextBoxBase && Clipboard.ContainsText(); }

        /// <summary>Pastes clipboard text into the editor at the caret.</summary>
        public virtual bool Paste()
        {
            var box = Control as TextBoxBase;
            if (box == null || !Clipboard.ContainsText()) return false;
            box.Paste();
            return true;
        }

        /// <summary>The client rectangle of a cell, in control coordinates.</summary>
        public Rectangle GetCellClientRectangle(int rowIndex, int colIndex, GridStyleInfo style, bool clipped)
        {
            return Grid.GetCellDisplayRectangle(colIndex - 1, rowIndex - 1, clipped);
        }
    }

    public class GridTextBoxCellRenderer : GridCellRendererBase
    {
        public GridTextBoxCellRenderer(GridControlBase grid, GridCellModelBase cellModel) : base(grid, cellModel) { }
        public TextBox TextBox { get { return Control as TextBox; } }
    }

    public class GridCheckBoxCellRenderer : GridCellRendererBase
    {
        public GridCheckBoxCellRenderer(GridControlBase grid, GridCellModelBase cellModel) : base(grid, cellModel) { }
    }

    /// <summary>A list box used to look up the choices of a combo box cell.</summary>
    public class GridComboBoxListBoxHelper : ListBox { }

    /// <summary>A list shown in the drop-down of a combo box.</summary>
    public class GridListControl : ListBox { }

    public static class GridUtil
    {
        /// <summary>True when any bit of <paramref name="flag"/> is set in <paramref name="value"/>.</summary>
        public static bool IsSet(int value, int flag) { return (value & flag) != 0; }
    }
}
