/*
 * Contract for a user's recording of an airing: its time window, availability, quota type,
 * recording status flags and watch permissions. It combines the base domain model with change
 * notification and the resume-position model. A recording is therefore identified by a string and
 * can store where playback stopped. Device-specific playback checks and the status refresh are
 * asynchronous.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;

using Bellelin.Core.Identification;
using Bellelin.DeviceManagement;

namespace Bellelin.TV.DomainModel
{
    public interface IRecording : IBaseDomainModel, INotifyPropertyChanged, ILastViewedPositionModel
    {
        string UserId { get; }

        string SeriesId { get; }

        DateTime Start { get; }

        DateTime End { get; }

        long RuntimeMilliseconds { get; }

        DateTime? AvailableUntil { get; }

        LTCType LTCType { get; set; }

        [Obsolete("2018/10/01: Not needed if we already have Airing.")]
        string AiringId { get; }

        IAiring Airing { get; set; }

        bool? IsAvailable { get; }

        [Obsolete("2018/10/01: Not needed as start and end can be used for this information")]
        int RuntimeMinutes { get;  }

        int NumberOfMinutesPassed { get; }

        int ProgramNumberOfMinutesPassed { get; }

        [Obsolete("2018/10/01: This is not needed as AvailableUntil can be used")]
        int? RemainingDaysAvailable { get; }

        [Obsolete("2018/10/01: This should go in the Application or UI model")]
        double PercentageCompleted { get; }

        /// <summary>
        /// These recording lifecycle flags are each nullable, so callers must treat null separately
        /// from false.
        /// </summary>
        bool? IsRecordingPlanned { get; }

        bool? IsRecordingStarted { get; }

        bool? IsRecordingNow { get; }

        bool? IsRecordingFinished { get; }

        bool? Watchable { get; }

        bool? CanWatch { get; }

        bool? CanWatchOnTV { get; }

        bool? IsPartOfSeriesOrGrouping { get; }

        /// <summary>
        /// By default the device and OS types are Undefined and the token is null, so callers may
        /// omit any of them.
        /// </summary>
        Task<bool> CanPlayDashRecordingOnDevice(DeviceType deviceType = DeviceType.Undefined, OSType osType = OSType.Undefined, CancellationToken? cancellationToken = null);

        Task<bool> CanSkipRecordingAdvertisementOnDevice(DeviceType deviceType = DeviceType.Undefined, OSType osType = OSType.Undefined, CancellationToken? cancellationToken = null);

        Task RequestStatusRefresh();
    }
}
