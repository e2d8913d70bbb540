using System;
using System.Collections.Generic;
using Bellelin.Core.Identification;
using Bellelin.API;
using SELTEREL.JSON;

namespace Bellelin.TV.DataModel
{
    /// <summary>
    /// A concrete <see cref="BaseDataModel" /> usually used on VOD or EPG contents.
    /// </summary>
    public class ProgramDataModel : BaseDataModel, IProgramDataModel
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ProgramDataModel" /> class.
        /// </summary>
        /// <param name="id">The identifier.</param>
        public ProgramDataModel(string id) : base(id)
        { }

        /// <summary>
        /// Gets or sets the language.
        /// </summary>
        /// <value>
        /// The language.
        /// </value>
        public virtual string Language { get; set; }

        /// <summary>
        /// Gets or sets the country.
        /// </summary>
        /// <value>
        /// The country.
        /// </value>
        public virtual string Country { get; set; }

        /// <summary>
        /// Gets or sets the directors.
        /// </summary>
        /// <value>
        /// The directors.
        /// </value>
        public virtual IList<string> Directors { get; set; }

        /// <summary>
        /// Gets or sets the Runtime, in minutes.
        /// </summary>
        /// <value>
        /// The length, in minutes.
        /// </value>
        public virtual int RuntimeMinutes { get; set; }

        /// <summary>
        /// Gets or sets the category label.
        /// </summary>
        /// <value>
        /// The category label.
        /// </value>
        public virtual string CategoryLabel { get; set; }

        /// <summary>
        /// Gets or sets the black listed.
        /// </summary>
        /// <value>
        /// The black listed.
        /// </value>
        public virtual bool IsBlackListed { get; set; }

        /// <summary>
        /// Gets or sets the sub category label.
        /// </summary>
        /// <value>
        /// The sub category label.
        /// </value>
        public virtual string SubCategoryLabel { get; set; }

        /// <summary>
        /// Gets or sets the images.
        /// </summary>
        /// <value>
        /// The images.
        /// </value>
        public virtual IReadOnlyCollection<ImageSource> ImageSources { get; set; }

        public virtual string Title { get; set; }

        public virtual ParentalRating ParentalRating { get; set; }

        /// <summary>
        /// Gets or sets the production year.
        /// </summary>
        /// <value>
        /// The production year.
        /// </value>
        public virtual DateTime? ProductionDate { get; set; }

        public virtual IList<string> Actors { get; set; }

        public virtual string Synopsis { get; set; }

        public virtual bool IsEpisodeOfSerie { get; set; }

        public virtual string EpisodeTitle { get; set; }

        public virtual string SeriesId { get; set; }

        /// <summary>
        /// Unsigned, while SeasonNumber is signed. Callers converting between them must allow for
        /// this.
        /// </summary>
        public virtual uint? EpisodeNumber { get; set; }

        public virtual int? SeasonNumber { get; set; }

        /// <summary>
        /// Indicates if the program has an audio stream for visual impaired consumption.
        /// </summary>
        public virtual bool? HasSupportForVisuallyImpaired { get; internal set; }

        /// <summary>
        /// Indicates if the program has a subtitle stream for hearing impaired consumption.
        /// </summary>
        public virtual bool? HasSupportForHearingImpaired { get; internal set; }

        /// <summary>
        /// Gets or sets the cover image filename.
        /// </summary>
        /// <value>The cover image filename.</value>
        public virtual string ImageFileName { get; set; }
    }

}
