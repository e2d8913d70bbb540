using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;
using Bellelin.Core.TaskBased;
using Bellelin.Core.Threading;
using Bellelin.Core.Time;
using Bellelin.TV.DomainModel;
using Bellelin.TV.DomainModelServices;
using Bellelin.TV.DomainModelServices.TaskBased;
using Bellelin.TV.DrabeTec.ViewModels.API;
using Bellelin.TV.DrabeTec.ViewModels.API.Error;
using IProgram = Bellelin.TV.DrabeTec.ViewModels.API.IProgram;
using IChannel = Bellelin.TV.DrabeTec.ViewModels.API.IChannel;

namespace Bellelin.TV.DrabeTec.ViewModels.Implementation.Player;

/// <summary>
/// Some functions to help to host a legacy player.
/// </summary>
public static class HostLegacyPlayerSupportExtensions
{
	/// <summary>
	/// Updates (reload) ParentalControlContext on selected program in the legacy player
	/// </summary>
	public static async Task<IReadOnlyCollection<IError>> UpdateParentalControlContextOnLegacyPlayer(this IProgram program, IParentalControlService parentalControlService, CancellationToken? token)
	{
		List<IError> filteredErrors = new List<IError>();
		// The same list collects retrieval errors here and contextualization errors below, so the
		// caller gets both in one collection.
		Task<IDictionary<string, ProgramMetadataVisibility>> programVisibilityOfProgram = ContextRetriever.FetchParentalControlContexts(parentalControlService, new List<IProgram> { program }, filteredErrors, token);
		// The cast through object compiles for any IProgram but throws InvalidCastException at run
		// time unless the instance really is a Program.
		await Contextualizer.ContextualizeProgram(Task.FromResult((Program)(object)program), AsyncToSyncAdapter.ScheduleMode.OnCallingThread, programVisibilityOfProgram, filteredErrors, DisregardToken.None, token).ConfigureAwait(continueOnCapturedContext: false);
		// The list is wrapped rather than copied, so callers see it read-only.
		return new ReadOnlyCollection<IError>(filteredErrors);
	}

	/// <summary>
	/// Gets the ID of the series targeted by the specified program.
	/// </summary>
	/// <param name="program">The program for which to retrieve the series ID.</param>
	/// <returns>ID of the targeted series.</returns>
	public static string GetSeriesId(this IProgram program)
	{
		// Returns null when the instance is not a Program as well as when it has no series.
		return (program as Program)?.SeriesId;
	}

	/// <summary>
	/// Updates (reload) recording context on selected broadcast in the legacy player
	/// </summary>
	public static async Task<IReadOnlyCollection<IError>> UpdateRecordingContextOnLegacyPlayer(this IBroadcast broadcast, IRecordingService recordingService, CancellationToken? token)
	{
		List<IError> filteredErrors = new List<IError>();
		Task<IEnumerable<IRecording>> recordingContext = ContextRetriever.FetchRecordingContext(recordingService, filteredErrors, token);
		// Only the recording slot is filled; the null arguments leave the other broadcast contexts
		// out of this reload.
		await Contextualizer.ContextualizeBroadcast(Task.FromResult((Broadcast)(object)broadcast), AsyncToSyncAdapter.ScheduleMode.OnCallingThread, null, null, recordingContext, null, null, null, filteredErrors, DisregardToken.None, token).ConfigureAwait(continueOnCapturedContext: false);
		return new ReadOnlyCollection<IError>(filteredErrors);
	}

	/// <summary>
	/// Updates (reload) SeriesDetail context on selected broadcast in the legacy player
	/// </summary>
	public static async Task<IReadOnlyCollection<IError>> UpdateSeriesDetailContextOnLegacyPlayer(this IBroadcast broadcast, ISeriesDetailService seriesDetailService, CancellationToken? token)
	{
		List<IError> filteredErrors = new List<IError>();
		Task<IEnumerable<ISeriesDetail>> seriesDetailsOfBroadcast = ContextRetriever.FetchSeriesDetailContext(seriesDetailService, filteredErrors, token);
		// Only the series-detail slot is filled, so this reload does not touch recording or other
		// broadcast contexts.
		await Contextualizer.ContextualizeBroadcast(Task.FromResult((Broadcast)(object)broadcast), AsyncToSyncAdapter.ScheduleMode.OnCallingThread, null, null, null, seriesDetailsOfBroadcast, null, null, filteredErrors, DisregardToken.None, token).ConfigureAwait(continueOnCapturedContext: false);
		return new ReadOnlyCollection<IError>(filteredErrors);
	}

	/// <summary>
	/// Updates (reload) TimeContext on selected station in the legacy player
	/// </summary>
	public static async Task<IReadOnlyCollection<IError>> UpdateTimeContextOnLegacyPlayer(this IStation station, ITimeService timeService, CancellationToken? token)
	{
		List<IError> filteredErrors = new List<IError>();
		Task<DateTime?> timeContext = ContextRetriever.FetchTimeContext(timeService, token);
		// Only the time slot is filled; the current-broadcast slot stays null.
		await Contextualizer.ContextualizeStation(Task.FromResult((Station)(object)station), AsyncToSyncAdapter.ScheduleMode.OnCallingThread, null, timeContext, filteredErrors, DisregardToken.None, token).ConfigureAwait(continueOnCapturedContext: false);
		return new ReadOnlyCollection<IError>(filteredErrors);
	}

	/// <summary>
	/// Updates (reload) CurrentBroadcastContext on selected station in the legacy player
	/// </summary>
	public static async Task<IReadOnlyCollection<IError>> UpdateCurrentBroadcastContextOnLegacyPlayer(this IStation station, IAiringService airingService, ITimeService timeService, CancellationToken? token)
	{
		List<IError> filteredErrors = new List<IError>();
		ReadOnlyObservableCollection<IChannel> channels = station.Channels;
		// A station with no channels has nothing on air to look up, so an empty error list is
		// returned without calling the time or airing services.
		if (!channels.Any())
		{
			return new ReadOnlyCollection<IError>(filteredErrors);
		}
		DateTime? timeContext = await ContextRetriever.FetchTimeContext(timeService, token).ConfigureAwait(continueOnCapturedContext: false);
		// The current-broadcast lookup needs the time as a value, so the time fetch is awaited
		// first; the other helpers pass the time task itself and let ContextualizeStation await
		// it.
		await Contextualizer.ContextualizeStation(Task.FromResult((Station)(object)station), AsyncToSyncAdapter.ScheduleMode.OnCallingThread, ContextRetriever.FetchCurrentBroadcastContext(airingService, channels, timeContext, filteredErrors, token), null, filteredErrors, DisregardToken.None, token).ConfigureAwait(continueOnCapturedContext: false);
		return new ReadOnlyCollection<IError>(filteredErrors);
	}

	/// <summary>
	/// Gets the ID of the specified broadcast.
	/// </summary>
	/// <param name="broadcast">The broadcast for which to retrieve the ID.</param>
	/// <returns>ID of the broadcast.</returns>
	public static string GetId(this IBroadcast broadcast)
	{
		// Returns null when the broadcast does not implement ILocalIdentifiable<string>.
		return (broadcast as ILocalIdentifiable<string>)?.Id;
	}
}
