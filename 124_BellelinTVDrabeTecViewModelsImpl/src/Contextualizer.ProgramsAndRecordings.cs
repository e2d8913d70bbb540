using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Bellelin.Core;
using static Bellelin.Core.TaskBased.AsyncToSyncAdapter;
using Bellelin.Core.Threading;
using Bellelin.TV.DomainModel;
using Bellelin.TV.DrabeTec.ViewModels.API.Error;
using Bellelin.TV.DrabeTec.ViewModels.Implementation.Recordings;
using IError = Bellelin.TV.DrabeTec.ViewModels.API.Error.IError;
using Recording = Bellelin.TV.DrabeTec.ViewModels.Implementation.Recordings.Recording;

namespace Bellelin.TV.DrabeTec.ViewModels.Implementation
{
    internal static partial class Contextualizer
    {
        /// <summary>
        /// Every model receives the same retrieved time; there is no per-model match predicate.
        /// </summary>
        private static async Task ApplyCurrentTimeContext<T>(T model, Task<DateTime?> currentTimeRetrievaltask, ICollection<IError> errors,
            DisregardToken disregardToken, CancellationToken? cancellationToken) where T : ITimeContextualizable
        {
            await ApplyContext(model, currentTimeRetrievaltask, SetCurrentTime, errors, disregardToken, cancellationToken).AnyContext();
        }

        /// <summary>
        /// Always returns null; the object return type only fits the delegate shape that the
        /// context helper expects.
        /// </summary>
        private static object SetLastViewedPosition(ILastViewedPositionContextualizable lastViewedPositionContextualizable, TimeSpan? streamPosition)
        {
            lastViewedPositionContextualizable.SetWatchedProgressContext(streamPosition);
            return null;
        }

#if CONTEXTUALIZER_2_LAST_VIEWED_POSITION // a repeat: Contextualizer.3.cs holds both ApplyLastViewedPositionContext overloads in the form the interfaces fit
        private static async Task ApplyLastViewedPositionContext<T>(T model, Task<IEnumerable<IStreamPosition>> lastViewedPositionsContextTask,
            ICollection<IError> errors, DisregardToken disregardToken, CancellationToken? cancellationToken) where T : ILastViewedPositionContextualizable, ILocalIdentifiable<string>
        {
            // Picks every stream position whose ProgramId equals this model's Id;
            // SetLastViewedPosition then receives the LastViewedOffset of the first selected
            // position, or null when none match. The list overload below resolves one position per
            // model and likewise passes only its LastViewedOffset.
            await ApplyMuliContext(model, lastViewedPositionsContextTask, (m, positions) => SetLastViewedPosition(m, positions.FirstOrDefault()?.LastViewedOffset),
                p => p.ProgramId == model.Id, errors, disregardToken, cancellationToken).AnyContext();
        }

        private static async Task ApplyLastViewedPositionContext<T>(IEnumerable<T> models, Task<IEnumerable<IStreamPosition>> lastViewedPositionsContextTask,
            ICollection<IError> errors, DisregardToken disregardToken, CancellationToken? cancellationToken) where T : ILastViewedPositionContextualizable, ILocalIdentifiable<string>
        {
            // The null-conditional allows for no matching position, in which case the watched
            // progress context is set to null.
            await ApplyResolvableContext(models, lastViewedPositionsContextTask, (model, streamPosition) => model.SetWatchedProgressContext(streamPosition?.LastViewedOffset),
                (model, streamPosition) => model.Id == streamPosition.ProgramId, errors, disregardToken, cancellationToken).AnyContext();
        }
#endif

        private static async Task ApplyParentalControlContext<T>(T model, Task<IDictionary<string, ProgramMetadataVisibility>> parentalControlRetrievalTask,
            ICollection<IError> errors, DisregardToken disregardToken, CancellationToken? cancellationToken) where T : IProgramMetadataVisibilityContextualizable, ILocalIdentifiable<string>
        {
            // Dictionary keys are compared to the model Id case-insensitively with the invariant
            // culture, so an Id that differs only in letter case still picks up its visibility
            // entry. This is why a linear match predicate is passed here rather than a keyed
            // dictionary lookup.
            await ApplyVisibilityContext(model, parentalControlRetrievalTask, SetProgramMetadataVisibility, p => StringComparer.InvariantCultureIgnoreCase.Equals(p.Key, model.Id), errors, 
                disregardToken, cancellationToken).AnyContext();
        }

        private static async Task ApplyParentalControlContext<T>(IEnumerable<T> models, Task<IDictionary<string, ProgramMetadataVisibility>> parentalControlRetrievalTask,
            ICollection<IError> errors, DisregardToken disregardToken, CancellationToken? cancellationToken) where T : IProgramMetadataVisibilityContextualizable, ILocalIdentifiable<string>
        {
            // Visibility is always recorded under Feature.ParentalControl, so this pass sets only
            // the parental-control flavour of visibility on each model.
            await ApplyVisibilityContext(models, parentalControlRetrievalTask, (model, visibility) => model.SetMetadataVisibility(visibility.Value),
                (model, visibility) => StringComparer.InvariantCultureIgnoreCase.Equals(model.Id, visibility.Key), errors, disregardToken, cancellationToken).AnyContext();
        }

        private static async Task ApplyParentalControlContext<T>(T model, Task<IDictionary<string, VODMetadataVisibility>> parentalControlRetrievalTask, ICollection<IError> errors,
            DisregardToken disregardToken, CancellationToken? cancellationToken) where T : IVODMetadataVisibilityContextualizable, ILocalIdentifiable<string>
        {
            // Same case-insensitive key match as the program overload, applied here to VOD
            // visibility.
            await ApplyVisibilityContext(model, parentalControlRetrievalTask, SetVODMetadataVisibility, p => StringComparer.InvariantCultureIgnoreCase.Equals(p.Key, model.Id), errors, disregardToken, cancellationToken).AnyContext();
        }

        private static async Task ApplyParentalControlContext<T>(IEnumerable<T> models, Task<IDictionary<string, VODMetadataVisibility>> parentalControlRetrievalTask,
            ICollection<IError> errors, DisregardToken disregardToken, CancellationToken? cancellationToken) where T : IVODMetadataVisibilityContextualizable, ILocalIdentifiable<string>
        {
            // As with programs, the list form matches each model's Id against the keys
            // case-insensitively and tags the result as parental control.
            await ApplyVisibilityContext(models, parentalControlRetrievalTask, (model, visibility) => model.SetMetadataVisibility(visibility.Value),
                (model, visibility) => StringComparer.InvariantCultureIgnoreCase.Equals(model.Id, visibility.Key), errors, disregardToken, cancellationToken).AnyContext();
        }

        private static async Task ApplyRecordingContext<T>(T model, Task<IEnumerable<IRecording>> recordingsRetrievalTask, ICollection<IError> errors,
            DisregardToken disregardToken, CancellationToken? cancellationToken) where T : IRecordingContextualizable
        {
            await model.TryApplyRecordingContextAsync(disregardToken, recordingsRetrievalTask, errors).AnyContext();
        }

        private static async Task ApplyRecordingContext<T>(IEnumerable<T> models, Task<IEnumerable<IRecording>> recordingsRetrievalTask, ICollection<IError> errors,
            DisregardToken disregardToken, CancellationToken? cancellationToken) where T : IRecordingContextualizable
        {
            await models.TryApplyRecordingContextAsync(disregardToken, recordingsRetrievalTask, errors).AnyContext();
        }

        private static async Task ApplyRecordingsContext<T>(T model, Task<IEnumerable<IRecording>> recordingsRetrievalTask, ICollection<IError> errors,
            DisregardToken disregardToken, CancellationToken? cancellationToken) where T : IRecordingContextualizable
        {
            await model.TryApplyRecordingsContextAsync(disregardToken, recordingsRetrievalTask, errors).AnyContext();
        }

        private static async Task ApplyRecordingsContext<T>(IEnumerable<T> models, Task<IEnumerable<IRecording>> recordingsRetrievalTask, ICollection<IError> errors,
            DisregardToken disregardToken, CancellationToken? cancellationToken) where T : IRecordingContextualizable
        {
            await models.TryApplyRecordingsContextAsync(disregardToken, recordingsRetrievalTask, errors).AnyContext();
        }

        private static async Task ApplySeriesDetailContext<T>(T model, Task<IEnumerable<ISeriesDetail>> seriesDetailsRetrievalTask,
            ICollection<IError> errors, DisregardToken disregardToken, CancellationToken? cancellationToken) where T : ISeriesDetailContextualizable
        {
            await model.TryApplySeriesDetailContextAsync(disregardToken, seriesDetailsRetrievalTask, errors).AnyContext();
        }

        private static async Task ApplySeriesDetailContext<T>(IEnumerable<T> models, Task<IEnumerable<ISeriesDetail>> seriesDetailsRetrievalTask,
            ICollection<IError> errors, DisregardToken disregardToken, CancellationToken? cancellationToken) where T : ISeriesDetailContextualizable
        {
            await models.TryApplySeriesDetailContextAsync(disregardToken, seriesDetailsRetrievalTask, errors).AnyContext();
        }

        private static async Task ApplyRecordingSeriesDetailsContext<T>(T model, Task<IEnumerable<ISeriesDetail>> seriesDetailsRetrievalTask,
            ICollection<IError> errors, DisregardToken disregardToken, CancellationToken? cancellationToken) where T : ISeriesDetailContextualizable
        {
            await model.TryApplyRecordingSeriesDetailsContextAsync(disregardToken, seriesDetailsRetrievalTask, errors).AnyContext();
        }

        private static async Task ApplyRecordingSeriesDetailsContext<T>(IEnumerable<T> models, Task<IEnumerable<ISeriesDetail>> seriesDetailsRetrievalTask,
            ICollection<IError> errors, DisregardToken disregardToken, CancellationToken? cancellationToken) where T : ISeriesDetailContextualizable
        {
            await models.TryApplyRecordingSeriesDetailsContextAsync(disregardToken, seriesDetailsRetrievalTask, errors).AnyContext();
        }

        private static async Task ApplySubscriptionContext<T>(T model, Task<IFeatureSubscription> subscriptionRetrievalTask,
            ICollection<IError> errors, DisregardToken disregardToken, CancellationToken? cancellationToken) where T : ISubscriptionContextualizable
        {
            // The subscription is one shared value applied as a whole, so no match predicate is
            // needed.
            await ApplyContext(model, subscriptionRetrievalTask, SetSubscription, errors, disregardToken, cancellationToken).AnyContext();
        }

        private static async Task ApplySubscriptionContext<T>(IEnumerable<T> models, Task<IFeatureSubscription> subscriptionRetrievalTask,
            ICollection<IError> errors, DisregardToken disregardToken, CancellationToken? cancellationToken) where T : ISubscriptionContextualizable
        {
            // The same subscription value is applied to every model in the list.
            await ApplyContext(models, subscriptionRetrievalTask, SetSubscription, errors, disregardToken, cancellationToken).AnyContext();
        }

        public static async Task ContextualizePrograms(Task<IEnumerable<Program>> modelRetrieval, ScheduleMode scheduleMode,
            Task<IDictionary<string, ProgramMetadataVisibility>> parentalControlRetrieval, ICollection<IError> errors, DisregardToken disregardToken, CancellationToken? cancellationToken)
        {
            // The models must be retrieved before scheduling, because the scheduled delegate works
            // on the resolved list, not on the retrieval task.
            var programs = await modelRetrieval.AnyContext();

            // Only the context application runs under the chosen schedule mode; the model
            // retrieval above does not.
            await Invoke(scheduleMode, () => ContextualizePrograms(programs, parentalControlRetrieval, errors, disregardToken, cancellationToken)).AnyContext();
        }

        public static Task ContextualizePrograms(IEnumerable<Program> models, ScheduleMode scheduleMode,
            Task<IDictionary<string, ProgramMetadataVisibility>> parentalControlRetrieval, ICollection<IError> errors, DisregardToken disregardToken, CancellationToken? cancellationToken)
        {
            // This overload starts from models already in hand, so only the scheduling remains to
            // be done.
            return Invoke(scheduleMode, () => ContextualizePrograms(models, parentalControlRetrieval, errors, disregardToken, cancellationToken));
        }

        public static async Task ContextualizeProgram(Task<Program> modelRetrieval, ScheduleMode scheduleMode,
            Task<IDictionary<string, ProgramMetadataVisibility>> parentalControlRetrieval, ICollection<IError> errors, DisregardToken disregardToken, CancellationToken? cancellationToken)
        {
            var program = await modelRetrieval.AnyContext();

            await Invoke(scheduleMode, () => ContextualizeProgram(program, parentalControlRetrieval, errors, disregardToken, cancellationToken)).AnyContext();
        }

        public static Task ContextualizeProgram(Program model, ScheduleMode scheduleMode,
            Task<IDictionary<string, ProgramMetadataVisibility>> parentalControlRetrieval, ICollection<IError> errors, DisregardToken disregardToken, CancellationToken? cancellationToken)
        {
            // The null check on the parental-control task happens inside the scheduled work, not
            // here.
            return Invoke(scheduleMode, () => ContextualizeProgram(model, parentalControlRetrieval, errors, disregardToken, cancellationToken));
        }

        /// <summary>
        /// Unlike the single-program overload, this passes the parental-control task on without a
        /// null check.
        /// </summary>
        private static Task ContextualizePrograms(IEnumerable<Program> models, Task<IDictionary<string, ProgramMetadataVisibility>> parentalControlRetrievalTask, ICollection<IError> errors,
            DisregardToken disregardToken, CancellationToken? cancellationToken)
        {
            return ApplyParentalControlContext(models, parentalControlRetrievalTask, errors, disregardToken, cancellationToken);
        }

        /// <summary>
        /// A null parental-control task means there is nothing to apply, so this returns a
        /// completed task rather than awaiting null.
        /// </summary>
        private static Task ContextualizeProgram(Program model, Task<IDictionary<string, ProgramMetadataVisibility>> parentalControlRetrieval, ICollection<IError> errors,
            DisregardToken disregardToken, CancellationToken? cancellationToken)
        {
            if (parentalControlRetrieval == null)
                return Task.CompletedTask;

            return ApplyParentalControlContext(model, parentalControlRetrieval, errors, disregardToken, cancellationToken);
        }

        public static async Task ContextualizeRecordings(Task<IEnumerable<Recording>> modelRetrieval, ScheduleMode scheduleMode,
            Task<DateTime?> currentTimeRetrieval, Task<IFeatureSubscription> subscriptionRetrieval, Task<IEnumerable<IRecording>> recordingsRetrieval, Task<IEnumerable<ISeriesDetail>> seriesDetailRetrieval,
            Task<IDictionary<string, ProgramMetadataVisibility>> parentalControlRetrieval, Task<IEnumerable<IStreamPosition>> lastViewedStreamPositionRetrieval,
            ICollection<IError> errors, DisregardToken disregardToken, CancellationToken? cancellationToken)
        {
            // The recordings are awaited first for the same reason: the scheduled work needs the
            // concrete list.
            var recordings = await modelRetrieval.AnyContext();

            await Invoke(scheduleMode, () => ContextualizeRecordings(recordings, currentTimeRetrieval, subscriptionRetrieval, recordingsRetrieval, seriesDetailRetrieval, parentalControlRetrieval,
                lastViewedStreamPositionRetrieval, errors, disregardToken, cancellationToken)).AnyContext();
        }

        public static Task ContextualizeRecordings(IEnumerable<Recording> models, ScheduleMode scheduleMode,
            Task<DateTime?> currentTimeRetrieval, Task<IFeatureSubscription> subscriptionRetrieval, Task<IEnumerable<IRecording>> recordingsRetrieval, Task<IEnumerable<ISeriesDetail>> seriesDetailRetrieval,
            Task<IDictionary<string, ProgramMetadataVisibility>> parentalControlRetrieval, Task<IEnumerable<IStreamPosition>> lastViewedStreamPositionRetrieval,
            ICollection<IError> errors, DisregardToken disregardToken, CancellationToken? cancellationToken)
        {
            // All retrieval tasks are passed through unchanged; each one may be null, and the null
            // checks happen in the scheduled work.
            return Invoke(scheduleMode, () => ContextualizeRecordings(models, currentTimeRetrieval, subscriptionRetrieval, recordingsRetrieval, seriesDetailRetrieval, parentalControlRetrieval,
                lastViewedStreamPositionRetrieval, errors, disregardToken, cancellationToken));
        }

        private static Task ContextualizeRecordings(IEnumerable<Recording> models, Task<DateTime?> currentTimeRetrieval, Task<IFeatureSubscription> subscriptionRetrieval,
            Task<IEnumerable<IRecording>> recordingsRetrieval, Task<IEnumerable<ISeriesDetail>> seriesDetailRetrieval, Task<IDictionary<string, ProgramMetadataVisibility>> parentalControlRetrieval,
            Task<IEnumerable<IStreamPosition>> lastViewedStreamPositionRetrieval, ICollection<IError> errors, DisregardToken disregardToken, CancellationToken? cancellationToken)
        {
            // Holds at most four tasks: recordings, series details and last viewed position, each
            // added only when its retrieval task is not null, plus the broadcast pass, which is
            // always added.
            var contextTasks = new List<Task>(4);

            if (recordingsRetrieval != null)
                contextTasks.Add(ApplyRecordingsContext(models, recordingsRetrieval, errors, disregardToken, cancellationToken));

            if (seriesDetailRetrieval != null)
                contextTasks.Add(ApplyRecordingSeriesDetailsContext(models, seriesDetailRetrieval, errors, disregardToken, cancellationToken));

            if (lastViewedStreamPositionRetrieval != null)
                contextTasks.Add(ApplyLastViewedPositionContext(models, lastViewedStreamPositionRetrieval, errors, disregardToken, cancellationToken));

            // Each Recording is cast to the API IRecording to reach its Broadcast; OfType drops
            // null broadcasts and any that are not the concrete Broadcast type. ToList
            // materialises the query once, so the broadcast pass does not re-run the cast.
            var broadcasts = models.Select(r => ((Bellelin.TV.DrabeTec.ViewModels.API.Recordings.IRecording)r).Broadcast).OfType<Broadcast>().ToList();

            // The broadcasts get the full set of retrieval tasks, including current time,
            // subscription and parental control, which the recordings themselves never receive
            // here. The same recordings and series detail tasks are therefore awaited both for the
            // recordings and for their broadcasts.
            contextTasks.Add(ContextualizeBroadcasts(broadcasts, currentTimeRetrieval, subscriptionRetrieval, recordingsRetrieval, seriesDetailRetrieval, parentalControlRetrieval,
                lastViewedStreamPositionRetrieval, errors, disregardToken, cancellationToken));

            // The context kinds run concurrently, not in sequence, so none of them may depend on
            // another having been applied first. WhenAll completes only when every pass has
            // finished.
            return Task.WhenAll(contextTasks);
        }
    }
}
