using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;

using Bellelin.Core.Identification;

namespace Bellelin.TV.DomainModel
{
    /// <summary>
    /// Represents the usage of the allowed planned recording hours. Includes the used planned recording hours as well as the left planned recording hours/quota and usage status.
    /// </summary>
    public interface IRecordingQuota : IBaseDomainModel, INotifyPropertyChanged
    {
        /// <summary>
        /// Quota state for one LTCType.
        /// </summary>
        LTCType LTCType { get; }

        TimeSpan Quota { get; }

        /// <summary>
        /// UsedQuota compared with Quota gives the remaining time, for example 40h of 50h leaves
        /// 10h.
        /// </summary>
        TimeSpan UsedQuota { get; }

        /// <summary>
        /// IsAlarmActive reports the alarm state tied to this warning threshold.
        /// </summary>
        TimeSpan WarningThreshold { get; }

        bool IsAlarmActive { get; }

        /// <summary>
        /// Null when no cleanup is scheduled.
        /// </summary>
        DateTime? CleanupDate { get; }
    }
}
