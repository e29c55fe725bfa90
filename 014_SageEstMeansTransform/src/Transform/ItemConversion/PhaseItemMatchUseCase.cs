namespace Sage.EstMeansTransform.Transform.ItemConversion
{
	using System;

	using Sage.EstMeansTransform.Transform.PhaseConversion;
	using Sage.EstBusinessObjects;
	using Sage.EstMeansTransform.Reports;

	/// <summary>
	/// PhaseItem conversion use case.  A situation where the N5691 source phase value is mapped to an MF04 phase,
	/// and this source item value / source phase combination is known to live in the MF04 master format.
	/// In this case, the resulting N5692/5693 item will be converted based on the ItemMatchType set for the item/phase combination
	/// defined in the mapping xls.  For more details, see the LLD.
	/// </summary>
	public class PhaseItemMatchUseCase : BaseItemUseCaseConversion
	{
		/// <summary>
		/// C'tor
		/// </summary>
		/// <param name="session">The current transform session information.</param>
		/// <param name="statisticsReport">Transform statistics report interface.</param>
		public PhaseItemMatchUseCase(TransformSession session, StatisticsReport statisticsReport) : base(session, statisticsReport)
		{

		}

		/// <summary>
		/// Gets the use case text name
		/// </summary>
		public override string UseCaseName
		{
			get { return "Phase/Item Matches."; }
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
			// Both trackers are required here; returning false leaves the new row untouched and
			// adds nothing to the item tracker collection or the report.
			if (null == phaseTracker || null == matchedItemMappingRow)
			{
				return false;
			}

			//
			// NOTE:  this call will update the collection and the statistics chart data
			//
			ItemPhaseTracker itemPhaseTracker = Session.ItemPhaseTrackers.Add(sourceItemRow.Phase, phaseTracker.Mf04PhaseValue, sourceItemRow.Item, true);

			newItemRow.BeginEdit();

			// The tracker's new item value may differ from the source item, because it is bumped
			// until unique among items already placed in the same new phase.
			newItemRow.Item = itemPhaseTracker.NewItemValue;
			newItemRow.Phase = phaseTracker.Mf04PhaseValue;

			// The mapped surrogate key becomes the new row's PUC value, so the PUC depends on the
			// matched mapping row and not on the source row.
			newItemRow.SetPucValue(matchedItemMappingRow.SurrogateKey, false);

			// Old and new PUC values are captured before EndEdit so the tracker keeps the full
			// old-to-new mapping for this item.
			itemPhaseTracker.OldPucValue = sourceItemRow.GetPucValue(false);
			itemPhaseTracker.NewPucValue = newItemRow.GetPucValue(false);

			newItemRow.EndEdit();

			// True marks this as a means item in the statistics, matching the flag passed when the
			// tracker was added.
			Report.BumpNumItemsConverted(true);

			return true;
		}

	}
}
