using System;
using System.Collections;
using System.Text;

namespace Sage.CRE300.Accounting
{
    /// <summary>
    /// The notes and file links of a compliance record as one text: the notes, then each link, each
    /// part ended by a line holding only the separator character.
    /// </summary>
    public static class AttachmentsHelper
    {
        private const string Separator = "\u001F";

        public static string FormatAttachments(string notes, ArrayList links)
        {
            StringBuilder text = new StringBuilder(notes ?? string.Empty);
            if (links != null)
            {
                foreach (object link in links)
                {
                    text.Append(Separator).Append(link);
                }
            }
            return text.ToString();
        }

        public static string GetNotes(string attachments)
        {
            return string.IsNullOrEmpty(attachments) ? string.Empty : attachments.Split(new[] { Separator }, StringSplitOptions.None)[0];
        }

        public static ArrayList GetLinks(string attachments)
        {
            ArrayList links = new ArrayList();
            if (!string.IsNullOrEmpty(attachments))
            {
                string[] parts = attachments.Split(new[] { Separator }, StringSplitOptions.None);
                for (int i = 1; i < parts.Length; i++)
                {
                    links.Add(parts[i]);
                }
            }
            return links;
        }
    }
}
