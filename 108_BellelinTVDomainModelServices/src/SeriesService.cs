/*
 * Builds a series tree for one program, then extends it with the other programs of the same series
 * found in the user's recordings. Each program becomes a Season and an Episode. The episode goes
 * into its season first, then into the series' flat episode list, and last the season is merged
 * into the series. Contains and Equals on seasons and episodes decide what counts as a duplicate,
 * so the same season is merged rather than listed twice.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Bellelin.API;
using Bellelin.TV.Core;
using Bellelin.TV.Core.TaskTimeouts;
using Bellelin.TV.DomainModel;

namespace Bellelin.TV.DomainModelServices
{
    public class SeriesService : ISeriesService
    {
        #region fields and properties

        private IRecordingService _RecordingService;

        #endregion fields and properties

        #region constructor and deconstructor

        public SeriesService(IRecordingService recordingService)
        {
            _RecordingService = recordingService ?? throw new ArgumentNullException(nameof(recordingService));
        }

        #endregion constructor and deconstructor

        #region implement IService

        public async Task<IDomainModelResult<ISeries>> GetSeries(IProgram program, CancellationToken? token = null)
        {
            // The requested program seeds the series, its first season and its first episode.
            DomainModel.Series series = new DomainModel.Series(program);

            Season season = new Season(program);

            Episode episode = new Episode(program);

            // The episode must be in its season before the season is merged, because a merge
            // copies only the episodes the new season already holds.
            AddEpisodeToSeason(episode, season);
            AddEpisodeToSeries(episode, series);
            AddSeasonToSeries(season, series);

            var relatedPrograms = await GetRelatedPrograms(program, token).ConfigureAwait(false);

            AddRelatedProgramsToSeries(relatedPrograms, series);

            return new DomainModelResult<ISeries>(series);
        }

        #endregion implement IService

        #region protected members

        protected virtual async Task<IEnumerable<IProgram>> GetRelatedPrograms(IProgram program, CancellationToken? token = null)
        {
            IEnumerable<IProgram> programs = null;

            // Related programs are null when the program is null or has no SeriesId;
            // AddRelatedProgramsToSeries then adds nothing.
            if (_RecordingService != null && program?.SeriesId != null)
            {
                IDomainModelResult<ICollection<IRecording>> result = await _RecordingService.GetUsersRecordings(RecordingsFilter.Both, false, SortDirection.Ascending).ConfigureAwait(false);

                ICollection<IRecording> recordings = result.Result;

                // Keeps recordings whose program shares the SeriesId but has a different Id, so
                // the seed program is not added again; recordings with no airing or no program are
                // dropped.
                programs = recordings?
                                 .Where(x => x.Airing?.Program?.SeriesId == program.SeriesId && x.Airing?.Program?.Id != program.Id)
                                 .Select(x => x.Airing.Program)
                                 .ToList();
            }

            return programs;
        }

        /// <summary>
        /// Groups aribitrary programs into a given series structure.
        /// </summary>
        /// <param name="programs"></param>
        /// <param name="series"></param>
        protected virtual void AddRelatedProgramsToSeries(IEnumerable<IProgram> programs, ISeries series)
        {
            if (programs != null && series != null)
            {
                foreach (IProgram program in programs)
                {
                    Season season = new Season(program);
                    Episode episode = new Episode(program);

                    AddEpisodeToSeason(episode, season);
                    AddEpisodeToSeries(episode, series);
                    AddSeasonToSeries(season, series);
                }
            }
        }

        protected virtual void AddEpisodeToSeries(IEpisode episode, ISeries series)
        {
            if (series != null && episode != null && !series.Episodes.Contains(episode))
            {
                series.Episodes.Add(episode);
            }
        }

        protected virtual void AddSeasonToSeries(ISeason season, ISeries series)
        {
            if (series != null && season != null)
            {
                // When an equal season already exists, the new season object is discarded and its
                // episodes are moved into the existing one.
                if (series.Seasons.Contains(season))
                {
                    // Finds the stored instance equal to the new season, so episodes land in the
                    // season the series actually holds.
                    ISeason seriesSeason = series.Seasons.FirstOrDefault(x => x.Equals(season));

                    foreach (IEpisode episode in season.Episodes)
                    {
                        AddEpisodeToSeason(episode, seriesSeason);
                    }
                }
                else
                {
                    series.Seasons.Add(season);
                }
            }
        }

        protected virtual void AddEpisodeToSeason(IEpisode episode, ISeason season)
        {
            if (season != null && episode != null && !season.Episodes.Contains(episode))
            {
                season.Episodes.Add(episode);
            }
        }

        #endregion protected members
    }
}
