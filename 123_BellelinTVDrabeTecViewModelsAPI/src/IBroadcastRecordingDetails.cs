using System.Collections.ObjectModel;
using Bellelin.TV.DrabeTec.ViewModels.API.Recordings;

namespace Bellelin.TV.DrabeTec.ViewModels.API
{
	/// <summary>
	/// An interface providing recording details for a broadcast.
	/// </summary>
	public interface IBroadcastRecordingDetails : System.ComponentModel.INotifyPropertyChanged
	{
		/// <summary>
		/// Returns the recording status of the broadcast.
		/// </summary>
		RecordingStatus RecordingStatus { get; }

		/// <summary>
		/// Returns whether or not the current customer is entitled to recording the broadcast.
		/// </summary>
		bool? IsEntitledToRecord { get; }

		/// <summary>
		/// Returns whether or not the broadcast is currently offered for recording (meaning that the customer is not necessarily entitled to it, but may e.g. have won a competition).
		/// </summary>
		bool? IsOfferedForRecording { get; }

		/// <summary>
		/// Returns whether or not you can set the broadcast to be recorded.
		/// </summary>
		bool? CanScheduleForRecording { get; }

		/// <summary>
		/// Returns whether or not you can set the broadcast to not be recorded.
		/// </summary>
		bool? CanUnscheduleForRecording { get; }

		/// <summary>
		/// Returns the recording status of the broadcast series.
		/// </summary>
		RecordingStatus SeriesRecordingStatus { get; }

		/// <summary>
		/// Returns whether or not you can set the broadcast to be recorded as an entire series.
		/// </summary>
		bool? CanScheduleForSeriesRecording { get; }

		/// <summary>
		/// Returns whether or not you can set the broadcast to not be recorded as an entire series.
		/// </summary>
		bool? CanUnscheduleForSeriesRecording { get; }

		/// <summary>
		/// Returns all the recordings of the broadcast.
		/// </summary>
		ReadOnlyObservableCollection<IRecording> Recordings { get; }
	}
}
