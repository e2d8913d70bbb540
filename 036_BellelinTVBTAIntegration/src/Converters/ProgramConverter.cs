/*
 * Turns a BTA program detail record into the data model's program. One injected converter handles
 * the VChip rating and another handles the category and subcategory label lists. Most fields are
 * copied one to one. The single director and up to six actor fields become lists, empty text
 * becomes null, and the release year becomes a production date.
 */
using System;
using Bellelin.BTA.Model;
using Bellelin.Core.Conversion;
using Bellelin.TV.DataModel;
using System.Collections.Generic;

namespace Bellelin.TV.BTAIntegration.Converters
{
    public class ProgramConverter : IConverter<ProgramDetailv2, IProgramDataModel>
    {
        /// <summary>
        /// Its result can be null for unknown ratings and is stored as is.
        /// </summary>
        private readonly IConverter<VChipRating, ParentalRating> _parentalRatingToDataModelConverter;
        /// <summary>
        /// Used twice, for the category list and for the subcategory list.
        /// </summary>
        private readonly IConverter<IList<string>, string> _categoryLabelToDataModelConverter;

        public ProgramConverter(IConverter<VChipRating, ParentalRating> parentalRatingToDataModelConverter, IConverter<IList<string>, string> categoryLabelToDataModelConverter)
        {
            _parentalRatingToDataModelConverter = parentalRatingToDataModelConverter ?? throw new ArgumentNullException(nameof(parentalRatingToDataModelConverter));
            _categoryLabelToDataModelConverter = categoryLabelToDataModelConverter ?? throw new ArgumentNullException(nameof(categoryLabelToDataModelConverter));
        }

        IProgramDataModel IConverter<ProgramDetailv2, IProgramDataModel>.Convert(ProgramDetailv2 source)
        {
            if (source == null)
            {
                return null;
            }

            // Directors is null for an empty director and otherwise a one-item list.
            // IsEpisodeOfSerie is true for any non-empty series id, while SeriesId is stored as
            // null when it is blank or only whitespace. Language is always empty, and a missing
            // duration gives a runtime of zero.
            var dataModel = new ProgramDataModel(source.Reference)
            {
                CategoryLabel = _categoryLabelToDataModelConverter.Convert(source.Categories),
                Directors = string.IsNullOrEmpty(source.Director) ? null :  new List<string>( new [] { source.Director }),
                IsBlackListed = source.IsOTTBlacklisted,
                IsEpisodeOfSerie = !string.IsNullOrEmpty(source.SeriesId),
                Language = string.Empty,
                ParentalRating = _parentalRatingToDataModelConverter.Convert(source.VChipRating),
                ImageFileName = source.PosterFileName,
                SubCategoryLabel = _categoryLabelToDataModelConverter.Convert(source.Subcategories),
                Synopsis = source.Description,
                Title = source.Title,
                SeriesId = string.IsNullOrWhiteSpace(source.SeriesId) ? null : source.SeriesId,
                EpisodeTitle = source.EpisodeTitle,
                RuntimeMinutes = source.DurationTimeInMinutes ?? 0,
                SeasonNumber = source.SeasonNumber,
                EpisodeNumber = source.EpisodeNumber
            };

            // Actor slots one to six are kept in order, skipping empty ones; for example, Actor1
            // and Actor3 set with Actor2 empty give a two-item list.
            var actors = new List<string>();
            if (!string.IsNullOrEmpty(source.Actor1))
                actors.Add(source.Actor1);
            if (!string.IsNullOrEmpty(source.Actor2))
                actors.Add(source.Actor2);
            if (!string.IsNullOrEmpty(source.Actor3))
                actors.Add(source.Actor3);
            if (!string.IsNullOrEmpty(source.Actor4))
                actors.Add(source.Actor4);
            if (!string.IsNullOrEmpty(source.Actor5))
                actors.Add(source.Actor5);
            if (!string.IsNullOrEmpty(source.Actor6))
                actors.Add(source.Actor6);

            // Actors stays unset when no slot is filled, the same way Directors is null rather
            // than empty.
            if (actors.Count > 0)
                dataModel.Actors = new List<string>(actors);
            
            // The 1 to 9999 check keeps the year within the range DateTime accepts, so an
            // out-of-range year leaves ProductionDate unset instead of throwing; a valid year
            // becomes the first of January of that year.
            if (source.YearOfRelease.HasValue && 1 <= source.YearOfRelease && source.YearOfRelease <= 9999)
                dataModel.ProductionDate = new DateTime(source.YearOfRelease.Value, 1, 1);

            return dataModel;
        }
    }
}
