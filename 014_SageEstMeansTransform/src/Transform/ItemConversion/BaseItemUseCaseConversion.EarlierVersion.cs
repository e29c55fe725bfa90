namespace Sage.EstMeansTransform.Transform.ItemConversion
{
	using System;
	using Sage.EstMeansTransform.Transform.PhaseConversion;
	using Sage.EstBusinessObjects;
	using Sage.EstMeansTransform.Reports;
	using Sage.EstMeansTransform.Transform;
	using Resources = Sage.EstMeansTransform.Resources;

	/// <summary>
	/// Summary description for BaseItemUseCaseConversion.
	/// </summary>
	public class BaseItemUseCaseConversion
	{
		/// <summary>
		/// Each use case creates its own converter for the session it was given.
		/// </summary>
		BaseItemConversionCtrl		m_converter = null;
		TransformSession			m_session = null;

		// statistic report
		StatisticsReport			m_report = null;

		public BaseItemUseCaseConversion(TransformSession session, StatisticsReport statisticsReport)
		{
			m_converter = new BaseItemConversionCtrl(session);
			m_session = session;
			m_report = statisticsReport;
		}

		/// <summary>
		/// Get the uae case name
		/// </summary>
		public virtual string UseCaseName
		{
			get { return "Unknown"; }
		}

		/// <summary>
		/// Get the item converter
		/// </summary>
		public BaseItemConversionCtrl	Converter
		{
			get { return m_converter; }
		}

		/// <summary>
		/// Get the session
		/// </summary>
		public TransformSession Session
		{
			get { return m_session;}
		}

		/// <summary>
		/// Get the report
		/// </summary>
		protected StatisticsReport	Report
		{
			get { return m_report; }
		}

		/// <summary>
		/// Convert the item
		/// </summary>
		/// <param name="phaseTracker">Phase tracker associated with the source item row.</param>
		/// <param name="matchedItemMappingRow">The matched mapping row record.</param>
		/// <param name="sourceItemRow">The source item row record.</param>
		/// <param name="newItemRow">The new item row record being converted.</param>
		/// <returns>True if conversion was successful; otherwise false.</returns>
		public virtual bool Convert(PhaseTracker phaseTracker, ConversionData.ItemMappingRow matchedItemMappingRow, Sage.EstBusinessObjects.Pei.PeiItemDataTable.ItemRow sourceItemRow, Sage.EstBusinessObjects.Pei.PeiItemDataTable.ItemRow newItemRow)
		{
			// The base conversion reports success without touching the new row, so a use case that
			// does not override Convert leaves the item unchanged.
			return true;
		}
	}
}
