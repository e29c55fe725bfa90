/*
 * Moves text between files, StringCollection objects and BufferedStringWriter buffers. Loading
 * reads a file line by line into a collection. Saving wraps a collection in a writer, joins its
 * buffer into one string through ConvertStringWriter and writes that string to a path. The
 * overloads without a path first call ShowSaveReportDlg, which shows a save dialog and rejects
 * folders that fail the PathUtils checks, warning the user in a message box. Write failures come
 * back as false, while read errors are thrown.
 */
using System;
using System.IO;
using System.Text;
using System.Collections.Specialized;
using Sage.IO;
using Sage.Configuration;
using System.Windows.Forms;
using ZenmeZa.Resources;

namespace ZenmeZa
{
	/// <summary>
	/// This class is used to assist
	///  in the handling of string collections, buffered string writers,
	///  and saving/loading documents of these types to and from the
	///  file system.
	/// </summary>
	public class StringFileUtils
	{
        #region GetStringCollection functions

        /// <summary>
        /// This functions returns a BufferedStringWriter that is 
        /// filled with the text from the file on disk specified
        /// by the fullPathToTextFile.
        /// </summary>
        /// <param name="fullPathToTextFile">The path to the file to be opened</param>
        /// <returns>A BufferedStringWriter filled from the file specified</returns>
        public static BufferedStringWriter GetStringWriter( string fullPathToTextFile )
        {
            // The file is loaded first, so every exception from GetStringCollection also comes out
            // of this call.
            return new BufferedStringWriter( GetStringCollection(fullPathToTextFile));
        }

        /// <summary>
        /// This function returns a StringCollection filled with the contents from the
        /// file path specifed by the fullPathToTextFile
        /// </summary>
        /// <param name="fullPathToTextFile">The path to file to be opened</param>
        /// <returns>A string collection filled insiode</returns>
        public static StringCollection GetStringCollection( string fullPathToTextFile )
        {
            // Null and empty paths are both reported as ArgumentNullException, before any file
            // access.
            if( string.IsNullOrEmpty(fullPathToTextFile) )
            {
                throw new ArgumentNullException("fullPathToTextFile");
            }

            StringCollection temp = new StringCollection();
            try
            {
                StreamReader sr = new StreamReader(fullPathToTextFile);
                while( !sr.EndOfStream )
                {
                    // ReadLine strips line terminators, so entries hold no newline characters. No
                    // empty entry is added after a final terminator.
                    temp.Add( sr.ReadLine() );
                }
                sr.Close();
            }
            catch( Exception e )
            {
                throw e;
            }

            return temp;
        }

        #endregion

        #region SaveStringCollection functions

		/// <summary>
		/// Save the StringCollection, the new lines will be added for each append
		/// </summary>
		/// <param name="text">The StringCollection to save</param>
		/// <returns>True if the string collection was succesfully saved</returns>
		public static bool SaveStringCollection(StringCollection text)
		{
			return SaveStringCollection(text, true);
		}				

		/// <summary>
		/// Save the StringCollection
		/// </summary>
		/// <param name="text">The StringCollection to save</param>
		/// <param name="appendNewLines">If true then add a new line char after each entry (like AddLine)</param> 
		/// <returns>True if the string collection was succesfully saved</returns>
		public static bool SaveStringCollection(StringCollection text, bool appendNewLines)
		{
            // The newline flag goes to the writer's constructor, because SaveStringWriter later
            // joins the buffer with appendNewLines false and adds no breaks itself.
            IBufferedStringWriter writer = new BufferedStringWriter( text, appendNewLines );

            return SaveStringWriter( writer );
		}

		/// <summary>
        /// This function saves a string collection to a specific path  on disk,
        /// new lines are added after each entry.
		/// </summary>
		/// <param name="text">The StringCollection to save</param>
		/// <param name="fullPath">The path to save the StringCollection</param>
		/// <returns>True if the string collection was succesfully saved</returns>
		public static bool SaveStringCollection(StringCollection text, string fullPath)
		{
			return SaveStringCollection( text, fullPath, true );
		}

        /// <summary>
        /// This function saves a string collection to a specific path  on disk.
        /// </summary>
        /// <param name="text">The StringCollection to save</param>
        /// <param name="fullPath">The path to save the StringCollection</param>
        /// <param name="appendNewLines">If true then add a new line char after each entry (like AddLine)</param> 
        /// <returns>True if the string collection was succesfully saved</returns>
        public static bool SaveStringCollection(StringCollection text, string fullPath, bool appendNewLines)
        {
            BufferedStringWriter writer = new BufferedStringWriter(text, appendNewLines);

            return SaveStringWriter( writer, fullPath );
        }


		#endregion
		
        #region SaveStringWriter functions

        /// <summary>
		/// Save the StringCollection into a file
		/// </summary>
        /// <param name="stringWriter">The StringWrite to save</param>
		/// <returns>True if the string collection was succesfully saved</returns>
		public static bool SaveStringWriter(IBufferedStringWriter stringWriter)
		{
            string filename = "";
            
            //show the dialog
            if( !ShowSaveReportDlg(ref filename) )
			{
				// Returns false both when the user cancels and when the chosen folder is rejected;
				// in the second case the warning has already been shown.
				return false;
			}

            return SaveStringWriter(stringWriter, filename);
		}

        /// <summary>
        /// Shows a save report/output dialog and returns weather the user
        /// clicked OK
        /// </summary>
        /// <param name="filename">The full filename of the report the user selected</param>
        /// <returns></returns>
        public static bool ShowSaveReportDlg(ref string filename )
        {
            // Cleared first so every false return leaves filename null rather than a stale value.
            filename = null;

            //dialog for saveing
            using (SaveFileDialog save = new SaveFileDialog())
            {
            
                //Configure
                save.Filter = Strings.TextFileFilter;
                // The filter and default name come from resources, so they follow the Strings culture.
                save.FileName = Strings.DefaultReportFilename;

				if (save.ShowDialog() != DialogResult.OK)
				{
					return false;
				}

				// get the dir of the file
				string directory = PathUtils.GetDirectoryName( save.FileName );

				// check for virtualization if vista
				if ( WindowsVersionHelper.IsWindowsVista() )
				{
					// is the document on our list of bad paths?
					if( PathUtils.PathCanPotentiallyBeVirtualized( directory ) )
					{
						// Exactly one of the two folder tests runs, chosen by IsWindowsVista. The flag
						// passed here selects the matching message text.
						showSaveFailureMsg(true, save.FileName);
						return false;
					}
				}

				// otherwise we need to check to see if we have saved here before if non-vista (because we aren't granted write access to these paths otherwise)
				else if (!PathUtils.IsValidNonVistaUACPath(directory))
				{
					showSaveFailureMsg(false, save.FileName);
					return false;
				}

				// if we got here, we are OK
				filename = save.FileName;
                // filename is set only after both the dialog and the folder test pass, so a true
                // return always comes with a name.
                return true;
            }
        }

		/// <summary>
		/// Shows a modal warning with the rejected path formatted into InvalidPathVistaMsg or
		/// InvalidPathNonVistaMsg.
		/// </summary>
		private static void showSaveFailureMsg(bool isWindowsVista, string path)
		{
			if (isWindowsVista)
			{
				MessageBox.Show(string.Format(Strings.InvalidPathVistaMsg, path),
					Strings.InvalidPathCaption, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
			}
			else
			{
					MessageBox.Show(string.Format(Strings.InvalidPathNonVistaMsg, path),
					Strings.InvalidPathCaption, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
			}
		}

		/// <summary>
        /// This function saves a string writer to the path specified
		/// </summary>
        /// <param name="stringWriter">The StringCollection to save</param>
		/// <param name="fullPathToDocumentFile">The path to save the StringCollection</param>
		/// <returns>True if the string collection was succesfully saved</returns>
        public static bool SaveStringWriter(IBufferedStringWriter stringWriter, string fullPathToDocumentFile)
		{
            try
            {
                // For a bare name such as "report.txt", GetDirectoryName returns an empty string,
                // so no folder is created and the file goes to the current working directory.
                string directory = Path.GetDirectoryName(fullPathToDocumentFile);
                if( !string.IsNullOrEmpty(directory) && !Directory.Exists(directory) )
                {
                    // CreateDirectory builds the whole chain, so missing intermediate folders are
                    // created as well.
                    Directory.CreateDirectory(directory);
                }

                if (File.Exists(fullPathToDocumentFile))
                {
                    // An existing file is deleted before writing, so a failure after this point
                    // leaves no file rather than the old one.
                    File.Delete(fullPathToDocumentFile);
                }

                // A StreamWriter opened with only a path writes UTF-8 without a byte order mark.
                using (StreamWriter outfile = new StreamWriter(fullPathToDocumentFile))
                {
                    // Buffer entries are joined exactly as stored, with no separators added here.
                    outfile.Write( ConvertStringWriter(stringWriter) );
                    outfile.Close();
                }
                return true;
            }
            catch( Exception )
            {
            }

            // Every exception from the path, folder, delete or write steps ends here, including
            // one from a null path. Callers learn only that the save failed.
            return false;
		}

        #endregion

        #region ConvertStringCollection functions

        /// <summary>
        /// This function copies an entire StringCollection into a single
        /// string.
        /// </summary>
        /// <param name="text"></param>
        /// <returns></returns>
		public static string ConvertStringCollection(StringCollection text)
		{
			// This form adds a line break after each entry that lacks one.
			// ConvertStringWriter(writer) defaults to adding none.
			return ConvertStringCollection(text, true);
		}	

		/// <summary>
        /// This function copies an entire StringCollection into a single
        /// string.
        /// </summary>
		/// <param name="text">string collection to convert</param>
		/// <param name="appendNewLines">True if new lines should be added after each entry</param>
		/// <returns>The converted string</returns>
		public static string ConvertStringCollection(StringCollection text, bool appendNewLines)
		{
            // Unlike the save overloads, this one applies the flag during the join rather than
            // passing it to the writer.
            BufferedStringWriter writer = new BufferedStringWriter(text);

            return ConvertStringWriter( writer, appendNewLines );
		}

        /// <summary>
        /// This function copies an entire BufferedStringWriter into a single
        /// string.
        /// </summary>
        /// <param name="stringWriter">writer to convert</param>
		/// <returns>The converted string</returns>
        public static string ConvertStringWriter(IBufferedStringWriter stringWriter)
        {
            return ConvertStringWriter(stringWriter, false);
        }

        /// <summary>
        /// This function copies an entire BufferedStringWriter into a single
        /// string.
        /// </summary>
        /// <param name="stringWriter">writer to convert</param>
        /// <param name="appendNewLines">True if new lines should be added after each entry</param>
        /// <returns>The converted string</returns>
        public static string ConvertStringWriter(IBufferedStringWriter stringWriter, bool appendNewLines)
        {
            if( stringWriter == null )
            {
                throw new ArgumentNullException("stringWriter");
            }

			// compile the documentation into a single string
			StringBuilder builder = new StringBuilder();
            for (int i = 0; i < stringWriter.Count; i++)
			{
				string text = stringWriter.Buffer[i];
				builder.Append(text);
				// Entries that already end in Environment.NewLine are not doubled. With the flag
				// set, ["a", "b" + NewLine] joins to "a" + NewLine + "b" + NewLine.
				if( appendNewLines && !text.EndsWith(Environment.NewLine) )
				{
					builder.AppendLine();
				}
			}	
			// return the result
			return builder.ToString();
        }

 	    #endregion
	}	
}
