using System;
using System.Collections.Generic;
using Bellelin.API;
using Bellelin.Core;
using Bellelin.Core.Identification;

namespace Bellelin.TV.DataModel
{
	/// <summary>
	/// Episode fields are null when IsEpisodeOfSerie is false; RuntimeMinutes is in whole minutes.
	/// </summary>
	public interface IProgramDataModel : IBaseDataModel
	{
		IList<string> Actors { get; }
		string Language { get; }
		string Country { get; }
		IList<string> Directors { get; }
		/// <summary>
		/// Program length.
		/// </summary>
		int RuntimeMinutes { get; }
		string CategoryLabel { get; }
		/// <summary>
		/// Is the channel the program belongs to blacklisted? 
		/// </summary>
		bool IsBlackListed { get; }
		string SubCategoryLabel { get; }
		IReadOnlyCollection<ImageSource> ImageSources { get; set; }
		string Title { get; }
		ParentalRating ParentalRating { get; }
		/// <summary>
		/// Year the TV program was produced.
		/// </summary>
		DateTime? ProductionDate { get; }
        /// <summary>
        /// Program synopsis.
        /// </summary>
        string Synopsis { get; }
        /// <summary>
        /// Returns true if the program is an episode of a serie.
        /// </summary>
        bool IsEpisodeOfSerie { get; }
        /// <summary>
        /// Title of the episode, null if IsEpisodeOfSerie is false.
        /// </summary>
        string EpisodeTitle { get; }
        /// <summary>
        /// Serie Identifier, null if IsEpisodeOfSerie is false.
        /// </summary>
        string SeriesId { get; }
        /// <summary>
        /// Episode Number, null if IsEpisodeOfSerie is false.
        /// If the value is 1 relative, it is specified in the DTO.
        /// </summary>
        uint? EpisodeNumber { get; }

        /// <summary>
        /// Nullable like the other episode fields, with no numbering base defined here.
        /// </summary>
        int? SeasonNumber { get; }
    }
}
