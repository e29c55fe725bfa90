using System;
using Sage.EstPervasiveDriver.Record;

namespace Sage.EstPervasiveDriver.Cursor
{
	/// <summary>
	/// Summary description for ICursor.
	/// </summary>
	public interface ICursor : IDataBuffer
	{
		// properties
		int Index
		{
			// The setter moves the cursor to the given record index rather than only recording it.
			get;  //  integer (P5) __XIO_getRecIdx 
			set;
		}

		/// <summary>
		/// Controls whether the Get and Search calls lock the record they land on.
		/// </summary>
		RecordLockOption LockOption
		{
			get; set;
		}

		// methods
		bool GetFirst();   //  boolean (P5) __XIO_getFirst 
		bool GetLast();    //   boolean (P5) __XIO_getLast 
		bool GetPrevious();//   boolean (P5) __XIO_getPrev 
		bool GetNext();    //   boolean (P5) __XIO_getNext 
		bool GetCurrent(); //   boolean (P5) __XIO_getCurr 
		bool Search(SearchCriteria criteria);  //   boolean (P5) _XIO_search 

		/// <summary>
		/// Returns the success flag and gives the count through the out parameter, which holds no
		/// useful count on failure.
		/// </summary>
		bool GetRecordCount(out uint totalRecords);//   void (P5) __XIO_getTotRecs 

		bool LockRecord();	//   boolean (P5) __XIO_lockRecord 
		/// <summary>
		/// Lock and unlock both map to the same engine routine, so they differ only in the request
		/// they pass.
		/// </summary>
		bool UnlockRecord();//   boolean (P5) __XIO_lockRecord 

		bool GetDefaults();//   boolean (P5) __XIO_getRecDefaults 

		/// <summary>
		/// Insert, Update and Delete return nothing, so failures can only surface as exceptions.
		/// </summary>
		void Insert();		//   boolean (P5) __XIO_addNew 
		void Update();		//   boolean (P5) __XIO_saveRecord 
		void Delete();		//   boolean (P5) __XIO_delete 
	}
}
