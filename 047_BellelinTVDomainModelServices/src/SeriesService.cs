/*
 * Builds an ISeries around one program and fills it with the user's other recordings of the same
 * series. GetSeries wraps the program in a new series, season and episode, links them through the
 * Add helpers, then asks the recording service for related programs and links each of those the
 * same way. The Add helpers share one rule: an item is added only if the target collection does
 * not already contain an equal one. A season equal to one already in the series has its episodes
 * merged into that existing season instead of being added.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Bellelin.API;
using Bellelin.TV.DataModel;
using Bellelin.TV.DomainModel;
using Bellelin.TV.DomainModel.Filters;
using Bellelin.TV.DomainModel.EnumTypes;
using Bellelin.TV.Services;

namespace Bellelin.TV.DomainModelServices
{
    public class SeriesService : ISeriesService
    {
        public SeriesService(IRecordingService recordingService)
        {
            RecordingService = recordingService;
        }

        /// <summary>
        /// The recording service to use for related programs of this <see cref="ISeries"/>.
        /// </summary>
        protected virtual IRecordingService RecordingService { get; }

        public async Task<IDomainModelResult<ISeries>> GetSeries(IProgram program, CancellationToken? token = null)
        {
            var series = new global::Bellelin.TV.DomainModel.Series(program);
            var season = new global::Bellelin.TV.DomainModel.Season(program);
            var episode = new global::Bellelin.TV.DomainModel.Episode(program);

            // The episode must be in the season before the season reaches AddSeasonToSeries,
            // because when the series already holds an equal season only the incoming season's
            // episodes are copied across, and an empty season would lose the episode.
            await AddEpisodeToSeason(episode, season, token).ConfigureAwait(false);
            await AddEpisodeToSeries(episode, series, token).ConfigureAwait(false);
            await AddSeasonToSeries(season, series, token).ConfigureAwait(false);

            // Null when no recording service is set or the program has no series id;
            // AddRelatedProgramsToSeries then does nothing and the series holds only this program.
            var relatedPrograms = await GetRelatedPrograms(program, token).ConfigureAwait(false);
            await AddRelatedProgramsToSeries(relatedPrograms, series, token).ConfigureAwait(false);

            return new DomainModelResult<ISeries>(series);
        }

        protected virtual async Task<IEnumerable<IProgram>> GetRelatedPrograms(IProgram program, CancellationToken? token = default(CancellationToken?))
        {
            IEnumerable<IProgram> result = default(IEnumerable<IProgram>);
            if((RecordingService != null))
            {
                if((program?.SeriesId != null))
                {
                    // Result here is a property of the awaited response, not Task.Result; if it is
                    // null, the ?. below leaves result null.
                    var userRecordings = (await RecordingService.GetUsersRecordings(RecordingsFilter.Series).ConfigureAwait(false)).Result;
                    // Keeps recordings of the same series but a different program id, so the
                    // starting program is not added a second time. Because program.SeriesId is
                    // non-null here, a match implies Airing and Program are non-null, so the plain
                    // dereference in Select does not throw. The query is lazy and runs when
                    // AddRelatedProgramsToSeries enumerates it.
                    result = userRecordings?.Where(x => x.Airing?.Program?.SeriesId == program.SeriesId && x.Airing?.Program?.Id != program.Id)
                                            .Select(x => x.Airing.Program);
                }
            }
            return result;
        }

        protected virtual async Task AddRelatedProgramsToSeries(IEnumerable<IProgram> programs, ISeries series, CancellationToken? token = null)
        {
            if((programs != null) && (series != null))
            {
                foreach(var relatedProgram in programs)
                {
                    // Each related program gets its own fresh season; AddSeasonToSeries merges it
                    // into an existing equal season, so two recordings from one season end up in a
                    // single season object.
                    global::Bellelin.TV.DomainModel.Season relatedSeason = new global::Bellelin.TV.DomainModel.Season(relatedProgram);
                    global::Bellelin.TV.DomainModel.Episode relatedEpisode = new global::Bellelin.TV.DomainModel.Episode(relatedProgram);
                    await AddEpisodeToSeason(relatedEpisode, relatedSeason, token).ConfigureAwait(false);
                    await AddEpisodeToSeries(relatedEpisode, series, token).ConfigureAwait(false);
                    await AddSeasonToSeries(relatedSeason, series, token).ConfigureAwait(false);
                }
            }
        }

        protected virtual Task AddEpisodeToSeries(IEpisode episode, ISeries series, CancellationToken? token = null)
        {
            if((series != null) && (episode != null))
            {
                // Contains uses the collection's equality, so an episode equal to one already
                // present is skipped rather than duplicated.
                if(!series.Episodes.Contains(episode))
                    series.Episodes.Add(episode);
            }

            // Returns an already completed task; the work above is synchronous.
            return Task.FromResult<bool>(true);
        }

        protected virtual async Task AddSeasonToSeries(ISeason season, ISeries series, CancellationToken? token = null)
        {
            if((series != null) && (season != null))
            {
                // When an equal season is already present, the incoming season object is discarded
                // and its episodes are moved into the stored one. For example, a series holding a
                // season with episode A that receives an equal season with episode B keeps one
                // season containing A and B.
                if(series.Seasons.Contains(season))
                {
                    foreach(var episode in season.Episodes)
                    {
                        // Looks up the stored season equal to the incoming one; that stored
                        // instance receives the episodes, not the incoming season.
                        var seasonToAdd = series.Seasons.FirstOrDefault(x => x.Equals(season));
                        await AddEpisodeToSeason(episode, seasonToAdd, token).ConfigureAwait(false);
                    }
                }
                else
                {
                    series.Seasons.Add(season);
                }
            }
        }

        protected virtual Task AddEpisodeToSeason(IEpisode episode, ISeason season, CancellationToken? token = null)
        {
            if((season != null) && (episode != null))
            {
                if(!season.Episodes.Contains(episode))
                    season.Episodes.Add(episode);
            }

            return Task.FromResult<bool>(true);
        }
    }
}
