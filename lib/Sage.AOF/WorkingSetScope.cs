namespace Sage.AOF
{
    /// <summary>
    /// Where a working-set value lives. The scopes up to <see cref="Workspace"/> are those of one
    /// working set (they share its own store); from <see cref="Request"/> on each scope is a store of
    /// the whole process, every one wider than the one before it. A value is seen by reads at its own
    /// scope and at every narrower one; an agent target registered at a process scope receives the
    /// messages sent on every working set's board.
    /// </summary>
    public enum WorkingSetScope
    {
        ThisWorkingSet,
        Local,
        LocalContext,
        Immediate,
        TargetOnly,
        Private,
        Transient,
        Dataset,
        Task,
        Package,
        ModuleAndDown,
        Workspace,
        Request,
        Session,
        Business,
        Public,
        Application,
        AppTier,
        AppDomain,
        Process,
        Global,
        System
    }
}
