/*
 * Two sets of WPF attached properties let markup put a prompt on a combo box or a text box.
 * Setting PromptText runs a change callback which, for an element of the matching control type,
 * hooks the control's Loaded event. Each Loaded then constructs a new prompt adorner for that
 * control. The text box version hands the adorner the PromptText value from the change that hooked
 * the event, while the combo box version passes only the control. The colour and font properties
 * are plain attached properties with defaults and no callbacks, so changing them does not by
 * itself make or touch an adorner.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

namespace Sage.EstimatingIntegration.ExportWizard.Controls
{
    /// <summary>
    /// Attached properties that show a prompt over an empty combo box: setting PromptText on a combo
    /// box puts a <see cref="ComboBoxPromptAdorner"/> on it once it is loaded; the other properties
    /// give the prompt's font and colours.
    /// </summary>
    public static class ComboBoxInputPrompt
    {
        /// <summary>
        /// The default is the empty string, and WPF calls OnPromptTextChanged only when the
        /// effective value changes. Setting PromptText to "" on a fresh combo box therefore hooks
        /// nothing, while setting "Select a job" hooks Loaded.
        /// </summary>
        public static readonly DependencyProperty PromptTextProperty = DependencyProperty.RegisterAttached(
            "PromptText", typeof(string), typeof(ComboBoxInputPrompt), new FrameworkPropertyMetadata(string.Empty, OnPromptTextChanged));
        /// <summary>
        /// These defaults apply wherever a property is not set: a gray prompt on a transparent
        /// background, in the system message font and size, italic, with normal weight and stretch.
        /// The two SystemFonts values are read once, when the class is first initialized, so later
        /// changes to the system fonts do not reach the defaults.
        /// </summary>
        public static readonly DependencyProperty PromptColorProperty = DependencyProperty.RegisterAttached(
            "PromptColor", typeof(Brush), typeof(ComboBoxInputPrompt), new FrameworkPropertyMetadata(Brushes.Gray));
        public static readonly DependencyProperty PromptBackColorProperty = DependencyProperty.RegisterAttached(
            "PromptBackColor", typeof(Brush), typeof(ComboBoxInputPrompt), new FrameworkPropertyMetadata(Brushes.Transparent));
        public static readonly DependencyProperty PromptFontFamilyProperty = DependencyProperty.RegisterAttached(
            "PromptFontFamily", typeof(FontFamily), typeof(ComboBoxInputPrompt), new FrameworkPropertyMetadata(SystemFonts.MessageFontFamily));
        public static readonly DependencyProperty PromptFontSizeProperty = DependencyProperty.RegisterAttached(
            "PromptFontSize", typeof(double), typeof(ComboBoxInputPrompt), new FrameworkPropertyMetadata(SystemFonts.MessageFontSize));
        public static readonly DependencyProperty PromptFontStyleProperty = DependencyProperty.RegisterAttached(
            "PromptFontStyle", typeof(FontStyle), typeof(ComboBoxInputPrompt), new FrameworkPropertyMetadata(FontStyles.Italic));
        public static readonly DependencyProperty PromptFontWeightProperty = DependencyProperty.RegisterAttached(
            "PromptFontWeight", typeof(FontWeight), typeof(ComboBoxInputPrompt), new FrameworkPropertyMetadata(FontWeights.Normal));
        public static readonly DependencyProperty PromptFontStretchProperty = DependencyProperty.RegisterAttached(
            "PromptFontStretch", typeof(FontStretch), typeof(ComboBoxInputPrompt), new FrameworkPropertyMetadata(FontStretches.Normal));

        /// <summary>
        /// The Get/Set pairs are what XAML needs to accept ComboBoxInputPrompt.PromptText="..." and
        /// the other properties on an element. Each getter casts the stored object back to the type
        /// the property was registered with.
        /// </summary>
        public static string GetPromptText(DependencyObject element) { return (string)element.GetValue(PromptTextProperty); }
        public static void SetPromptText(DependencyObject element, string value) { element.SetValue(PromptTextProperty, value); }
        public static Brush GetPromptColor(DependencyObject element) { return (Brush)element.GetValue(PromptColorProperty); }
        public static void SetPromptColor(DependencyObject element, Brush value) { element.SetValue(PromptColorProperty, value); }
        public static Brush GetPromptBackColor(DependencyObject element) { return (Brush)element.GetValue(PromptBackColorProperty); }
        public static void SetPromptBackColor(DependencyObject element, Brush value) { element.SetValue(PromptBackColorProperty, value); }
        public static FontFamily GetPromptFontFamily(DependencyObject element) { return (FontFamily)element.GetValue(PromptFontFamilyProperty); }
        public static void SetPromptFontFamily(DependencyObject element, FontFamily value) { element.SetValue(PromptFontFamilyProperty, value); }
        public static double GetPromptFontSize(DependencyObject element) { return (double)element.GetValue(PromptFontSizeProperty); }
        public static void SetPromptFontSize(DependencyObject element, double value) { element.SetValue(PromptFontSizeProperty, value); }
        public static FontStyle GetPromptFontStyle(DependencyObject element) { return (FontStyle)element.GetValue(PromptFontStyleProperty); }
        public static void SetPromptFontStyle(DependencyObject element, FontStyle value) { element.SetValue(PromptFontStyleProperty, value); }
        public static FontWeight GetPromptFontWeight(DependencyObject element) { return (FontWeight)element.GetValue(PromptFontWeightProperty); }
        public static void SetPromptFontWeight(DependencyObject element, FontWeight value) { element.SetValue(PromptFontWeightProperty, value); }
        public static FontStretch GetPromptFontStretch(DependencyObject element) { return (FontStretch)element.GetValue(PromptFontStretchProperty); }
        public static void SetPromptFontStretch(DependencyObject element, FontStretch value) { element.SetValue(PromptFontStretchProperty, value); }

        /// <summary>
        /// Elements other than a ComboBox are ignored without error. Each change of PromptText adds
        /// one more Loaded handler, and none is removed, so every handler runs on every Loaded and
        /// each one constructs its own adorner.
        /// </summary>
        private static void OnPromptTextChanged(DependencyObject element, DependencyPropertyChangedEventArgs e)
        {
            ComboBox comboBox = element as ComboBox;
            if (comboBox != null)
            {
                // e.NewValue is not used here: the combo box adorner gets only the control, and
                // the new adorner is not kept in any field.
                comboBox.Loaded += delegate { new ComboBoxPromptAdorner(comboBox); };
            }
        }
    }

    /// <summary>
    /// Attached properties that show a prompt over an empty text box: setting PromptText on a text
    /// box puts a <see cref="TextBoxPromptAdorner"/> with that text on it once it is loaded; the other
    /// properties give the prompt's font and colours.
    /// </summary>
    public static class TextBoxInputPrompt
    {
        /// <summary>
        /// These are registered with TextBoxInputPrompt as owner, so they are separate properties
        /// from the combo box ones of the same names. A value set through ComboBoxInputPrompt on a
        /// text box is not seen here, and the reverse also holds.
        /// </summary>
        public static readonly DependencyProperty PromptTextProperty = DependencyProperty.RegisterAttached(
            "PromptText", typeof(string), typeof(TextBoxInputPrompt), new FrameworkPropertyMetadata(string.Empty, OnPromptTextChanged));
        public static readonly DependencyProperty PromptColorProperty = DependencyProperty.RegisterAttached(
            "PromptColor", typeof(Brush), typeof(TextBoxInputPrompt), new FrameworkPropertyMetadata(Brushes.Gray));
        public static readonly DependencyProperty PromptBackColorProperty = DependencyProperty.RegisterAttached(
            "PromptBackColor", typeof(Brush), typeof(TextBoxInputPrompt), new FrameworkPropertyMetadata(Brushes.Transparent));
        public static readonly DependencyProperty PromptFontFamilyProperty = DependencyProperty.RegisterAttached(
            "PromptFontFamily", typeof(FontFamily), typeof(TextBoxInputPrompt), new FrameworkPropertyMetadata(SystemFonts.MessageFontFamily));
        public static readonly DependencyProperty PromptFontSizeProperty = DependencyProperty.RegisterAttached(
            "PromptFontSize", typeof(double), typeof(TextBoxInputPrompt), new FrameworkPropertyMetadata(SystemFonts.MessageFontSize));
        public static readonly DependencyProperty PromptFontStyleProperty = DependencyProperty.RegisterAttached(
            "PromptFontStyle", typeof(FontStyle), typeof(TextBoxInputPrompt), new FrameworkPropertyMetadata(FontStyles.Italic));
        public static readonly DependencyProperty PromptFontWeightProperty = DependencyProperty.RegisterAttached(
            "PromptFontWeight", typeof(FontWeight), typeof(TextBoxInputPrompt), new FrameworkPropertyMetadata(FontWeights.Normal));
        public static readonly DependencyProperty PromptFontStretchProperty = DependencyProperty.RegisterAttached(
            "PromptFontStretch", typeof(FontStretch), typeof(TextBoxInputPrompt), new FrameworkPropertyMetadata(FontStretches.Normal));

        public static string GetPromptText(DependencyObject element) { return (string)element.GetValue(PromptTextProperty); }
        public static void SetPromptText(DependencyObject element, string value) { element.SetValue(PromptTextProperty, value); }
        public static Brush GetPromptColor(DependencyObject element) { return (Brush)element.GetValue(PromptColorProperty); }
        public static void SetPromptColor(DependencyObject element, Brush value) { element.SetValue(PromptColorProperty, value); }
        public static Brush GetPromptBackColor(DependencyObject element) { return (Brush)element.GetValue(PromptBackColorProperty); }
        public static void SetPromptBackColor(DependencyObject element, Brush value) { element.SetValue(PromptBackColorProperty, value); }
        public static FontFamily GetPromptFontFamily(DependencyObject element) { return (FontFamily)element.GetValue(PromptFontFamilyProperty); }
        public static void SetPromptFontFamily(DependencyObject element, FontFamily value) { element.SetValue(PromptFontFamilyProperty, value); }
        public static double GetPromptFontSize(DependencyObject element) { return (double)element.GetValue(PromptFontSizeProperty); }
        public static void SetPromptFontSize(DependencyObject element, double value) { element.SetValue(PromptFontSizeProperty, value); }
        public static FontStyle GetPromptFontStyle(DependencyObject element) { return (FontStyle)element.GetValue(PromptFontStyleProperty); }
        public static void SetPromptFontStyle(DependencyObject element, FontStyle value) { element.SetValue(PromptFontStyleProperty, value); }
        public static FontWeight GetPromptFontWeight(DependencyObject element) { return (FontWeight)element.GetValue(PromptFontWeightProperty); }
        public static void SetPromptFontWeight(DependencyObject element, FontWeight value) { element.SetValue(PromptFontWeightProperty, value); }
        public static FontStretch GetPromptFontStretch(DependencyObject element) { return (FontStretch)element.GetValue(PromptFontStretchProperty); }
        public static void SetPromptFontStretch(DependencyObject element, FontStretch value) { element.SetValue(PromptFontStretchProperty, value); }

        /// <summary>
        /// This follows the same hooking as the combo box callback, but it acts only on TextBox
        /// elements.
        /// </summary>
        private static void OnPromptTextChanged(DependencyObject element, DependencyPropertyChangedEventArgs e)
        {
            TextBox textBox = element as TextBox;
            if (textBox != null)
            {
                // The delegate captures e, so the adorner gets the PromptText of the change that
                // added this handler, not the value current at Loaded. For example, setting "A"
                // and then "B" before loading leaves two handlers, which make one adorner with "A"
                // and one with "B".
                textBox.Loaded += delegate { new TextBoxPromptAdorner(textBox, (string)e.NewValue); };
            }
        }
    }
}
