/*
 * Maps a CDN program detail to a program model, delegating the category and subcategory labels and
 * the parental rating to the two injected converters. Null input yields null; actors are gathered
 * from six slots and the release year becomes a production date.
 */
namespace Bellelin.TV.CDNIntegration.Converters
{
	using Core.Conversion;
	using System;
	using System.Collections.Generic;
	using TV.DataModel;
	using TVCDN.SDK.Model;

	public class ProgramConverter
		: IConverter<ProgramDetailv2, IProgramDataModel>
	{
		private readonly IConverter<VChipRating, ParentalRating> _ParentalRatingToDataModelConverter;
		private readonly IConverter<IList<string>, string> _CategoryLabelToDataModelConverter;

		public ProgramConverter(
			IConverter<VChipRating, ParentalRating> parentalRatingToDataModelConverter,
			IConverter<IList<string>, string> categoryLabelToDataModelConverter
		)
		{
			_ParentalRatingToDataModelConverter = parentalRatingToDataModelConverter ?? throw new ArgumentNullException(nameof(parentalRatingToDataModelConverter));
			_CategoryLabelToDataModelConverter = categoryLabelToDataModelConverter ?? throw new ArgumentNullException(nameof(categoryLabelToDataModelConverter));
		}

		public IProgramDataModel Convert(ProgramDetailv2 source)
		{
			ProgramDataModel result = null;

			if (source != null)
			{
				// IsEpisodeOfSerie tests for an empty SeriesId while SeriesId is nulled when
				// whitespace, so a whitespace-only value marks an episode with no series id;
				// RuntimeMinutes falls back to 0 when the duration is missing.
				result = new ProgramDataModel(source.Reference.ToString())
				{
					CategoryLabel = _CategoryLabelToDataModelConverter.Convert(source.Categories),
					Directors = !string.IsNullOrEmpty(source.Director) ? new List<string> { source.Director } : null,
					IsBlackListed = source.IsOTTBlacklisted,
					IsEpisodeOfSerie = !string.IsNullOrEmpty(source.SeriesId),
					Language = string.Empty,
					ParentalRating = _ParentalRatingToDataModelConverter.Convert(source.VChipRating),
					ImageFileName = source.PosterFileName,
					SubCategoryLabel = _CategoryLabelToDataModelConverter.Convert(source.Subcategories),
					Synopsis = source.Description,
					Title = source.Title,
					SeriesId = string.IsNullOrWhiteSpace(source.SeriesId)?null:source.SeriesId,
					EpisodeTitle = source.EpisodeTitle ,
					RuntimeMinutes = source.DurationTimeInMinutes ?? 0,
					EpisodeNumber = source.EpisodeNumber,
					SeasonNumber = source.SeasonNumber
				};

				// Null or empty actor slots are skipped and Actors stays unset when all six are
				// empty, e.g. only Actor1 and Actor4 set gives a two-name list.
				var actors = new List<string>();
				if (!string.IsNullOrEmpty(source.Actor1))
				{
					actors.Add(source.Actor1);
				}
				if (!string.IsNullOrEmpty(source.Actor2))
				{
					actors.Add(source.Actor2);
				}
				if (!string.IsNullOrEmpty(source.Actor3))
				{
					actors.Add(source.Actor3);
				}
				if (!string.IsNullOrEmpty(source.Actor4))
				{
					actors.Add(source.Actor4);
				}
				if (!string.IsNullOrEmpty(source.Actor5))
				{
					actors.Add(source.Actor5);
				}
				if (!string.IsNullOrEmpty(source.Actor6))
				{
					actors.Add(source.Actor6);
				}
				if (actors.Count > 0)
				{
					result.Actors = new List<string>(actors);
				}

				var yearOfRelease = source.YearOfRelease;
				// The range matches the years DateTime accepts, so an out-of-range year leaves
				// ProductionDate unset instead of throwing; a valid year becomes midnight on the
				// first of January of that year.
				if (yearOfRelease != null
					&& yearOfRelease >= 1
					&& yearOfRelease <= 9999
					)
				{
					result.ProductionDate = new DateTime((int)source.YearOfRelease, 1, 1);
				}
			}

			return result;
		}
	}
}
