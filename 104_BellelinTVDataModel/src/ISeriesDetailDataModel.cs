/*
 * Series-level recording settings: user and program series IDs, title, retention count and
 * recordings.
 */
using System.Collections.Generic;
using Bellelin.Core.Identification;

namespace Bellelin.TV.DataModel
{
	public interface ISeriesDetailDataModel : IBaseDataModel
    {
		string UserSeriesId { get; }
		string ProgramSeriesId { get; }
		string Title { get; }
		/// <summary>
		/// Nullable and settable, so whether a retention limit applies can be left open.
		/// </summary>
		uint? EpisodesToKeep { get; set; }
		IEnumerable<IRecordingDataModel> Recordings { get; }
    }
}
