using Bellelin.Core.Range;
using Bellelin.TV.Model;
using System;
using System.ComponentModel;

namespace Bellelin.TV.DrabeTec.ViewModels.API
{
	/// <summary>
	/// An interface representing an AV Program which has already aired (historic broadcast) or is currently airing (live broadcast).
	/// </summary>
	/// <remarks>
	/// All implementers of this interface must ensure correct functioning of the static equality member.
	/// </remarks>
	public interface IBroadcast : INotifyPropertyChanged
	{
		/// <summary>
		/// Returns the timeframe of the scheduled broadcast.
		/// </summary>
		IRange<DateTime> ScheduledBroadcastTimeFrame { get; }

		/// <summary>
		/// Returns duration of the broadcast.
		/// </summary>
		TimeSpan Duration { get; }

		/// <summary>
		/// Returns the time span that the user has watched.
		/// </summary>
		[Obsolete("16/08/2022 : Use IContinueWatchable.WatchedProgress.")]
		TimeSpan? WatchedProgress { get; }

		/// <summary>
		/// Returns the station airing the broadcast.
		/// </summary>
		IStation Station { get; }

		/// <summary>
		/// Returns the program airing associated to the broadcast.
		/// </summary>
		IProgram Program { get; }

		/// <summary>
		/// Returns whether or not the current customer is entitled to watching the broadcast in replay on OTT.
		/// </summary>
		bool? IsEntitledToReplayOnOTT { get; }

		/// <summary>
		/// Returns whether or not the current customer is entitled to watching the broadcast in replay on STB.
		/// </summary>
		bool? IsEntitledToReplayOnSTB { get; }

		/// <summary>
		/// Returns whether or not the broadcast is currently offered for replay (meaning that the customer is not necessarily entitled to a 30-day replay period, but may be entitled to a 7-day replay period or have won a competition, etc.).
		/// </summary>
		bool? IsOfferedInReplay { get; }

		/// <summary>
		/// Returns whether or not the broadcast can be played (BCC-specific evaluation, whereas <see cref="IsEntitledToReplayOnOTT"/> implements another uniform backend rule to determine the value).
		/// </summary>
		bool? IsPlayable { get; }

		/// <summary>
		/// Returns whether or not a broadcast is at risk of getting blacklisted.
		/// </summary>
		bool? IsSubjectToBlacklisting { get; }

		/// <summary>
		/// Returns whether or not the broadcast is replayable.
		/// </summary>
		bool? IsReplayable { get; }

		/// <summary>
		/// Returns the Id.
		/// </summary>
		string Id { get; }

		/// <summary>
		/// Returns the identifier of the AV-Program.
		/// </summary>
		BroadcastIdentifier Identifier { get; }

		/// <summary>
		/// Returns information on recording of the broadcast.
		/// </summary>
		IBroadcastRecordingDetails RecordingDetails { get; }

		/// <summary>
		/// Returns the recording status of the broadcast.
		/// </summary>
		[Obsolete("22/09/21 : Use Bellelin.TV.DrabeTec.ViewModels.API.Recordings.IBroadcastRecordingDetails.RecordingStatus.")]
		RecordingStatus RecordingStatus { get; }

		/// <summary>
		/// Returns whether or not you can set the broadcast to be recorded.
		/// </summary>
		[Obsolete("22/09/21 : Use Bellelin.TV.DrabeTec.ViewModels.API.Recordings.IBroadcastRecordingDetails.CanScheduleForRecording.")]
		bool? CanScheduleForRecording { get; }

		/// <summary>
		/// Returns whether or not you can set the broadcast to not be recorded.
		/// </summary>
		[Obsolete("22/09/21 : Use Bellelin.TV.DrabeTec.ViewModels.API.Recordings.IBroadcastRecordingDetails.CanUnscheduleForRecording.")]
		bool? CanUnscheduleForRecording { get; }

		/// <summary>
		/// Returns the recording status of the broadcast series.
		/// </summary>
		[Obsolete("22/09/21 : Use Bellelin.TV.DrabeTec.ViewModels.API.Recordings.IBroadcastRecordingDetails.SeriesRecordingStatus.")]
		RecordingStatus SeriesRecordingStatus { get; }

		/// <summary>
		/// Returns whether or not you can set the broadcast to be recorded as an entire series.
		/// </summary>
		[Obsolete("22/09/21 : Use Bellelin.TV.DrabeTec.ViewModels.API.Recordings.IBroadcastRecordingDetails.CanScheduleForSeriesRecording.")]
		bool? CanScheduleForSeriesRecording { get; }

		/// <summary>
		/// Returns whether or not you can set the broadcast to not be recorded as an entire series.
		/// </summary>
		[Obsolete("22/09/21 : Use Bellelin.TV.DrabeTec.ViewModels.API.Recordings.IBroadcastRecordingDetails.CanUnscheduleForSeriesRecording.")]
		bool? CanUnscheduleForSeriesRecording { get; }
	}
}
