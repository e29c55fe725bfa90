namespace Sage.EstMeansTransform.Transform.ItemConversion
{
	using System;

	using Sage.EstMeansTransform.Transform.PhaseConversion;
	using Sage.EstBusinessObjects;
	using Sage.EstMeansTransform.Reports;

	/// <summary>
	/// No MF04 PhaseItem match use case.  A situation where the N5691 source phase value is not mapped to an MF04 phase.
	/// In this case, the resulting N5692/5693 phase will be mapped to an MF04-notmatched-N5691-&lt;Suffix2Value&gt;, where the Suffix2
	/// value within that string is extracted from the GENERAL table.  For more details, see the LLD.
	/// </summary>
	public class NoMatchUseCase : BaseItemUseCaseConversion
	{
		// statistic report
		NonMeansItemsConvertedReport m_nonMeansReport = null;

		/// <summary>
		/// C'tor
		/// </summary>
		/// <param name="session">The current transform session information.</param>
		/// <param name="statisticsReport">Transform statistics report interface.</param>
		public NoMatchUseCase(TransformSession session, StatisticsReport statisticsReport) : base(session, statisticsReport)
		{
			// The cast yields null if the session holds a different report type, and Convert would
			// then fail when it adds the item to the report.
			m_nonMeansReport = session.Report.GetReport(SubReportType.NonMeansItemsConverted) as NonMeansItemsConvertedReport;
		}

		/// <summary>
		/// Gets the use case text name
		/// </summary>
		public override string UseCaseName
		{
			get { return "No Phase/Item Matches."; }
		}

		/// <summary>
		/// Convert the item via this use case.
		/// </summary>
		/// <param name="phaseTracker">Phase tracker associated with the source item row.</param>
		/// <param name="matchedItemMappingRow">The matched mapping row record.</param>
		/// <param name="sourceItemRow">The source item row record.</param>
		/// <param name="newItemRow">The new item row record being converted.</param>
		/// <returns>True if conversion was successful; otherwise false.</returns>
		public override bool Convert(PhaseTracker phaseTracker, ConversionData.ItemMappingRow matchedItemMappingRow, Sage.EstBusinessObjects.Pei.PeiItemDataTable.ItemRow sourceItemRow, Sage.EstBusinessObjects.Pei.PeiItemDataTable.ItemRow newItemRow)
		{
			// This use case handles only source phases with no phase mapping; any supplied phase
			// tracker means another use case applies.
			if (null != phaseTracker)
			{
				return false;
			}

			// determine what new mf04 phase name should be.
			int newMf04PhaseId = Report.BumpNumPhasesConverted(false);
			// The phase id comes from bumping the converted-phase counter, so each call creates a
			// distinct new phase name even for the same source phase.
			string newMf04PhaseValue = DataFormatFuncts.CreateMappedMf04Phase(sourceItemRow.Phase,
			                                                                  newMf04PhaseId,
			                                                                  Session.ShouldStripLeadingZeros,
			                                                                  (int)Session.NewPhaseSuffixValue);

			// create the new phase
			PhaseTrackerCollection.CreateNewPhase(Session, null, sourceItemRow.Phase, newMf04PhaseValue, false);

			// fill the record
			newItemRow.BeginEdit();

			//
			// Create phase
			//
			newItemRow.Phase = newMf04PhaseValue;

			//
			// Use the surrogate key for the non-means item
			//
			string pucValue = Session.DataWrapper.GetSurrogateKeyForNonMeansItem(sourceItemRow);

			// A missing surrogate key is stored as an empty PUC value rather than null.
			if (pucValue != null)
			{
				newItemRow.SetPucValue(pucValue, false);
			}
			else
			{
				newItemRow.SetPucValue("", false);
			}

			//
			// NOTE:  this call will update the collection and the statistics chart data
			//
			ItemPhaseTracker itemPhaseTracker = Session.ItemPhaseTrackers.Add(sourceItemRow.Phase, newMf04PhaseValue, sourceItemRow.Item, false);

			itemPhaseTracker.OldPucValue = sourceItemRow.GetPucValue(false);
			itemPhaseTracker.NewPucValue = newItemRow.GetPucValue(false);

			// The item value is assigned last because it comes from the tracker, which may have
			// incremented it to avoid a clash.
			newItemRow.Item = itemPhaseTracker.NewItemValue;

			newItemRow.EndEdit();

			// False counts this item as non-means in the statistics, matching the tracker flag.
			Report.BumpNumItemsConverted(false);

			//
			// Add to the report
			//
			m_nonMeansReport.AddNonMeansItem(sourceItemRow, newItemRow);

			return true;
		}
	}

}
