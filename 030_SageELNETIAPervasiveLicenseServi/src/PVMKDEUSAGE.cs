/*
 * Holds, field by field, the usage record that PvGetMkdeUsage fills through a ref argument, so
 * field order and widths must match the native layout.
 */
namespace Sage.ELNETIA.PervasiveLicenseService
{
	internal struct PVMKDEUSAGE
	{ 
		/// <summary>
		/// Licence counts are 32-bit and all other counts 16-bit. Most come as current, peak and
		/// maximum triples, but locks have no maximum.
		/// </summary>
		public uint currentLicensesInUse; 
		public uint peakLicensesInUse; 
		public uint maxLicenses; 
		public ushort curFilesInUse; 
		public ushort peakFilesInUse; 
		public ushort maxFiles; 
		public ushort curHandlesInUse; 
		public ushort peakHandlesInUse; 
		public ushort maxHandles; 
		public ushort curTransInUse; 
		public ushort peakTransInUse; 
		public ushort maxTrans; 
		public ushort curClients; 
		public ushort peakClients; 
		public ushort maxClients; 
		public ushort curThreads; 
		public ushort peakThreads; 
		public ushort maxThreads; 
		public ushort curLocksInUse; 
		public ushort peakLocksInUse; 
	} 
}
