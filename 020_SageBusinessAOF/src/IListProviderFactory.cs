/*
 * Declares a factory that builds an IListProvider from parameters carrying a view name; a separate
 * interface carries a section number.
 */
namespace Sage.Business.AOF
{
	/// <summary>
	/// Summary description for IListProviderFactory.
	/// </summary>
	public interface IListProviderFactory
	{
		IListProvider Create(IListProviderFactoryParams view);
	}

	public interface IListProviderFactoryParams
	{
		string ViewName { get; }
	}

	public interface IListProviderFactoryLegacyParams
	{
		int SectionNumber { get; }
	}
}
