/*
 * Describes a program airing on a channel: its start and end, neighbouring airings, progress in
 * minutes and nullable flags for watching, replay and recording, plus a time context setter and a
 * channel membership test.
 */
using System;
using System.Threading.Tasks;

namespace Bellelin.TV.DomainModel
{
	public interface IAiring : IContentItem, ILastViewedPositionModel
	{
		DateTime Start { get; }
		DateTime End { get; }
		bool? IsHD { get; }
		ulong MinutesProgressed { get; }
		IProgram Program { get; }
		IChannel Channel { get; }
		IAiring Previous { get; }
		IAiring Next { get; }
		bool IsAiringNow { get; }
		bool HasEnded { get; }
		bool? CanScheduleForRecording { get; }
		bool? CanUnscheduleForRecording { get; }
		bool? CanScheduleForSeriesRecording { get; }
		bool? CanUnscheduleForSeriesRecording { get; }
		bool? CanWatch { get; }
		bool? CanWatchOnTV { get; }
		bool? CanReplay { get; }
		bool? IsEligibleForReplay { get; }
		DateTime? ReplayableUntil { get; }
		bool? CanReplayOnTV { get; }
		/// <summary>
		/// Unlike the other members, the two recording-schedule flags are settable.
		/// </summary>
		bool? IsScheduledForRecording { get; set; }
		bool? IsScheduledForSeriesRecording { get; set; }

		[Obsolete("30/06/2021: Use SetTimeContext / New View models instead")]
		Task RequestStatusRefresh();
		void SetTimeContext(DateTime? timeContext);
		bool BelongsToChannel(IChannel channel);
	}
}
