using Sage.Data.MetaData;


namespace Sage.Windows.Forms.AOF
{
	internal static class MetaDataLoaderHelper
	{
		/// <summary>
		/// Calls the MetaDataLoader to get a table optionally passing an LoaderInfo object.
		/// </summary>
		/// <param name="loader"></param>
		/// <param name="tablename"></param>
		/// <param name="_loaderInformation"></param>
		/// <returns></returns>
		public static IMetaDataTable GetMetaData(IMetaDataLoader loader, string tablename, object _loaderInformation)
		{
			IMetaDataTable metaTable = null;
			// A null information object picks the single-argument overload rather than passing
			// null on.
			if(_loaderInformation == null)
			{
				metaTable = loader.GetMetaData(tablename);
			}
			else
			{
				// else pass in the loader information to the loader.
				metaTable = loader.GetMetaData(tablename, _loaderInformation);
			}
			return metaTable;
		}

	}
}
