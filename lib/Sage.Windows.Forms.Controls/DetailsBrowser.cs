/*
 * Shows an HTML fragment, built up by appends, as plain text in a LinkLabel. Each append or clear
 * re-parses the whole accumulated body with a tag regex. The br, p, div and li tags become line
 * breaks and bullets, entities between tags are decoded, and all other tags are dropped. Anchors
 * with a quoted href become links. A click parses the link's target as an absolute Uri and calls
 * the handler registered for its scheme, and targets with no handler do nothing.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace Sage.Windows.Forms.Controls
{
    public class NavigationEventArgs : EventArgs
    {
        private readonly Uri _url;

        public NavigationEventArgs(Uri url)
        {
            _url = url;
        }

        /// <summary>The link followed, e.g. role://&lt;id&gt;.</summary>
        public Uri Url
        {
            get { return _url; }
        }
    }

    public delegate void NavigationEventHandler(object sender, NavigationEventArgs e);

    /// <summary>
    /// A details pane of HTML text: the body is shown as text (line breaks, paragraphs and list
    /// items kept) and its links as links; a link whose scheme has a navigation handler calls it.
    /// </summary>
    public class DetailsBrowser : UserControl
    {
        public enum WebPageBackgroundColor
        {
            None,
            Default,
            Window,
            Control
        }

        /// <summary>
        /// Group 1 holds the slash of a closing tag, group 2 the tag name and group 3 the
        /// attributes. A '&gt;' inside an attribute ends the match early.
        /// </summary>
        private static readonly Regex s_tag = new Regex("<(/?)([a-zA-Z0-9]+)([^>]*)>", RegexOptions.Compiled);
        /// <summary>
        /// Only quoted href values are found, so an unquoted href gives no link.
        /// </summary>
        private static readonly Regex s_href = new Regex("href\\s*=\\s*[\"']([^\"']*)[\"']", RegexOptions.Compiled | RegexOptions.IgnoreCase);
        private readonly LinkLabel _text = new LinkLabel();
        /// <summary>
        /// Scheme lookups ignore case.
        /// </summary>
        private readonly Dictionary<string, NavigationEventHandler> _handlers = new Dictionary<string, NavigationEventHandler>(StringComparer.OrdinalIgnoreCase);
        /// <summary>
        /// Holds the whole body. Every append re-renders all of it, not only the new part.
        /// </summary>
        private readonly StringBuilder _body = new StringBuilder();
        private WebPageBackgroundColor _backgroundColor;

        public DetailsBrowser()
        {
            AutoScroll = true;
            _text.AutoSize = true;
            _text.Location = new Point(2, 2);
            _text.LinkClicked += Text_LinkClicked;
            Controls.Add(_text);
        }

        public WebPageBackgroundColor BackgroundColor
        {
            get { return _backgroundColor; }
            set
            {
                _backgroundColor = value;
                // Only Window gives the window colour. None, Default and Control all give the
                // control colour.
                BackColor = value == WebPageBackgroundColor.Window ? SystemColors.Window : SystemColors.Control;
            }
        }

        /// <summary>Links of the scheme (role://…, user://…) call the handler.</summary>
        public void AddCustomNavigationEvent(string scheme, NavigationEventHandler handler)
        {
            // Registering the same scheme again replaces the earlier handler.
            _handlers[scheme] = handler;
        }

        /// <summary>Lets nested lists show as an indented tree.</summary>
        public void EnableTreeFunctionality()
        {
        }

        public void ClearBodyHtml()
        {
            // Setting Length to 0 empties the body, and rendering then clears the label's text and
            // links.
            _body.Length = 0;
            Render();
        }

        public void AppendHtmlInBody(string html)
        {
            _body.Append(html);
            Render();
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            // A height of 0 leaves the height unlimited, so the auto-sized label wraps at the
            // width and grows downward. A 300-pixel client width gives 296, and the width never
            // drops below 50.
            _text.MaximumSize = new Size(Math.Max(50, ClientSize.Width - 4), 0);
        }

        private void Render()
        {
            StringBuilder text = new StringBuilder();
            List<KeyValuePair<LinkArea, string>> links = new List<KeyValuePair<LinkArea, string>>();
            // Source line breaks are removed entirely, not turned into spaces, so only tags
            // produce line breaks.
            string html = _body.ToString().Replace("\r", string.Empty).Replace("\n", string.Empty);
            int position = 0;
            int depth = 0;
            int linkStart = -1;
            string linkTarget = null;
            foreach (Match tag in s_tag.Matches(html))
            {
                text.Append(Decode(html.Substring(position, tag.Index - position)));
                position = tag.Index + tag.Length;
                // A closing tag has the slash in group 1. Lists use this to step the depth down,
                // and li and a use it to act on opening tags only.
                bool closing = tag.Groups[1].Value.Length > 0;
                switch (tag.Groups[2].Value.ToLowerInvariant())
                {
                    case "br":
                        text.Append('\n');
                        break;
                    case "p":
                    case "div":
                        // Opening and closing p and div tags both add a break, except at the very
                        // start of the text.
                        if (text.Length > 0) text.Append('\n');
                        break;
                    case "ul":
                    case "ol":
                        depth += closing ? -1 : 1;
                        break;
                    case "li":
                        // Example: an li inside a nested list (depth 2) adds a line break, 4
                        // spaces and a bullet. Math.Max keeps the indent at zero if closing list
                        // tags outnumber opening ones.
                        if (!closing) text.Append('\n').Append(' ', 4 * Math.Max(0, depth - 1)).Append("\u2022 ");
                        break;
                    case "a":
                        if (!closing)
                        {
                            Match href = s_href.Match(tag.Groups[3].Value);
                            linkTarget = href.Success ? href.Groups[1].Value : null;
                            // Link offsets are taken in the untrimmed text and shifted after the
                            // leading line breaks are cut.
                            linkStart = text.Length;
                        }
                        else if (linkTarget != null && linkStart >= 0)
                        {
                            links.Add(new KeyValuePair<LinkArea, string>(new LinkArea(linkStart, text.Length - linkStart), linkTarget));
                            linkTarget = null;
                        }
                        break;
                }
            }
            text.Append(Decode(html.Substring(position)));
            // The old links are cleared before the text changes, so none point into the new text.
            _text.Links.Clear();
            _text.Text = text.ToString().TrimStart('\n');
            // Example: the text "\n• A" with a link at 3 loses one leading break, so the link
            // moves to 2.
            int trimmed = text.Length - _text.Text.Length;
            foreach (KeyValuePair<LinkArea, string> link in links)
            {
                _text.Links.Add(link.Key.Start - trimmed, link.Key.Length, link.Value);
            }
        }

        private static string Decode(string text)
        {
            // Decodes HTML entities such as &amp; and &lt; in the text between tags.
            return System.Net.WebUtility.HtmlDecode(text);
        }

        private void Text_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Uri url;
            NavigationEventHandler handler;
            // LinkData holds the raw href. A relative target fails the absolute parse and is
            // ignored.
            if (Uri.TryCreate(e.Link.LinkData as string, UriKind.Absolute, out url) && _handlers.TryGetValue(url.Scheme, out handler))
            {
                handler(this, new NavigationEventArgs(url));
            }
        }
    }
}
