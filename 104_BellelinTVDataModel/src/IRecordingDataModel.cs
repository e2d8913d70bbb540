/*
 * Describes a recording by airing, user, series, timing, playability and LTC type, with several
 * obsolete members kept alongside.
 */
using System;
using Bellelin.Core.Identification;

namespace Bellelin.TV.DataModel
{
	/// <summary>
	/// Recording Information
	/// </summary>
	public interface IRecordingDataModel : IBaseDataModel
	{
		string AiringId { get; }
		[Obsolete("2018/08/23 Needs to be refactored out")]
		IAiringDataModel AiringObject { get; }
		string UserId { get; }
		string SeriesId { get; }
		/// <summary>
		/// Start plus RuntimeMilliseconds gives the recording's span; a runtime of 3,600,000 is one
		/// hour.
		/// </summary>
		DateTime Start { get; }
		long RuntimeMilliseconds { get; }
		/// <summary>
		/// AvailableUntil and IsPlayable are nullable, so absence of a value is distinct from a set
		/// one.
		/// </summary>
		DateTime? AvailableUntil { get; }
		[Obsolete("2018/08/23 Needs to be refactored out")]
		DateTime End { get; }
		[Obsolete("2018/08/23 Needs to be refactored out")]
		TimeSpan? LastViewedPosition { get; }
		bool? IsPlayable { get; }
		LTCType LTCType { get; set; }

		/// <summary>
		/// Takes the reference date from the caller rather than reading the clock.
		/// </summary>
		bool HasSystemRecordingEnded(DateTime date);
    }
}
