/*
 * Descriptive data of a program, such as credits, runtime, labels, images, rating and episode
 * details; every member is read-only except ImageSources.
 */
namespace Bellelin.TV.DataModel
{
    using System.Collections.Generic;

    public interface IProgramDataModel : IBaseDataModel
    {
        IList<string> Actors { get; }

        string Language { get; }

        string Country { get; }

        IList<string> Directors { get; }

        int RuntimeMinutes { get; }

        string CategoryLabel { get; }

        bool IsBlackListed { get; }

        string SubCategoryLabel { get; }

        IReadOnlyCollection<Bellelin.API.ImageSource> ImageSources { get; set; }

        string Title { get; }

        /// <summary>
        /// May be null, which is the value of ParentalRating.Unrated.
        /// </summary>
        ParentalRating ParentalRating { get; }

        System.DateTime? ProductionDate { get; }

        string Synopsis { get; }

        bool IsEpisodeOfSerie { get; }

        string EpisodeTitle { get; }

        string SeriesId { get; }

        /// <summary>
        /// Nullable, so a missing episode or season number is null rather than zero.
        /// </summary>
        int? EpisodeNumber { get; }

        int? SeasonNumber { get; }
    }
}
