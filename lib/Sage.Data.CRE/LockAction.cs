namespace Sage.Data.CRE
{
    /// <summary>
    /// How a scan treats the records it reads. Lock holds them for the caller until Unlock; every
    /// other mode reads plainly. The procedures were generated at different times and spell the
    /// modes in several ways; each spelling is kept.
    /// </summary>
    public enum LockAction
    {
        /// <summary>Plain read.</summary>
        None = 0,
        NONE = None,
        none = None,
        _NONE_ = None,
        NoLock = None,
        NOLOCK = None,
        NO_LOCK = None,
        LOCK_NO = None,
        LockNone = None,
        LockActionNone = None,
        ACTION_NOLOCK = None,
        NoLockOnRead = None,
        SlockOrNolock = None,
        UNLOCKED = None,
        IGNORE = None,
        Default = None,
        DEFAULT = None,
        /// <summary>Read modes of the original engine; read plainly here.</summary>
        ReadLock,
        RepeatableRead,
        ltn_REPEATABLE_READ = RepeatableRead,
        RecordLevel,
        MAINTAINTRANSACTIONALLOCKS,
        ReadCurrentReleaseLocks,
        DynaForm,
        LockDipper,
        eRead,
        /// <summary>Read the records and hold them for this caller until Unlock.</summary>
        Lock,
        LockForUpdate = Lock,
        /// <summary>Release the records this caller holds in the table.</summary>
        Unlock,
        UnLock = Unlock
    }
}
