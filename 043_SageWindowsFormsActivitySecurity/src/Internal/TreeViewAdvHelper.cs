/*
 * Paints a bracketed label, as plain text or as an underlined link, just to the right of a tree
 * node's own text. Each piece is placed by measuring the previous piece with the paint Graphics
 * and advancing x by 95% of its width. DrawLink also records where the link text starts and ends
 * in the node's NodeData, so click positions can later be compared against that range.
 */
using System;
using System.Drawing;

using Syncfusion.Windows.Forms.Tools;

namespace Sage.Windows.Forms.ActivitySecurity.Internal
{
	/// <summary>
	/// Summary description for TreeViewAdvHelper.
	/// </summary>
    internal static class TreeViewAdvHelper
    {
        #region Draw Methods
        /// <summary>
        /// Draws a text element for an Entity Node in the tree view.
        /// </summary>
        /// <param name="e">Tree node</param>
        /// <param name="text">Text</param>
        public static void DrawText(TreeNodeAdvPaintEventArgs e, string text)
        {
            // Comment for the node being painted; its text bounds anchor the label.
            TreeNodeAdv node = e.Node;

            // Create our brush
            Brush brush = new SolidBrush(SystemColors.WindowText);
            // Starts two pixels right of the node's text; for example, with TextBounds.Right =
            // 100, x = 102.
            int x = node.TextBounds.Right + 2;
            // Centres the label vertically within the node; for example, with Bounds.Y = 40,
            // Height = 20 and TextBounds.Height = 14, y = 40 + 3 = 43.
            int y = node.Bounds.Y + ((node.Height - node.TextBounds.Height) / 2);
            
            // Draw a left parenthesis before string
            e.Graphics.DrawString(Strings.Left_Parenthesis, node.Font, brush, x, y);

            // Get the size of our previously drawn string and add it to x
            Size size = e.Graphics.MeasureString(Strings.Left_Parenthesis, node.Font).ToSize();
            // Advances by 95% of the measured width, rounded; a 6-pixel parenthesis gives 5.7,
            // which becomes 6, so x goes from 102 to 108.
            x = x + System.Convert.ToInt32(size.Width*.95);

            // Draw our string at the correct position
            e.Graphics.DrawString(text, node.Font, brush, x, y);
            
            // Get the size of our previously drawn string and add it to x
            size = e.Graphics.MeasureString(text, node.Font).ToSize();
            // The same rule applies for the text; a 40-pixel string adds 38, which puts the
            // closing parenthesis at 146 in the example.
            x = x + System.Convert.ToInt32(size.Width*.95);

            // Add a right parenthesis after string
            e.Graphics.DrawString(Strings.Right_Parenthesis, node.Font, brush, x, y);
            brush.Dispose();
        }

        /// <summary>
        /// Draws a link element for an Entity Node in the tree view.
        /// </summary>
        /// <param name="e">Tree node</param>
        /// <param name="linkText">Link Text</param>
        public static void DrawLink(TreeNodeAdvPaintEventArgs e, string linkText)
        {
            // The node's Tag must hold a NodeData, because the click zone is written into it
            // below.
            TreeNodeAdv node = e.Node;

            // Get the appropriate data for the node
            NodeData data = node.Tag as NodeData;

            // Create our brushes

            Brush blackBrush = new SolidBrush(SystemColors.WindowText);

            // The LinkLabel is created only to read the platform's link colour for the brush.
            System.Windows.Forms.LinkLabel linkLabel = new System.Windows.Forms.LinkLabel();
            Brush blueBrush = new SolidBrush(linkLabel.LinkColor);
            linkLabel.Dispose();

            // The underlined copy of the node font is used for the link text and for measuring it,
            // so the recorded zone matches the drawn width.
            Font fnt = new Font(node.Font, FontStyle.Underline);
            
            // The same placement is used as in DrawText, so both label kinds line up.
            int x = node.TextBounds.Right + 2;
            int y = node.Bounds.Y + ((node.Height - node.TextBounds.Height) / 2);
            
            // Draw a left parenthesis before string
            e.Graphics.DrawString(Strings.Left_Parenthesis, node.Font, blackBrush, x, y);

            // Get the size of our previously drawn string and add it to x
            Size size = e.Graphics.MeasureString(Strings.Left_Parenthesis, node.Font).ToSize();
            // After this line, x marks where the link text will begin.
            x = x + System.Convert.ToInt32(size.Width*.95);

            // save left zone locaion for later so we can detect clicks there.
            data.ClickZoneLeftX = x;

            // Draw our string at the correct position
            e.Graphics.DrawString(linkText, fnt, blueBrush, x, y);

            // Get the size of our previously drawn string and add it to x
            size = e.Graphics.MeasureString(linkText, fnt).ToSize();
            // After this line, x marks where the link text ends and the closing parenthesis
            // starts.
            x = x + System.Convert.ToInt32(size.Width*.95);

            // save right ZONE informaiton for later so we can detect clicks there.
            data.ClickZoneRightX = x;

            // Add a right parenthesis after string
            e.Graphics.DrawString(Strings.Right_Parenthesis, node.Font, blackBrush, x, y);
            blackBrush.Dispose();
            blueBrush.Dispose();
            fnt.Dispose();
        }
        #endregion
    }
}
