/*
 * Program record with title, synopsis, people, labels, images and episode data, with no behavior
 * of its own. Nullable members can stay unset.
 */
using System;
using System.Collections.Generic;

namespace Bellelin.TV.DataModel
{
	using Bellelin.API;

    public class ProgramDataModel : BaseDataModel, IProgramDataModel {

        public ProgramDataModel(string id): base(id) { }

        public string Language { get; set; }

        public string Country { get; set; }

        public IList<string> Directors { get; set; }

        public int RuntimeMinutes { get; set; }

        public string CategoryLabel { get; set; }

        public bool IsBlackListed { get; set; }

        public string SubCategoryLabel { get; set; }

		public IReadOnlyCollection<ImageSource> ImageSources { get; set; }

		public string Title { get; set; }

        public ParentalRating ParentalRating { get; set; }

        public DateTime? ProductionDate { get; set; }

        public IList<string> Actors { get; set; }

        public string Synopsis { get; set; }

        /// <summary>
        /// The episode fields below stay null or empty when the program is not part of a series.
        /// They are only as consistent as whoever fills them.
        /// </summary>
        public bool IsEpisodeOfSerie { get; set; }

        public string EpisodeTitle { get; set; }

        public string SeriesId { get; set; }

        public int? EpisodeNumber { get; set; }

        public int? SeasonNumber { get; set; }

        public string ImageFileName { get; set; }
    }
}
