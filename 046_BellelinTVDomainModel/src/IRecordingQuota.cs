using Bellelin.Core.Identification;
using System;
using System.ComponentModel;

namespace Bellelin.TV.DomainModel
{
    /// <summary>
    /// Storage quota for one recording type, measured as time rather than bytes.
    /// </summary>
    public interface IRecordingQuota : IBaseDomainModel, INotifyPropertyChanged, IIdentifiable, IIdentifiable<string>, IEquatable<string>
    {
        LTCType LTCType { get; }

        TimeSpan Quota { get; }

        /// <summary>
        /// Compare UsedQuota against WarningThreshold and Quota; for example 9 hours used of 10
        /// passes an 8 hour threshold.
        /// </summary>
        TimeSpan UsedQuota { get; }

        TimeSpan WarningThreshold { get; }

        bool IsAlarmActive { get; }

        /// <summary>
        /// When in the server more content can be recorded, the recordings will be deleted
        /// by the server after this member value.
        /// </summary>
        DateTime? CleanupDate { get; }
    }
}
