using System;
using System.Collections.Generic;
using System.Linq;
using static Bellelin.Core.TaskBased.AsyncToSyncAdapter;
using System.Threading.Tasks;
using Bellelin.TV.DrabeTec.ViewModels.API;
using Bellelin.TV.DomainModel;
using Bellelin.TV.DrabeTec.ViewModels.API.Error;
using Bellelin.TV.Model.BEP;
using Bellelin.Core.Threading;
using System.Threading;
using IChannel = Bellelin.TV.DrabeTec.ViewModels.API.IChannel;

namespace Bellelin.TV.DrabeTec.ViewModels.Implementation
{
	internal static partial class Contextualizer
	{
		#region Perform contextualization of a single model

		/// <summary>
		/// Entry point taking a pending model sequence. Scheduling, retrieval and error collection
		/// are delegated to the overload that takes materialized models.
		/// </summary>
		public static async Task ContextualizeBroadcasts(Task<IEnumerable<Broadcast>> modelRetrieval
			, ScheduleMode scheduleMode
			, Task<DateTime?> currentTimeRetrieval
			, Task<IFeatureSubscription> subscriptionRetrieval
			, Task<IEnumerable<IRecording>> recordingsRetrieval
			, Task<IEnumerable<ISeriesDetail>> seriesDetailRetrieval
			, Task<IDictionary<string, ProgramMetadataVisibility>> parentalControlRetrieval
			, Task<IEnumerable<IStreamPosition>> lastViewedStreamPositionRetrieval
			, ICollection<IError> errors
			, DisregardToken disregardToken = null
			, CancellationToken? cancellationToken = null)
		{
			// The models must be available before any enrichment can be attached. The context
			// retrievals are already running tasks, so they keep progressing while this await is
			// pending.
			var models = await modelRetrieval.ConfigureAwait(false);
			await ContextualizeBroadcasts(models, scheduleMode
				, currentTimeRetrieval
				, subscriptionRetrieval
				, recordingsRetrieval
				, seriesDetailRetrieval
				, parentalControlRetrieval
				, lastViewedStreamPositionRetrieval
				, errors
				, disregardToken
				, cancellationToken).ConfigureAwait(false);
		}

		/// <summary>
		/// Entry point for materialized broadcasts. The schedule mode decides whether the
		/// enrichment runs on the calling thread or on a thread-pool thread.
		/// </summary>
		public static Task ContextualizeBroadcasts(IEnumerable<Broadcast> models
			, ScheduleMode scheduleMode
			, Task<DateTime?> currentTimeRetrieval
			, Task<IFeatureSubscription> subscriptionRetrieval
			, Task<IEnumerable<IRecording>> recordingsRetrieval
			, Task<IEnumerable<ISeriesDetail>> seriesDetailRetrieval
			, Task<IDictionary<string, ProgramMetadataVisibility>> parentalControlRetrieval
			, Task<IEnumerable<IStreamPosition>> lastViewedStreamPositionRetrieval
			, ICollection<IError> errors
			, DisregardToken disregardToken = null
			, CancellationToken? cancellationToken = null)
		{
			return Invoke(scheduleMode
				, () => ContextualizeBroadcasts(models
					, currentTimeRetrieval
					, subscriptionRetrieval
					, recordingsRetrieval
					, seriesDetailRetrieval
					, parentalControlRetrieval
					, lastViewedStreamPositionRetrieval
					, errors
					, disregardToken
					, cancellationToken)
			);
		}

		public static async Task ContextualizeBroadcast(Task<Broadcast> modelRetrieval
			, ScheduleMode scheduleMode
			, Task<DateTime?> currentTimeRetrieval
			, Task<IFeatureSubscription> subscriptionRetrieval
			, Task<IEnumerable<IRecording>> recordingsRetrieval
			, Task<IEnumerable<ISeriesDetail>> seriesDetailRetrieval
			, Task<IDictionary<string, ProgramMetadataVisibility>> parentalControlRetrieval
			, Task<IEnumerable<IStreamPosition>> lastViewedStreamPositionRetrieval
			, ICollection<IError> errors
			, DisregardToken disregardToken = null
			, CancellationToken? cancellationToken = null)
		{
			// Awaiting the model first means a faulted or cancelled model retrieval ends the call
			// before any enrichment starts.
			var model = await modelRetrieval.ConfigureAwait(false);

			await ContextualizeBroadcast(model
				, scheduleMode
				, currentTimeRetrieval
				, subscriptionRetrieval
				, recordingsRetrieval
				, seriesDetailRetrieval
				, parentalControlRetrieval
				, lastViewedStreamPositionRetrieval
				, errors
				, disregardToken
				, cancellationToken).ConfigureAwait(false);
		}

		/// <summary>
		/// Single-broadcast variant. A null retrieval task skips that enrichment, as in the
		/// sequence variant.
		/// </summary>
		public static Task ContextualizeBroadcast(Broadcast model
			, ScheduleMode scheduleMode
			, Task<DateTime?> currentTimeRetrieval
			, Task<IFeatureSubscription> subscriptionRetrieval
			, Task<IEnumerable<IRecording>> recordingsRetrieval
			, Task<IEnumerable<ISeriesDetail>> seriesDetailRetrieval
			, Task<IDictionary<string, ProgramMetadataVisibility>> parentalControlRetrieval
			, Task<IEnumerable<IStreamPosition>> lastViewedStreamPositionRetrieval
			, ICollection<IError> errors
			, DisregardToken disregardToken = null
			, CancellationToken? cancellationToken = null)
		{
			return Invoke(scheduleMode
				, () => ContextualizeBroadcast(model
					, currentTimeRetrieval
					, subscriptionRetrieval
					, recordingsRetrieval
					, seriesDetailRetrieval
					, parentalControlRetrieval
					, lastViewedStreamPositionRetrieval
					, errors
					, disregardToken
					, cancellationToken)
			);
		}

		#endregion Perform contextualization of a single model



		#region Intended for application operations to apply parallel contextualization of the model and its subitems using multiple threads

		private static Task ContextualizeBroadcasts(IEnumerable<Broadcast> models
			, Task<DateTime?> currentTimeRetrieval
			, Task<IFeatureSubscription> subscriptionRetrieval
			, Task<IEnumerable<IRecording>> recordingsRetrieval
			, Task<IEnumerable<ISeriesDetail>> seriesDetailRetrieval
			, Task<IDictionary<string, ProgramMetadataVisibility>> parentalControlRetrieval
			, Task<IEnumerable<IStreamPosition>> lastViewedStreamPositionRetrieval
			, ICollection<IError> errors
			, DisregardToken disregardToken
			, CancellationToken? cancellationToken)
		{
			// Capacity 6 covers the five optional per-broadcast enrichments plus the program
			// enrichment.
			var contextualizations = new List<Task>(6);

			// Every enrichment is optional: a null retrieval task skips it entirely. All tasks are
			// created before any is awaited, so the enrichments run concurrently and share the
			// same models.
			if (currentTimeRetrieval != null) contextualizations.Add(ApplyCurrentTimeContext(models, currentTimeRetrieval, errors, disregardToken, cancellationToken));
			if (subscriptionRetrieval != null) contextualizations.Add(ApplySubscriptionContext(models, subscriptionRetrieval, errors, disregardToken, cancellationToken));
			if (recordingsRetrieval != null) contextualizations.Add(ApplyRecordingContext(models, recordingsRetrieval, errors, disregardToken, cancellationToken));
			if (seriesDetailRetrieval != null) contextualizations.Add(ApplySeriesDetailContext(models, seriesDetailRetrieval, errors, disregardToken, cancellationToken));
			if (lastViewedStreamPositionRetrieval != null) contextualizations.Add(ApplyLastViewedPositionContext(models, lastViewedStreamPositionRetrieval, errors, disregardToken, cancellationToken));
			// Parental control applies to the programs, not the broadcasts. Broadcasts whose
			// Program is null or not a concrete Program are skipped by OfType.
			if (parentalControlRetrieval != null) {
				// Note: In order to avoid multiple enummeration, ToList is applied 
				// so any side effect (other than lazy loading) is not performed yet.
				var programs = models
					.Select(b => ((IBroadcast)b).Program)
					.OfType<Program>()
					.ToList();

				// The programs are handed over as a materialized list, so every later pass sees
				// the same items and the broadcast sequence is not enumerated again.
				contextualizations.Add(ContextualizePrograms(programs
					, parentalControlRetrieval
					, errors
					, disregardToken
					, cancellationToken));
			}

			// Completes when every enrichment has finished. If none was requested, the list is
			// empty and the result is an already completed task. Faults from any enrichment
			// surface together in the returned task.
			return Task.WhenAll(contextualizations);
		}

		private static Task ContextualizeBroadcast(Broadcast model
			, Task<DateTime?> currentTimeRetrieval
			, Task<IFeatureSubscription> subscriptionRetrieval
			, Task<IEnumerable<IRecording>> recordingsRetrieval
			, Task<IEnumerable<ISeriesDetail>> seriesDetailRetrieval
			, Task<IDictionary<string, ProgramMetadataVisibility>> parentalControlRetrieval
			, Task<IEnumerable<IStreamPosition>> lastViewedStreamPositionRetrieval
			, ICollection<IError> errors
			, DisregardToken disregardToken
			, CancellationToken? cancellationToken)
		{
			var contextualizations = new List<Task>(6);

			if (currentTimeRetrieval != null) contextualizations.Add(ApplyCurrentTimeContext(model, currentTimeRetrieval, errors, disregardToken, cancellationToken));
			if (subscriptionRetrieval != null) contextualizations.Add(ApplySubscriptionContext(model, subscriptionRetrieval, errors, disregardToken, cancellationToken));
			if (recordingsRetrieval != null) contextualizations.Add(ApplyRecordingContext(model, recordingsRetrieval, errors, disregardToken, cancellationToken));
			if (seriesDetailRetrieval != null) contextualizations.Add(ApplySeriesDetailContext(model, seriesDetailRetrieval, errors, disregardToken, cancellationToken));
			if (lastViewedStreamPositionRetrieval != null) contextualizations.Add(ApplyLastViewedPositionContext(model, lastViewedStreamPositionRetrieval, errors, disregardToken, cancellationToken));
			// The program is enriched whenever the broadcast holds a concrete Program, and
			// parentalControlRetrieval is passed on as it is.
			if (((IBroadcast)model).Program is Program program) {
				contextualizations.Add(ContextualizeProgram(program
					, parentalControlRetrieval
					, errors
					, disregardToken
					, cancellationToken));
			}

			// Same aggregation as for a sequence of broadcasts. A failure in one enrichment does
			// not stop the others already started.
			return Task.WhenAll(contextualizations);
		}

		#endregion Intended for application operations to apply parallel contextualization of the model and its subitems using multiple threads



		#region Perform contextualization of models with subitems

		/// <summary>
		/// Channels are enriched through their station and its live broadcast. The current
		/// broadcasts task is used for the station, and the remaining retrievals for the live
		/// broadcast.
		/// </summary>
		public static async Task ContextualizeChannels(Task<IEnumerable<Channel>> modelRetrievalTask
			, ScheduleMode scheduleMode
			, Task<IEnumerable<IBroadcast>> currentBroadcastContextTask
			, Task<DateTime?> currentTimeRetrievaltask
			, Task<IFeatureSubscription> subscriptionRetrievalTask
			, Task<IEnumerable<IRecording>> recordingsRetrievaltask
			, Task<IEnumerable<ISeriesDetail>> seriesDetailRetrievalTask
			, Task<IDictionary<string, ProgramMetadataVisibility>> parentalControlRetrievalTask
			, Task<IEnumerable<IStreamPosition>> lastViewedStreamPositionTask
			, ICollection<IError> errors
			, DisregardToken disregardToken = null
			, CancellationToken? cancellationToken = null)
		{
			// Same ordering as for broadcasts: first the channel list, then the channel
			// enrichment.
			var models = await modelRetrievalTask.ConfigureAwait(false);
			await ContextualizeChannels(models, scheduleMode, currentBroadcastContextTask
				, currentTimeRetrievaltask
				, subscriptionRetrievalTask
				, recordingsRetrievaltask
				, seriesDetailRetrievalTask
				, parentalControlRetrievalTask
				, lastViewedStreamPositionTask
				, errors
				, disregardToken
				, cancellationToken).ConfigureAwait(false);
		}

		/// <summary>
		/// The closure captures the retrieval tasks, not their results, so thread-pool scheduling
		/// does not change which values are applied.
		/// </summary>
		public static Task ContextualizeChannels(IEnumerable<Channel> models
			, ScheduleMode scheduleMode
			, Task<IEnumerable<IBroadcast>> currentBroadcastContextTask
			, Task<DateTime?> currentTimeRetrievaltask
			, Task<IFeatureSubscription> subscriptionRetrievalTask
			, Task<IEnumerable<IRecording>> recordingsRetrievaltask
			, Task<IEnumerable<ISeriesDetail>> seriesDetailRetrievalTask
			, Task<IDictionary<string, ProgramMetadataVisibility>> parentalControlRetrievalTask
			, Task<IEnumerable<IStreamPosition>> lastViewedStreamPositionTask
			, ICollection<IError> errors
			, DisregardToken disregardToken = null
			, CancellationToken? cancellationToken = null)
		{
			return Invoke(scheduleMode
				, () => ContextualizeChannels(models
					, currentBroadcastContextTask
					, currentTimeRetrievaltask
					, subscriptionRetrievalTask
					, recordingsRetrievaltask
					, seriesDetailRetrievalTask
					, parentalControlRetrievalTask
					, lastViewedStreamPositionTask
					, errors
					, disregardToken
					, cancellationToken)
			);
		}

		public static async Task ContextualizeChannel(Task<Channel> modelRetrievalTask
			, ScheduleMode scheduleMode
			, Task<IEnumerable<IBroadcast>> currentBroadcastContextTask
			, Task<DateTime?> currentTimeRetrievaltask
			, Task<IFeatureSubscription> subscriptionRetrievalTask
			, Task<IEnumerable<IRecording>> recordingsRetrievaltask
			, Task<IEnumerable<ISeriesDetail>> seriesDetailRetrievalTask
			, Task<IDictionary<string, ProgramMetadataVisibility>> parentalControlRetrievalTask
			, Task<IEnumerable<IStreamPosition>> lastViewedStreamPositionTask
			, ICollection<IError> errors
			, DisregardToken disregardToken = null
			, CancellationToken? cancellationToken = null)
		{
			var model = await modelRetrievalTask.ConfigureAwait(false);
			await ContextualizeChannel(model, scheduleMode, currentBroadcastContextTask
				, currentTimeRetrievaltask
				, subscriptionRetrievalTask
				, recordingsRetrievaltask
				, seriesDetailRetrievalTask
				, parentalControlRetrievalTask
				, lastViewedStreamPositionTask
				, errors
				, disregardToken
				, cancellationToken).ConfigureAwait(false);
		}

		/// <summary>
		/// Single-channel variant, with the same scheduling rules as the channel sequence variant.
		/// </summary>
		public static Task ContextualizeChannel(Channel model
			, ScheduleMode scheduleMode
			, Task<IEnumerable<IBroadcast>> currentBroadcastContextTask
			, Task<DateTime?> currentTimeRetrievaltask
			, Task<IFeatureSubscription> subscriptionRetrievalTask
			, Task<IEnumerable<IRecording>> recordingsRetrievaltask
			, Task<IEnumerable<ISeriesDetail>> seriesDetailRetrievalTask
			, Task<IDictionary<string, ProgramMetadataVisibility>> parentalControlRetrievalTask
			, Task<IEnumerable<IStreamPosition>> lastViewedStreamPositionTask
			, ICollection<IError> errors
			, DisregardToken disregardToken = null
			, CancellationToken? cancellationToken = null)
		{
			return Invoke(scheduleMode
				, () => ContextualizeChannel(model
					, currentBroadcastContextTask
					, currentTimeRetrievaltask
					, subscriptionRetrievalTask
					, recordingsRetrievaltask
					, seriesDetailRetrievalTask
					, parentalControlRetrievalTask
					, lastViewedStreamPositionTask
					, errors
					, disregardToken
					, cancellationToken)
			);
		}

		private static async Task ContextualizeChannels(IEnumerable<Channel> models
			, Task<IEnumerable<IBroadcast>> currentBroadcastsRetrieval
			, Task<DateTime?> currentTimeRetrieval
			, Task<IFeatureSubscription> subscriptionRetrieval
			, Task<IEnumerable<IRecording>> recordingsRetrieval
			, Task<IEnumerable<ISeriesDetail>> seriesDetailRetrieval
			, Task<IDictionary<string, ProgramMetadataVisibility>> parentalControlRetrieval
			, Task<IEnumerable<IStreamPosition>> lastViewedStreamPositionRetrieval
			, ICollection<IError> errors
			, DisregardToken disregardToken
			, CancellationToken? cancellationToken)
		{
			// Channels are enriched one after another: each channel's whole enrichment is awaited
			// before the next starts. Parallelism exists only inside a single channel. All
			// channels share the same retrieval tasks, so each task is awaited many times but
			// produces its result once.
			foreach (var model in models) {
				await ContextualizeChannel(model
					, currentBroadcastsRetrieval
					, currentTimeRetrieval
					, subscriptionRetrieval
					, recordingsRetrieval
					, seriesDetailRetrieval
					, parentalControlRetrieval
					, lastViewedStreamPositionRetrieval
					, errors
					, disregardToken
					, cancellationToken
				).ConfigureAwait(false);
			}
		}

		private static Task ContextualizeChannel(Channel model
			, Task<IEnumerable<IBroadcast>> currentBroadcastsRetrieval
			, Task<DateTime?> currentTimeRetrieval
			, Task<IFeatureSubscription> subscriptionRetrieval
			, Task<IEnumerable<IRecording>> recordingsRetrieval
			, Task<IEnumerable<ISeriesDetail>> seriesDetailRetrieval
			, Task<IDictionary<string, ProgramMetadataVisibility>> parentalControlRetrieval
			, Task<IEnumerable<IStreamPosition>> lastViewedStreamPositionRetrieval
			, ICollection<IError> errors
			, DisregardToken disregardToken
			, CancellationToken? cancellationToken)
		{
			// Only a concrete Station can be enriched. A channel with no station, or another
			// IStation implementation, yields an already completed task and adds no errors.
			if (!(((IChannel)model).Station is Station station)) return Task.FromResult(0);

			// Capacity 2 matches the station enrichment plus the optional live broadcast
			// enrichment.
			var contextualizations = new List<Task>(2) {
				ContextualizeStation(station, currentBroadcastsRetrieval, currentTimeRetrieval, errors, disregardToken, cancellationToken)
			};

			// The live broadcast gets the full broadcast enrichment, but only when it is a
			// concrete Broadcast. Otherwise only the station itself is enriched.
			if (((ITimeAwareStation)station).LiveBroadcast is Broadcast live) {
				contextualizations.Add(ContextualizeBroadcast(live
					, currentTimeRetrieval
					, subscriptionRetrieval
					, recordingsRetrieval
					, seriesDetailRetrieval
					, parentalControlRetrieval
					, lastViewedStreamPositionRetrieval
					, errors
					, disregardToken
					, cancellationToken));
			}

			return Task.WhenAll(contextualizations);
		}

		#endregion Perform contextualization of models with subitems



		#region Static Helper methods

		/// <summary>
		/// Picks where the enrichment starts. A null mode is rejected with ArgumentNullException,
		/// and any mode other than the two handled ones gets NotSupportedException. Both are thrown
		/// straight to the caller rather than stored in the returned task. OnCallingThread runs the
		/// operation synchronously up to its first incomplete await. OnADifferentThreadPoolThread
		/// uses the Task.Run overload that takes a Func&lt;Task&gt;, so the returned task finishes
		/// with the inner task, not when the thread-pool work item returns.
		/// </summary>
		private static Task Invoke(ScheduleMode scheduleMode, Func<Task> operation)
		{
			if (scheduleMode == null) throw new ArgumentNullException(nameof(scheduleMode));

			if (scheduleMode == ScheduleMode.OnCallingThread) return operation();
			else if (scheduleMode == ScheduleMode.OnADifferentThreadPoolThread) return Task.Run(operation);
			else throw new NotSupportedException("scheduleMode '" + scheduleMode.Name + "' is not understood to perform ViewModel contextualization.");
		}

#if CONTEXTUALIZER_MODEL_APPLY_FORM // a repeat: Contextualizer.3.cs holds these three helpers in the form the contextualizable interfaces fit (SetCurrentBroadcastContext, SetCurrentTimeContext)
		/// <summary>
		/// The current broadcasts are retrieved once and the same result is applied to every model.
		/// Models are processed in enumeration order on the thread that resumes after the await.
		/// </summary>
		private static async Task ApplyCurrentBroadcastsContext<T>(IEnumerable<T> models
			, Task<IEnumerable<IBroadcast>> currentBroadcastsRetrieval
			, ICollection<IError> errors
			, DisregardToken disregardToken
			, CancellationToken? cancellationToken) where T : ICurrentBroadcastContextualizable
		{
			// A faulted retrieval ends this method before any model is touched, so no model
			// receives partial context from it.
			var currentBroadcasts = await currentBroadcastsRetrieval.ConfigureAwait(false);

			foreach (var model in models) {
				model.ApplyCurrentBroadcastsContext(currentBroadcasts, errors, disregardToken);
			}
		}

		/// <summary>
		/// Single-model variant: one await, then one application, with errors collected into the
		/// shared collection.
		/// </summary>
		private static async Task ApplyCurrentBroadcastsContext<T>(T model
			, Task<IEnumerable<IBroadcast>> currentBroadcastsRetrieval
			, ICollection<IError> errors
			, DisregardToken disregardToken
			, CancellationToken? cancellationToken) where T : ICurrentBroadcastContextualizable
		{
			var currentBroadcasts = await currentBroadcastsRetrieval.ConfigureAwait(false);

			model.ApplyCurrentBroadcastsContext(currentBroadcasts, errors, disregardToken);
		}

		/// <summary>
		/// The timestamp may be null, and it is passed on unchanged. Each model decides what a
		/// missing time means and reports problems through errors.
		/// </summary>
		private static async Task ApplyCurrentTimeContext<T>(IEnumerable<T> models
			, Task<DateTime?> currentTimeRetrievaltask
			, ICollection<IError> errors
			, DisregardToken disregardToken
			, CancellationToken? cancellationToken) where T : ITimeContextualizable
		{
			// A faulted time retrieval stops before the loop, leaving all models without time
			// context.
			var currentTimestamp = await currentTimeRetrievaltask.ConfigureAwait(false);

			foreach (var model in models) {
				model.ApplyCurrentTimeContext(currentTimestamp, errors, disregardToken);
			}
		}
#endif

		#endregion Static Helper methods
	}
}
