/*
 * Builds a text document as an ordered list of fragments. Tabs, text and line breaks are each
 * stored as separate entries, and the document text is their plain concatenation. Every write path
 * ends in Write(int, string) or WriteLine(int, string), which add the leading tabs before the
 * text.
 */
using System;
using System.Collections.Specialized;

namespace ZenmeZa
{
    public class TextDocumentBuilder
    {
        /// <summary>
        /// Holds fragments, not lines. WriteLine(2, "x") adds "\t", "\t", "x" and
        /// Environment.NewLine, which join to one indented line.
        /// </summary>
        private StringCollection m_document = new StringCollection();

        public TextDocumentBuilder()
        {
            
        }

        public void Clear()
        {
            m_document.Clear();
        }

        public void AddTabs( int numTabs )
        {
            for (int i = 0; i < numTabs; i++)
            {
                Write("\t");
            }
        }

        public void AddTabsAndNewline( int numTabs )
        {
            AddTabs( numTabs );
            AddNewline();
        }

        public void AddNewline()
        {
            Write( Environment.NewLine );
        }

        public void Write( string text )
        {
            Write( 0, text );
        }

        public void WriteFormatted( string text, params object[] args )
        {
            // string.Format throws FormatException when the placeholders and args don't match, and
            // nothing is added.
            string formatted = string.Format( text, args );

            Write( formatted );
        }

        public void WriteFormatted( int numTabs, string text, params object[] args )
        {
            string formatted = string.Format( text, args);

            Write( numTabs, formatted );
        }

        public void Write( int numTabs, string text )
        {
            AddTabs(numTabs);

            m_document.Add(text);
        }

        public void WriteLine( string text )
        {
           WriteLine( 0, text );
        }

        public void WriteLine( int numTabs, string text )
        {
            AddTabs( numTabs ); 

            m_document.Add( text );
            AddNewline();
        }

        public void WriteFormattedLine( int numTabs, string text, params object[] args)
        {
            AddTabs( numTabs );

            // Tabs are added here and the called overload adds none, so indentation is not applied
            // twice.
            WriteFormattedLine( text, args );
        }

        public void WriteFormattedLine( string text, params object[] args)
        {
            string formatted = string.Format( text, args );

            WriteLine( formatted );
        }

        public void Dump()
        {
            foreach( string item in m_document)
            {
                Console.Write( item );
            }
        }

        public string GetDocumentText()
        {
            // Joins with appendNewLines false, so fragments meet exactly as written. Line breaks
            // appear only where AddNewline or a WriteLine call put them.
            return StringFileUtils.ConvertStringCollection( m_document, false );
        }

        public bool SaveDocument( string fullPathToDocumentFile )
        {
            return StringFileUtils.SaveStringCollection( m_document, fullPathToDocumentFile, false );
        }


    }
}
