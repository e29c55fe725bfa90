namespace Sage.CRE300.Licensing
{
    /// <summary>
    /// State of a pending activation: still waiting for the licensing service, or activated.
    /// </summary>
    public enum ActivationStatusEnum
    {
        Pending,
        Activated
    }
}
