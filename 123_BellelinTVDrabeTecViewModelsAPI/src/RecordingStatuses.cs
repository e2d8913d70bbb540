using Bellelin.Core.Enumeration;
using System.Collections.Generic;

namespace Bellelin.TV.DrabeTec.ViewModels.API
{
	/// <summary>
	/// An enumeration of the different recording states of a broadcast.
	/// </summary>
	public sealed class RecordingStatuses : Bellelin.Core.Enumeration.Enumeration<RecordingStatus>
	{
		/// <summary>
		/// A private constructor.
		/// </summary>
		private RecordingStatuses() : base(Values)
		{
		}

		/// <summary>
		/// Returns the enumeration values of the recording-statusses.
		/// </summary>
		public static readonly IEnumerable<RecordingStatus> Values = new List<RecordingStatus>()
		{
			RecordingStatus.None,
			RecordingStatus.IsPlanned,
			RecordingStatus.IsRecording,
			RecordingStatus.IsRecorded
		};
	}
}
