/*
 * VOD item record with title, people, images, license window, playability flags and accessibility
 * options. There are two constructors. Only the second one sets VodIdentifier.
 */
using System;
using System.Collections.Generic;

namespace Bellelin.TV.DataModel
{
	using Bellelin.API;

	public class VODDataModel : BaseDataModel, IShowCaseVOD
    {
        //Constructors
        public VODDataModel(string id) : base(id)
        {
        }

        public VODDataModel(string id, Bellelin.TV.Model.VodIdentifier vodIdentifier) : base(id)
        {
            VodIdentifier = vodIdentifier;
        }

        /// <summary>
        /// This property has no setter, so it keeps its default unless the two-argument constructor
        /// was used.
        /// </summary>
        public Bellelin.TV.Model.VodIdentifier VodIdentifier { get; }

        public bool IsDownloadableForSuppliedAccountAndDevice { get; set; }

        public bool IsPlayableForSuppliedAccountAndDevice { get; set; }

        public string GroupTitle { get; set; }

        public bool? HasSupportForVisuallyImpaired { get; set; }

        public bool? HasSupportForHearingImpaired { get; set; }

        //Properties
        public string Title { get; set; }

        public IList<string> Actors { get; set; }

        public IReadOnlyCollection<ImageSource> PosterImageSources { get; set; }

        public ParentalRating ParentalRating { get; set; }

        public string Plot { get; set; }

        public string Synopsis { get; set; }

        public IList<string> Directors { get; set; }

        public TimeSpan Duration { get; set; }

        public bool HasTrailer { get; set; }

        public int ReleaseYear { get; set; }

        public bool IsNewRelease { get; set; }

        public int? NumberOfRentals { get; set; }

        /// <summary>
        /// LicenseBegin and LicenseEnd are non-nullable, so an unset one holds DateTime.MinValue.
        /// </summary>
        public DateTime LicenseBegin { get; set; }

        public DateTime LicenseEnd { get; set; }

        public string ImageFileName { get; set; }
		public string BackgroundImageFileName { get; set; }
		public IEnumerable<ImageSource> BackgroundImages { get; set; }

		public string Genre { get; set; }
    }
}
