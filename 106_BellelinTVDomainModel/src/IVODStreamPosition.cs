/*
 * Extends a stream position with optional series, season and episode identification.
 */
namespace Bellelin.TV.DomainModel
{
    public interface IVODStreamPosition : IStreamPosition
    {
        string SeriesId { get; }

        int? SeasonNumber { get; }

        int? EpisodeNumber { get; }
    }
}
