/*
 * Declares a COM-visible dual interface that takes notification, source path and password
 * settings, runs Transform into a new database with an optional WBS mapping, and creates
 * IMeansAnalyze objects.
 */
namespace Sage.EstMeansTransform
{
	using System ;
	using System.Runtime.InteropServices;

	[Guid("B340A242-5752-4326-A6A3-276D454086E2")]
	[ComVisible(true)]
	[InterfaceType(ComInterfaceType.InterfaceIsDual)]
	[AutomationProxy(true)]
	public interface IMeansDbTransformer
	{
		void SetNotificationOption ( NotificationOption option );

		bool PreLoadConversionData ();

		void SetSourceDatabase ( string fullPathToSourceDatabase );

		void SetDatabasePassword ( string password );

		bool Transform ( string fullPathToNewDatabase, bool shouldMapToWbs );

		string GetResultsFullPath ();

		IMeansAnalyze CreateMeansAnalyze ();

		void ProgressTest ();
	}
}
