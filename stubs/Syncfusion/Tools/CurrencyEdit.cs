// Stand-in for the Syncfusion tools' currency edit (a currency text box with a calculator button beside it):
// written from 060's credit-card setup designer code. The calculator is not rebuilt: its button stays hidden
// unless ShowCalculator is set, and then does nothing.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Syncfusion.Windows.Forms.Tools
{
    public enum ButtonTypes { Normal, Browse, Calculator, Down, Up, Left, Right }

    public enum CalculatorLayoutTypes { WindowsStandard, WindowsSimple, Financial }

    public enum CalcActions { CalcOperatorEquals, CalcOperatorNone }

    public enum CalculatorPopupAlignment { Left, Right }

    /// <summary>The calculator button of a currency edit.</summary>
    public class CalculatorButton : Button
    {
        public ButtonTypes ButtonType { get; set; }
        public Color ComboEditBackColor { get; set; }
        public bool IsMouseDown { get; set; }
        public int PreferredWidth { get { return Width; } set { Width = value; } }
    }

    /// <summary>A currency text box (its Text is the box's) with a calculator button.</summary>
    public class CurrencyEdit : UserControl, ISupportInitialize
    {
        public CurrencyEdit()
        {
            TextBox = new CurrencyTextBox { Dock = DockStyle.Fill };
            CalculatorButton = new CalculatorButton { Dock = DockStyle.Right, Visible = false };
            Controls.Add(TextBox);
            Controls.Add(CalculatorButton);
            TextBox.TextChanged += delegate { OnTextChanged(EventArgs.Empty); };
        }

        public CurrencyTextBox TextBox { get; }
        public CalculatorButton CalculatorButton { get; }
        public CalculatorLayoutTypes CalculatorLayoutType { get; set; }
        public CalcActions CloseAction { get; set; }
        public CalculatorPopupAlignment PopupCalculatorAlignment { get; set; }
        public bool ShowCalculator { get { return CalculatorButton.Visible; } set { CalculatorButton.Visible = value; } }
        public int SelectionLength { get { return TextBox.SelectionLength; } set { TextBox.SelectionLength = value; } }
        public int SelectionStart { get { return TextBox.SelectionStart; } set { TextBox.SelectionStart = value; } }
        public HorizontalAlignment TextAlign { get { return TextBox.TextAlign; } set { TextBox.TextAlign = value; } }

        /// <summary>The bindings of the text box (the designer hands it the box's own, which it is).</summary>
        public ControlBindingsCollection TextBoxBindings
        {
            get { return TextBox.DataBindings; }
            set { }
        }

        [Browsable(true)]
        public override string Text { get { return TextBox.Text; } set { TextBox.Text = value; } }

        public void BeginInit() { }
        public void EndInit() { }
    }
}
