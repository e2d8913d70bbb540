using Bellelin.Core.Identification;
using Bellelin.TV.DomainModel.EnumTypes;
using System;
using System.ComponentModel;
using System.Threading.Tasks;

namespace Bellelin.TV.DomainModel
{
    /// <summary>
    /// Describes a single scheduled airing.
    /// </summary>
    // <remarks>
    // Currently an Airing is always associated with exactly one <see cref="IChannel"/> - this restriction on the domain model
    // will be removed in the future to support use cases where different airings on the same channel can offer retrieval from rentals, purchases,
    // or subscriptions.  As such we can no longer provide convenience methods in the IChannel domain item to return associated Airings, as to determne the 
    // correct Airings to return in this situation it would make the domain model be aware of which subscriptions the user has - which is not permissible
    // for obvious reasons.   Given the transition period during which we will support both "old/simple" and "new/complex" Airings simultaneasly,
    // you should to use the following pattern when you need to display airings for a channel: if(airing.Channel.Id)== _channel.Id).  This will ensure the old
    // behaviour is maintained.  Where the business logic needs to change further on this we will refactor into a member lying in between the Airing and the Channel - a StreamableAiring
    // or something along those lines which makes the business logic more explicit.
    // </remarks>
    public interface IAiring : IContentItem, IBaseDomainModel, INotifyPropertyChanged, IIdentifiable, IEquatable<string>, ILastViewedPositionModel
    {
        /// <summary>
        /// Start and End bound the airing; IsAiringNow depends on them.
        /// </summary>
        DateTime Start { get; }

        DateTime End { get; }

        bool? IsHD { get; }

        /// <summary>
        /// Unsigned, so progress can never be negative.
        /// </summary>
        ulong MinutesProgressed { get; }

        IProgram Program { get; }

        IChannel Channel { get; }

        /// <summary>
        /// Previous and Next link neighbouring airings and may be null at either end of the
        /// schedule.
        /// </summary>
        IAiring Previous { get; }

        IAiring Next { get; }

        bool IsAiringNow { get; }
        /// <summary>
        /// The nullable capability flags below use null for not yet known, which is distinct from
        /// false.
        /// </summary>
        bool? CanScheduleForRecording { get; }

        bool? CanUnscheduleForRecording { get; }

        bool? CanScheduleForSeriesRecording { get; }

        bool? CanUnscheduleForSeriesRecording { get; }

        bool? CanWatch { get; }

        bool? CanWatchOnTV { get; }

        bool? CanReplay { get; }

        bool? IsEligibleForReplay { get; }

        /// <summary>
        /// Null when no replay end is known.
        /// </summary>
        DateTime? ReplayableUntil { get; }

        bool? CanReplayOnTV { get; }


        /// <summary>
        /// Settable so the recording state can be updated locally without reloading the airing.
        /// </summary>
        bool? IsScheduledForRecording { get; set; }

        bool? IsScheduledForSeriesRecording { get; set; }

        Task RequestStatusRefresh();

        /// <summary>
        /// Use this instead of asking a channel for its airings, since an airing's channel link is
        /// checked from the airing side.
        /// </summary>
        bool BelongsToChannel(IChannel channel);

    }
}
