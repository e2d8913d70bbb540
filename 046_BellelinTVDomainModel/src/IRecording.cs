/*
 * Describes one user's recording as a model that raises property change notifications and is
 * identified by a string. Its timing comes from Start, End and a millisecond runtime, and its
 * state flags are nullable booleans, so null is a third value besides true and false. LTCType and
 * Airing are the only members declared here with setters. RequestStatusRefresh is the one
 * asynchronous operation.
 */
using Bellelin.Core.Identification;
using System;
using System.ComponentModel;
using System.Threading.Tasks;

namespace Bellelin.TV.DomainModel
{
    public interface IRecording : IBaseDomainModel, INotifyPropertyChanged, IIdentifiable, IIdentifiable<string>, IEquatable<string>, ILastViewedPositionModel
    {
        string UserId { get; }
        string SeriesId { get; }

        DateTime Start { get; }

        DateTime End { get; }

        /// <summary>
        /// Held as a long in milliseconds, unlike the int minute counts below.
        /// </summary>
        long RuntimeMilliseconds { get; }

        DateTime? AvailableUntil { get; }
        LTCType LTCType { get; set; }

        [Obsolete("2018/10/01: Not needed if we already have Airing.")]
        string AiringId { get; }

        IAiring Airing { get; set; }

        bool? IsAvailable { get; }

        [Obsolete("2018/10/01: Not needed as start and end can be used for this information")]
        int RuntimeMinutes { get; }

        int NumberOfMinutesPassed { get; }
        int ProgramNumberOfMinutesPassed { get; }

        [Obsolete("2018/10/01: This is not needed as AvailableUntil can be used")]
        int? RemainingDaysAvailable { get; }

        [Obsolete("2018/10/01: This should go in the Application or UI model")]
        double PercentageCompleted { get; }

        bool? IsRecordingPlanned { get; }
        bool? IsRecordingStarted { get; }
        bool? IsRecordingNow { get; }
        bool? IsRecordingFinished { get; }

        bool? Watchable { get; }

        bool? CanWatch { get; }

        bool? CanWatchOnTV { get; }

        /// <summary>
        /// Is true in case the reording is part of a series or grouping information is not available Or "IsPiP" flag is set.
        /// </summary>
        bool? IsPartOfSeriesOrGrouping { get; }

        /// <summary>
        /// The returned Task carries no result value.
        /// </summary>
        Task RequestStatusRefresh();
    }

}
