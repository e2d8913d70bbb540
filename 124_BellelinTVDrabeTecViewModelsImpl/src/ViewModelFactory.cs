using Bellelin.Core;
using Bellelin.Core.CommandPattern;
using Bellelin.Core.CommandPattern.TaskBased;
using Bellelin.Core.Container;
using Bellelin.Core.ExceptionHandling;
using Bellelin.Core.InputValidation;
using Bellelin.Core.LogHandling;
using Bellelin.Core.Providers;
using Bellelin.Core.Providers.TaskBased;
using Bellelin.Core.Range;
using Bellelin.Core.Runnable;
using Bellelin.Core.Threading;
using Bellelin.Core.TaskBased;

using Bellelin.TV.BrowseService;
using Bellelin.TV.Client.Services;
using Bellelin.TV.Client.Services.Notifications;
using Bellelin.TV.Client.Services.ParentalControl;
using Bellelin.TV.CommonActions;
using Bellelin.TV.CommonCore;
using Bellelin.TV.Core;
using Bellelin.TV.DataProviding;
using Bellelin.TV.DomainModel;
using Bellelin.TV.DomainModel.CMS;
using Bellelin.TV.DomainModel.Devices.Announcement;
using Bellelin.TV.DomainModel.FilterSortRange;
using Bellelin.TV.DomainModel.PageContentStatus;
using Bellelin.TV.DomainModel.PageInfo;
using Bellelin.TV.DomainModel.ParentalControl;
using Bellelin.TV.DomainModel.RecordingStatus;
using Bellelin.TV.DomainModelDefinition.VODCatalog;
using Bellelin.TV.DomainModelServices;
using Bellelin.TV.FunctionalValue;
using Bellelin.TV.Maintenance;
using Bellelin.TV.Metadata;
using Bellelin.TV.Metadata.Interface;
using Bellelin.TV.Metadata.Interface.FilterSortRange;
using Bellelin.TV.Metadata.Interface.ParentalControl;
using Bellelin.TV.Metadata.Interface.Service;
using Bellelin.TV.Metadata.Interface.VOD;
using Bellelin.TV.Metadata.Interface.VOD.DownloadToGo;
using Bellelin.TV.Model;
using Bellelin.TV.Model.Interface.ParentalControl;
using Bellelin.TV.Model.Interface.Productoffer;
using Bellelin.TV.Model.Interface.RegionalChannel;
using Bellelin.TV.Model.Interface.VOD;
using Bellelin.TV.Model.Interface.VOD.OfferStripService;
using Bellelin.TV.Model.Interface.VOD.SelectionStripService;
using Bellelin.TV.Model.Interface.VOD.VODVariants;
using Bellelin.TV.Model.Interface.VOD.VODVariants.Capabilities.MetadataSearchFlex;
using Bellelin.TV.Model.Interface.VOD.VODVariants.Capabilities.VodBrowsePagingService;
using Bellelin.TV.Model.Interface.VOD.VODVariants.Capabilities.VodBrowsePagingService.ResponsePaginatedSearch;
using Bellelin.TV.Model.Metadata.VODVariants.Capabilities.MetadataSearchFlex;
using Bellelin.TV.Model.Partners;
using Bellelin.TV.Model.VOD;
using Bellelin.TV.MyBellelinService;
using Bellelin.TV.PageDefinitionService;
using Bellelin.TV.PackageAbstraction.BEP.BEPBootstraps;
using Bellelin.TV.PackageAbstraction.BEP.BEPBootstraps.Service;
using Bellelin.TV.PackageAbstraction.BEP.BEPBootstraps.VODService;
using Bellelin.TV.PackageAbstraction.BEP.VodApi.BEPVODVariants;
using Bellelin.TV.PlayerServiceDefinition;
using Bellelin.TV.Providers.VOD;
using Bellelin.TV.PurchaseService;
using Bellelin.TV.DrabeTec.BTAIntegration.ParentalControl;
using Bellelin.TV.DrabeTec.ViewModels.API;
using Bellelin.TV.DrabeTec.ViewModels.API.Banner;
using Bellelin.TV.DrabeTec.ViewModels.API.Channel;
using Bellelin.TV.DrabeTec.ViewModels.API.CookieBanner;
using Bellelin.TV.DrabeTec.ViewModels.API.EPG;
using Bellelin.TV.DrabeTec.ViewModels.API.Error;
using Bellelin.TV.DrabeTec.ViewModels.API.FilterSortRange;
using Bellelin.TV.DrabeTec.ViewModels.API.Footer;
using Bellelin.TV.DrabeTec.ViewModels.API.GuidedTour;
using Bellelin.TV.DrabeTec.ViewModels.API.LineNumberSelection;
using Bellelin.TV.DrabeTec.ViewModels.API.Menu;
using Bellelin.TV.DrabeTec.ViewModels.API.ParentalControl;
using Bellelin.TV.DrabeTec.ViewModels.API.Settings;
using Bellelin.TV.DrabeTec.ViewModels.API.Splashscreen;
using Bellelin.TV.DrabeTec.ViewModels.API.User;
using Bellelin.TV.DrabeTec.ViewModels.API.VOD;
using Bellelin.TV.DrabeTec.ViewModels.API.VOD.Content;
using Bellelin.TV.DrabeTec.ViewModels.API.VOD.Detail;
using Bellelin.TV.DrabeTec.ViewModels.API.VOD.GenreMat;
using Bellelin.TV.DrabeTec.ViewModels.API.VOD.Items;
using Bellelin.TV.DrabeTec.ViewModels.API.VOD.MovieCarousel;
using Bellelin.TV.DrabeTec.ViewModels.API.VOD.Page;
using Bellelin.TV.DrabeTec.ViewModels.API.VOD.PackDetail;
using Bellelin.TV.DrabeTec.ViewModels.API.VOD.PersonalDetails;
using Bellelin.TV.DrabeTec.ViewModels.API.VOD.Search;
using Bellelin.TV.DrabeTec.ViewModels.API.VOD.SeriesDetail;
using Bellelin.TV.DrabeTec.ViewModels.Audit.VODViewModels;
using Bellelin.TV.DrabeTec.ViewModels.Implementation.Channel;
using Bellelin.TV.DrabeTec.ViewModels.Implementation.Channel.EPG;
using Bellelin.TV.DrabeTec.ViewModels.Implementation.CookieBanner;
using Bellelin.TV.DrabeTec.ViewModels.Implementation.EPG;
using Bellelin.TV.DrabeTec.ViewModels.Implementation.EPG.Extensions;
using Bellelin.TV.DrabeTec.ViewModels.Implementation.FilterSortRange;
using Bellelin.TV.DrabeTec.ViewModels.Implementation.Footer;
using Bellelin.TV.DrabeTec.ViewModels.Implementation.GuidedTour;
using Bellelin.TV.DrabeTec.ViewModels.Implementation.Menu;
using Bellelin.TV.DrabeTec.ViewModels.Implementation.ParentalControl;
using Bellelin.TV.DrabeTec.ViewModels.Implementation.Settings;
using Bellelin.TV.DrabeTec.ViewModels.Implementation.Splashscreen;
using Bellelin.TV.DrabeTec.ViewModels.Implementation.VOD;
using Bellelin.TV.DrabeTec.ViewModels.Implementation.VOD.Content;
using Bellelin.TV.DrabeTec.ViewModels.Implementation.VOD.Detail;
using Bellelin.TV.DrabeTec.ViewModels.Implementation.VOD.Detail.Metadata;
using Bellelin.TV.DrabeTec.ViewModels.Implementation.VOD.Detail.Metadata.Cast;
using Bellelin.TV.DrabeTec.ViewModels.Implementation.VOD.GenreMat;
using Bellelin.TV.DrabeTec.ViewModels.Implementation.VOD.Items;
using Bellelin.TV.DrabeTec.ViewModels.Implementation.VOD.MovieCarousel;
using Bellelin.TV.DrabeTec.ViewModels.Implementation.VOD.Page;
using Bellelin.TV.DrabeTec.ViewModels.Implementation.VOD.PackDetail;
using Bellelin.TV.DrabeTec.ViewModels.Implementation.VOD.PackDetail.Child;
using Bellelin.TV.DrabeTec.ViewModels.Implementation.VOD.PackDetail.Parent;
using Bellelin.TV.DrabeTec.ViewModels.Implementation.VOD.PersonalDetails;
using Bellelin.TV.DrabeTec.ViewModels.Implementation.VOD.Search;
using Bellelin.TV.DrabeTec.ViewModels.Implementation.VOD.SeriesDetail;
using Bellelin.TV.DrabeTec.ViewModels.Implementation.VOD.Tab;
using Bellelin.TV.DrabeTec.ViewModels.Implementation.User;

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

/// <summary>
/// Static entry point that builds the download and line-selection view models from services the
/// caller already holds, so callers depend only on the returned interfaces.
/// </summary>
public static class ViewModelFactory
{
	/// <summary>
	/// Builds the list view model for offline download requests. Every argument is passed through
	/// unchanged, in the same order, to the constructor; any null checks are left to that
	/// constructor.
	/// </summary>
	public static IDownloadRequestsViewModel CreateDownloadRequestsViewModel(
	IParentalControlService parentalControlService,
	IValueProvider<Bellelin.TV.DomainModelServices.ParentalControl.ParentalControlStatus.IParentalControlStatus> parentalControlStatusProvider,
	ILastViewedPositionProvider lastViewedPositionProvider,
	ILastViewedPositionStorage lastViewedPositionStorage,
	IVodDownloadRequestManagement vodDownloadRequestManagement,
	IValueProvider<AccountIdentifier> accountIdentifierProvider,
	IValueProvider<ClientIdentifier> clientIdentifierProvider,
	IVODCatalogBrowseService catalogBrowseService,
	IMediaConsumption mediaConsumptionCapability)
	{
		// Argument order must match the constructor exactly: several parameters share interface
		// shapes (such as the two identifier providers), so swapping them would still compile.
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
	/// Builds the view model that lists the phone lines, marks the active one and selects another
	/// through the given command, which reports failure as an error.
	/// </summary>
	public static ILineNumberSelectionViewModel CreateLineNumberSelectionViewModel(
	IValueProvider<GetLineNumbersResponse> lineNumbersProvider,
	IValueProvider<LineNumber> activeLineNumberProvider,
	IContextualCommand<LineNumber, Bellelin.API.Error> selectLineNumberCommand)
	{
		// The three arguments are passed straight through; this method adds no defaults and no
		// validation.
		return new LineNumberSelectionViewModel(lineNumbersProvider, activeLineNumberProvider, selectLineNumberCommand);
	}

	/// <summary>
	/// Builds the detail view model for a single download request. Unlike the list view model, it
	/// also takes download management, a play command and an interval clock.
	/// </summary>
	public static IVodDownloadRequestDetailViewModel CreateVodDownloadRequestDetailViewModel(
	ILastViewedPositionProvider lastViewedPositionProvider,
	ILastViewedPositionStorage lastViewedPositionStorage,
	IVODCatalogBrowseService catalogBrowseService,
	IParentalControlService parentalControlService,
	IVodDownloadRequestManagement vodDownloadRequestManagement,
	IDownloadManagement downloadManagement,
	IValueProvider<AccountIdentifier> accountIdentifierProvider,
	IValueProvider<ClientIdentifier> clientIdentifierProvider,
	IContextualCommand<PlayVODVariantCommandOptions, Bellelin.Player.API.IResult> playVodVariantCommand,
	IMediaConsumption mediaConsumptionCapability,
	IntervalClock intervalClock)
	{
		// Positional pass-through. The provider/storage pair and the account/client identifier
		// pairs are easy to transpose, and doing so would still compile.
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
