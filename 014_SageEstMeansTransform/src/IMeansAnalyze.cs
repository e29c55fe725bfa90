/*
 * Declares a COM-visible dual interface for an analysis run, where Analyze returns a success flag
 * and read-only properties plus GetItemPercentage report findings for each MasterFormatType.
 */
namespace Sage.EstMeansTransform
{
	using System ;
	using System.Runtime.InteropServices;

	/// <summary>
	/// COM clients identify the interface by this fixed Guid, so changing it makes it a different
	/// interface to them.
	/// </summary>
	[Guid("77376FCA-B977-4663-B358-54E949D8A812")]
	[ComVisible(true)]
	[InterfaceType(ComInterfaceType.InterfaceIsDual)]
	[AutomationProxy(true)]
	public interface IMeansAnalyze : IDisposable
	{
		bool HasLeadingZeroes
		{
			get;
		}

		bool HasAvailableWbsCodes
		{
			get;
		}

		int TotalItemsAnalyzed
		{
			get;
		}

		double GetItemPercentage ( MasterFormatType masterFormat );

		MasterFormatType DiscoveredMasterFormat
		{
			get;
		}

		bool Analyze();
	}
}
