/*
 * Draws a prompt over a combo box while the box has no selection. The adorner adds itself to the
 * element's adorner layer when constructed. It removes itself when the box gets a selection or is
 * disabled, and adds itself back when the selection is cleared or the box is enabled with none. The adorning
 * flag records whether it is in the layer, so it is never added twice. Prompt text, font and
 * colours are read from ComboBoxInputPrompt at each render.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Media;

namespace Sage.EstimatingIntegration.ExportWizard.Controls
{
  /// <summary>
  /// This adorner is used by the combo box input prompts.
  /// </summary>
  internal class ComboBoxPromptAdorner : Adorner
  {
    private const int LeftMargin = 10;
    private readonly ComboBox comboOwner;
    private bool adorning;

    /// <summary>
    /// Constructor.
    /// </summary>
    /// <param name="element">The element that this adorner will be applied to.</param>
    public ComboBoxPromptAdorner(UIElement element)
      : base(element)
    {
      // Clicks pass through the prompt to the combo box underneath.
      IsHitTestVisible = false;

      // check UI element type and cast if it's a combo box
      if (element is ComboBox)
      {
        comboOwner = element as ComboBox;
        comboOwner.SelectionChanged += ComboOwnerSelectionChanged;
        comboOwner.IsEnabledChanged += ComboOwnerIsEnabledChanged;
        // If the box was disabled, the handler attached above may run now and add the prompt; the
        // adorning check below then skips a second add.
        element.IsEnabled = true;
      }

      // prompt is on by default, so put it on and redraw it.
      AdornerLayer layer = AdornerLayer.GetAdornerLayer(AdornedElement);

      // GetAdornerLayer returns null when no adorner layer exists above the element, for example
      // before it is in a visual tree. In that case only a later event adds the prompt.
      if (layer != null && !adorning)
      {
        layer.Add(this);
        adorning = true;
      }

      AdornedElement.Focus();
    }

    /// <summary>
    /// Draws the element with the adorner manually so that a prompt and prompt decorator is also drawn.
    /// </summary>
    /// <param name="drawingContext">The Drawing Context that is being used to draw the element and the adorner.</param>
    protected override void OnRender(DrawingContext drawingContext)
    {
      // Nothing is drawn until the adorner has been laid out with a non-zero size.
      if (RenderSize.Width > 0 && RenderSize.Height > 0)
      {
        Typeface effect = new Typeface(
          ComboBoxInputPrompt.GetPromptFontFamily(AdornedElement),
          ComboBoxInputPrompt.GetPromptFontStyle(AdornedElement),
          ComboBoxInputPrompt.GetPromptFontWeight(AdornedElement),
          ComboBoxInputPrompt.GetPromptFontStretch(AdornedElement));

        // The text is limited to one line no wider than the element minus the left margin; a
        // 120-wide box leaves it 110.
        FormattedText contentText = new FormattedText(
          ComboBoxInputPrompt.GetPromptText(AdornedElement),
          System.Globalization.CultureInfo.CurrentCulture,
          System.Windows.FlowDirection.LeftToRight,
          effect,
          ComboBoxInputPrompt.GetPromptFontSize(AdornedElement),
          ComboBoxInputPrompt.GetPromptColor(AdornedElement),
          VisualTreeHelper.GetDpi(this).PixelsPerDip)
        {
          MaxTextWidth = AdornedElement.RenderSize.Width - LeftMargin,
          MaxLineCount = 1
        };

        // The background rectangle covers the whole element, so the combo box's own content is
        // hidden behind the prompt.
        drawingContext.DrawRectangle(
          ComboBoxInputPrompt.GetPromptBackColor(AdornedElement),
          BackPen,
          new Rect(AdornedElement.RenderSize));
        // The text is centred vertically and clamped at the top. A 22-high box with 16-high text
        // gives y = 3, while text taller than the box starts at 0.
        drawingContext.DrawText(
          contentText,
          new Point(LeftMargin, Math.Max((RenderSize.Height - contentText.Height) / 2, 0)));
      }
    }

    /// <summary>
    /// Event handler for the combo box's is enabled changed event
    /// </summary>
    /// <param name="sender">UI element that raised this event.</param>
    /// <param name="e">Event arguments for this event.</param>
    private void ComboOwnerIsEnabledChanged(object sender, DependencyPropertyChangedEventArgs e)
    {
      if (comboOwner != null)
      {
        AdornerLayer layer = AdornerLayer.GetAdornerLayer(AdornedElement);

        if (layer != null)
        {
          // The prompt is added only when the box is enabled, has no selection and the prompt is
          // not already shown. Disabling the box removes it.
          if (comboOwner.IsEnabled)
          {
            if (!adorning && comboOwner.SelectedIndex < 0)
            {
              layer.Add(this);
              adorning = true;
            }
          }
          else
          {
            layer.Remove(this);
            AdornedElement.Focus();
            adorning = false;
          }
        }
      }
      else
      {
        AdornerLayer layer = AdornerLayer.GetAdornerLayer(AdornedElement);

        if (layer != null && !adorning)
        {
          layer.Add(this);
          adorning = true;
        }
      }
    }

    /// <summary>
    /// Event handler for the combo box's selection changed event.
    /// </summary>
    /// <param name="sender">UI element that raised this event.</param>
    /// <param name="e">Event arguments for this event.</param>
    private void ComboOwnerSelectionChanged(object sender, SelectionChangedEventArgs e)
    {
      // SelectedIndex -1 means no selection, so the prompt is shown again; any real selection
      // hides it.
      if (comboOwner != null && comboOwner.SelectedIndex >= 0)
      {
        AdornerLayer layer = AdornerLayer.GetAdornerLayer(AdornedElement);

        if (layer != null)
        {
          layer.Remove(this);
          AdornedElement.Focus();
          adorning = false;
        }
      }
      else
      {
        AdornerLayer layer = AdornerLayer.GetAdornerLayer(AdornedElement);

        if (layer != null && !adorning)
        {
          layer.Add(this);
          adorning = true;
        }
      }
    }

    // keep the backpen transparent so the adorned element shows through.
    private static readonly Pen BackPen = new Pen(Brushes.Transparent, 0.0);
  }
}
