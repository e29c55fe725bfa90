// Stand-in for the error codes of the native desktop core's managed wrapper (tsxCoreManaged.dll): the codes
// of the record-file engine's statuses that the AP screens test for. Only those two are here.
namespace tsxCoreManaged
{
    public enum tsErrorCodes
    {
        /// <summary>The record changed since it was read.</summary>
        CONCURRENCY = 7,

        /// <summary>The record is locked by another user.</summary>
        TS_FIELD_IN_USE = 84
    }
}
