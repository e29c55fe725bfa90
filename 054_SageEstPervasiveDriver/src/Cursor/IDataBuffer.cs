namespace Sage.EstPervasiveDriver.Cursor
{
	/// <summary>
	/// Summary description for IDataBuffer.
	/// </summary>
	public interface IDataBuffer
	{
		/// <summary>
		/// Clear and Count are methods, so callers must call them, not read them as properties.
		/// </summary>
		void Clear();
		int Count();
		object this[int ordinal] {get; set;}
		object this[string fieldName] {get;set;}
		object [] Data {get;}
	}
}
