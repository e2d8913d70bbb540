using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

using Bellelin.Core.TaskBased;
using Bellelin.Core.Threading;
using Bellelin.TV.DomainModel;
using Bellelin.TV.DrabeTec.ViewModels.API.Error;
using Bellelin.TV.DrabeTec.ViewModels.Implementation.VOD;

namespace Bellelin.TV.DrabeTec.ViewModels.Implementation;

internal static partial class Contextualizer
{
	/// <summary>
	/// Waits for the VOD variants to be retrieved and contextualizes them, unless a disregard was requested meanwhile.
	/// </summary>
	internal static async Task ContextualizeVODVariants(
		Task<IEnumerable<BaseVODVariant>> modelRetrieval,
		AsyncToSyncAdapter.ScheduleMode scheduleMode,
		Task<IDictionary<string, VODMetadataVisibility>> parentalControlRetrieval,
		Task<IEnumerable<IStreamPosition>> lastViewedStreamPositionRetrieval,
		ICollection<IError> errors,
		DisregardToken disregardToken,
		CancellationToken? cancellationToken)
	{
		// The disregard check runs only after the retrieval completes, so a disregard requested
		// while awaiting still prevents contextualizing results nobody wants.
		var models = await modelRetrieval.ConfigureAwait(false);
		// A null token means no disregard can be requested, so processing always continues.
		if (disregardToken?.IsDisregardRequested ?? false)
			return;

		await ContextualizeVODVariants(models, scheduleMode, parentalControlRetrieval, lastViewedStreamPositionRetrieval, errors, disregardToken, cancellationToken).ConfigureAwait(false);
	}

	/// <summary>
	/// Waits for the VOD variant to be retrieved and contextualizes it, unless a disregard was requested meanwhile.
	/// </summary>
	internal static async Task ContextualizeVODVariant(
		Task<BaseVODVariant> modelRetrieval,
		AsyncToSyncAdapter.ScheduleMode scheduleMode,
		Task<IDictionary<string, VODMetadataVisibility>> parentalControlRetrieval,
		Task<IEnumerable<IStreamPosition>> lastViewedStreamPositionRetrieval,
		ICollection<IError> errors,
		DisregardToken disregardToken,
		CancellationToken? cancellationToken)
	{
		// Same ordering as the collection overload: await first, then check the disregard before
		// any contextualizing work.
		var model = await modelRetrieval.ConfigureAwait(false);
		if (disregardToken?.IsDisregardRequested ?? false)
			return;

		await ContextualizeVODVariant(model, scheduleMode, parentalControlRetrieval, lastViewedStreamPositionRetrieval, errors, disregardToken, cancellationToken).ConfigureAwait(false);
	}
}
