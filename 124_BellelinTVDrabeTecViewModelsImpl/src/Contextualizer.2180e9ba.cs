/*
 * Each overload here awaits a pending model retrieval, stops early if the disregard token has been
 * raised by then, and otherwise forwards the resolved model with the same arguments to the
 * overload that sets its context-dependent viewmodel properties. The two station overloads that
 * take resolved models start the current-broadcast and current-time contexts together, and only
 * for retrieval tasks that are not null. They record a failure in the shared errors collection
 * instead of throwing. Every await uses ConfigureAwait(false), so code after an await may resume
 * on a thread-pool thread rather than the caller's context.
 */
#region

using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;
using Bellelin.Core;
using Bellelin.Core.Threading;
using Bellelin.Core.TaskBased;
using Bellelin.TV.Client;
using Bellelin.TV.DomainModel;
using Bellelin.TV.DrabeTec.ViewModels.API;
using Bellelin.TV.DrabeTec.ViewModels.API.Error;
using Bellelin.TV.DrabeTec.ViewModels.Implementation.Error;
using Bellelin.TV.DrabeTec.ViewModels.Implementation.Recordings;
using Bellelin.TV.DrabeTec.ViewModels.Implementation.VOD;
using IError = Bellelin.TV.DrabeTec.ViewModels.API.Error.IError;

#endregion

namespace Bellelin.TV.DrabeTec.ViewModels.Implementation
{
	internal static partial class Contextualizer
	{
		#region internal methods

		/// <summary>
		/// Awaits the program and then forwards it. A fault in modelRetrieval is not caught here
		/// and propagates to the caller. A null disregardToken counts as not disregarded because of
		/// the null-conditional and ?? false.
		/// </summary>
		internal static async Task ContextualizeProgram (Task<Program> modelRetrieval, AsyncToSyncAdapter.ScheduleMode scheduleMode, Task<IDictionary<string, ProgramMetadataVisibility>> parentalControlRetrieval, ICollection<IError> errors, DisregardToken disregardToken, CancellationToken? cancellationToken)
		{
			// Ensure to remain synchronized in the following code
			Program model = await modelRetrieval.ConfigureAwait(false);

			// Check to disregard
			if (disregardToken?.IsDisregardRequested ?? false)
			{
				// Leaves the model as retrieved and adds nothing to errors. The parental-control
				// task is never awaited on this path.
				return;
			}

			// Contextualize/set the dynamic viewmodel properties of the model
			await ContextualizeProgram(model, scheduleMode, parentalControlRetrieval, errors, disregardToken, cancellationToken).ConfigureAwait(false);
		}

		/// <summary>
		/// Same await, check and forward sequence as the single-program overload, applied to the
		/// whole sequence of programs.
		/// </summary>
		internal static async Task ContextualizePrograms (Task<IEnumerable<Program>> modelRetrieval, AsyncToSyncAdapter.ScheduleMode scheduleMode, Task<IDictionary<string, ProgramMetadataVisibility>> parentalControlRetrieval, ICollection<IError> errors, DisregardToken disregardToken, CancellationToken? cancellationToken)
		{
			// Ensure to remain synchronized in the following code
			IEnumerable<Program> model = await modelRetrieval.ConfigureAwait(false);

			// Check to disregard
			if (disregardToken?.IsDisregardRequested ?? false)
			{
				return;
			}

			// Contextualize/set the dynamic viewmodel properties of the model
			await ContextualizePrograms(model, scheduleMode, parentalControlRetrieval, errors, disregardToken, cancellationToken).ConfigureAwait(false);
		}

		/// <summary>
		/// The seven context retrieval tasks are not awaited here and pass through unchanged. They
		/// keep running even when the disregard check returns early.
		/// </summary>
		internal static async Task ContextualizeRecordings (Task<IEnumerable<Recording>> modelRetrieval, AsyncToSyncAdapter.ScheduleMode scheduleMode, Task<DateTime?> currentTimeRetrieval, Task<IFeatureSubscription> subscriptionRetrieval, Task<IEnumerable<Bellelin.TV.DomainModel.IRecording>> recordingsRetrieval, Task<IEnumerable<ISeriesDetail>> seriesDetailRetrieval, Task<IDictionary<string, ProgramMetadataVisibility>> parentalControlRetrieval, Task<IEnumerable<Bellelin.TV.DomainModel.IStreamPosition>> lastViewedStreamPositionRetrieval, ICollection<IError> errors, DisregardToken disregardToken, CancellationToken? cancellationToken)
		{
			// Ensure to remain synchronized in the following code
			IEnumerable<Recording> model = await modelRetrieval.ConfigureAwait(false);

			// Check to disregard
			if (disregardToken?.IsDisregardRequested ?? false)
			{
				return;
			}

			// Contextualize/set the dynamic viewmodel properties of the model
			await ContextualizeRecordings(model, scheduleMode, currentTimeRetrieval, subscriptionRetrieval, recordingsRetrieval, seriesDetailRetrieval, parentalControlRetrieval, lastViewedStreamPositionRetrieval, errors, disregardToken, cancellationToken).ConfigureAwait(false);
		}

		/// <summary>
		/// Awaits the station and forwards it with the broadcast and current-time retrievals to the
		/// overload that takes a resolved station.
		/// </summary>
		internal static async Task ContextualizeStation (Task<Station> modelRetrieval, AsyncToSyncAdapter.ScheduleMode scheduleMode, Task<IEnumerable<IBroadcast>> currentBroadcastsRetrieval, Task<DateTime?> currentTimeRetrievaltask, ICollection<IError> errors, DisregardToken disregardToken, CancellationToken? cancellationToken)
		{
			// Ensure to remain synchronized in the following code
			Station model = await modelRetrieval.ConfigureAwait(false);

			// Check to disregard
			if (disregardToken?.IsDisregardRequested ?? false)
			{
				return;
			}

			// Contextualize/set the dynamic viewmodel properties of the model
			await ContextualizeStation(model, scheduleMode, currentBroadcastsRetrieval, currentTimeRetrievaltask, errors, disregardToken, cancellationToken).ConfigureAwait(false);
		}

		/// <summary>
		/// Builds the station's context from up to two optional retrievals that run concurrently.
		/// Any failure ends as one entry in errors, so the returned task completes normally.
		/// </summary>
		internal static async Task ContextualizeStation (Station model, AsyncToSyncAdapter.ScheduleMode scheduleMode, Task<IEnumerable<IBroadcast>> currentBroadcastsRetrieval, Task<DateTime?> currentTimeRetrievaltask, ICollection<IError> errors, DisregardToken disregardToken, CancellationToken? cancellationToken)
		{
			try
			{
				// Capacity 2 matches the most tasks the two checks below can add.
				var tasks = new List<Task>(2);
				// A null retrieval skips that context entirely rather than failing.
				if (currentBroadcastsRetrieval != null)
				{
					tasks.Add(Contextualizer.ApplyCurrentBroadcastsContext(model, currentBroadcastsRetrieval, errors, disregardToken, cancellationToken));
				}

				if (currentTimeRetrievaltask != null)
				{
					tasks.Add(Contextualizer.ApplyCurrentTimeContext(model, currentTimeRetrievaltask, errors, disregardToken, cancellationToken));
				}

				// If both retrievals are null, the list is empty and WhenAll completes at once. If
				// both contexts fault, awaiting WhenAll rethrows only the first inner exception,
				// so the catch below adds one error, not two.
				await Task.WhenAll(tasks).ConfigureAwait(false);
			}
			catch (Exception ex)
			{
				// Callers can tell this failure apart from the list overload's failure by this
				// code string.
				errors.Add(new Error.Error("ContextualizeStation_failed", ErrorType.TechnicalError, ex));
			}
		}

		/// <summary>
		/// Takes a station sequence despite its name. It awaits the stations and forwards them to
		/// ContextualizeStations.
		/// </summary>
		internal static async Task ContextualizePrograms (Task<IEnumerable<Station>> modelRetrieval, AsyncToSyncAdapter.ScheduleMode scheduleMode, Task<IEnumerable<IBroadcast>> currentBroadcastsRetrieval, Task<DateTime?> currentTimeRetrievaltask, ICollection<IError> errors, DisregardToken disregardToken, CancellationToken? cancellationToken)
		{
			// Ensure to remain synchronized in the following code
			IEnumerable<Station> model = await modelRetrieval.ConfigureAwait(false);

			// Check to disregard
			if (disregardToken?.IsDisregardRequested ?? false)
			{
				return;
			}

			// Contextualize/set the dynamic viewmodel properties of the model
			await ContextualizeStations(model, scheduleMode, currentBroadcastsRetrieval, currentTimeRetrievaltask, errors, disregardToken, cancellationToken).ConfigureAwait(false);
		}

		/// <summary>
		/// Same pattern as the single-station overload, but each context is applied to the whole
		/// collection in one call, not once per station.
		/// </summary>
		internal static async Task ContextualizeStations (IEnumerable<Station> models, AsyncToSyncAdapter.ScheduleMode scheduleMode, Task<IEnumerable<IBroadcast>> currentBroadcastsRetrieval, Task<DateTime?> currentTimeRetrievaltask, ICollection<IError> errors, DisregardToken disregardToken, CancellationToken? cancellationToken)
		{
			try
			{
				// Holds at most the two context tasks added below.
				var tasks = new List<Task>(2);
				if (currentBroadcastsRetrieval != null)
				{
					tasks.Add(Contextualizer.ApplyCurrentBroadcastsContext(models, currentBroadcastsRetrieval, errors, disregardToken, cancellationToken));
				}

				if (currentTimeRetrievaltask != null)
				{
					tasks.Add(Contextualizer.ApplyCurrentTimeContext(models, currentTimeRetrievaltask, errors, disregardToken, cancellationToken));
				}

				// As in the single-station overload, an empty task list completes immediately, and
				// two faults yield one rethrown exception.
				await Task.WhenAll(tasks).ConfigureAwait(false);
			}
			catch (Exception ex)
			{
				// Swallows the exception after recording it, so the caller's await succeeds even
				// when context was not applied.
				errors.Add(new Error.Error("ContextualizeStations_failed", ErrorType.TechnicalError, ex));
			}
		}

		/// <summary>
		/// The VOD variant uses VODMetadataVisibility for parental control and also forwards the
		/// last-viewed stream positions. Neither task is awaited here.
		/// </summary>
		internal static async Task ContextualizeVods (Task<IEnumerable<BaseVODVariant>> modelRetrieval, AsyncToSyncAdapter.ScheduleMode scheduleMode, Task<IDictionary<string, VODMetadataVisibility>> parentalControlRetrieval, Task<IEnumerable<Bellelin.TV.DomainModel.IStreamPosition>> lastViewedStreamPositionRetrieval, ICollection<IError> errors, DisregardToken disregardToken, CancellationToken? cancellationToken)
		{
			// Ensure to remain synchronized in the following code
			IEnumerable<BaseVODVariant> model = await modelRetrieval.ConfigureAwait(false);

			// Check to disregard
			if (disregardToken?.IsDisregardRequested ?? false)
			{
				return;
			}

			// Contextualize/set the dynamic viewmodel properties of the model
			await ContextualizeVods(model, scheduleMode, parentalControlRetrieval, lastViewedStreamPositionRetrieval, errors, disregardToken, cancellationToken).ConfigureAwait(false);
		}

		#endregion
	}
}
