/*
 * Builds view models for download requests, line number selection and VOD download request detail,
 * returning each only as its API interface so callers never reference the concrete implementation
 * types. Each method takes every dependency as a parameter and forwards them unchanged,
 * positionally and in declared order, to the matching constructor; the factory keeps no state and
 * performs no checks of its own.
 */
using Bellelin.Core;
using Bellelin.Core.CommandPattern;
using Bellelin.Core.CommandPattern.TaskBased;
using Bellelin.Core.Container;
using Bellelin.Core.ExceptionHandling;
using Bellelin.Core.Providers;
using Bellelin.Core.Providers.TaskBased;
using Bellelin.Core.Range;
using Bellelin.Core.Runnable;
using Bellelin.Core.Threading;
using Bellelin.Core.TaskBased;

using Bellelin.TV.Client.Services;
using Bellelin.TV.Core;
using Bellelin.TV.DomainModel;
using Bellelin.TV.DomainModelServices;
using Bellelin.TV.Model;
using Bellelin.TV.DrabeTec.ViewModels.API;
using Bellelin.TV.DrabeTec.ViewModels.API.Error;
using Bellelin.TV.DrabeTec.ViewModels.API.LineNumberSelection;
using Bellelin.TV.DrabeTec.ViewModels.API.ParentalControl;
using Bellelin.TV.DrabeTec.ViewModels.API.Settings;
using Bellelin.TV.DrabeTec.ViewModels.API.VOD;
using Bellelin.TV.DrabeTec.ViewModels.Implementation.Settings;
using Bellelin.TV.DrabeTec.ViewModels.Implementation.VOD;

using Bellelin.API.VODCatalog;
using Bellelin.TV.MediaConsumption.DownloadToGo.Api.Capabilities;
using Bellelin.TV.VodService.Api.Capabilities;
using Bellelin.TV.DrabeTec.ViewModels.DownloadToGo;
using Bellelin.TV.DrabeTec.ViewModels.Implementation.DownloadToGo;
using Bellelin.API;
using Bellelin.TV.VodService.Api;
using Bellelin.TV.DrabeTec.ViewModels.Implementation.LineNumberSelection;
using Bellelin.TV.DrabeTec.ViewModels.VOD;
using Bellelin.TV.DrabeTec.ViewModels.Implementation.VOD.DownloadToGo;
using Bellelin.TV.Application;
using Bellelin.TV.Application.Commands;

namespace Bellelin.TV.DrabeTec.ViewModels.Implementation;

public static class ViewModelFactory
{
	/// <summary>
	/// The download requests list needs parental control both as a service and as a task-based
	/// status provider, plus last-viewed position reading and storage, download request management,
	/// account and client identifiers, catalog browsing and the media consumption capability.
	/// </summary>
	public static IDownloadRequestsViewModel CreateDownloadRequestsViewModel(
	IParentalControlService parentalControlService,
	Bellelin.Core.Providers.TaskBased.IValueProvider<Bellelin.TV.DomainModelServices.ParentalControl.ParentalControlStatus.IParentalControlStatus> parentalControlStatusProvider,
	ILastViewedPositionProvider lastViewedPositionProvider,
	ILastViewedPositionStorage lastViewedPositionStorage,
	IVodDownloadRequestManagement vodDownloadRequestManagement,
	Bellelin.Core.Providers.TaskBased.IValueProvider<AccountIdentifier> accountIdentifierProvider,
	Bellelin.Core.Providers.TaskBased.IValueProvider<ClientIdentifier> clientIdentifierProvider,
	IVODCatalogBrowseService catalogBrowseService,
	IMediaConsumption mediaConsumptionCapability)
	{
		// Arguments pass through in parameter order, so a new constructor parameter has to be
		// added here at the same position.
		return new DownloadRequestsViewModel(
			parentalControlService,
			parentalControlStatusProvider,
			lastViewedPositionProvider,
			lastViewedPositionStorage,
			vodDownloadRequestManagement,
			accountIdentifierProvider,
			clientIdentifierProvider,
			catalogBrowseService,
			mediaConsumptionCapability);
	}

	/// <summary>
	/// Line number selection reads the available line numbers and the active one from task-based
	/// providers, and changes the selection through a contextual command that takes the chosen
	/// LineNumber and reports a Bellelin.API.Error.
	/// </summary>
	public static ILineNumberSelectionViewModel CreateLineNumberSelectionViewModel(
	Bellelin.Core.Providers.TaskBased.IValueProvider<GetLineNumbersResponse> lineNumbersProvider,
	Bellelin.Core.Providers.TaskBased.IValueProvider<LineNumber> activeLineNumberProvider,
	Bellelin.Core.CommandPattern.TaskBased.IContextualCommand<LineNumber, Bellelin.API.Error> selectLineNumberCommand)
	{
		return new LineNumberSelectionViewModel(lineNumbersProvider, activeLineNumberProvider, selectLineNumberCommand);
	}

	/// <summary>
	/// Unlike the download requests list, the detail view takes no parental control status provider
	/// but adds download management, a command that plays a VOD variant and yields a player result,
	/// and an IntervalClock.
	/// </summary>
	public static IVodDownloadRequestDetailViewModel CreateVodDownloadRequestDetailViewModel(
	ILastViewedPositionProvider lastViewedPositionProvider,
	ILastViewedPositionStorage lastViewedPositionStorage,
	IVODCatalogBrowseService catalogBrowseService,
	IParentalControlService parentalControlService,
	IVodDownloadRequestManagement vodDownloadRequestManagement,
	IDownloadManagement downloadManagement,
	Bellelin.Core.Providers.TaskBased.IValueProvider<AccountIdentifier> accountIdentifierProvider,
	Bellelin.Core.Providers.TaskBased.IValueProvider<ClientIdentifier> clientIdentifierProvider,
	Bellelin.Core.CommandPattern.TaskBased.IContextualCommand<PlayVODVariantCommandOptions, Bellelin.Player.API.IResult> playVodVariantCommand,
	IMediaConsumption mediaConsumptionCapability,
	IntervalClock intervalClock)
	{
		return new VodDownloadRequestDetailViewModel(
			lastViewedPositionProvider,
			lastViewedPositionStorage,
			catalogBrowseService,
			parentalControlService,
			vodDownloadRequestManagement,
			downloadManagement,
			accountIdentifierProvider,
			clientIdentifierProvider,
			playVodVariantCommand,
			mediaConsumptionCapability,
			intervalClock);
	}
}
