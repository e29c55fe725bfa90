namespace Sage.EstimatingIntegration
{
    /// <summary>
    /// The cost account group of a job (JCM_MASTER_JOB.JCAGRP), which picks the cost account of the
    /// standard cost code or category (SPCACCA/B/C, SCCACCA/B/C) that a new job code takes.
    /// </summary>
    public enum CostAccount
    {
        GroupA = 1,
        GroupB = 2,
        GroupC = 3
    }
}
