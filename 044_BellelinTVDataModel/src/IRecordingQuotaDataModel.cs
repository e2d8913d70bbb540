namespace Bellelin.TV.DataModel
{
    using System;

    /// <summary>
    /// Represents a customer's NPVR recording quota which indicates what his NPVR subscription level is.
    /// </summary>
    public interface IRecordingQuotaDataModel : IBaseDataModel
    {
        /// <summary>
        /// Gets a value describing to the type of LTC quota
        /// </summary>
        LTCType LTCType { get; }

        /// <summary>
        /// Gets a TimeSpan indicating how much NPVR store the user has (the limit, the maximum <code>quota</code>).
        /// </summary>
        TimeSpan Quota { get; }

        /// <summary>
        /// Gets a timespan indicating how much NPVR storage the customer has used up so far.
        /// </summary>
        TimeSpan UsedQuota { get; }

        /// <summary>
        /// A TimeSpan on the same scale as Quota and UsedQuota.
        /// </summary>
        TimeSpan WarningThreshold { get; }
        
        bool IsAlarmActive { get; }
        
        /// <summary>
        /// Null means no cleanup is scheduled.
        /// </summary>
        DateTime? CleanupDate { get; }
    }
}
