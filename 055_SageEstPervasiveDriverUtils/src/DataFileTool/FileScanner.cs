/*
 * Searches a folder tree for data files and hands each candidate to a filter, which records
 * matches in a shared results object. Search clears and reseeds those results, can show a progress
 * dialog, and then walks the directories depth-first. Any folder whose path was registered through
 * AddExcludePath is skipped, after both paths are lowercased and stripped of a trailing slash. The
 * filter's FileFilter mode decides whether it gets the directory itself or each file in turn. A
 * true shouldContinue from the filter stops the current folder and its subfolders.
 */
using System;
using System.Collections.Specialized;
using System.Collections.Generic;
using System.IO;

using Sage.EstPervasiveDriverUtils.UI;
using Sage.EstPervasiveDriverUtils.DataFileTool.Filters;

namespace Sage.EstPervasiveDriverUtils.DataFileTool
{
	public class FileScanner
	{
		private BaseFileFilter m_fileFilter;

		private PervasiveSearchResults m_results;

		public FileScanner()
			: this(null, null)
		{
		}

		public FileScanner(BaseFileFilter filter)
			: this(filter, null)
		{
		}

		/// <summary>
		/// Keys are lowercased paths with no trailing slash. Only whether a key is present is
		/// checked, never its value.
		/// </summary>
		private Dictionary<string, bool> m_excludePaths = new Dictionary<string, bool>();
		/// <summary>
		/// A null filter or a null results object falls back to a new PervasiveFileFilter or
		/// PervasiveSearchResults, so neither field is null after construction.
		/// </summary>
		public FileScanner(BaseFileFilter filter, PervasiveSearchResults results)
		{
			if (filter == null)
			{
				m_fileFilter = new PervasiveFileFilter();
			}
			else
			{
				m_fileFilter = filter;
			}

			if (results == null)
			{
				m_results = new PervasiveSearchResults();
			}
			else
			{
				m_results = results;
			}
		}

		public PervasiveSearchResults Results
		{
			get { return m_results; }
		}

		public void AddExcludePaths(StringCollection excludePaths)
		{
			foreach (string path in excludePaths)
			{
				AddExcludePath(path);
			}
		}

		public void AddExcludePath(string excludePath)
		{
			if (!string.IsNullOrEmpty(excludePath))
			{
				// Normalized the same way shouldExcludeDirectory normalizes candidates, so an
				// exclusion of C:\Data\ matches a visited c:\data. Duplicates after normalizing
				// are ignored.
				excludePath = excludePath.ToLower();
				excludePath = Sage.IO.PathUtils.StripTrailingSlash(excludePath);
				if (!m_excludePaths.ContainsKey(excludePath))
				{
					m_excludePaths.Add(excludePath, true);
				}
			}
		}

		public int Search(string startingPath)
		{
			return Search(startingPath, true);
		}

		public int Search(string startingPath, bool shouldRecurse)
		{
			return Search(startingPath, shouldRecurse, false);
		}

		/// <summary>
		/// Any exception during the walk is swallowed, so the count covers only files found before
		/// the failure. The finally block hides the dialog in every case.
		/// </summary>
		public int Search(string startingPath, bool shouldRecurse, bool showProgress)
		{
			m_results.Clear();
			m_results.SetStartingSearchPath(startingPath);

			if (showProgress)
			{
				DatabaseActivityDlg.ShowDatabaseActivityDlg(DatabaseActivity.Searching, startingPath);
			}

			try
			{
				recurseSearch(startingPath, shouldRecurse);
			}
			catch
			{
			}
			finally
			{
				if (showProgress)
				{
					DatabaseActivityDlg.HideDatabaseActivityDlg();
				}
			}

			return m_results.FoundDataFiles.Count;
		}

		private void recurseSearch(string directory, bool shouldRecurse)
		{
			if (shouldExcludeDirectory(directory))
			{
				return;
			}

			FileInfo info = new FileInfo(directory);

			bool shouldContinue = false;
			// In Directory mode the filter receives the directory itself, and no files are
			// listed here.
			if (m_fileFilter.FileFilter == FileFilterType.Directory)
			{
				// let the filter decide if we should stop
				m_fileFilter.Check(info, m_results, out shouldContinue);
			}
			else
			{
				//parse all file names first
				string[] fileNames = Directory.GetFiles(info.FullName);
				foreach (string fileName in fileNames)
				{
					m_fileFilter.Check(new FileInfo(fileName), m_results, out shouldContinue);
					// A true shouldContinue ends this folder: the remaining files are skipped and
					// the recursion below does not run.
					if (shouldContinue)
					{
						break;
					}
				}
			}

			// When shouldRecurse is false, only the starting folder is examined.
			if (shouldRecurse && !shouldContinue)
			{
				string[] subDirectories = Directory.GetDirectories(directory);
				if (subDirectories != null)
				{
					foreach (string subDirectory in subDirectories)
					{
						recurseSearch(subDirectory, true);
					}
				}
			}
		}

		private bool shouldExcludeDirectory(string directory)
		{
			// With no exclusions registered, the path is not normalized at all.
			if (m_excludePaths.Count == 0 || string.IsNullOrEmpty(directory))
			{
				return false;
			}

			directory = Sage.IO.PathUtils.StripTrailingSlash(directory);
			return m_excludePaths.ContainsKey(directory.ToLower());
		}
	}
}
