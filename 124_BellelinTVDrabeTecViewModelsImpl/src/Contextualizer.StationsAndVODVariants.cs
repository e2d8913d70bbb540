/*
 * Fills station, VOD variant and recording view models with context that arrives as tasks: current
 * time, current broadcasts, last viewed stream positions, parental control visibility and series
 * details. Each public entry point takes either a model or a task producing models, plus a
 * schedule mode. It either awaits the model and passes it through
 * WaitUntilSchedulerCorrectParameters, or hands a private overload to Invoke. The private
 * overloads start one Apply task per non-null retrieval and combine them with Task.WhenAll. Every
 * task started for one call shares the same errors collection, so several of them may add to it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Bellelin.Core;
using Bellelin.Core.Threading;
using Bellelin.TV.DrabeTec.ViewModels.API.Error;
using Bellelin.TV.DrabeTec.ViewModels.Implementation.Recordings;
using Bellelin.TV.DrabeTec.ViewModels.Implementation.VOD;
using DomainModel = Bellelin.TV.DomainModel;
using VOD = Bellelin.TV.DrabeTec.ViewModels.API.VOD;
using Bellelin.TV.DrabeTec.ViewModels.API;
using IError = Bellelin.TV.DrabeTec.ViewModels.API.Error.IError;

namespace Bellelin.TV.DrabeTec.ViewModels.Implementation
{
    using System.Threading.Tasks;
    using Bellelin.Core.TaskBased;

    internal static partial class Contextualizer
    {
        /// <summary>
        /// Builds one task per non-null retrieval for the recording and, when the recording carries
        /// a Broadcast, one more for that broadcast. The returned task completes when all of them
        /// have completed.
        /// </summary>
        private static Task ContextualizeRecording(Recording model, Task<DateTime?> currentTimeRetrieval, Task<DomainModel.IFeatureSubscription> subscriptionRetrieval,
            Task<IEnumerable<DomainModel.IRecording>> recordingsRetrieval, Task<IEnumerable<DomainModel.ISeriesDetail>> seriesDetailRetrieval,
            Task<IDictionary<string, DomainModel.ProgramMetadataVisibility>> parentalControlRetrieval, Task<IEnumerable<DomainModel.IStreamPosition>> lastViewedStreamPositionRetrieval,
            ICollection<IError> errors,
            DisregardToken disregardToken, CancellationToken? cancellationToken)
        {
            // The capacity of 4 matches the most tasks this method can add: three retrieval-driven
            // tasks plus the broadcast task.
            List<Task> contextualizationTasks = new List<Task>(4);
            if (recordingsRetrieval != null)
            {
                contextualizationTasks.Add(ApplyRecordingsContext(model, recordingsRetrieval, errors, disregardToken, cancellationToken));
            }

            if (seriesDetailRetrieval != null)
            {
                contextualizationTasks.Add(ApplyRecordingSeriesDetailsContext(model, seriesDetailRetrieval, errors, disregardToken, cancellationToken));
            }

            if (lastViewedStreamPositionRetrieval != null)
            {
                contextualizationTasks.Add(ApplyLastViewedPositionContext(model, lastViewedStreamPositionRetrieval, errors, disregardToken, cancellationToken));
            }

            // The model is read through the API IRecording interface, and the pattern match
            // succeeds only when Broadcast is this assembly's Broadcast type. A null broadcast, or
            // a broadcast of another IBroadcast implementation, adds no task. The broadcast
            // receives every retrieval, including the current time and subscription tasks that the
            // recording itself does not use.
            if (((Bellelin.TV.DrabeTec.ViewModels.API.Recordings.IRecording)model).Broadcast is Broadcast broadcast)
            {
                contextualizationTasks.Add(ContextualizeBroadcast(broadcast, currentTimeRetrieval, subscriptionRetrieval, recordingsRetrieval, seriesDetailRetrieval,
                    parentalControlRetrieval, lastViewedStreamPositionRetrieval,
                    errors, disregardToken, cancellationToken));
            }

            // If no retrieval was supplied and there is no broadcast, the list is empty and
            // Task.WhenAll returns an already completed task. A faulted child task makes the
            // returned task faulted.
            return Task.WhenAll(contextualizationTasks);
        }

        public static async Task ContextualizeStations(Task<IEnumerable<Station>> modelRetrieval, AsyncToSyncAdapter.ScheduleMode scheduleMode,
            Task<IEnumerable<IBroadcast>> currentBroadcastsRetrieval, Task<DateTime?> currentTimeRetrievaltask,
            ICollection<IError> errors, DisregardToken disregardToken,
            CancellationToken? cancellationToken)
        {
            // The station sequence is awaited first, then WaitUntilSchedulerCorrectParameters
            // receives it with the schedule mode, disregard token and errors. Its result is what
            // gets contextualized.
            var scheduledStations = WaitUntilSchedulerCorrectParameters(scheduleMode, await modelRetrieval.ConfigureAwait(false), disregardToken, errors);

            await ContextualizeStations(scheduledStations, currentBroadcastsRetrieval, currentTimeRetrievaltask, errors, disregardToken, cancellationToken).ConfigureAwait(false);
        }

        /// <summary>
        /// Passes the private overload to Invoke as a delegate together with scheduleMode; this
        /// method does not call the delegate itself.
        /// </summary>
        public static Task ContextualizeStations(IEnumerable<Station> models, AsyncToSyncAdapter.ScheduleMode scheduleMode,
            Task<IEnumerable<IBroadcast>> currentBroadcastsRetrieval, Task<DateTime?> currentTimeRetrievaltask,
            ICollection<IError> errors, DisregardToken disregardToken,
            CancellationToken? cancellationToken)
            => Invoke(scheduleMode, () => ContextualizeStations(models, currentBroadcastsRetrieval, currentTimeRetrievaltask, errors, disregardToken, cancellationToken));

        public static async Task ContextualizeStation(Task<Station> modelRetrieval, AsyncToSyncAdapter.ScheduleMode scheduleMode,
            Task<IEnumerable<IBroadcast>> currentBroadcastsRetrieval, Task<DateTime?> currentTimeRetrievaltask,
            ICollection<IError> errors, DisregardToken disregardToken,
            CancellationToken? cancellationToken)
        {
            // Single-station counterpart of the task-taking ContextualizeStations: the station is
            // awaited before WaitUntilSchedulerCorrectParameters receives it.
            var scheduledStation = WaitUntilSchedulerCorrectParameters(scheduleMode, await modelRetrieval.ConfigureAwait(false), disregardToken, errors);

            await ContextualizeStation(scheduledStation, currentBroadcastsRetrieval, currentTimeRetrievaltask, errors, disregardToken, cancellationToken).ConfigureAwait(false);
        }

        public static Task ContextualizeStation(Station model, AsyncToSyncAdapter.ScheduleMode scheduleMode,
            Task<IEnumerable<IBroadcast>> currentBroadcastsRetrieval, Task<DateTime?> currentTimeRetrievaltask,
            ICollection<IError> errors, DisregardToken disregardToken,
            CancellationToken? cancellationToken)
        => Invoke(scheduleMode, () => ContextualizeStation(model, currentBroadcastsRetrieval, currentTimeRetrievaltask, errors, disregardToken, cancellationToken));

        /// <summary>
        /// Only the first ten stations are passed on. For example, with 25 stations, the 11th to
        /// 25th keep whatever context they already had.
        /// </summary>
        private static async Task ContextualizeStations(IEnumerable<Station> models, Task<IEnumerable<IBroadcast>> currentBroadcastsRetrieval, Task<DateTime?> currentTimeRetrievaltask,
            ICollection<IError> errors, DisregardToken disregardToken,
            CancellationToken? cancellationToken)
        {
            // ToArray enumerates the possibly lazy sequence once, so ContextualizeEntities works
            // on a fixed set of at most ten stations.
            var firstThreeTenRecommendations = models.Take(10).ToArray();

            await ContextualizeEntities(firstThreeTenRecommendations, currentBroadcastsRetrieval, currentTimeRetrievaltask,errors, disregardToken, cancellationToken).ConfigureAwait(false);
        }

        private static async Task ContextualizeStation(Station model, Task<IEnumerable<IBroadcast>> currentBroadcastsRetrieval, Task<DateTime?> currentTimeRetrievaltask,
            ICollection<IError> errors, DisregardToken disregardToken,
            CancellationToken? cancellationToken)
        {
            await ContextualizeEntity(model, currentBroadcastsRetrieval, currentTimeRetrievaltask,errors, disregardToken, cancellationToken).ConfigureAwait(false);
        }

        /// <summary>
        /// Awaits the VOD variant sequence, passes it through WaitUntilSchedulerCorrectParameters,
        /// then applies parental control and last viewed positions to the result.
        /// </summary>
        public static async Task ContextualizeVODVariants(Task<IEnumerable<BaseVODVariant>> modelRetrieval, AsyncToSyncAdapter.ScheduleMode scheduleMode,
            Task<IDictionary<string, DomainModel.VODMetadataVisibility>> parentalControlRetrieval,
            Task<IEnumerable<DomainModel.IStreamPosition>> lastViewedStreamPositionRetrieval,
            ICollection<IError> errors, DisregardToken disregardToken,
            CancellationToken? cancellationToken)
        {
            var scheduledVODVariants = WaitUntilSchedulerCorrectParameters(scheduleMode, await modelRetrieval.ConfigureAwait(false), disregardToken, errors);

            await ContextualizeVODVariants(scheduledVODVariants,  parentalControlRetrieval, lastViewedStreamPositionRetrieval, errors, disregardToken, cancellationToken).ConfigureAwait(false);
        }

        public static Task ContextualizeVODVariants(IEnumerable<BaseVODVariant> models, AsyncToSyncAdapter.ScheduleMode scheduleMode,
            Task<IDictionary<string, DomainModel.VODMetadataVisibility>> parentalControlRetrieval, Task<IEnumerable<DomainModel.IStreamPosition>> lastViewedStreamPositionRetrieval,
            ICollection<IError> errors, DisregardToken disregardToken,
            CancellationToken? cancellationToken)
            => Invoke(scheduleMode, () => ContextualizeVODVariants(models, parentalControlRetrieval, lastViewedStreamPositionRetrieval, errors, disregardToken, cancellationToken));

        /// <summary>
        /// Despite the plural name, this overload takes a single variant task and forwards to the
        /// singular ContextualizeVODVariant.
        /// </summary>
        public static async Task ContextualizeVODVariants(Task<BaseVODVariant> modelRetrieval, AsyncToSyncAdapter.ScheduleMode scheduleMode,
            Task<IDictionary<string, DomainModel.VODMetadataVisibility>> parentalControlRetrieval,
            Task<IEnumerable<DomainModel.IStreamPosition>> lastViewedStreamPositionRetrieval,
            ICollection<IError> errors, DisregardToken disregardToken,
            CancellationToken? cancellationToken)
        {
            var scheduledVODVariant = WaitUntilSchedulerCorrectParameters(scheduleMode, await modelRetrieval.ConfigureAwait(false), disregardToken, errors);

            await ContextualizeVODVariant(scheduledVODVariant, parentalControlRetrieval, lastViewedStreamPositionRetrieval, errors, disregardToken, cancellationToken).ConfigureAwait(false);
        }

        public static Task ContextualizeVODVariant(BaseVODVariant model, AsyncToSyncAdapter.ScheduleMode scheduleMode,
            Task<IDictionary<string, DomainModel.VODMetadataVisibility>> parentalControlRetrieval,
            Task<IEnumerable<DomainModel.IStreamPosition>> lastViewedStreamPositionRetrieval, ICollection<IError> errors, DisregardToken disregardToken,
            CancellationToken? cancellationToken)
            => Invoke(scheduleMode, () => ContextualizeVODVariant(model, parentalControlRetrieval, lastViewedStreamPositionRetrieval, errors, disregardToken, cancellationToken));

        /// <summary>
        /// Runs the last-viewed-position and parental-control steps side by side over the same
        /// variant sequence. Either step is skipped when its retrieval is null, and with both null
        /// the returned task is already complete.
        /// </summary>
        private static Task ContextualizeVODVariants(IEnumerable<BaseVODVariant> models, Task<IDictionary<string, DomainModel.VODMetadataVisibility>> parentalControlRetrieval,
            Task<IEnumerable<DomainModel.IStreamPosition>> lastViewedStreamPositionRetrieval,
            ICollection<IError> errors, DisregardToken disregardToken, CancellationToken? cancellationToken)
        {
            // Capacity 2 matches the two optional steps below.
            List<Task> contextualizationTasks = new List<Task>(2);

            if (lastViewedStreamPositionRetrieval != null)
            {
                contextualizationTasks.Add(
                    ApplyLastViewedPositionContext(models, lastViewedStreamPositionRetrieval, errors, disregardToken, cancellationToken));
            }

            if (parentalControlRetrieval != null)
            {
                contextualizationTasks.Add(
                    ApplyParentalControlContext(models, parentalControlRetrieval, errors, disregardToken, cancellationToken));
            }

            return Task.WhenAll(contextualizationTasks);
        }

        /// <summary>
        /// Single-variant counterpart of the sequence overload above, with the same null-retrieval
        /// rules.
        /// </summary>
        private static Task ContextualizeVODVariant(BaseVODVariant model, Task<IDictionary<string, DomainModel.VODMetadataVisibility>> parentalControlRetrieval,
            Task<IEnumerable<DomainModel.IStreamPosition>> lastViewedStreamPositionRetrieval, ICollection<IError> errors, DisregardToken disregardToken,
            CancellationToken? cancellationToken)
        {
            List<Task> contextualizationTasks = new List<Task>(2);

            if (lastViewedStreamPositionRetrieval != null)
            {
                contextualizationTasks.Add(ApplyLastViewedPositionContext(model, lastViewedStreamPositionRetrieval, errors, disregardToken, cancellationToken));
            }

            if (parentalControlRetrieval != null)
            {
                contextualizationTasks.Add(ApplyParentalControlContext(model, parentalControlRetrieval, errors, disregardToken, cancellationToken));
            }

            return Task.WhenAll(contextualizationTasks);
        }

        /// <summary>
        /// Each model gets a position from the awaited stream positions whose ContentId equals the
        /// model's Id. If awaiting the retrieval faults, the exception is thrown before the try
        /// block, so it propagates to the caller instead of being recorded in errors.
        /// </summary>
        private static async Task ApplyLastViewedPositionContext<T>(IEnumerable<T> models, Task<IEnumerable<DomainModel.IStreamPosition>> lastViewedStreamPositionRetrieval, ICollection<IError> errors, DisregardToken disregardToken, CancellationToken? cancellationToken) where T : ILastViewedPositionContextualizable, ILocalIdentifiable<string>
        {
            IEnumerable<DomainModel.IStreamPosition> lastViewedStreamPositions = await lastViewedStreamPositionRetrieval.ConfigureAwait(false);
            // A null token never disregards. When disregard was requested during the wait, no
            // model is touched and no error is recorded.
            if (disregardToken?.IsDisregardRequested ?? false) return;
            try
            {
                // The positions sequence is enumerated again for every model. Models with no
                // matching ContentId are left unchanged.
                foreach (T model in models)
                {
                    // FirstOrDefault is used only for its side effect, and its result is
                    // discarded. SetLastViewedPosition runs on matching positions in order until
                    // one call returns non-null. For example, if two positions match "a" and
                    // setting the first returns null, the second is also applied. A null positions
                    // sequence makes Where throw, which is caught below.
                    lastViewedStreamPositions
                        .Where(streamPosition => streamPosition.ContentId == model.Id)
                        .FirstOrDefault(streamPosition => SetLastViewedPosition(model, streamPosition.Position) != null);
                }
            }
            catch (Exception exception)
            {
                // The first exception stops the loop, so models after the failing one get no
                // position, while models already processed keep theirs.
                errors.Add(new Error.Error("ApplyLastViewedStreamPositionContext_failed", ErrorType.Exception, exception));
            }
        }

        /// <summary>
        /// Same matching rule as the sequence overload, applied to a single model.
        /// </summary>
        private static async Task ApplyLastViewedPositionContext<T>(T model, Task<IEnumerable<DomainModel.IStreamPosition>> lastViewedStreamPositionRetrieval, ICollection<IError> errors, DisregardToken disregardToken, CancellationToken? cancellationToken) where T : ILastViewedPositionContextualizable, ILocalIdentifiable<string>
        {
            IEnumerable<DomainModel.IStreamPosition> lastViewedStreamPositions = await lastViewedStreamPositionRetrieval.ConfigureAwait(false);
            if (disregardToken?.IsDisregardRequested ?? false) return;
            try
            {
                 // As above, the first matching position for which SetLastViewedPosition returns
                 // non-null ends the search.
                 lastViewedStreamPositions
                    .Where(streamPosition => streamPosition.ContentId == model.Id)
                    .FirstOrDefault(streamPosition => SetLastViewedPosition(model, streamPosition.Position) != null);
            }
            catch (Exception exception)
            {
                errors.Add(new Error.Error("ApplyLastViewedStreamPositionContext_failed", ErrorType.Exception, exception));
            }
        }

        /// <summary>
        /// Hands the same awaited broadcast sequence to every model; any selection of a model's own
        /// broadcast happens inside SetCurrentBroadcastContext.
        /// </summary>
        private static async Task ApplyCurrentBroadcastsContext<T>(IEnumerable<T> models, Task<IEnumerable<IBroadcast>> currentBroadcastsRetrieval, ICollection<IError> errors, DisregardToken disregardToken, CancellationToken? cancellationToken) where T: ICurrentBroadcastContextualizable
        {
            // A faulted retrieval throws here, outside the try, and is not added to errors.
            IEnumerable<IBroadcast> currentBroadcasts = await currentBroadcastsRetrieval.ConfigureAwait(false);

            if (disregardToken?.IsDisregardRequested ?? false) return;
            try
            {
                foreach (T model in models)
                {
                    // An exception from one model ends the loop, leaving later models without
                    // broadcast context.
                    model.SetCurrentBroadcastContext(currentBroadcasts);
                }
            }
            catch (Exception exception)
            {
                errors.Add(new Error.Error("ApplyCurrentBroadcastsContext_failed", ErrorType.Exception, exception));
            }
        }


        /// <summary>
        /// Single-model form; the whole broadcast sequence is passed unfiltered.
        /// </summary>
        private static async Task ApplyCurrentBroadcastsContext<T>(T model, Task<IEnumerable<IBroadcast>> currentBroadcastsRetrieval, ICollection<IError> errors, DisregardToken disregardToken, CancellationToken? cancellationToken) where T: ICurrentBroadcastContextualizable
        {
            IEnumerable<IBroadcast> currentBroadcasts = await currentBroadcastsRetrieval.ConfigureAwait(false);

            if (disregardToken?.IsDisregardRequested ?? false) return;
            try
            {
                // Any exception here becomes an error entry instead of faulting the returned task.
                model.SetCurrentBroadcastContext(currentBroadcasts);
            }
            catch (Exception exception)
            {
                errors.Add(new Error.Error("ApplyCurrentBroadcastsContext_failed", ErrorType.Exception, exception));
            }
        }

        /// <summary>
        /// Sets the same awaited time on every model. A null time is passed through unchanged
        /// rather than skipped.
        /// </summary>
        private static async Task ApplyCurrentTimeContext<T>(IEnumerable<T> models, Task<DateTime?> currentTimeRetrievaltask, ICollection<IError> errors, DisregardToken disregardToken, CancellationToken? cancellationToken) where T: ITimeContextualizable
        {
            DateTime? currentTime = await currentTimeRetrievaltask.ConfigureAwait(false);

            // Checked after the await, so a disregard requested while the time was being retrieved
            // still prevents any update.
            if (disregardToken?.IsDisregardRequested ?? false) return;

            try
            {
                foreach (T model in models)
                {
                    // The first throwing model stops the loop, so later models are not updated and
                    // a single ApplyCurrentTimeContext_failed error is recorded.
                    model.SetCurrentTimeContext(currentTime);
                }
            }
            catch (Exception exception)
            {
                errors.Add(new Error.Error("ApplyCurrentTimeContext_failed", ErrorType.Exception, exception));
            }
        }

    }
}
