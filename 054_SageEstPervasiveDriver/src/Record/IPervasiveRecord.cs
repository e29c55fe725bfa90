using Sage.EstPervasiveDriver.PInvoke;

namespace Sage.EstPervasiveDriver.Record
{
	/// <summary>
	/// Summary description for IPervasiveRecord.
	/// </summary>
	// this interface is for implementors of Pervasive records, like the TsioHeaderRecord and TsioDataRecord definitions in this .NET Data Driver
	public interface IPervasiveRecord
	{
		/// <summary>
		/// Together these tell which file the record belongs to, whether it is a header or a data
		/// record, and which record of that kind it is.
		/// </summary>
		DataFileType FileType{get;}
		TsioRecordType RecordType {get;}
		short RecordNumber{get;}
	}
}
