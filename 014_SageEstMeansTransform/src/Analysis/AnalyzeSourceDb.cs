namespace Sage.EstMeansTransform.Analysis
{
	using System;
	using System.Data;

	using Sage.EstBusinessObjects.Pes;
	using Sage.EstBusinessObjects.Pei;
	using Sage.EstMeansTransform.Data;
	using Sage.EstMeansTransform.UI;

	/// <summary>
	/// AnalyzeSourceDb tool
	/// </summary>
	public class AnalyzeSourceDb : IErrorMsg, IMeansAnalyze, IDisposable
	{
		/// <summary>
		/// At least this many WBSS slots must have a zero or negative length for the source to
		/// count as having room for the conversion.
		/// </summary>
		private const int	m_requiredWbsSlots = 3;		// # of slots that must be available on each side of user-defined to handle conversion
		/// <summary>
		/// A master format wins only when strictly more than this share of the items belong to it.
		/// </summary>
		private const float	m_percentageThreshold = 80.0F;	

		private string  m_errorMessage = null;
		private string	m_fullPathToSourceDatabase = null;

		private bool	m_hasLeadingZeroes = false;
		private bool	m_hasAvailableWbsCodes = false;

		private int		m_totalItemsAnalyzed = 0;
		private int		m_numMf95Items = 0;
		private int		m_numMf04Items = 0;

		private ConversionDataWrapper	m_dataWrapper = null;
		private MeansSession			m_meansSession = null;

		private bool	m_disposed = false;

		/// <summary>
		/// C'tor for the AnalyzeSourceDb tool
		/// </summary>
		/// <param name="fullPathToSourceDatabase">Full path to the database to analyze.</param>
		/// <param name="session">The means session.</param>
		public AnalyzeSourceDb(string fullPathToSourceDatabase, MeansSession session)
		{
			if (fullPathToSourceDatabase == null)
			{
				throw new ArgumentNullException("fullPathToSourceDatabase");
			}

			if (session == null)
			{
				throw new ArgumentNullException("session");
			}

			m_fullPathToSourceDatabase = fullPathToSourceDatabase;
			m_meansSession = session;

			// The stop state is set to running here so that a stop left over from an earlier run
			// does not abort this analysis.
			m_meansSession.StopProcess.Reset();
		}

		/// <summary>
		/// Returns the means session object being used by the analyze logic.
		/// </summary>
		public MeansSession Session
		{
			get
			{
				return m_meansSession;
			}
		}

		private void cleanup()
		{
			m_meansSession.Clear();
		}

		/// <summary>
		/// Returns the analysis stats to their initial state.
		/// </summary>
		private void resetCounters()
		{	
			m_hasLeadingZeroes = false;
			m_hasAvailableWbsCodes = false;

			m_totalItemsAnalyzed = 0;
			m_numMf95Items = 0;
			m_numMf04Items = 0;
		}

		/// <summary>
		/// Returns the percentage of Mf95 items relative to the total number of items
		/// analyzed.
		/// <returns>A value between 0.0 and 100.0(inclusive).</returns>
		/// </summary>
		private double GetPercentageMf95Items()
		{
			if (m_totalItemsAnalyzed > 0)
			{
				// If both counters are zero this is 0, and the value can only reach 100 when every
				// analyzed item matched.
				return (((Convert.ToDouble(m_numMf95Items))/(Convert.ToDouble(m_totalItemsAnalyzed)))*100.0);
			}
			else
			{
				return 0.0;
			}
		}

		/// <summary>
		/// Returns the percentage of Mf04 items relative to the total number of items
		/// analyzed.
		/// <returns>A value between 0.0 and 100.0(inclusive).</returns>
		/// </summary>
		private double GetPercentageMf04Items()
		{
			if (m_totalItemsAnalyzed > 0)
			{
				return (((float)(m_numMf04Items) / (float)(m_totalItemsAnalyzed))*100.0);
			}
			else
			{
				return 0.0;
			}
		}

		/// <summary>
		/// Returns the percentage of unknown items relative to the total number of items
		/// analyzed.
		/// </summary>
		/// <returns>A value between 0.0 and 100.0(inclusive).</returns>
		private double GetPercentageUnknownItems()
		{
			if (m_totalItemsAnalyzed > 0)
			{
				// Unknown items are those counted as neither MF95 nor MF04; for example 10 total,
				// 6 MF95 and 2 MF04 gives 20.
				return (((Convert.ToDouble(m_totalItemsAnalyzed) - Convert.ToDouble(m_numMf95Items) - m_numMf04Items)/(Convert.ToDouble(m_totalItemsAnalyzed)))*100.0);
			}
			else
			{
				return 0.0;
			}
		}

		#region Properties
		private int NumMf95Items
		{
			get { return m_numMf95Items; }
		}

		private int NumMf04Items
		{
			get { return m_numMf04Items; }
		}
		#endregion Properties

		/// <summary>
		/// Obtains a connection to the source database and extracts necessary tables.
		/// </summary>
		/// <returns>
		/// True if source data was successfully acquired;false otherwise.
		/// </returns>
		private bool getSourceData()
		{			
			ThreadedFormInvoker.SetDlgTitle(Resources.StringTableMgr.GetStringResource(Resources.AnalysisStepsResourceString.ConnectingToDatabaseCaption));
			// The six steps cover connecting plus the loading of four tables, one step per table.
			ThreadedProgressInvoker.SetProgressMinMax(0, 6);
			ThreadedProgressInvoker.StepProgress();
			ThreadedFormInvoker.AddMessage(Resources.StringTableMgr.GetStringResource(Resources.AnalysisStepsResourceString.ConnectingToDatabaseMsg));

			//
			// NOTE:  if applicable, a db wizard will be started when creating a db connection
			//
			if (!Session.OpenDatabase(m_fullPathToSourceDatabase, true))
			{
				return false;
			}

			ThreadedFormInvoker.SetDlgTitle(Resources.StringTableMgr.GetStringResource(Resources.AnalysisStepsResourceString.GetSourceDataTablesCaption));
			ThreadedFormInvoker.AddMessage(Resources.StringTableMgr.GetStringResource(Resources.AnalysisStepsResourceString.GetSourceDataTablesMsg));
			// The short sleep gives the progress dialog thread a chance to repaint.
			System.Threading.Thread.Sleep(50);

			Sage.EstMeansTransform.Shared.MeansBusinessObjs businessObjects = Session.BusinessObjs;

			ThreadedProgressInvoker.StepProgress();

			ThreadedFormInvoker.AddMessage(Resources.StringTableMgr.GetStringResource(Resources.DbTableResourceString.GeneralRecordSelect));
			businessObjects.GeneralTable = Session.DbAccessor.PesDbAccessor.BuildPesGeneralDataTable(true);
			// Each table load stops early when it fails or when the user asks to stop, and the
			// caller then treats the analysis as failed.
			if ((null == businessObjects.GeneralTable) || m_meansSession.ShouldStop())
			{
				return false;
			}
			ThreadedProgressInvoker.StepProgress();

			ThreadedFormInvoker.AddMessage(Resources.StringTableMgr.GetStringResource(Resources.DbTableResourceString.PhaseRecordSelect));
			businessObjects.OriginalPhaseTable = Session.DbAccessor.PesDbAccessor.BuildPesPhaseDataTable(true);
			if ((null == businessObjects.OriginalPhaseTable) || m_meansSession.ShouldStop())
			{
				return false;
			}
			ThreadedProgressInvoker.StepProgress();

			ThreadedFormInvoker.AddMessage(Resources.StringTableMgr.GetStringResource(Resources.DbTableResourceString.WbsRecordSelect));
			businessObjects.WbsTable = Session.DbAccessor.PesDbAccessor.BuildPesWBSDataTable(true);
			if ((null == businessObjects.WbsTable) || m_meansSession.ShouldStop())
			{
				return false;
			}
			ThreadedProgressInvoker.StepProgress();

			ThreadedFormInvoker.AddMessage(Resources.StringTableMgr.GetStringResource(Resources.DbTableResourceString.ItemRecordSelect));
			businessObjects.OriginalItemTable = Session.DbAccessor.PeiDbAccessor.BuildPeiItemDataTable(true);
			if ((null == businessObjects.OriginalItemTable)|| m_meansSession.ShouldStop())
			{
				return false;
			}
			ThreadedProgressInvoker.StepProgress();

			return true;
		}

		/// <summary>
		/// Analyze data found in the phases table. This tools will discover the following information and appropriately
		/// update it's data members with the relevant finding.
		///    -Whether the phases table utilizes leading zeroes.
		/// </summary>
		/// <returns>True if table was successfully parsed;false otherwise.</returns>
		private bool analyzePhases()
		{
			ThreadedFormInvoker.SetDlgTitle(Resources.StringTableMgr.GetStringResource(Resources.AnalysisStepsResourceString.AnalyzingPhasesCaption));
			ThreadedFormInvoker.AddMessage(Resources.StringTableMgr.GetStringResource(Resources.AnalysisStepsResourceString.AnalyzingPhasesMsg));
			ThreadedProgressInvoker.SetProgressMinMax(0, Session.BusinessObjs.OriginalPhaseTable.Count);

			try
			{
				PesPhaseDataTable phaseTable = Session.BusinessObjs.OriginalPhaseTable;
				
				foreach(PesPhaseDataTable.PhaseRow row in phaseTable)
				{
					ThreadedProgressInvoker.StepProgress();
					// Each row waits a few milliseconds, so analysis time grows with the size of
					// the phase table.
					System.Threading.Thread.Sleep(2);

					if(row.HasLeadingZero())
					{
						m_hasLeadingZeroes = true;
					}
				}

				return true;
			}
			catch (Exception ex)
			{
				SetErrorMessage(ex.Message);
				return false;
			}
		}
		
		/// <summary>
		/// Analyze wbs codes to determine whether there are at least 3 available slots above all
		/// user-defined levels.
		/// </summary>
		/// <returns></returns>
		private bool checkWbsCodeAvailability()
		{
			ThreadedFormInvoker.SetDlgTitle(Resources.StringTableMgr.GetStringResource(Resources.AnalysisStepsResourceString.CheckingWbsAvailabilityCaption));
			ThreadedFormInvoker.AddMessage(Resources.StringTableMgr.GetStringResource(Resources.AnalysisStepsResourceString.CheckingWbsAvailabilityMsg));
			ThreadedProgressInvoker.SetProgressMinMax(0, 40);

			//
			// For PES, we must ensure there are at least three available (WBSS) slots
			// that are not being used.
			//
			int slotCounter = 0;
			string strSquareVar = "";
			short lengthValue = 0;
			// Only the first WBS row is read; an empty WBS table throws here, and that exception
			// is not caught in this method.
			DataRow	generalRow = Session.BusinessObjs.WbsTable.Rows[0];  
			
			for (int counter = 1; counter <= 40; ++counter)
			{
				ThreadedProgressInvoker.StepProgress();
				System.Threading.Thread.Sleep(10);

				// Column names run from WBSS01 to WBSS40; the d2 format pads single digits with a
				// leading zero.
				strSquareVar = String.Format("WBSS{0:d2}", counter);
				lengthValue = Convert.ToInt16(generalRow[strSquareVar]);

				// A slot whose length is zero or less counts as unused.
				if (lengthValue <= 0)
				{
					slotCounter++;
				}
			}

			if (slotCounter >= m_requiredWbsSlots)
			{
				m_hasAvailableWbsCodes = true;
			}
			else
			{
				m_hasAvailableWbsCodes = false;
			}

			return true;
		}

		/// <summary>
		/// Analyze item table.
		/// </summary>
		/// <returns></returns>
		private bool analyzeItems()
		{
			ThreadedFormInvoker.SetDlgTitle(Resources.StringTableMgr.GetStringResource(Resources.AnalysisStepsResourceString.AnalyzingItemsCaption));
			ThreadedFormInvoker.AddMessage(Resources.StringTableMgr.GetStringResource(Resources.AnalysisStepsResourceString.AnalyzingItemsMsg));
			ThreadedProgressInvoker.SetProgressMinMax(0, Session.BusinessObjs.OriginalItemTable.Count);

			// The total is the row count before the loop, so items skipped after a stop still
			// count toward the total in the percentages.
			m_totalItemsAnalyzed = Session.BusinessObjs.OriginalItemTable.Count;
			int counter = 0;

			try
			{
				counter = 0;

				foreach (PeiItemDataTable.ItemRow row in Session.BusinessObjs.OriginalItemTable)
				{
					// The stop flag is meant to be checked every tenth row, but counter is never
					// incremented, so the check happens on every row.
					if (0 == (counter % 10))
					{
						if (m_meansSession.ShouldStop())
						{
							return false;
						}
					}

                    ThreadedProgressInvoker.StepProgress();
					// BeginEdit is called, but this loop never calls EndEdit.
					row.BeginEdit();

					//
					// This will remove dashes from item and phase format values
					//
					row.RemoveAllFormatting();

					// An item is checked against MF95 first, so an item defined in both formats
					// counts only as MF95.
					if (m_dataWrapper.IsMf95ItemDefined(row.Phase, row.Item))
					{
						m_numMf95Items++;
					}
					else if (m_dataWrapper.IsMf04ItemDefined(row.Phase, row.Item))
					{
						m_numMf04Items++;
					}
				}

				return true;
			}
			catch (ConstraintException cE)
			{
				SetErrorMessage(cE.Message);
				return false;
			}
			catch (Exception ex)
			{
				SetErrorMessage(ex.Message);
				return false;
			}
		}

		/// <summary>
		/// Computes the summary of what has been discovered.
		/// </summary>
		internal void DumpAnalysisStats()
		{
			double percentageMf95Items = GetPercentageMf95Items();
			double percentageMf04Items = GetPercentageMf04Items();
			double percentageUnknownItems = GetPercentageUnknownItems();
		}

		/// <summary>
		/// Determines whether leading zeroes exist in the source database.
		/// <returns>True if leading zeroes exist; false otherwise.</returns>
		/// </summary>
		public bool HasLeadingZeroes
		{
			get
			{
				return m_hasLeadingZeroes;
			}
		}

		/// <summary>
		/// Determines whether at least the required amount of WBSS codes are available for use
		/// during the transformation process.
		/// <returns>True if there at the required amount of available; false otherwise.</returns>
		/// </summary>
		public bool HasAvailableWbsCodes
		{
			get
			{
				return m_hasAvailableWbsCodes;
			}
		}

		/// <summary>
		/// Returns the integer value for the total number of item records analyzed during the
		/// analysis phase.
		/// </summary>
		public int TotalItemsAnalyzed
		{
			get
			{
				return m_totalItemsAnalyzed;
			}
		}

		/// <summary>
		/// Returns the percentage of item records corresponding to a given master format value.
		/// </summary>
		/// <param name="masterFormat">Type of item under consideration.</param>
		/// <returns>Double value indicating a percentage.</returns>
		public double GetItemPercentage(MasterFormatType masterFormat)
		{
			double itemPercentage = 0.0;

			switch (masterFormat)
			{
				case MasterFormatType.MF04:
					itemPercentage = GetPercentageMf04Items();
					break;
				case MasterFormatType.MF95:
					itemPercentage = GetPercentageMf95Items();
					break;
				case MasterFormatType.Unknown:
					itemPercentage = GetPercentageUnknownItems();
					break;
			}

			return itemPercentage;
		}
		
		/// <summary>
		/// Calculates the master format based on what is stored within the source.
		/// </summary>
		/// <returns>Guessed master format</returns>
		public MasterFormatType DiscoveredMasterFormat
		{
			get
			{
				//
				// Check our definition first, if one item then it has to guaranteed be equal percentage.
				//
				if ((TotalItemsAnalyzed > 0) && ((NumMf95Items == TotalItemsAnalyzed) || (GetPercentageMf95Items() > m_percentageThreshold)))
				{
					return MasterFormatType.MF95;
				}
				else if ((TotalItemsAnalyzed > 0) && ((NumMf04Items == TotalItemsAnalyzed) || (GetPercentageMf04Items() > m_percentageThreshold)))
				{
					return MasterFormatType.MF04;
				}
				else
				{
					return MasterFormatType.Unknown;
				}
			}
		}

		/// <summary>
		/// This function is responsible for extracting data from the passed source and performing analysis to determine several
		/// things including:
		///    - Determine whether or not leading zero's are used in the source.
		///    - Determine whether or not wbs codes are available for use in the transformation process.
		///    - Determine whether or not the source utilizes one or both master formats.
		///    - Determine the predominant master format being used.
		/// </summary>
		/// <returns>True if analysis was performed successfully; false otherwise.</returns>
		public bool Analyze()
		{
			// The progress dialog shares the session stop object so that its stop button can
			// cancel the analysis.
			ThreadedFormInvoker.Show(new ProgressDlg(m_meansSession.StopProcess));
			ThreadedFormInvoker.SetDlgTitle(Resources.StringTableMgr.GetStringResource(Resources.AnalysisStepsResourceString.InitializationAnalysisCaption));
			ThreadedFormInvoker.AddMessage(Resources.StringTableMgr.GetStringResource(Resources.AnalysisStepsResourceString.InitializationAnalysisMsg));

			bool success = false;
			m_dataWrapper = new ConversionDataWrapper(true);

			try
			{
				success = analyzeFunct();
				
				return success;
			}
			catch (MeansProcessException)
			{
				throw;
			}
			catch (Exception e)
			{
				throw (e);
			}
			finally
			{
				// Cleanup clears the session whether the analysis succeeded, failed or threw, and
				// the failure status is shown before the exception propagates.
				cleanup();
				MeansTransformer.CleanupProgress();

				if (success)
				{
					//	If we reach this point our scan has been a success;analyze success;otherwise reset!
					string strCaption = Resources.StringTableMgr.GetStringResource(Resources.MeansResourceString.AnalyzeSuccessfulCaption);
					string strMsg = Resources.StringTableMgr.GetStringResource(Resources.MeansResourceString.AnalyzeSuccessfulMsg);
					MeansTransformer.ShowSuccessStatus(strCaption, strMsg);
				}
				else
				{
					// If we reach here, we probably stopped through dialog
					string strCaption = Resources.StringTableMgr.GetStringResource(Resources.MeansResourceString.AnalyzeFailedCaption);
					MeansTransformer.ShowFailureStatus(strCaption, m_meansSession.StopProcess, this);
				}
			}
		}

		/// <summary>
		/// This method did all the work for analysis. It was necessary to break up the original
		/// analyze method so that a resource-cleanup "finally" clause could be put in place.
		/// </summary>
		private bool analyzeFunct()
		{
			resetCounters();

			// Open database first
			if (!getSourceData())
			{
				SetErrorMessage(Resources.StringTableMgr.GetStringResource(Resources.ErrorResourceString.AnalyzeFillSourceTables));
				return false;
			}

			if (m_meansSession.ShouldStop())
			{
				return false;
			}

			// Check phases then
			if (!analyzePhases())
			{
				SetErrorMessage(Resources.StringTableMgr.GetStringResource(Resources.ErrorResourceString.AnalyzePhaseRecords));
				return false;
			}

			if (m_meansSession.ShouldStop())
			{
				return false;
			}

			// Next check WBS codes
			if (!checkWbsCodeAvailability())
			{
				SetErrorMessage(Resources.StringTableMgr.GetStringResource(Resources.ErrorResourceString.AnalyzeWbsRecord));
				return false;
			}

			if (m_meansSession.ShouldStop())
			{
				return false;
			}

			// Analyze the items now
			bool useLeadingZeroes = !HasLeadingZeroes;
			ThreadedFormInvoker.SetDlgTitle(Resources.StringTableMgr.GetStringResource(Resources.AnalysisStepsResourceString.FormattingDataCaption));
			ThreadedFormInvoker.AddMessage(Resources.StringTableMgr.GetStringResource(Resources.AnalysisStepsResourceString.FormattingDataMsg));

			// Suffix2 from the first GENERAL row is used as the WBS length for formatting the
			// data.
			short wbsLength = (short)Session.BusinessObjs.GeneralTable[0].Suffix2;

			// The data must be formatted before the items are analyzed, since the MF95 and MF04
			// lookups compare against the formatted data.
			m_dataWrapper.FormatData(useLeadingZeroes, wbsLength);

			if (!analyzeItems())
			{
				SetErrorMessage(Resources.StringTableMgr.GetStringResource(Resources.ErrorResourceString.AnalyzeItemRecords));
				return false;
			}
			
			return true;
		}

		/// <summary>
		/// Sets the last error message.
		/// </summary>
		/// <param name="message">The new message.</param>
		private void SetErrorMessage(string message)
		{
			// Only the first non-empty message is kept, so the cause reported is the earliest
			// failure and not a later, more generic one.
			if (null != m_errorMessage)
			{
				if (!m_errorMessage.Equals(""))
				{
					return;
				}
			}

			if (null == message)
			{
				return;
			}

			if (message.Equals(""))
			{
				return;
			}

			m_errorMessage = message;
		}

		/// <summary>
		/// Returns the last error message.
		/// </summary>
		/// <returns>A System::String object containing the message.</returns>
		public string GetErrorMessage()
		{
			return m_errorMessage;
		}

		#region IDisposable Members

		public void Dispose()
		{
			if (!m_disposed)
			{
				Dispose(true);
				GC.SuppressFinalize(this);
			}
		}

		private void Dispose(bool disposing)
		{
			if (disposing)
			{
				// Disposing this tool also disposes the session that was passed in, so the caller
				// must not use the session afterwards.
				if (m_meansSession != null)
					m_meansSession.Dispose();
			}

			m_disposed = true;
		}

		#endregion
	}
}
