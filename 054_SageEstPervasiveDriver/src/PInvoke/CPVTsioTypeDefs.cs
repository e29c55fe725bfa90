using System;
using System.Runtime.InteropServices;	//marshalling bufers

// this file replaces the following CPP file inclusion:
//  Inc\incDataDriver\CPVTsioTypeDefs.h

namespace Sage.EstPervasiveDriver.PInvoke
{
	#region Constants
	public static class TsioConstants
	{
		/* MISCELLANEOUS CONSTANTS */
		public const int TSIO_VERSION_LEN						= 8;
		/// <summary>
		/// These sizes match fixed-length fields in the native structures, so changing one breaks
		/// the layout shared with the native DLL.
		/// </summary>
		public const int X_APPL_NAME_SIZE						= 30;
		public const int X_APPL_ABBR_SIZE						= 3;
		public const int X_APPL_VERSION_SIZE					= 9;
		public const int X_REGISTRATION_NAME_SIZE				= 30;
		public const int X_PROG_NAME_SIZE						= 30;
		public const int X_DLL_NAME_SIZE						= 40;
		public const int X_DLL_FUNC_NAME_SIZE					= 40;
		public const int X_LONG_NAME_SIZE						= 255;
		public const int X_LONG_PATH_SIZE						= 255;
		/// <summary>
		/// The two edition values are separate bits, 4096 and 8192, so both can be combined in one
		/// flag word.
		/// </summary>
		public const int X_STANDARD_EDITION						= 4096;
		public const int X_EXTENDED_EDITION						= 8192;
		public const int X_LOG_MESSAGE_SIZE						= 50;

		/* CONSTANTS FOR FILE DEFINITIONS */
		public const int XIO_KEY_SIZE							= 255;
		/// <summary>
		/// Limits how many fields one alternate key may span.
		/// </summary>
		public const int XIO_ALT_KEY_FIELDS						= 15;
		public const int XIO_FILE_ABBR_SIZE						= 3;
		public const int XIO_FILE_DESC_SIZE						= 20;
		public const int XIO_HEAD_DESC_SIZE						= 25;
		public const int XIO_REC_DESC_SIZE						= 25;
		public const int XIO_KEY_DESC_SIZE						= 25;
		public const int XIO_ALT_DESC_SIZE						= 50;
		public const int XIO_RLS_SEC_DESC_SIZE					= 50;
		public const int XIO_RLS_AUTH_DESC_SIZE					= 80;
		/// <summary>
		/// Field names hold at most 7 characters in the file definitions.
		/// </summary>
		public const int XIO_FIELD_NAME_SIZE					= 7;
		public const int XIO_FIELD_DESC_SIZE					= 25;
		public const int XIO_ITEM_DESC_SIZE						= 20;
		public const int XIO_ITEM_ABBR_SIZE						= 4;

		/* CONSTANTS FOR RULES SECURITY DEFINITIONS */
		public const int XIO_PASSWORD_SIZE						= 10;
		/// <summary>
		/// The access rights are bit flags: read plus write is 1 | 4 = 5, and all four together
		/// make 15.
		/// </summary>
		public const int XIO_ALLOW_READ							= 1;
		public const int XIO_ALLOW_REPLACE						= 2;
		public const int XIO_ALLOW_WRITE						= 4;
		public const int XIO_ALLOW_DELETE						= 8;

		/* CONSTANTS FOR SECURITY FILE */
		public const int XS_ID_SIZE								= 20;
		/// <summary>
		/// The security file allows only 8 characters for a password, fewer than the 10 allowed by
		/// XIO_PASSWORD_SIZE.
		/// </summary>
		public const int XS_PASSWORD_SIZE						= 8;
		public const int XS_DESCRIPTION_SIZE					= 30;

		/* FIELD TYPES FOR TEXT FIELDS */
		public const int XIO_ALPHA_SIZE							= 80;
		/// <summary>
		/// These limits also set the TsioTextSize values below, so a change here changes that enum.
		/// </summary>
		public const int XIO_TEXT_SIZE							= 4000;
		/// <summary>
		/// 32000 still fits in a short, which TsioTextSize requires as its underlying type.
		/// </summary>
		public const int XIO_TEXT_LONG_SIZE						= 32000;

		/* FIELD SIZES FOR TEXT FIELDS */
		public const int XIO_NUMERIC_SIZE						= 16;
		public const int XIO_PHONE_SIZE							= 15;
		public const int XIO_SOCSEC_SIZE						= 9;
		/// <summary>
		/// Radio, list and combo fields have these as their maximum number of choices.
		/// </summary>
		public const int XIO_RADIO_LIMIT						= 20;
		public const int XIO_LIST_LIMIT							= 200;
		public const int XIO_COMBO_LIMIT						= 200;
		public const int XIO_BINARY_SIZE						= 4000;
	}
	#endregion Constants

	#region Marshalling Structures
	/// <summary>Category information returned by the engine configuration API</summary>
	[StructLayout(LayoutKind.Sequential, Pack=8)]
	public struct PVCATEGORYINFO
	{
		/// <summary>
		/// ByValTStr marshals a fixed 255-character buffer inline; the native structure must use
		/// exactly this width or later fields shift.
		/// </summary>
		[MarshalAs(UnmanagedType.ByValTStr, SizeConst=255)]
		public string cName;
		/// <summary>
		/// Filled by the engine with the number of settings in this category.
		/// </summary>
		public UInt32 numOfSettings;
	}

	/// <summary>Setting information returned by the engine configuration API</summary>
	[StructLayout(LayoutKind.Sequential, Pack=8)]
	public struct PVSETTINGINFO
	{
		/// <summary>
		/// Tells which PvGet/PvSet value function fits this setting; calling the wrong one for the
		/// type gives an engine error.
		/// </summary>
		public PVSETTINGENUM sType;
		[MarshalAs(UnmanagedType.ByValTStr, SizeConst=255)]
		public string sName;
		/// <summary>
		/// Normal or advanced rank, as the engine reports it.
		/// </summary>
		public PVRANKENUM sRank;
		/// <summary>
		/// A 16-bit field; its width must match the native structure for the sequential layout to
		/// hold.
		/// </summary>
		public Int16 sClientServer;
	}
	#endregion Marshalling Structures

	#region Enums

	/// <summary>
	/// The values are fixed by the engine and must not be renumbered.
	/// </summary>
	public enum PVRANKENUM
	{
		/// <summary>Normal</summary>
		PVRANK_NORMAL = 0,
		/// <summary>Advanced</summary>
		PVRANK_ADVANCED = 1
	};

	/// <summary>
	/// The order must match the engine's numbering, since sType is marshalled straight into this
	/// enum.
	/// </summary>
	public enum PVSETTINGENUM
	{
		/// <summary>Boolean</summary>
		PVSETTING_BOOLEAN = 0,
		/// <summary>Long</summary>
		PVSETTING_LONG = 1,
		/// <summary>String</summary>
		PVSETTING_STRING = 2,
		/// <summary>Single selection</summary>
		PVSETTING_SINGLE_SEL = 3,
		/// <summary>Multiple selection</summary>
		PVSETTING_MULTI_SEL = 4
	};
	
	/// <summary>
	/// Short-backed so it fits the 16-bit fields exchanged with the native library.
	/// </summary>
	public enum TsioCorruptType : short
	{	/// <summary>Keep corruption same</summary>
		/// <summary>
		/// Zero leaves the file's corruption state as it was instead of setting a new one.
		/// </summary>
		KeepCorruptionSame = 0,
		/// <summary>No corruption</summary>
		NoCurruption,
		/// <summary>Is corrupt</summary>
		IsCorrupt,
		/// <summary>Is corrupt and cecked</summary>
		IsCorruptAndChecked
	};


	/// <summary>
	/// Numbering starts at 10000 so critical errors never overlap the small TsioStatus codes; every
	/// later member is one higher than the one before it.
	/// </summary>
	public enum TsioCriticalError : short
	{
		/// <summary>Missing header</summary>
		IoMissingHeader = 10000,	/* has not opened a header for this record */ 
		/// <summary>Header not locked</summary>
		IoHeaderNotLocked,			/* header is not locked */ 
		/// <summary>Missing record</summary>
		IoMissingRecord,			/* no current record */ 
		/// <summary>Record not locked</summary>
		IoRecordNotLocked,          /* record is not locked */ 
		/// <summary>Incompatible record types</summary>
		IoIncompatibleRecordTypes,  /* record sent in does not match current */ 
		/// <summary>Record not saved</summary>
		IoRecordNotSaved,			/* "save" has not been given */ 
		/// <summary>Invalid record type</summary>
		IoInvalidRecordType,		/* "save" wrote invalid record type to disk */ 
		/// <summary>Invalid field bytes</summary>
		IoInvalidFieldBytes,		/* "save" wrote incorrect number of field bytes */ 
		/// <summary>Corrupt dictionary</summary>
		IoCorruptDictionary,		/* wrote invalid dictionary to record buffer */ 
		/// <summary>Invalid request</summary>
		IoInvalidRequest,			/* invalid request sent to open file */ 
		/// <summary>Invalid file number</summary>
		IoInvalidFileNumber,		/* invalid file number sent in */ 
		/// <summary>File not open</summary>
		IoFileNotOpen,				/* file is not open */ 
		/// <summary>Invalid key number</summary>
		IoInvalidKeyNumber,			/* invalid number sent in */ 
		/// <summary>Invalid data field</summary>
		IoInvalidDataField,			/* invalid number sent in */ 
		/// <summary>Header not available</summary>
		IoHeaderNotAvailable,		/* there is no header defined for this file */
		/// <summary>Invalid header number</summary>
		IoInvalidHeaderNumber,		/* invalid number sent in */ 
		/// <summary>Invalid save number</summary>
		IoInvalidSaveNum,			/* invalid number sent in */ 
		/// <summary>Too many files</summary>
		IoTooManyFiles,				/* too many files open */ 
		/// <summary>Bad alternate key</summary>
		IoBadAlternateKey,			/* invalid alternate key number sent in (1..3) */ 
		/// <summary>Cannot delete alternate</summary>
		IoCannotDeleteAlternate,	/* cannot delete alternate key */ 
		/// <summary>Must be radio, list or combo</summary>
		IoMustBeRadioListOrCombo,	/* attempted to get item name for non-enumerated list */ 
		/// <summary>Invalid item index</summary>
		IoInvalidItemIndex,			/* item index passed in is invalid */ 
		/// <summary>Item alpha read error</summary>
		IoItemAlphaReadError,		/* item alpha passed in is invalid */ 
		/// <summary>Must be user defined record</summary>
		IoMustBeUserDefinedRecord,	/* cannot add field, user record is for system record. */ 
		/// <summary>Cannot add key field</summary>
		IoCannotAddKeyField,		/* cannot add field because record already has key field. (user record) */ 
		/// <summary>File opened read-only</summary>
		IoFileOpenedReadOnly,		/* file is opened read-only. */ 
		/// <summary>Data file required</summary>
		IoDataFileRequired,			/* tried to open memo file explicitly. */ 
		/// <summary>Cannot change alternate</summary>
		IoCannotChangeAlternate,	/* tried to change alternate key definition. */ 
		/// <summary>Missing field name</summary>
		IoMissingFieldName,			/* field name missing. */ 
		/// <summary>Duplicate field name</summary>
		IoDuplicateFieldName,		/* field name is a duplicate. */ 
		/// <summary>Missing field desc</summary>
		IoMissingFieldDesc,			/* field description missing. */ 
		/// <summary>Invalid field type</summary>
		IoInvalidFieldType,			/* field type is invalid. */ 
		/// <summary>Invalid field class type</summary>
		IoInvalidFieldClassType,	/* field class type is invalid. */ 
		/// <summary>Invalid field class num</summary>
		IoInvalidFieldClassNum,		/* field class number is invalid. */ 
		/// <summary>Cannot specify field init val</summary>
		IoCannotSpecifyFieldInitValue,/* cannot specify inital value for this field. */ 
		/// <summary>Missing field default width</summary>
		IoMissingFieldDefaultWidth,	/* field default width missing. */ 
		/// <summary>Invalid field length</summary>
		IoInvalidFieldLength,		/* field length is invalid. */ 
		/// <summary>Cannot specify field length</summary>
		IoCannotSpecifyFieldLength,	/* cannot specify length for this field. */
		/// <summary>Cannot change field attribute</summary>
		IoCannotChangeFieldAttribute,/* cannot change field attributes. */
		/// <summary>Notes not locked</summary>
		IoNotesNotLocked,			/* notes for this record not locked */ 
		/// <summary>Out of memory</summary>
		IoOutOfMemory,				/* insufficient memory */ 
		/// <summary>Abort</summary>
		IoAbort,					/* some task wants to risk it all */ 
		/// <summary>Removed corrupt data</summary>
		IoCorruptDataRemoved,		/* removed corrupt data to allow auto-repair */
		/// <summary>Invalid file link buffer</summary>
		IoInvalidFileLinkBuffer,	/* file link buffer too small */
		/// <summary>Invalid num items</summary>
		IoInvalidNumItems,			/* invalid number of items in file */
		/// <summary>Invalid language id</summary>
		IoInvalidLanguageId,		/* invalid language id used on file open */
		/// <summary>Collte cfg error</summary>
		IoCollateCfgError,			/* error reading alternate collating sequence */
		/// <summary>Invomplete data file exists</summary>
		IoInvompleteDataFileExists,	/* incomplete data file exisits */
		/// <summary>Invalid owner</summary>
		IoInvalidOwner,				/* mailslot outbox does not match machine name */
		/// <summary>User count limit exceeded</summary>
		IoUserCountLimitExceeded,	/* too many users on this "express" server */
		/// <summary>Not authorized</summary>
		IoNotAuthorized,			/* attempt to go direct to server when not authorized */
		/// <summary>Invalid owner rok</summary>
		IoInvalidOwnerRok,			/* attempt to go direct to server with invalid rok */
		/// <summary>Bad owner uid</summary>
		IoBadOwnerUid,				/* attempt to go direct to server with invalid uid */
		/// <summary>User abort</summary>
		IoUserAbort,				/* attempt to abort with user aborts off */
		/// <summary>Deadlock</summary>
		IoDeadlock,					/* dead lock detected */
		/// <summary>Bad structure size</summary>
		IoBadStructureSize,			/* bad structure size on file open */
		/// <summary>Invalid secure num</summary>
		IoInvalidSecureNum,			/* rights on record save failure */
		/// <summary>Invalid auth num</summary>
		IoInvalidAuthNum,			/* rights on record save failure */
		/// <summary>Cannot change key attribute</summary>
		IoCannotChangeKeyAttribute,	/* attempt to change key attributes */
		/// <summary>Key cannot be active</summary>
		IoKeyCannotBeActive,		/* attempt to change attributes on an active key */
		/// <summary>Cannot change table attribute</summary>
		IoCannotChangeTableAttribute,/* attempt to change attributes on existing file */
		/// <summary>Bade internal version</summary>
		IoBadInternalVersion,		/* xdb file not at current version */
		/// <summary>Invalid transaction group</summary>
		IoInvalidTransactionGroup,	/* invalid transaction group number on start or end */
		/// <summary>Server remote to gateway file</summary>
		IoServerRemoteToGatewayFile,/* rare: server has h.destFile = THREE_ID_EXTRA_FILE */
		/// <summary>Server remote to table file</summary>
		IoServerRemoteToTableFile,	/* rare: server has h.destFile = FOUR_ID_EXTRA_FILE */
	};

	/// <summary>
	/// The members rely on implicit numbering from zero, so inserting one in the middle renumbers
	/// every later type.
	/// </summary>
	public enum TsioDataTypes : short
	{
		/// <summary>Alpha</summary>
		Alpha = 0,		
		/// <summary>Numeric</summary>
		Numeric,		
		/// <summary>Check box</summary>
		Checkbox, 	
		/// <summary>Date</summary>
		Date,			
		/// <summary>Time</summary>
		Time,			
		/// <summary>Phone</summary>
		Phone, 		
		/// <summary>Social security</summary>
		SocialSecurity,
		/// <summary>Radio</summary>
		Radio,			
		/// <summary>List</summary>
		List,			
		/// <summary>Combo</summary>
		Combo, 		
		/// <summary>Binary</summary>
		Binary			
	};

	/// <summary>
	/// Zero is the default, so an unset specifier means case-sensitive keys.
	/// </summary>
	public enum TsioKeySpecifier : short
	{
		/// <summary>Case sensitive keys</summary>
		CaseSensitiveKeys = 0, 
		/// <summary>Case insensitive keys</summary>
		CaseInsensitiveKeys
	};

	/// <summary>
	/// Starts at 1, so a zero value matches no member.
	/// </summary>
	public enum TsioMkdeType : short
	{
		/// <summary>Workstation</summary>
		TsioMkdeWge = 1,
		/// <summary>Windows NT server</summary>
		TsioMkdeNt = 2,			/* cannot open windows NT server */
			/// <summary>NetWare server</summary>
			TsioMkdeNw = 3,				/* cannot open netware server */
			/// <summary>Pervasive requester</summary>
			TsioMkdeRequester = 4,
		/// <summary>Unknown</summary>
		TsioMkdeUnknown = 5
	};

	/// <summary>
	/// Bit flags with one bit each; combine them with bitwise OR, so RoundFloat | ZeroDoubles is
	/// 0x09.
	/// </summary>
	public enum TsioOpenFlag : short
	{
		/// <summary>Round floats</summary>
		RoundFloat = 0x01,		/* value to do round off in index translation */
		/// <summary>Sort flag included</summary>
		SortFlagIncluded = 0x02,	/* used only if sort sequence is included */
		/// <summary>Exception on abort</summary>
		AbortException= 0x04,	/* value to raise an exception when abort occurred */
		/// <summary>Zero doubles</summary>
		ZeroDoubles = 0x08		/* value to clear doubles read from file.*/
	};

	/// <summary>
	/// Zero is read/write, so a default value opens files writable.
	/// </summary>
	public enum TsioOpenMode : short
	{
		/// <summary>Read / write</summary>
		ReadWrite = 0,
		/// <summary>Read onlt</summary>
		ReadOnly
	};

	/// <summary>
	/// Implicitly numbered 0 to 2; the order must match the engine's share-mode codes.
	/// </summary>
	public enum TsioOpenShareModes : short
	{
		/// <summary>Deny none</summary>
		DenyNone = 0,
		/// <summary>Deny read and write</summary>
		DenyReadWrite,
		/// <summary>Deny write</summary>
		DenyWrite
	};

	/// <summary>
	/// Header is 0 and Record is 1, matching the values carried in RecordType.
	/// </summary>
	public enum TsioRecordType : short
	{
		/// <summary>Header</summary>
		Header = 0,		
		/// <summary>Record</summary>
		Record			
	};

	/// <summary>
	/// Zero means success; every later member is one higher than the one before, so new codes may
	/// only be appended at the end.
	/// </summary>
	public enum TsioStatus : short
	{
		/// <summary>Read valid</summary>
		IoValid	= 0,			
		/// <summary>Error occurred</summary>
		IoError,				
		/// <summary>Device not found</summary>
		DeviceNotFound,		
		/// <summary>File not found</summary>
		FileNotFound,		
		/// <summary>File exists</summary>
		FileExists,			
		/// <summary>No room</summary>
		NoRoom,				
		/// <summary>Write protect</summary>
		WriteProtect,		
		/// <summary>In use</summary>
		InUse,				
		/// <summary>Demo version</summary>
		DemoVersion,			
		/// <summary>At start</summary>
		AtStart,				
		/// <summary>At end</summary>
		AtEnd,				
		/// <summary>Invalid key</summary>
		InvalidKey,			
		/// <summary>Wrong password</summary>
		WrongPassword,		
		/// <summary>IO void</summary>
		IoVoid,				
		/// <summary>Corrupt data</summary>
		CorruptData,			
		/// <summary>Incompatible file</summary>
		IncompatibleFile,
		/// <summary>Security violation</summary>
		SecurityViolation,		
		/// <summary>Too many open files</summary>
		TooManyOpenFiles,		
		/// <summary>Inconsitent key</summary>
		InconsistentKey,		
		/// <summary>Transaction running</summary>
		TransactionRunning,	
		/// <summary>Transaction not running</summary>
		TransactionNotRunning,
		/// <summary>RLS-AUTH failure</summary>
		RlsAuthFailure,		
        /// <summary>FILE POOL POOL FULL</summary>
        FilePoolPoolFull,
        /// <summary>FILE POOL ITEM NOT FOUND</summary>
        FilePoolItemNotFound,
        /// <summary>FILE POOL NOT INITIALIZED</summary>
        FilePoolNotInitialized
	};

	/// <summary>
	/// Each value is taken from a TsioConstants size, so the enum and the constants always agree.
	/// </summary>
	public enum TsioTextSize : short
	{
		/// <summary>Alpha size</summary>
		AlphaSize = TsioConstants.XIO_ALPHA_SIZE,
		/// <summary>Text size</summary>
		TextSize = TsioConstants.XIO_TEXT_SIZE,			
		/// <summary>Long text size</summary>
		TextLongSize = TsioConstants.XIO_TEXT_LONG_SIZE		
	};

	#endregion Enums
}
