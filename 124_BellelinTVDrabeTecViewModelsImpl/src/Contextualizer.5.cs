/*
 * Attaches context to TV view models once their inputs arrive. Each public method here awaits a
 * task that yields the model or models, returns early if the optional disregard token asks for the
 * result to be dropped, and otherwise passes the resolved value to the overload that takes it
 * directly. Context sources such as current time, subscription, recordings, series details,
 * parental-control visibility and stream positions arrive as tasks, so callers can start them all
 * before any model is ready. Channel contextualization fans out into station and live-broadcast
 * work and waits for all of it. ApplySubscriptionContext reports a failure by adding to the shared
 * errors collection rather than throwing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Bellelin.Core.Threading;
using Bellelin.Core.TaskBased;
using Bellelin.TV.DomainModel;
using Bellelin.TV.DrabeTec.ViewModels.API;
using Bellelin.TV.DrabeTec.ViewModels.API.Error;
using Bellelin.TV.DrabeTec.ViewModels.Implementation.Error;
using Error = Bellelin.TV.DrabeTec.ViewModels.Implementation.Error;

namespace Bellelin.TV.DrabeTec.ViewModels.Implementation
{
    static internal partial class Contextualizer
    {
        #region ApplySubscriptionContext

        /// <summary>
        /// Sets the awaited subscription on every model and computes nothing else. Taking the
        /// subscription as a task lets its lookup already be running when this is called.
        /// </summary>
        public static async Task ApplySubscriptionContext<T>(Task<IFeatureSubscription> subscriptionRetrievalTask,
                                                             DisregardToken disregardToken,
                                                             IEnumerable<T> models,
                                                             ICollection<IError> errors)
            where T : ISubscriptionContextualizable
        {
            // This await sits outside the try block, so a faulted or canceled subscription task
            // reaches the caller instead of being recorded in errors.
            var subscription = await subscriptionRetrievalTask.ConfigureAwait(false);

            // A null token counts as not disregarded, because the null-conditional yields null and
            // ?? turns that into false. The check runs once, after the await, so a disregard
            // requested during the loop below does not stop the loop.
            if (disregardToken?.IsDisregardRequested ?? false)
            {
                return;
            }

            try
            {
                // models is enumerated only here, after the subscription arrives, so a lazy
                // sequence is evaluated at this point. An exception it throws is caught below,
                // just like one from SetSubscriptionContext.
                foreach (var model in models)
                {
                    // might be null if someone retrieves a stream while not authenticated
                    model.SetSubscriptionContext(subscription);
                }
            }
            catch (Exception ex)
            {
                // Any exception, whether from enumeration or from one model, ends the loop. Models
                // after the failing one get no subscription, and a single non-critical error with
                // the key ApplySubscriptionContext_failed is added.
                errors.Add(new Error.Error("ApplySubscriptionContext_failed", ErrorType.NonCritical, ex));
            }
        }

        #endregion

        #region ContextualizeBroadcast

        /// <summary>
        /// Lets a caller pass the broadcast as a pending task alongside the other context tasks.
        /// The context tasks are handed on unawaited, so they keep running while the broadcast is
        /// fetched.
        /// </summary>
        public static async Task ContextualizeBroadcast(Task<Broadcast> modelRetrieval,
                                                        AsyncToSyncAdapter.ScheduleMode scheduleMode,
                                                        Task<DateTime?> currentTimeRetrieval,
                                                        Task<IFeatureSubscription> subscriptionRetrieval,
                                                        Task<IEnumerable<IRecording>> recordingsRetrieval,
                                                        Task<IEnumerable<ISeriesDetail>> seriesDetailRetrieval,
                                                        Task<IDictionary<string, ProgramMetadataVisibility>> parentalControlRetrieval,
                                                        Task<IEnumerable<IStreamPosition>> lastViewedStreamPositionRetrieval,
                                                        ICollection<IError> errors,
                                                        DisregardToken disregardToken = null,
                                                        CancellationToken? cancellationToken = null)
        {
            var model = await modelRetrieval.ConfigureAwait(false);

            // If disregard is requested by the time the broadcast arrives, no context is applied
            // and nothing is added to errors.
            if (disregardToken?.IsDisregardRequested ?? false)
            {
                return;
            }

            // Delegates to the overload that takes a resolved Broadcast, passing scheduleMode, the
            // context tasks, errors and both tokens through unchanged.
            await ContextualizeBroadcast(model, scheduleMode, currentTimeRetrieval, subscriptionRetrieval, recordingsRetrieval,
                                         seriesDetailRetrieval, parentalControlRetrieval, lastViewedStreamPositionRetrieval, errors,
                                         disregardToken, cancellationToken).ConfigureAwait(false);
        }

        #endregion
        #region ContextualizeBroadcasts

        /// <summary>
        /// Collection form of the broadcast wrapper: it awaits the whole sequence once, then
        /// contextualizes all the broadcasts in a single call rather than one call per item.
        /// </summary>
        public static async Task ContextualizeBroadcasts(Task<IEnumerable<Broadcast>> modelRetrieval,
                                                         AsyncToSyncAdapter.ScheduleMode scheduleMode,
                                                         Task<DateTime?> currentTimeRetrieval,
                                                         Task<IFeatureSubscription> subscriptionRetrieval,
                                                         Task<IEnumerable<IRecording>> recordingsRetrieval,
                                                         Task<IEnumerable<ISeriesDetail>> seriesDetailRetrieval,
                                                         Task<IDictionary<string, ProgramMetadataVisibility>> parentalControlRetrieval,
                                                         Task<IEnumerable<IStreamPosition>> lastViewedStreamPositionRetrieval,
                                                         ICollection<IError> errors,
                                                         DisregardToken disregardToken = null,
                                                         CancellationToken? cancellationToken = null)
        {
            var models = await modelRetrieval.ConfigureAwait(false);

            if (disregardToken?.IsDisregardRequested ?? false)
            {
                return;
            }

            // Delegates to the overload that takes the resolved sequence, with the same argument
            // list including scheduleMode.
            await ContextualizeBroadcasts(models, scheduleMode, currentTimeRetrieval, subscriptionRetrieval, recordingsRetrieval,
                                          seriesDetailRetrieval, parentalControlRetrieval, lastViewedStreamPositionRetrieval, errors, 
                                          disregardToken, cancellationToken).ConfigureAwait(false);
        }

        #endregion
        #region ContextualizeChannel

        /// <summary>
        /// Channel form of the wrapper. It also carries currentBroadcastContextTask, the broadcasts
        /// the channel's station is matched against.
        /// </summary>
        public static async Task ContextualizeChannel(Task<Channel> modelRetrievalTask,
                                                      AsyncToSyncAdapter.ScheduleMode scheduleMode,
                                                      Task<IEnumerable<IBroadcast>> currentBroadcastContextTask,
                                                      Task<DateTime?> currentTimeRetrievaltask,
                                                      Task<IFeatureSubscription> subscriptionRetrievalTask,
                                                      Task<IEnumerable<IRecording>> recordingsRetrievaltask,
                                                      Task<IEnumerable<ISeriesDetail>> seriesDetailRetrievalTask,
                                                      Task<IDictionary<string, ProgramMetadataVisibility>> parentalControlRetrievalTask,
                                                      Task<IEnumerable<IStreamPosition>> lastViewedStreamPositionTask,
                                                      ICollection<IError> errors,
                                                      DisregardToken disregardToken = null,
                                                      CancellationToken? cancellationToken = null)
        {
            var model = await modelRetrievalTask.ConfigureAwait(false);

            if (disregardToken?.IsDisregardRequested ?? false)
            {
                return;
            }

            // Delegates to the overload that takes a resolved Channel, with every task still
            // pending.
            await ContextualizeChannel(model, scheduleMode, currentBroadcastContextTask, currentTimeRetrievaltask, subscriptionRetrievalTask,
                                       recordingsRetrievaltask, seriesDetailRetrievalTask, parentalControlRetrievalTask, lastViewedStreamPositionTask, 
                                       errors, disregardToken, cancellationToken).ConfigureAwait(false);
        }

        #endregion
        #region ContextualizeChannels

        /// <summary>
        /// Works on the stations behind the channels rather than on the channels themselves. It
        /// gathers the stations, applies current time and current broadcasts to them, then
        /// contextualizes each station's live broadcast.
        /// </summary>
        public static async Task ContextualizeChannels(IEnumerable<Channel> models,
                                                       AsyncToSyncAdapter.ScheduleMode scheduleMode,
                                                       Task<IEnumerable<IBroadcast>> currentBroadcastsRetrieval,
                                                       Task<DateTime?> currentTimeRetrieval,
                                                       Task<IFeatureSubscription> subscriptionRetrieval,
                                                       Task<IEnumerable<IRecording>> recordingsRetrieval,
                                                       Task<IEnumerable<ISeriesDetail>> seriesDetailRetrieval,
                                                       Task<IDictionary<string, ProgramMetadataVisibility>> parentalControlRetrieval,
                                                       Task<IEnumerable<IStreamPosition>> lastViewedStreamPositionRetrieval,
                                                       ICollection<IError> errors,
                                                       DisregardToken disregardToken = null,
                                                       CancellationToken? cancellationToken = null)
        {
            // Channels are read through IChannel and kept only if their Station is the concrete
            // Station type. Example: three channels, one with no station, give a list of two.
            // ToList materializes the list once, because both context steps and the live-broadcast
            // query read it.
            var stations = models.Select(channel => new { channel, station = ((IChannel)channel).Station as Station })
                                 .Where(a => a.station != null)
                                 .Select(a => a.station)
                                 .ToList();

            // Capacity 2 matches the most tasks added below: the optional current-time task and
            // the live-broadcast task.
            var tasks = new List<Task>(2);

            if (currentTimeRetrieval != null)
            {
                // Started but not awaited, so applying current time to the stations runs alongside
                // the station and broadcast work below. With no time task, this step is skipped
                // entirely.
                tasks.Add(ApplyCurrentTimeContext(stations, currentTimeRetrieval, errors, disregardToken, cancellationToken));
            }

            if (currentBroadcastsRetrieval != null)
            {
                // Awaited inline rather than added to tasks, so this work on the stations finishes
                // before LiveBroadcast is read from them below. currentTimeRetrieval is passed
                // even when it is null.
                await ContextualizeStations(stations, currentBroadcastsRetrieval, currentTimeRetrieval, errors,
                                            disregardToken, cancellationToken).ConfigureAwait(false);
            }

            // Reads each station's LiveBroadcast through ITimeAwareStation and keeps only concrete
            // Broadcast instances. Example: two stations, one with no live broadcast, yield one
            // broadcast to contextualize; an empty list is still passed on.
            var liveBroadcasts = stations.Select(m => ((ITimeAwareStation)m)?.LiveBroadcast as Broadcast)
                                         .Where(b => b != null)
                                         .ToList();

            // Calls the overload that takes a resolved broadcast list with no schedule mode,
            // reusing all of the channel's context tasks for the live broadcasts.
            tasks.Add(ContextualizeBroadcasts(liveBroadcasts, currentTimeRetrieval, subscriptionRetrieval, recordingsRetrieval,
                                              seriesDetailRetrieval, parentalControlRetrieval, lastViewedStreamPositionRetrieval, errors,
                                              disregardToken, cancellationToken));

            // Waits for the broadcast task and for the time task if it was started. If either
            // fails, awaiting WhenAll rethrows the first exception, but only after both tasks have
            // finished.
            await Task.WhenAll(tasks).ConfigureAwait(false);
        }

        /// <summary>
        /// Task form for channel lists. It awaits the list once, and only the list, before any
        /// station work starts.
        /// </summary>
        public static async Task ContextualizeChannels(Task<IEnumerable<Channel>> modelRetrievalTask,
                                                       AsyncToSyncAdapter.ScheduleMode scheduleMode,
                                                       Task<IEnumerable<IBroadcast>> currentBroadcastContextTask,
                                                       Task<DateTime?> currentTimeRetrievaltask,
                                                       Task<IFeatureSubscription> subscriptionRetrievalTask,
                                                       Task<IEnumerable<IRecording>> recordingsRetrievaltask,
                                                       Task<IEnumerable<ISeriesDetail>> seriesDetailRetrievalTask,
                                                       Task<IDictionary<string, ProgramMetadataVisibility>> parentalControlRetrievalTask,
                                                       Task<IEnumerable<IStreamPosition>> lastViewedStreamPositionTask,
                                                       ICollection<IError> errors,
                                                       DisregardToken disregardToken = null,
                                                       CancellationToken? cancellationToken = null)
        {
            var models = await modelRetrievalTask.ConfigureAwait(false);

            // The disregard token is checked once, right after the list arrives. If it is set, no
            // station or broadcast work starts.
            if (disregardToken?.IsDisregardRequested ?? false)
            {
                return;
            }

            // Delegates to the overload that takes the resolved channel sequence, passing every
            // argument through unchanged.
            await ContextualizeChannels(models, scheduleMode, currentBroadcastContextTask, currentTimeRetrievaltask, subscriptionRetrievalTask,
                                        recordingsRetrievaltask, seriesDetailRetrievalTask, parentalControlRetrievalTask, lastViewedStreamPositionTask, 
                                        errors, disregardToken, cancellationToken).ConfigureAwait(false);
        }

        #endregion
    }
}
