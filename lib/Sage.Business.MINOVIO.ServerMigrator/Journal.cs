/*
 * Keeps a migration's journal lines, headed by a title, the local time and a blank line, and
 * writes them as a small hand-built PDF. Save splits the lines into pages of sixty and lists the
 * PDF objects in a fixed order, so each object's number is its position plus one. It then writes
 * them after the header, recording each one's offset for the cross-reference table the trailer
 * points to. Because Escape reduces all text to ASCII, character counts serve as byte counts.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text;

namespace Sage.Business.MINOVIO.ServerMigrator
{
    /// <summary>
    /// The journal of a migration: its lines, saved as a PDF file (A4 pages of text in the
    /// standard Helvetica font).
    /// </summary>
    internal class Journal
    {
        /// <summary>
        /// Sixty lines at a 12-point leading from y=800 put the last line at 800 - 59 × 12 = 92,
        /// still above the page's bottom.
        /// </summary>
        private const int LinesPerPage = 60;
        private readonly List<string> m_lines = new List<string>();

        public Journal(string title)
        {
            m_lines.Add(title);
            m_lines.Add(DateTime.Now.ToString(CultureInfo.CurrentCulture));
            m_lines.Add(string.Empty);
        }

        public void Add(string line)
        {
            m_lines.Add(line);
        }

        public void Save(string fileName)
        {
            // Ceiling division: 61 lines give (61 + 59) / 60 = 2 pages.
            int pageCount = Math.Max(1, (m_lines.Count + LinesPerPage - 1) / LinesPerPage);
            List<string> objects = new List<string>();
            // Numbers follow this order: catalog 1, page tree 2, font 3, then page k at 4 + 2k and
            // its content at 5 + 2k, as the references below assume.
            objects.Add("<< /Type /Catalog /Pages 2 0 R >>");
            StringBuilder kids = new StringBuilder();
            for (int page = 0; page < pageCount; page++)
            {
                kids.AppendFormat("{0} 0 R ", 4 + 2 * page);
            }
            objects.Add(string.Format("<< /Type /Pages /Kids [{0}] /Count {1} >>", kids.ToString().Trim(), pageCount));
            objects.Add("<< /Type /Font /Subtype /Type1 /BaseFont /Helvetica /Encoding /WinAnsiEncoding >>");
            for (int page = 0; page < pageCount; page++)
            {
                // Font F1 at 9 points, 12 points between lines, first line at x=40, y=800; each Tj
                // shows a line and T* moves down one line.
                StringBuilder content = new StringBuilder("BT /F1 9 Tf 12 TL 40 800 Td\n");
                for (int line = page * LinesPerPage; line < Math.Min(m_lines.Count, (page + 1) * LinesPerPage); line++)
                {
                    content.Append('(').Append(Escape(m_lines[line])).Append(") Tj T*\n");
                }
                content.Append("ET");
                objects.Add(string.Format("<< /Type /Page /Parent 2 0 R /MediaBox [0 0 595 842] /Resources << /Font << /F1 3 0 R >> >> /Contents {0} 0 R >>", 5 + 2 * page));
                objects.Add(string.Format("<< /Length {0} >>\nstream\n{1}\nendstream", content.Length, content));
            }

            StringBuilder pdf = new StringBuilder("%PDF-1.4\n");
            List<int> offsets = new List<int>();
            for (int index = 0; index < objects.Count; index++)
            {
                offsets.Add(pdf.Length);
                pdf.AppendFormat("{0} 0 obj\n{1}\nendobj\n", index + 1, objects[index]);
            }
            int xref = pdf.Length;
            pdf.AppendFormat("xref\n0 {0}\n0000000000 65535 f \n", objects.Count + 1);
            foreach (int offset in offsets)
            {
                // Each entry is exactly 20 bytes, hence the space before the newline.
                pdf.AppendFormat("{0:D10} 00000 n \n", offset);
            }
            pdf.AppendFormat("trailer\n<< /Size {0} /Root 1 0 R >>\nstartxref\n{1}\n%%EOF\n", objects.Count + 1, xref);
            File.WriteAllBytes(fileName, Encoding.ASCII.GetBytes(pdf.ToString()));
        }

        /// <summary>
        /// The text as a PDF string's content: backslashes and parentheses escaped, characters
        /// outside ASCII as '?'.
        /// </summary>
        private static string Escape(string text)
        {
            StringBuilder escaped = new StringBuilder();
            foreach (char character in text)
            {
                // An unescaped parenthesis or backslash would end or break the string literal; for
                // example "a(b)é" becomes "a\(b\)?".
                if (character == '\\' || character == '(' || character == ')')
                {
                    escaped.Append('\\');
                }
                escaped.Append(character < 32 || character > 126 ? '?' : character);
            }
            return escaped.ToString();
        }
    }
}
