/*
 * Adapts an IProgramDataModel to the IProgram surface of ProgramBase, mostly by forwarding each
 * property to the wrapped data object. A few values are derived instead: the runtime as a
 * TimeSpan, the URL of the largest image, a converted parental rating and a genre list built from
 * the category labels. The converted rating and the genre list are computed on first read and
 * cached in fields, so later changes on the wrapped object do not reach them.
 */
using System;
using System.Collections.Generic;
using Bellelin.API;
using Bellelin.Core.Container;
using Bellelin.Core.Conversion;
using Bellelin.Core.Identification;
using Bellelin.TV.DataModel;

namespace Bellelin.TV.DomainModel
{
    public class Program : ProgramBase, IContainer<IProgramDataModel>
    {
        /// <summary>
        /// Maps the data-model rating type to the domain ParentalRating and is used lazily by the
        /// ParentalRating property.
        /// </summary>
        private readonly IConverter<DataModel.ParentalRating, ParentalRating> _ParentalRatingConverter;
        private ParentalRating _ParentalRating;
        private IEnumerable<string> _Genres;

        protected virtual IProgramDataModel ContainedItem { get; }

        public Program(IProgramDataModel containedItem, IConverter<DataModel.ParentalRating, ParentalRating> parentalRatingConverter)
        {
            ContainedItem = containedItem ?? throw new ArgumentNullException(nameof(containedItem));
            _ParentalRatingConverter = parentalRatingConverter ?? throw new ArgumentNullException(nameof(parentalRatingConverter));
        }

        /// <summary>
        /// The data object must also implement IIdentifiable&lt;string&gt;; otherwise this cast
        /// throws InvalidCastException on read.
        /// </summary>
        public override string Id => ((IIdentifiable<string>)ContainedItem).Id;
        protected override IList<string> Actors => ContainedItem.Actors;
        protected override string Language => ContainedItem.Language;
        protected override IList<string> Directors => ContainedItem.Directors;
        /// <summary>
        /// Built from whole minutes: a RuntimeMinutes of 90 gives a TimeSpan of 1 hour 30 minutes.
        /// </summary>
        protected override TimeSpan Runtime => TimeSpan.FromMinutes(ContainedItem.RuntimeMinutes);
        protected override int RuntimeMinutes => ContainedItem.RuntimeMinutes;
        protected override string CategoryLabel => ContainedItem.CategoryLabel;
        protected override string SubcategoryLabel => ContainedItem.SubCategoryLabel;
        protected override bool IsBlackListed => ContainedItem.IsBlackListed;
        /// <summary>
        /// Null when there are no image sources or no biggest image is found.
        /// </summary>
        protected override Uri ImageUrl => ImageSources?.GetBiggestImage()?.Url;
        protected override IEnumerable<ImageSource> ImageSources => ContainedItem.ImageSources;
        protected override string Title => ContainedItem.Title;
        /// <summary>
        /// Converted once and cached. If the converter returns null, the ?? check fails again and
        /// the conversion repeats on the next read.
        /// </summary>
        protected override ParentalRating ParentalRating => _ParentalRating ?? (_ParentalRating = _ParentalRatingConverter.Convert(ContainedItem.ParentalRating));
        protected override DateTime? ProductionDate => ContainedItem.ProductionDate;
        protected override string Synopsis => ContainedItem.Synopsis;
        /// <summary>
        /// Both series flags resolve to the data object's IsEpisodeOfSerie.
        /// </summary>
        protected override bool IsEpisodeOfSerie => IsEpisodeOfSeries;
        protected override bool IsEpisodeOfSeries => ContainedItem.IsEpisodeOfSerie;
        protected override string EpisodeTitle => ContainedItem.EpisodeTitle;
        protected override string SeriesId => ContainedItem.SeriesId;
        protected override int? SeasonNumber => ContainedItem.SeasonNumber;
        protected override uint? EpisodeNumber => ContainedItem.EpisodeNumber;
        /// <summary>
        /// Null when the data object does not implement IDisabilitySupport.
        /// </summary>
        protected override bool? HasSupportForVisuallyImpaired => (ContainedItem as IDisabilitySupport)?.HasSupportForVisuallyImpaired;
        protected override bool? HasSupportForHearingImpaired => (ContainedItem as IDisabilitySupport)?.HasSupportForHearingImpaired;
        IProgramDataModel IContainer<IProgramDataModel>.ContainedItem => ContainedItem;

        protected override IEnumerable<string> Genres
        {
            get
            {
                // A CategoryLabel of "Sport" with an empty SubCategoryLabel yields ["Sport"]. If
                // both labels are null or empty, the result is an empty list, which is still
                // cached.
                if (_Genres == null)
                {
                    var genres = new List<string>();
                    _Genres = genres;

                    if (!string.IsNullOrEmpty(ContainedItem.CategoryLabel))
                    {
                        genres.Add(ContainedItem.CategoryLabel);
                    }
                    if (!string.IsNullOrEmpty(ContainedItem.SubCategoryLabel))
                    {
                        genres.Add(ContainedItem.SubCategoryLabel);
                    }
                }

                return _Genres;
            }
        }
    }
}
