/*
 * Draws a prompt string over a text box as an adorner, and adds itself to or removes itself from
 * the element's adorner layer so the prompt shows only when wanted. The constructor subscribes to
 * the text box's TextChanged and IsEnabledChanged events. The handlers remove the adorner when the
 * box has text or is disabled, and add it back when the text is empty or an empty box is enabled.
 * OnRender fills the box area with the prompt background and draws the text, with font and colours
 * read for each element through the TextBoxInputPrompt getters. A mouse press also removes the
 * adorner and clears the box's read-only flag.
 */
namespace Sage.EstimatingIntegration.ExportWizard.Controls
{
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Documents;
    using System.Windows.Media;

    /// <summary>
    /// Defines an adorner that shows the input prompt on the text box.
    /// </summary>
    internal class TextBoxPromptAdorner : Adorner
    {
        /// <summary>
        /// This member stores the pen that is used for drawing background.
        /// </summary>
        private static readonly Pen BackPen = new Pen(Brushes.Transparent, 0);

        /// <summary>
        /// This member defines start point for calculating x and y coordinates of prompt text on text box.
        /// </summary>
        private static readonly Point StartPoint = new Point(10, 3);

        /// <summary>
        /// This member defines the prompt text.
        /// </summary>
        private readonly string promptText;

        /// <summary>
        /// This member stores the owner text box.
        /// </summary>
        private readonly TextBox textBoxOwner;

        /// <summary>
        /// Initializes a new instance of the <see cref="TextBoxPromptAdorner"/> class.
        /// </summary>
        /// <param name="element">Reference to UI element where the prompt should be added.</param>
        /// <param name="text">The prompt to be shown.</param>
        public TextBoxPromptAdorner(UIElement element, string text)
            : base(element)
        {
            // Turning off hit testing lets mouse input pass through the prompt to the text box
            // beneath it.
            this.IsHitTestVisible = false;
            // Only a TextBox gets handlers attached; for any other element textBoxOwner stays null
            // and neither event handler is subscribed.
            if (element is TextBox)
            {
                this.textBoxOwner = element as TextBox;
                // These subscriptions are not removed in this class, so the text box holds a
                // reference to this adorner for as long as the box lives.
                this.textBoxOwner.TextChanged += this.TextBoxOwnerTextChanged;
                this.textBoxOwner.IsEnabledChanged += this.TextBoxOwnerIsEnabledChanged;
                // This runs after the subscriptions, so if the box was disabled, IsEnabledChanged
                // fires here and the handler adds the adorner to the layer at once.
                element.IsEnabled = true;
            }

            this.promptText = text;
            // Focus is requested for the adorned element, not for the adorner.
            this.AdornedElement.Focus();
        }

        /// <summary>
        /// This method handles the 'IsEnabledChanged' event of text box.
        /// </summary>
        /// <param name="sender">Reference to source object.</param>
        /// <param name="e">Event data associated with event.</param>
        private void TextBoxOwnerIsEnabledChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            // With an owner, enabling an empty box adds the prompt once and disabling removes it.
            // Without an owner, the adorner is always added.
            if (this.textBoxOwner != null)
            {
                // GetAdornerLayer returns null when no adorner layer exists above the element, for
                // example before it is in a visual tree, and in that case nothing changes.
                AdornerLayer layer = AdornerLayer.GetAdornerLayer(this.AdornedElement);

                if (layer != null)
                {
                    if (this.textBoxOwner.IsEnabled)
                    {
                        if (string.IsNullOrEmpty(this.textBoxOwner.Text) && VisualTreeHelper.GetParent(this) != layer)
                        {
                            layer.Add(this);
                        }
                    }
                    else
                    {
                        layer.Remove(this);
                        this.AdornedElement.Focus();
                    }
                }
            }
            else
            {
                AdornerLayer layer = AdornerLayer.GetAdornerLayer(this.AdornedElement);

                if (layer != null)
                {
                    layer.Add(this);
                }
            }
        }

        /// <summary>
        /// This method handles the 'TextChanged' event of text box.
        /// </summary>
        /// <param name="sender">Reference to source object.</param>
        /// <param name="e">Event data associated with event.</param>
        private void TextBoxOwnerTextChanged(object sender, TextChangedEventArgs e)
        {
            // Any non-empty text hides the prompt, and empty text brings it back. For example,
            // typing "a" removes the adorner, and backspacing to "" adds it again.
            if (this.textBoxOwner != null && !string.IsNullOrEmpty(this.textBoxOwner.Text))
            {
                AdornerLayer layer = AdornerLayer.GetAdornerLayer(this.AdornedElement);

                if (layer != null)
                {
                    layer.Remove(this);
                    this.AdornedElement.Focus();
                }
            }
            else
            {
                AdornerLayer layer = AdornerLayer.GetAdornerLayer(this.AdornedElement);

                if (layer != null)
                {
                    layer.Add(this);
                }
            }
        }

        /// <summary>
        /// This method handles the 'Render' event of adorner.
        /// </summary>
        /// <param name="drawingContext">Drawing context where the input prompt element should be drawn.</param>
        protected override void OnRender(DrawingContext drawingContext)
        {
            // The FormattedText is rebuilt on every render from the current prompt settings, so
            // changes to the font or colour appear on the next render. PixelsPerDip comes from the
            // adorner's own DPI so the text scales correctly on high-DPI displays.
            FormattedText formattedText = new FormattedText(
                                            this.promptText,
                                            System.Globalization.CultureInfo.CurrentCulture,
                                            FlowDirection.LeftToRight,
                                            new Typeface(
                                                TextBoxInputPrompt.GetPromptFontFamily(this.AdornedElement),
                                                TextBoxInputPrompt.GetPromptFontStyle(this.AdornedElement),
                                                TextBoxInputPrompt.GetPromptFontWeight(this.AdornedElement),
                                                TextBoxInputPrompt.GetPromptFontStretch(this.AdornedElement)),
                                            TextBoxInputPrompt.GetPromptFontSize(this.AdornedElement),
                                            TextBoxInputPrompt.GetPromptColor(this.AdornedElement),
                                            VisualTreeHelper.GetDpi(this).PixelsPerDip);
            // The rectangle covers the adorned element's full render size, and the transparent
            // zero-width pen draws no border, so the prompt background covers the box's own
            // background.
            drawingContext.DrawRectangle(TextBoxInputPrompt.GetPromptBackColor(this.AdornedElement), BackPen, new Rect(this.AdornedElement.RenderSize));
            // The text is drawn at a fixed offset of 10 right and 3 down from the box's top-left
            // corner, whatever the box's padding or font size.
            drawingContext.DrawText(formattedText, StartPoint);
        }

        /// <summary>
        /// This method handles the 'MouseDown' event.
        /// </summary>
        /// <param name="e">Event data associated with event.</param>
        protected override void OnMouseDown(System.Windows.Input.MouseButtonEventArgs e)
        {
            // A press removes the prompt, clears read-only and focuses the box so typing can start
            // right away; the base call still runs either way.
            AdornerLayer layer = AdornerLayer.GetAdornerLayer(this.AdornedElement);
            if (layer != null)
            {
                layer.Remove(this);
                EnableDisableElement(this.AdornedElement, false);
                this.AdornedElement.Focus();
            }

            base.OnMouseDown(e);
        }

        /// <summary>
        /// Sets IsReadOnly to the block argument; elements that are not a TextBox are left
        /// unchanged.
        /// </summary>
        private static void EnableDisableElement(UIElement element, bool block)
        {
            TextBox textBox = element as TextBox;
            if (textBox != null)
            {
                textBox.IsReadOnly = block;
            }
        }
    }
}
