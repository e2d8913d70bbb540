/*
 * Builds the view model object for a requested Java class. Create looks the class up in a static
 * table and calls the matching private factory method. That method resolves the screen's
 * dependencies from the IoC service it is given and constructs a concrete implementation or
 * adapter. The only shared state is the read-only table and two storage-key constants. Every call
 * builds a new view model object, while any sharing of the resolved dependencies is up to what the
 * container returns. An unknown class, or a factory that returns null, makes Create throw a Java
 * IllegalArgumentException.
 */
using System;
using Mobi.Valrora.Bellelin.Pxtvui.Models.Audioandsubtitles;
using Bellelin.Core.InversionOfControl;
using Java.Lang;
using Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Bottomnavigation;
using Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Cast;
using Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Categorypage;
using Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Deviceregistration;
using Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Deviceremoval;
using Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Environmentselection;
using Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Epg;
using Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Feedback;
using Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Hub;
using Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Linenumberselection;
using Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Linenumbermigration;
using Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Login;
using Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Myvideos;
using Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Myvideos.Continuewatching;
using Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Myvideos.Downloads;
using Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Myvideos.Recordings;
using Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Overview;
using Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.Airing;
using Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.Cast;
using Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.Channel;
using Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.Dtg;
using Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.Interactiveplayer;
using Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.Recording;
using Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.Vod;
using Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Recordings;
using Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Search;
using Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Series;
using Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Settings;
using Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Settings.Parentalcontrol;
using Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Settings.Parentalcontrol.Agerestriction;
using Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Settings.Parentalcontrol.Changepin;
using Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Settings.Parentalcontrol.Help;
using Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Settings.Parentalcontrol.Lock;
using Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Splash;
using Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Terms;
using Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Timedeviation;
using Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Tailormadeconsent;
using Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Update;
using Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Vod;
using Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player;
using Mobi.Valrora.Bellelin.Pxtvui.Utils.Preferences;
using Bellelin.Core.Conversion;
using Bellelin.Core.CommandPattern.TaskBased;
using Bellelin.Core.Providers;
using Bellelin.Core.Serialization;
using Bellelin.Core.Storage;
using Bellelin.Core.Time;
using Bellelin.PushNotification.SDK;
using Bellelin.Sylatro.TVGuide.EPG.SDK.API.Service;
using Bellelin.TV.Application;
using Bellelin.TV.Application.Commands;
using Bellelin.TV.Application.Providers;
using static Bellelin.TV.Application.UseCases.CancelSeriesForUser;
using static Bellelin.TV.Application.UseCases.DeleteRecordingForUser;
using static Bellelin.TV.Application.UseCases.DeleteRecordingsForUser;
using Bellelin.TV.Application.UseCases;
using static Bellelin.TV.Application.UseCases.LogOffUser;
using Bellelin.TV.Application.UseCases.Models;
using static Bellelin.TV.Application.UseCases.RetrieveEPGWindowForUser;
using static Bellelin.TV.Application.UseCases.RetrieveRecordingForAuthenticatedUser;
using static Bellelin.TV.Application.UseCases.ScheduleSeriesRecordingForUser;
using static Bellelin.TV.Application.UseCases.UnscheduleRecording;
using Bellelin.TV.DomainModel;
using Bellelin.TV.DomainModelServices;
using Bellelin.TV.DomainModelServices.TaskBased;
using Bellelin.TV.Model;
using Bellelin.TV.Model.BEP;
using Bellelin.TV.NetworkInformation;
using Bellelin.TV.DrabeTec.ViewModels.API.Consent;
using Bellelin.TV.DrabeTec.ViewModels.API.Error;
using Bellelin.TV.DrabeTec.ViewModels.API.LineNumberSelection;
using Bellelin.TV.DrabeTec.ViewModels.API.MyVideos;
using Bellelin.TV.DrabeTec.ViewModels.Implementation;
using Bellelin.TV.DrabeTec.ViewModels.Implementation.Search;
using Bellelin.TV.Search.API;
using Bellelin.TV.Search.Implementation.BEP;
using Bellelin.TV.VODCatalog.API;
using DrabeTec.Droid.Converters;
using DrabeTec.Droid.Converters.Vod;
using DrabeTec.Droid.Data;
using DrabeTec.Droid.Services.AppRating;
using DrabeTec.Droid.Services.Cast;
using DrabeTec.Droid.Services.MemoryCache;
using DrabeTec.Droid.Services.Navigation;
using DrabeTec.Droid.Services.Recordings;
using DrabeTec.Droid.Services.Registration;
using DrabeTec.Droid.Services.Splash;
using DrabeTec.Droid.UseCases.Recordings;
using DrabeTec.Droid.ViewModels;
using DrabeTec.Droid.ViewModels.Home;
using DrabeTec.Droid.ViewModels.MyVideos;
using DrabeTec.Droid.ViewModels.Player;
using DrabeTec.Droid.ViewModels.Vod;
using DrabeTec.Host.Common.Models.Vod;
using DrabeTec.Host.Common.Providers.Interfaces;
using DrabeTec.Host.Common.Services.InteractiveEvents;
using DrabeTec.Host.Common.Services.ParentalControl.Interfaces;
using DrabeTec.Host.Common.Services.Reporting.Interfaces;
using DrabeTec.Host.Common.ViewModels.SwimLanes;
using DrabeTec.Host.Common.ViewModels.Vod;
using DrabeTec.Droid.Player.Duvel.ViewModels.Player;
using DrabeTec.Droid.Player.Duvel.ViewModels.Player.Dtg;
using DrabeTec.Droid.Player.Duvel.ViewModels.Player.Vod;
using DrabeTec.Droid.Player.Duvel.ViewModels.Player.Channel;
using DrabeTec.Droid.Player.Duvel.ViewModels.Player.Cast;
using DrabeTec.Droid.Player.Duvel.ViewModels.Player.Airing;
using DrabeTec.Droid.Player.Duvel.ViewModels.Player.InteractiveAiring;
using DrabeTec.Droid.Player.Duvel.ViewModels.Player.InteractiveChannel;
using DrabeTec.Droid.Player.Duvel.ViewModels.Player.Recording;
using DrabeTec.Droid.Player.Interfaces.UIPlayer;
using DrabeTec.Droid.Models.Extended;
using Bellelin.Sylatro.TVGuide.EPG.SDK;
using System.Collections.Generic;
using Android.App;
using System.Threading.Tasks;
using VodCategoriesViewModel = Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Vod.VodCategoriesViewModel;
using VodEpisodesViewModel = Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Vod.VodEpisodesViewModel;
using IAppRatingService = DrabeTec.Droid.Services.AppRating.IAppRatingService;
using IError = Bellelin.TV.DrabeTec.ViewModels.API.Error.IError;
using GetAiringsParameters = Bellelin.TV.Application.Commands.GetAiringsParameters;
using SearchService = Bellelin.TV.Search.Implementation.BEP.SearchService;
using ISearchService = Bellelin.TV.Search.API.ISearchService;
using VodMoviesViewModel = Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Vod.VodMoviesViewModel;

namespace DrabeTec.Droid
{
    /// <summary>
    /// Every member is static and the class keeps no instance state, so callers use Create
    /// directly. To support a new screen, add a factory method and an entry in the table; one
    /// without the other either fails to compile or is never reached.
    /// </summary>
    public class ViewModelFactory
    {
        /// <summary>
        /// Maps each requestable view model class to the method that builds it. Keys are made with
        /// Class.FromType on a C# type, so a lookup in Create only succeeds when the caller's Class
        /// equals this key under the dictionary's default comparer. Each method returns its own
        /// concrete type, and it fits Func&lt;IIoCService, Java.Lang.Object&gt; only because that
        /// return type is a reference type convertible to Java.Lang.Object. The collection
        /// initializer calls Add for each entry, so a duplicated key throws during static
        /// initialization and leaves the whole type unusable.
        /// </summary>
        private static readonly Dictionary<Class, System.Func<IIoCService, Java.Lang.Object>> Dictionary = new Dictionary<Class, System.Func<IIoCService, Java.Lang.Object>>
        {
            { Class.FromType(typeof(SplashViewModel)), GetConcreteInstanceOfSplashViewModel },
            { Class.FromType(typeof(LoginViewModel)), GetConcreteInstanceOfLoginViewModel },
            { Class.FromType(typeof(LineNumberSelectionViewModel)), GetConcreteInstanceOfLineNumberSelectionViewModel },
            { Class.FromType(typeof(LineNumberMigrationViewModel)), GetConcreteInstanceOfLineNumberMigrationViewModel },
            { Class.FromType(typeof(EnvironmentSelectionViewModel)), GetConcreteInstanceOfEnvironmentSelectionViewModel },
            { Class.FromType(typeof(TrackingPreferencesViewModel)), GetConcreteInstanceOfTrackingPreferencesViewModel },
            { Class.FromType(typeof(SettingsPrivacyViewModel)), GetConcreteInstanceOfSettingsPrivacyViewModel },
            { Class.FromType(typeof(DeviceRemovalViewModel)), GetConcreteInstanceOfDeviceRemovalViewModel },
            { Class.FromType(typeof(DeviceRegistrationErrorViewModel)), GetConcreteInstanceOfDeviceRegistrationErrorViewModel },
            { Class.FromType(typeof(TermsAndConditionsViewModel)), GetConcreteInstanceOfTermsAndConditionsViewModel },
            { Class.FromType(typeof(SettingsViewModel)), GetConcreteInstanceOfSettingsViewModel },
            { Class.FromType(typeof(Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Settings.Parentalcontrol.ParentalControlViewModel)), GetConcreteInstanceOfParentalControlViewModel },
            { Class.FromType(typeof(Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Settings.Parentalcontrol.Agerestriction.AgeRestrictionViewModel)), GetConcreteInstanceOfAgeRestrictionViewModel },
            { Class.FromType(typeof(Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Settings.Parentalcontrol.Changepin.ChangePinViewModel)), GetConcreteInstanceOfChangePinViewModel },
            { Class.FromType(typeof(Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Settings.Parentalcontrol.Lock.ParentalControlLockViewModel)), GetConcreteInstanceOfParentalControlLockViewModel },
            { Class.FromType(typeof(ParentalControlHelpViewModel)), GetConcreteInstanceOfParentalControlHelpViewModel },
            { Class.FromType(typeof(FeedbackViewModel)), GetConcreteInstanceOfFeedbackViewModel },
            { Class.FromType(typeof(UpdateViewModel)), GetConcreteInstanceOfUpdateViewModel },
            { Class.FromType(typeof(TimeDeviationViewModel)), GetConcreteInstanceOfTimeDeviationViewModel },
            { Class.FromType(typeof(AllChannelsViewModel)), GetConcreteInstanceOfLiveTvViewModel },
            { Class.FromType(typeof(MyRecordingsViewModel)), GetConcreteInstanceOfMyRecordingsViewModel },
            { Class.FromType(typeof(MyVideosViewModel)), GetConcreteInstanceOfMyVideosViewModel },
            { Class.FromType(typeof(MyVideosContinueWatchingViewModel)), GetConcreteInstanceOfMyVideosContinueWatchingViewModel },
            { Class.FromType(typeof(MyVideosDownloadsViewModel)), GetConcreteInstanceOfMyMyVideosDownloadsViewModel },
            { Class.FromType(typeof(MyVideosRecordingsViewModel)), GetConcreteInstanceOfMyVideosRecordingsViewModel },
            { Class.FromType(typeof(EpgViewModel)), GetConcreteInstanceOfEpgViewModel },
            { Class.FromType(typeof(SeriesDetailsViewModel)), GetConcreteInstanceOfSeriesDetailsViewModel },
            { Class.FromType(typeof(CastDeviceSelectionViewModel)), GetConcreteInstanceOfCastDeviceSelectionViewModel },
            { Class.FromType(typeof(CastDeviceDisconnectViewModel)), GetConcreteInstanceOfCastDeviceDisconnectViewModel },
            { Class.FromType(typeof(HubViewModel)), GetConcreteInstanceOfHubViewModel },
            { Class.FromType(typeof(CategoryPageViewModel)), GetConcreteInstanceOfCategoryPageViewModel },
            { Class.FromType(typeof(Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Dynamiccontent.DynamicContentPageViewModel)), GetConcreteInstanceOfDynamicContentPageViewModel },
            { Class.FromType(typeof(BottomNavigationViewModel)), GetConcreteInstanceOfBottomNavigationViewModel },
            { Class.FromType(typeof(VodCategoriesViewModel)), GetConcreteInstanceOfVodCategoriesViewModel },
            { Class.FromType(typeof(VodMoviesViewModel)), GetConcreteInstanceOfVodMoviesViewModel },
            { Class.FromType(typeof(VodEpisodesViewModel)), GetConcreteInstanceOfVodEpisodesViewModel },
            { Class.FromType(typeof(VodEpisodeDetailsViewModel)), GetConcreteInstanceOfVodEpisodeDetailsViewModel },
            { Class.FromType(typeof(CastPlayerViewModel)), GetConcreteInstanceOfCastPlayerViewModel },
            { Class.FromType(typeof(AiringPlayerViewModel)), GetConcreteInstanceOfAiringPlayerViewModel },
            { Class.FromType(typeof(InteractiveAiringPlayerViewModel)), GetConcreteInstanceOfInteractiveAiringPlayerViewModel },
            { Class.FromType(typeof(InteractiveChannelPlayerViewModel)), GetConcreteInstanceOfInteractiveChannelPlayerViewModel },
            { Class.FromType(typeof(RecordingPlayerViewModel)), GetConcreteInstanceOfRecordingPlayerViewModel },
            { Class.FromType(typeof(ChannelPlayerViewModel)), GetConcreteInstanceOfChannelPlayerViewModel },
            { Class.FromType(typeof(VodEpisodePlayerViewModel)), GetConcreteInstanceOfVodEpisodePlayerViewModel },
            { Class.FromType(typeof(VodMoviePlayerViewModel)), GetConcreteInstanceOfVodMoviePlayerViewModel },
            { Class.FromType(typeof(DownloadPlayerViewModel)), GetConcreteInstanceOfDownloadPlayerViewModel },
            { Class.FromType(typeof(Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Search.SearchViewModel)), GetConcreteInstanceOfSearchViewModel },
            { Class.FromType(typeof(TailorMadeConsentViewModel)), GetConcreteInstanceOfTailorMadeConsentViewModel }
        };

        /// <summary>
        /// Registration name used by every player factory to resolve both the
        /// IValueProvider&lt;AudioOption&gt; and the IValueStorage&lt;AudioOption&gt; for the last
        /// audio choice. Because both lookups share this one name, editing it changes which
        /// provider and which storage all the players receive.
        /// </summary>
        private const string LastAudioDescriptionStorageKey = "LAST_AUDIO_DESCRIPTION_SELECTION";
        /// <summary>
        /// Registration name used the same way as the audio key, but for the
        /// IValueProvider&lt;SubtitleOption&gt; and IValueStorage&lt;SubtitleOption&gt;. Each
        /// player factory resolves both with it, so the two registrations must keep this exact
        /// name.
        /// </summary>
        private const string LastClosedCaptionStorageKey = "LAST_CLOSED_CAPTION_SELECTION";

        /// <summary>
        /// Looks up the factory for modelClass and runs it with ioCService. For an unknown class,
        /// GetValueOrDefault yields null, the first pattern fails, and "Invalid ViewModel class" is
        /// thrown. If the factory runs but returns null, "Viewmodel class not a Java.Lang.Object"
        /// is thrown instead. For example, the Class for SplashViewModel finds
        /// GetConcreteInstanceOfSplashViewModel and returns a new SplashViewModelImpl. A null
        /// modelClass makes the dictionary lookup itself throw ArgumentNullException. Exceptions
        /// thrown while resolving dependencies inside a factory pass out of Create unchanged, since
        /// nothing here catches them.
        /// </summary>
        public static Java.Lang.Object Create(IIoCService ioCService, Class modelClass) =>
            Dictionary.GetValueOrDefault(modelClass) is { } factoryMethod 
                ? factoryMethod(ioCService) is { } instance ? instance : throw new IllegalArgumentException("Viewmodel class not a Java.Lang.Object") 
                : throw new IllegalArgumentException("Invalid ViewModel class");

        /// <summary>
        /// Builds the splash implementation from navigation, the splash service and read-only
        /// network information. It takes them in the same order they are resolved.
        /// </summary>
        private static SplashViewModelImpl GetConcreteInstanceOfSplashViewModel(IIoCService ioCService)
        {
            var uiNavigationService = ioCService.ResolveToInstance<IUINavigationService>();
            var splashService = ioCService.ResolveToInstance<ISplashService>();
            var networkInformationProvider = ioCService.ResolveToInstance<INetworkInformationReadOnlyProvider>();

            return new SplashViewModelImpl(uiNavigationService, splashService, networkInformationProvider);
        }

        /// <summary>
        /// Builds the login implementation from UI navigation, exception reporting, the log-off
        /// command, account storage and a line number provider. The arguments are passed in the
        /// order they are resolved.
        /// </summary>
        private static LoginViewModelImpl GetConcreteInstanceOfLoginViewModel(IIoCService ioCService)
        {
            var uiNavigationService = ioCService.ResolveToInstance<IUINavigationService>();
            var exceptionReportingService = ioCService.ResolveToInstance<IExceptionReportingService>();
            // The log-off command is selected by its response-model type alone, with no name. The
            // line number selection, line number migration and settings factories request exactly
            // the same type.
            var logOffUserCommand = ioCService.ResolveToInstance<ICommand<Bellelin.TV.Application.UseCases.LogOffUser.ResponseModel>>();
            var accountStorage = ioCService.ResolveToInstance<IAccountStorage>();
            // global:: makes the name bind from the root namespace, so it picks the TaskBased
            // IValueProvider rather than a same-named type reachable from the DrabeTec.Droid
            // namespace or the imported Bellelin.Core.Providers.
            var lineNumberValueProvider = ioCService.ResolveToInstance<global::Bellelin.Core.Providers.TaskBased.IValueProvider<LineNumber>>();

            return new LoginViewModelImpl(
                uiNavigationService,
                exceptionReportingService,
                logOffUserCommand,
                accountStorage,
                lineNumberValueProvider);
        }

        /// <summary>
        /// Wraps an ILineNumberSelectionViewModel taken from the container. It adds UI navigation,
        /// a converter from the domain LineNumber to the UI UiLineNumber, exception reporting, the
        /// log-off command and network information.
        /// </summary>
        private static LineNumberSelectionViewModelImpl GetConcreteInstanceOfLineNumberSelectionViewModel(IIoCService ioCService)
        {
            var lineNumberSelectionViewModel = ioCService.ResolveToInstance<ILineNumberSelectionViewModel>();
            var uiNavigationService = ioCService.ResolveToInstance<IUINavigationService>();
            var lineNumberConverter = ioCService.ResolveToInstance<IConverter<LineNumber, Mobi.Valrora.Bellelin.Pxtvui.Models.UiLineNumber>>();
            var exceptionReportingService = ioCService.ResolveToInstance<IExceptionReportingService>();
            var logOffUserCommand = ioCService.ResolveToInstance<ICommand<Bellelin.TV.Application.UseCases.LogOffUser.ResponseModel>>();
            var networkInformationProvider = ioCService.ResolveToInstance<INetworkInformationReadOnlyProvider>();

            // The arguments follow the constructor's order, not the order of resolution. The
            // resolved selection view model is passed fifth even though it was resolved first.
            return new LineNumberSelectionViewModelImpl(
                uiNavigationService,
                lineNumberConverter,
                exceptionReportingService,
                logOffUserCommand,
                lineNumberSelectionViewModel,
                networkInformationProvider);
        }

        /// <summary>
        /// Uses the same services as line number selection, without the converter and without an
        /// inner view model.
        /// </summary>
        private static LineNumberMigrationViewModelImpl GetConcreteInstanceOfLineNumberMigrationViewModel(IIoCService ioCService)
        {
            var uiNavigationService = ioCService.ResolveToInstance<IUINavigationService>();
            var exceptionReportingService = ioCService.ResolveToInstance<IExceptionReportingService>();
            var logOffUserCommand = ioCService.ResolveToInstance<ICommand<Bellelin.TV.Application.UseCases.LogOffUser.ResponseModel>>();
            var networkInformationProvider = ioCService.ResolveToInstance<INetworkInformationReadOnlyProvider>();

            // The log-off command goes in before exception reporting, which is the reverse of the
            // order they were resolved in.
            return new LineNumberMigrationViewModelImpl(
                uiNavigationService,
                logOffUserCommand,
                exceptionReportingService,
                networkInformationProvider);
        }

        /// <summary>
        /// UI navigation is the only dependency.
        /// </summary>
        private static EnvironmentSelectionViewModelImpl GetConcreteInstanceOfEnvironmentSelectionViewModel(IIoCService ioCService)
        {
            var uiNavigationService = ioCService.ResolveToInstance<IUINavigationService>();
            return new EnvironmentSelectionViewModelImpl(uiNavigationService);
        }

        /// <summary>
        /// Combines a command that lists devices and one that removes a device with a converter
        /// from domain device to UI device. It also takes the registration service and exception
        /// reporting.
        /// </summary>
        private static DeviceRemovalViewModelImpl GetConcreteInstanceOfDeviceRemovalViewModel(IIoCService ioCService)
        {
            var uiNavigationService = ioCService.ResolveToInstance<IUINavigationService>();
            var getDevicesCommand = ioCService.ResolveToInstance<IGetDevicesCommand>();
            var removeDeviceCommand = ioCService.ResolveToInstance<IRemoveDeviceCommand>();
            var domainDeviceToUiDeviceConverter = ioCService.ResolveToInstance<IDomainDeviceToUiDeviceConverter>();
            // The registration service is requested by its concrete class
            // DeviceRegistrationService rather than an interface. The registration error factory
            // requests it the same way.
            var deviceRegistrationService = ioCService.ResolveToInstance<DeviceRegistrationService>();
            var exceptionReportingService = ioCService.ResolveToInstance<IExceptionReportingService>();

            return new DeviceRemovalViewModelImpl(
                uiNavigationService,
                getDevicesCommand,
                removeDeviceCommand,
                domainDeviceToUiDeviceConverter,
                deviceRegistrationService,
                exceptionReportingService);
        }

        /// <summary>
        /// Needs only UI navigation and the concrete DeviceRegistrationService, resolved exactly as
        /// in the device removal factory.
        /// </summary>
        private static DeviceRegistrationErrorViewModelImpl GetConcreteInstanceOfDeviceRegistrationErrorViewModel(IIoCService ioCService)
        {
            var uiNavigationService = ioCService.ResolveToInstance<IUINavigationService>();
            var deviceRegistrationService = ioCService.ResolveToInstance<DeviceRegistrationService>();

            return new DeviceRegistrationErrorViewModelImpl(uiNavigationService, deviceRegistrationService);
        }

        /// <summary>
        /// Passes the IoC service itself instead of resolved dependencies. Which services this
        /// screen uses is therefore decided inside TermsAndConditionsViewModelImpl, not here.
        /// </summary>
        private static TermsAndConditionsViewModelImpl GetConcreteInstanceOfTermsAndConditionsViewModel(IIoCService ioCService)
        {
            return new TermsAndConditionsViewModelImpl(ioCService);
        }

        /// <summary>
        /// Builds settings from UI navigation, log-off, an environment value provider, the
        /// LineNumber-to-UiLineNumber converter, exception reporting and the line number provider.
        /// </summary>
        private static SettingsViewModelImpl GetConcreteInstanceOfSettingsViewModel(IIoCService ioCService)
        {
            var uiNavigationService = ioCService.ResolveToInstance<IUINavigationService>();
            var logOffUserCommand = ioCService.ResolveToInstance<ICommand<Bellelin.TV.Application.UseCases.LogOffUser.ResponseModel>>();
            // The environment provider is the TaskBased IValueProvider of
            // Selberio.Core.EnvironmentType. The live TV and bottom navigation factories resolve
            // this same type.
            var environmentValueProvider = ioCService.ResolveToInstance<global::Bellelin.Core.Providers.TaskBased.IValueProvider<Selberio.Core.EnvironmentType>>();
            var lineNumberConverter = ioCService.ResolveToInstance<IConverter<LineNumber, Mobi.Valrora.Bellelin.Pxtvui.Models.UiLineNumber>>();
            var exceptionReportingService = ioCService.ResolveToInstance<IExceptionReportingService>();
            var lineNumberValueProvider = ioCService.ResolveToInstance<global::Bellelin.Core.Providers.TaskBased.IValueProvider<LineNumber>>();

            // The arguments are passed in the order they were resolved above.
            return new SettingsViewModelImpl(
                uiNavigationService,
                logOffUserCommand,
                environmentValueProvider,
                lineNumberConverter,
                exceptionReportingService,
                lineNumberValueProvider);
        }

        /// <summary>
        /// Needs only UI navigation and exception reporting.
        /// </summary>
        private static SettingsPrivacyViewModelImpl GetConcreteInstanceOfSettingsPrivacyViewModel(IIoCService ioCService)
        {
            var uiNavigationService = ioCService.ResolveToInstance<IUINavigationService>();
            var exceptionReportingService = ioCService.ResolveToInstance<IExceptionReportingService>();

            return new SettingsPrivacyViewModelImpl(uiNavigationService, exceptionReportingService);
        }

        /// <summary>
        /// Takes no dependencies; ioCService is not read.
        /// </summary>
        private static TrackingPreferencesViewModelImpl GetConcreteInstanceOfTrackingPreferencesViewModel(IIoCService ioCService)
        {
            return new TrackingPreferencesViewModelImpl();
        }

        /// <summary>
        /// The names of the parental control view models exist both in DrabeTec.Droid.ViewModels and
        /// in the feature namespaces. The full names select the Droid implementation as the return
        /// type and the feature class as the dictionary key.
        /// </summary>
        private static DrabeTec.Droid.ViewModels.ParentalControlViewModel GetConcreteInstanceOfParentalControlViewModel(IIoCService ioCService)
        {
            // This screen uses the UI navigation service (IUINavigationService), not
            // INavigationService, like the other settings screens here.
            var uiNavigationService = ioCService.ResolveToInstance<IUINavigationService>();
            // Only this parental control factory takes IParentalControlManagingService. The age
            // restriction, change pin, lock and help factories take IParentalControlService
            // instead.
            var parentalControlManagingService = ioCService
                .ResolveToInstance<IParentalControlManagingService>();
            // Converts the domain ParentalRating into the UI AdvisedMinimumAge enum.
            var parentalRatingConverter = ioCService
                .ResolveToInstance<IConverter<Bellelin.TV.DomainModel.ParentalRating, Mobi.Valrora.Bellelin.Pxtvui.Enums.AdvisedMinimumAge>>();

            return new DrabeTec.Droid.ViewModels.ParentalControlViewModel(
                uiNavigationService,
                parentalControlManagingService,
                parentalRatingConverter);
        }

        /// <summary>
        /// Needs converters for both directions between the domain ParentalRating and the UI
        /// AdvisedMinimumAge, along with UI navigation and IParentalControlService.
        /// </summary>
        private static DrabeTec.Droid.ViewModels.AgeRestrictionViewModel GetConcreteInstanceOfAgeRestrictionViewModel(IIoCService ioCService)
        {
            var uiNavigationService = ioCService.ResolveToInstance<IUINavigationService>();
            var parentalControlService = ioCService
                .ResolveToInstance<IParentalControlService>();
            var parentalRatingConverter = ioCService
                .ResolveToInstance<IConverter<Bellelin.TV.DomainModel.ParentalRating, Mobi.Valrora.Bellelin.Pxtvui.Enums.AdvisedMinimumAge>>();
            // This reverse converter is a separate registration, told apart from the one before it
            // only by the swapped type arguments.
            var minAgeConverter = ioCService
                .ResolveToInstance<IConverter<Mobi.Valrora.Bellelin.Pxtvui.Enums.AdvisedMinimumAge, Bellelin.TV.DomainModel.ParentalRating>>();

            return new DrabeTec.Droid.ViewModels.AgeRestrictionViewModel(
                uiNavigationService,
                parentalControlService,
                parentalRatingConverter,
                minAgeConverter);
        }

        /// <summary>
        /// Builds the change pin view model from UI navigation, exception reporting and
        /// IParentalControlService.
        /// </summary>
        private static DrabeTec.Droid.ViewModels.ChangePinViewModel GetConcreteInstanceOfChangePinViewModel(IIoCService ioCService)
        {
            var uiNavigationService = ioCService.ResolveToInstance<IUINavigationService>();
            var exceptionReportingService = ioCService.ResolveToInstance<IExceptionReportingService>();
            var parentalControlService = ioCService
                .ResolveToInstance<IParentalControlService>();

            return new DrabeTec.Droid.ViewModels.ChangePinViewModel(uiNavigationService, exceptionReportingService, parentalControlService);
        }

        /// <summary>
        /// Needs only IParentalControlService, with no navigation.
        /// </summary>
        private static DrabeTec.Droid.ViewModels.ParentalControlLockViewModel GetConcreteInstanceOfParentalControlLockViewModel(IIoCService ioCService)
        {
            var parentalControlService = ioCService
                .ResolveToInstance<IParentalControlService>();

            return new DrabeTec.Droid.ViewModels.ParentalControlLockViewModel(parentalControlService);
        }

        /// <summary>
        /// Returns an adapter rather than a Droid view model. The converter maps the domain
        /// IParentalControlSettings to the feature's ParentalControlItem.
        /// </summary>
        private static ParentalControlHelpViewModelAdapter GetConcreteInstanceOfParentalControlHelpViewModel(IIoCService ioCService)
        {
            var uiNavigationService = ioCService.ResolveToInstance<IUINavigationService>();
            var parentalControlService = ioCService
                .ResolveToInstance<IParentalControlService>();
            var parentalControlConverter = ioCService
                .ResolveToInstance<IConverter<Bellelin.TV.DomainModel.IParentalControlSettings, Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Settings.Parentalcontrol.ParentalControlItem>>();

            return new ParentalControlHelpViewModelAdapter(
                uiNavigationService,
                parentalControlService,
                parentalControlConverter);
        }

        /// <summary>
        /// Combines an IGetAccountsCommand and an ISendAppRatingCommand with UI navigation and
        /// exception reporting.
        /// </summary>
        private static FeedbackViewModelImpl GetConcreteInstanceOfFeedbackViewModel(IIoCService ioCService)
        {
            var uiNavigationService = ioCService.ResolveToInstance<IUINavigationService>();
            var exceptionReportingService = ioCService.ResolveToInstance<IExceptionReportingService>();
            var getAccountsCommand = ioCService.ResolveToInstance<IGetAccountsCommand>();
            var sendAppRatingCommand = ioCService.ResolveToInstance<ISendAppRatingCommand>();

            return new FeedbackViewModelImpl(
                uiNavigationService,
                exceptionReportingService,
                getAccountsCommand,
                sendAppRatingCommand);
        }

        /// <summary>
        /// The memory cache service is the only dependency.
        /// </summary>
        private static UpdateViewModelImpl GetConcreteInstanceOfUpdateViewModel(IIoCService ioCService)
        {
            var memoryCacheService = ioCService.ResolveToInstance<IMemoryCacheService>();

            return new UpdateViewModelImpl(memoryCacheService);
        }

        /// <summary>
        /// UI navigation is the only dependency.
        /// </summary>
        private static TimeDeviationViewModelImpl GetConcreteInstanceOfTimeDeviationViewModel(IIoCService ioCService)
        {
            var uiNavigationService = ioCService.ResolveToInstance<IUINavigationService>();

            return new TimeDeviationViewModelImpl(uiNavigationService);
        }

        /// <summary>
        /// Registered under AllChannelsViewModel, so a request for that class returns a
        /// LiveTvViewModelAdapter. The table key, not this method's name, decides which screen
        /// receives it. This is the first factory in the table to use INavigationService rather
        /// than IUINavigationService.
        /// </summary>
        private static LiveTvViewModelAdapter GetConcreteInstanceOfLiveTvViewModel(IIoCService ioCService)
        {
            var navigationService = ioCService.ResolveToInstance<INavigationService>();
            var exceptionReportingService = ioCService.ResolveToInstance<IExceptionReportingService>();
            var channelService = ioCService.ResolveToInstance<IChannelService>();
            // Converts each domain IChannel into ExtendedAllChannelsChannel. The player factories
            // convert channels to ExtendedChannel instead.
            var channelConverter = ioCService
                .ResolveToInstance<IConverter<IChannel, ExtendedAllChannelsChannel>>();
            // Converts ProgramMetadataVisibility into the UI ProgramMetaVisibility. The EPG
            // factory resolves the same converter type.
            var metaVisibilityConverter = ioCService
                .ResolveToInstance<IConverter<ProgramMetadataVisibility, Mobi.Valrora.Bellelin.Pxtvui.Models.ProgramMetaVisibility>>();
            var parentalControlService = ioCService
                .ResolveToInstance<IParentalControlManagingService>();
            var interactiveEventService = ioCService
                .ResolveToInstance<IInteractiveEventService>();
            var environmentValueProvider = ioCService
                .ResolveToInstance<global::Bellelin.Core.Providers.TaskBased.IValueProvider<Selberio.Core.EnvironmentType>>();
            // The airing service is the TaskBased IAiringService, written with global:: to fix the
            // namespace. The EPG factory resolves the same type.
            var airingService = ioCService.ResolveToInstance<global::Bellelin.TV.DomainModelServices.TaskBased.IAiringService>();
            var timeService = ioCService.ResolveToInstance<ITimeService>();
            // A named registration. The EPG factory asks for the same name
            // "SixtySecondIntervalClock", so renaming it in one place only would change which
            // clock that screen gets.
            var intervalClock = ioCService
                .ResolveToInstance<IntervalClock>("SixtySecondIntervalClock");
            var networkInformationProvider = ioCService.ResolveToInstance<INetworkInformationReadOnlyProvider>();

            // The constructor order differs from the order of resolution: the channel service
            // comes first and navigation eighth. Keep this list aligned with the adapter's
            // constructor when adding a parameter.
            return new LiveTvViewModelAdapter(
                channelService, channelConverter, metaVisibilityConverter, parentalControlService,
                interactiveEventService, exceptionReportingService, environmentValueProvider, navigationService,
                airingService, timeService, intervalClock, networkInformationProvider);
        }

        /// <summary>
        /// Assembles the recordings overview from two lazy-loading converters, commands that
        /// retrieve and group executed and planned recordings, and several Task-based use cases. It
        /// also builds two wrapper use cases itself.
        /// </summary>
        private static MyRecordingsViewModelImpl GetConcreteInstanceOfMyRecordingsViewModel(IIoCService ioCService)
        {
            var navigationService = ioCService.ResolveToInstance<INavigationService>();
            var exceptionReportingService = ioCService.ResolveToInstance<IExceptionReportingService>();
            var parentalControlService = ioCService
                .ResolveToInstance<IParentalControlManagingService>();
            // Both converters are lazy-loading aware and produce a Task for each item, one for
            // recording groups and one for single recordings.
            var recordingGroupConverter = ioCService
                .ResolveToInstance<ILazyLoadingAwareConverter<RecordingGroup, Task<ExtendedOverviewSeriesRecording>>>();
            var singleRecordingConverter = ioCService
                .ResolveToInstance<ILazyLoadingAwareConverter<IRecording, Task<ExtendedOverviewSingleRecording>>>();
            // The executed and planned retrieval commands each have their own interface type, so
            // no registration names are needed to tell them apart.
            var retrieveAndGroupExecutedRecordingsCommand = ioCService
                .ResolveToInstance<IRetrieveAndGroupExecutedRecordingsForAuthenticatedUserCommand>();
            var retrieveAndGroupPlannedRecordingsCommand = ioCService
                .ResolveToInstance<IRetrieveAndGroupPlannedRecordingsForAuthenticatedUserCommand>();
            // This and the following use cases are Bellelin.Core.Commands ICommand instances from
            // an input type to a Task of that use case's ResponseModel. The type arguments alone
            // select each registration.
            var retrieveRecordingForAuthenticatedUserUseCase = ioCService
                .ResolveToInstance<global::Bellelin.Core.Commands.ICommand<GetRecordingParameters, Task<Bellelin.TV.Application.UseCases.RetrieveRecordingForAuthenticatedUser.ResponseModel>>>();
            var deleteRecordingForUserUseCase = ioCService
                .ResolveToInstance<global::Bellelin.Core.Commands.ICommand<IRecording, Task<Bellelin.TV.Application.UseCases.DeleteRecordingForUser.ResponseModel>>>();
            var deleteRecordingsForUserUseCase = ioCService
                .ResolveToInstance<global::Bellelin.Core.Commands.ICommand<IEnumerable<IRecording>, Task<Bellelin.TV.Application.UseCases.DeleteRecordingsForUser.ResponseModel>>>();
            var unscheduleRecordingForUserUseCase = ioCService
                .ResolveToInstance<global::Bellelin.Core.Commands.ICommand<IRecording, Task<Bellelin.TV.Application.UseCases.UnscheduleRecording.ResponseModel>>>();
            var unscheduleSeriesForUserUseCase = ioCService
                .ResolveToInstance<global::Bellelin.Core.Commands.ICommand<IAiring, Task<Bellelin.TV.Application.UseCases.CancelSeriesForUser.ResponseModel>>>();
            // UnscheduleSeriesUseCase is built here with new around the resolved cancel-series
            // command, so each call gets its own wrapper. The raw command is not passed to the
            // view model.
            var unscheduleSeriesUseCase = new UnscheduleSeriesUseCase(
                unscheduleSeriesForUserUseCase);
            var scheduleSeriesRecordingForUserUseCase = ioCService
                .ResolveToInstance<global::Bellelin.Core.Commands.ICommand<Bellelin.TV.Application.UseCases.ScheduleSeriesRecordingForUser.InputModel, Task<Bellelin.TV.Application.UseCases.ScheduleSeriesRecordingForUser.ResponseModel>>>();
            // RecordSeriesUseCase wraps the resolved schedule-series command in the same way, and
            // only the wrapper reaches the view model.
            var recordSeriesUseCase = new RecordSeriesUseCase(scheduleSeriesRecordingForUserUseCase);
            var appRatingService = ioCService.ResolveToInstance<IAppRatingService>();
            var airingsCache = ioCService.ResolveToInstance<IAiringsCache>();

            // The constructor takes fifteen arguments in this order: converters, retrieval
            // commands, use cases, app rating, parental control, exception reporting, airings
            // cache, and navigation last.
            return new MyRecordingsViewModelImpl(
                recordingGroupConverter,
                singleRecordingConverter,
                retrieveAndGroupExecutedRecordingsCommand,
                retrieveAndGroupPlannedRecordingsCommand,
                retrieveRecordingForAuthenticatedUserUseCase,
                deleteRecordingForUserUseCase,
                deleteRecordingsForUserUseCase,
                unscheduleRecordingForUserUseCase,
                unscheduleSeriesUseCase,
                recordSeriesUseCase,
                appRatingService,
                parentalControlService,
                exceptionReportingService,
                airingsCache,
                navigationService);
        }

        /// <summary>
        /// Takes no dependencies and does not read ioCService. The recordings, continue watching
        /// and downloads factories get their IMyVideosViewModel from the container, not from this
        /// method.
        /// </summary>
        private static MyVideosViewModelAdapter GetConcreteInstanceOfMyVideosViewModel(IIoCService ioCService)
        {
            return new MyVideosViewModelAdapter();
        }

        /// <summary>
        /// Resolves six contextual commands by name. Delete recording and unschedule recording
        /// share the type IContextualCommand&lt;IRecording, IError&gt;. Schedule, record series and
        /// unrecord series all share IContextualCommand&lt;IBroadcast, IError&gt;. Only the name
        /// strings tell these apart, so a swapped name, or two same-typed arguments swapped in the
        /// constructor call, still compiles but wires the wrong action.
        /// </summary>
        private static MyVideosRecordingsViewModelAdapter GetConcreteInstanceOfMyVideosRecordingsViewModel(IIoCService ioCService)
        {
            var myVideosViewModel = ioCService.ResolveToInstance<IMyVideosViewModel>();
            var navigationService = ioCService.ResolveToInstance<INavigationService>();
            var exceptionReportingService = ioCService.ResolveToInstance<IExceptionReportingService>();
            var parentalControlService = ioCService
                .ResolveToInstance<IParentalControlManagingService>();
            var appRatingService = ioCService.ResolveToInstance<IAppRatingService>();
            var networkInformationProvider = ioCService.ResolveToInstance<INetworkInformationReadOnlyProvider>();
            var deleteRecordingCommand = ioCService
                .ResolveToInstance<IContextualCommand<Bellelin.TV.DrabeTec.ViewModels.API.Recordings.IRecording, IError>>("DeleteRecordingCommand");
            // Series deletion takes a collection of recordings rather than one, so its type
            // differs from the single delete command.
            var deleteSeriesRecordingCommand = ioCService
                .ResolveToInstance<IContextualCommand<ICollection<Bellelin.TV.DrabeTec.ViewModels.API.Recordings.IRecording>, IError>>("DeleteSeriesRecordingCommand");
            var scheduleRecordingCommand = ioCService
                .ResolveToInstance<IContextualCommand<Bellelin.TV.DrabeTec.ViewModels.API.IBroadcast, IError>>("ScheduleRecordingCommand");
            var unscheduleRecordingCommand = ioCService
                .ResolveToInstance<IContextualCommand<Bellelin.TV.DrabeTec.ViewModels.API.Recordings.IRecording, IError>>("UnscheduleRecordingCommand");
            // The record series command is registered as "ScheduleSeriesRecordingCommand" and
            // unrecord series as "UnscheduleSeriesRecordingCommand". The local variable names do
            // not match the registration names.
            var recordSeriesCommand = ioCService
                .ResolveToInstance<IContextualCommand<Bellelin.TV.DrabeTec.ViewModels.API.IBroadcast, IError>>("ScheduleSeriesRecordingCommand");
            var unrecordSeriesCommand = ioCService
                .ResolveToInstance<IContextualCommand<Bellelin.TV.DrabeTec.ViewModels.API.IBroadcast, IError>>("UnscheduleSeriesRecordingCommand");

            // The inner view model comes first, then the six commands in the order they were
            // resolved, then services. App rating sits between navigation and exception reporting.
            return new MyVideosRecordingsViewModelAdapter(
                myVideosViewModel,
                deleteRecordingCommand,
                deleteSeriesRecordingCommand,
                scheduleRecordingCommand,
                unscheduleRecordingCommand,
                recordSeriesCommand,
                unrecordSeriesCommand,
                navigationService,
                appRatingService,
                exceptionReportingService,
                parentalControlService,
                networkInformationProvider);
        }

        /// <summary>
        /// Wraps the container's IMyVideosViewModel with navigation,
        /// IParentalControlManagingService and network information, passed in the order they were
        /// resolved.
        /// </summary>
        private static MyVideosContinueWatchingViewModelAdapter GetConcreteInstanceOfMyVideosContinueWatchingViewModel(IIoCService ioCService)
        {
            var myVideosViewModel = ioCService.ResolveToInstance<IMyVideosViewModel>();
            var navigationService = ioCService.ResolveToInstance<INavigationService>();
            var parentalControlService = ioCService
                .ResolveToInstance<IParentalControlManagingService>();
            var networkInformationProvider = ioCService.ResolveToInstance<INetworkInformationReadOnlyProvider>();

            return new MyVideosContinueWatchingViewModelAdapter(
                myVideosViewModel, 
                navigationService, 
                parentalControlService, 
                networkInformationProvider);
        }

        /// <summary>
        /// Combines navigation and the container's IMyVideosViewModel with a serializer from
        /// VodIdentifier to string. The episode and movie player factories resolve the same
        /// serializer type.
        /// </summary>
        private static MyVideosDownloadsViewModelAdapter GetConcreteInstanceOfMyMyVideosDownloadsViewModel(IIoCService ioCService)
        {
            var navigationService = ioCService.ResolveToInstance<INavigationService>();
            var myVideosViewModel = ioCService.ResolveToInstance<IMyVideosViewModel>();
            var vodIdentifierSerializer = ioCService
                .ResolveToInstance<ISerializer<VodIdentifier, string>>();
            var exceptionReportingService = ioCService.ResolveToInstance<IExceptionReportingService>();
            var parentalControlService = ioCService
                .ResolveToInstance<IParentalControlManagingService>();

            // Navigation comes before the inner view model here, in the same order they were
            // resolved.
            return new MyVideosDownloadsViewModelAdapter(
                navigationService,
                myVideosViewModel, 
                vodIdentifierSerializer, 
                exceptionReportingService,
                parentalControlService);
        }

        /// <summary>
        /// Gathers the EPG window command with its execution capability, a command that yields an
        /// observable of airing results for given parameters, and a parameterised execution
        /// capability. It adds the channel and airing converters, and the services, clock and
        /// network information it shares with the live TV screen.
        /// </summary>
        private static EpgViewModelImplementation GetConcreteInstanceOfEpgViewModel(IIoCService ioCService)
        {
            var retrieveEPGWindowForUserCommand = ioCService
                .ResolveToInstance<ICommand<Bellelin.TV.Application.UseCases.RetrieveEPGWindowForUser.ResponseModel>>();
            // The plain IExecutionCapable is selected by the name "RetrieveEPGWindowForUser",
            // which pairs it with the command resolved just before.
            var executionCapable = ioCService
                .ResolveToInstance<global::Bellelin.Core.CommandPattern.IExecutionCapable>("RetrieveEPGWindowForUser");
            // This contextual command comes from the non-task Bellelin.Core.CommandPattern
            // namespace. It returns an IObservable of IDomainModelResult wrapping the airing
            // collection, not a Task. GetAiringsParameters is pinned by the alias to the
            // Application.Commands type.
            var retrieveAiringsForParametersUseCase = ioCService
                .ResolveToInstance<global::Bellelin.Core.CommandPattern.IContextualCommand<GetAiringsParameters, System.IObservable<IDomainModelResult<ICollection<IAiring>>>>>();
            // The generic IExecutionCapable<GetAiringsParameters> is selected by the name
            // "GetAiringsCommand".
            var updateCacheForParametersCapable = ioCService
                .ResolveToInstance<global::Bellelin.Core.CommandPattern.IExecutionCapable<GetAiringsParameters>>("GetAiringsCommand");
            var channelConverter = ioCService
                .ResolveToInstance<IConverter<IChannel, Mobi.Valrora.Bellelin.Pxtvui.Models.Channel.EpgChannel>>();
            // Converts each IAiring into an EpgAiringContainer, and the channel converter before
            // it yields the EPG channel model.
            var epgAiringContainerConverter = ioCService
                .ResolveToInstance<IConverter<IAiring, EpgAiringContainer>>();
            var parentalControlService = ioCService
                .ResolveToInstance<IParentalControlManagingService>();
            var programMetadataVisibilityConverter = ioCService
                .ResolveToInstance<IConverter<ProgramMetadataVisibility, Mobi.Valrora.Bellelin.Pxtvui.Models.ProgramMetaVisibility>>();
            var interactiveEventService = ioCService
                .ResolveToInstance<IInteractiveEventService>();
            var navigationService = ioCService.ResolveToInstance<INavigationService>();
            var exceptionReportingService = ioCService.ResolveToInstance<IExceptionReportingService>();
            var airingService = ioCService.ResolveToInstance<global::Bellelin.TV.DomainModelServices.TaskBased.IAiringService>();
            var timeService = ioCService.ResolveToInstance<ITimeService>();
            var intervalClock = ioCService.ResolveToInstance<IntervalClock>("SixtySecondIntervalClock");
            var networkInformationProvider = ioCService.ResolveToInstance<INetworkInformationReadOnlyProvider>();

            // Fifteen arguments: the four command-related objects first, then the converters and
            // parental control, then services, the interval clock and network information last.
            return new EpgViewModelImplementation(
                retrieveEPGWindowForUserCommand, 
                executionCapable, 
                retrieveAiringsForParametersUseCase, 
                updateCacheForParametersCapable,
                channelConverter, 
                epgAiringContainerConverter, 
                parentalControlService, 
                programMetadataVisibilityConverter, 
                interactiveEventService,
                navigationService, 
                exceptionReportingService, 
                airingService, 
                timeService, 
                intervalClock,
                networkInformationProvider);
        }

        /// <summary>
        /// Uses the same six named commands as the my videos recordings factory. The inner view
        /// model is an IRecordingDetailViewModel instead of IMyVideosViewModel, and there is no app
        /// rating service. The same-typed commands carry the same swap risk described there.
        /// </summary>
        private static SeriesDetailsViewModelAdapter GetConcreteInstanceOfSeriesDetailsViewModel(IIoCService ioCService)
        {
            var seriesDetailsViewModel = ioCService.ResolveToInstance<Bellelin.TV.DrabeTec.ViewModels.API.Recordings.IRecordingDetailViewModel>();
            var exceptionReportingService = ioCService.ResolveToInstance<IExceptionReportingService>();
            var parentalControlService = ioCService
                .ResolveToInstance<IParentalControlManagingService>();
            var navigationService = ioCService.ResolveToInstance<INavigationService>();
            var networkInformationProvider = ioCService.ResolveToInstance<INetworkInformationReadOnlyProvider>();
            var deleteRecordingCommand = ioCService
                .ResolveToInstance<IContextualCommand<Bellelin.TV.DrabeTec.ViewModels.API.Recordings.IRecording, IError>>("DeleteRecordingCommand");
            var deleteSeriesRecordingCommand = ioCService
                .ResolveToInstance<IContextualCommand<ICollection<Bellelin.TV.DrabeTec.ViewModels.API.Recordings.IRecording>, IError>>("DeleteSeriesRecordingCommand");
            var scheduleRecordingCommand = ioCService
                .ResolveToInstance<IContextualCommand<Bellelin.TV.DrabeTec.ViewModels.API.IBroadcast, IError>>("ScheduleRecordingCommand");
            var unscheduleRecordingCommand = ioCService
                .ResolveToInstance<IContextualCommand<Bellelin.TV.DrabeTec.ViewModels.API.Recordings.IRecording, IError>>("UnscheduleRecordingCommand");
            var recordSeriesCommand = ioCService
                .ResolveToInstance<IContextualCommand<Bellelin.TV.DrabeTec.ViewModels.API.IBroadcast, IError>>("ScheduleSeriesRecordingCommand");
            var unrecordSeriesCommand = ioCService
                .ResolveToInstance<IContextualCommand<Bellelin.TV.DrabeTec.ViewModels.API.IBroadcast, IError>>("UnscheduleSeriesRecordingCommand");

            // Commands follow the inner view model in the order they were resolved, followed by
            // navigation, exception reporting, parental control and network information.
            return new SeriesDetailsViewModelAdapter(
                seriesDetailsViewModel,
                deleteRecordingCommand,
                deleteSeriesRecordingCommand,
                scheduleRecordingCommand,
                unscheduleRecordingCommand,
                recordSeriesCommand,
                unrecordSeriesCommand,
                navigationService,
                exceptionReportingService,
                parentalControlService,
                networkInformationProvider);
        }

        /// <summary>
        /// Needs the cast service and a converter from the domain Google Cast device to the UI cast
        /// device.
        /// </summary>
        private static CastDeviceSelectionViewModelImpl GetConcreteInstanceOfCastDeviceSelectionViewModel(IIoCService ioCService)
        {
            var castService = ioCService.ResolveToInstance<ICastService>();
            var uiCastDeviceConverter = ioCService.ResolveToInstance<IDomainGoogleCastDeviceToUiCastDeviceConverter>();

            return new CastDeviceSelectionViewModelImpl(castService, uiCastDeviceConverter);
        }

        /// <summary>
        /// Uses the same two dependencies as device selection, resolved the same way.
        /// </summary>
        private static CastDeviceDisconnectViewModelImpl GetConcreteInstanceOfCastDeviceDisconnectViewModel(IIoCService ioCService)
        {
            var castService = ioCService.ResolveToInstance<ICastService>();
            var uiCastDeviceConverter = ioCService.ResolveToInstance<IDomainGoogleCastDeviceToUiCastDeviceConverter>();

            return new CastDeviceDisconnectViewModelImpl(castService, uiCastDeviceConverter);
        }
        
        /// <summary>
        /// Registered under HubViewModel, so that request returns a HomeScreenViewModelAdapter. The
        /// parameter is spelled iocService here, unlike most earlier factories.
        /// </summary>
        private static DrabeTec.Droid.ViewModels.Home.HomeScreenViewModelAdapter GetConcreteInstanceOfHubViewModel(IIoCService iocService)
        {
            // The accounts command is the TaskBased ICommand of GetAccountsResponseModel. The
            // bottom navigation factory resolves the same type.
            var getAccountsCommand = iocService
                .ResolveToInstance<global::Bellelin.Core.CommandPattern.TaskBased.ICommand<Bellelin.TV.Application.ResponseModels.GetAccountsResponseModel>>();
            var appRatingService = iocService
                .ResolveToInstance<IAppRatingService>();
            var navigationService = iocService
                .ResolveToInstance<INavigationService>();
            var exceptionReportingService = iocService
                .ResolveToInstance<IExceptionReportingService>();
            var parentalControlService = iocService
                .ResolveToInstance<IParentalControlManagingService>();
            // Provides the current IParentalControlStatus through a TaskBased value provider. It
            // is resolved alongside the managing service, and the category page and search
            // factories request the same provider type.
            var parentalControlStatusValueProvider = iocService
                .ResolveToInstance<global::Bellelin.Core.Providers.TaskBased.IValueProvider<Bellelin.TV.DomainModelServices.ParentalControl.ParentalControlStatus.IParentalControlStatus>>();
            var logOffUserCommand = iocService
                .ResolveToInstance<global::Bellelin.Core.CommandPattern.TaskBased.ICommand<Bellelin.TV.Application.UseCases.LogOffUser.ResponseModel>>();
            // Maps an IAccount to a Task of its subscriptions. It is a Bellelin.Core.Commands
            // ICommand, not the TaskBased command pattern type used for the accounts command.
            var getServicesForAccountCommand = iocService
                .ResolveToInstance<global::Bellelin.Core.Commands.ICommand<global::Bellelin.TV.DomainModel.IAccount, Task<ICollection<Bellelin.TV.DomainModel.ISubscription>>>>();
            var accountInformationProvider = iocService
                .ResolveToInstance<IAccountInformationProvider>();
            // The category page factory also resolves IAccessPointSwimlanesViewModel.
            var airingSwimLanesViewModel = iocService
                .ResolveToInstance<IAccessPointSwimlanesViewModel>();
            // The execution capability is selected by the name "GetAccountsCommand", while the
            // accounts command itself was resolved by type alone.
            var getAccountsExecutionCapable = iocService
                .ResolveToInstance<global::Bellelin.Core.CommandPattern.IExecutionCapable>("GetAccountsCommand");
            var networkInformationProvider = iocService
                .ResolveToInstance<INetworkInformationReadOnlyProvider>();

            // Exception reporting and navigation are passed after the account provider, and the
            // swimlanes view model follows navigation. This order differs from the order of
            // resolution.
            return new DrabeTec.Droid.ViewModels.Home.HomeScreenViewModelAdapter(
                getAccountsCommand, appRatingService, parentalControlService,
                parentalControlStatusValueProvider, logOffUserCommand,
                getServicesForAccountCommand,
                accountInformationProvider,
                exceptionReportingService, navigationService, airingSwimLanesViewModel, 
                getAccountsExecutionCapable,
                networkInformationProvider);
        }

        /// <summary>
        /// Registered under CategoryPageViewModel and returns a CategorySwimlanesViewModelAdapter.
        /// It takes the hub's parental control, status provider, navigation, swimlanes and network
        /// dependencies, but none of its account or log-off commands.
        /// </summary>
        private static DrabeTec.Droid.ViewModels.Home.CategorySwimlanesViewModelAdapter GetConcreteInstanceOfCategoryPageViewModel(IIoCService ioCService)
        {
            var parentalControlService = ioCService
                .ResolveToInstance<IParentalControlManagingService>();
            var parentalControlStatusValueProvider = ioCService
                .ResolveToInstance<global::Bellelin.Core.Providers.TaskBased.IValueProvider<Bellelin.TV.DomainModelServices.ParentalControl.ParentalControlStatus.IParentalControlStatus>>();
            var navigationService = ioCService
                .ResolveToInstance<INavigationService>();
            var airingSwimLanesViewModel = ioCService
                .ResolveToInstance<IAccessPointSwimlanesViewModel>();
            var networkInformationProvider = ioCService
                .ResolveToInstance<INetworkInformationReadOnlyProvider>();

            return new DrabeTec.Droid.ViewModels.Home.CategorySwimlanesViewModelAdapter(
                parentalControlService, parentalControlStatusValueProvider, navigationService, 
                airingSwimLanesViewModel, networkInformationProvider);
        }

        /// <summary>
        /// The screen is the Explore tab's root page, so the explore page view model (its target page
        /// set to the predefined Explore page) is resolved by its name.
        /// </summary>
        private static DynamicContentPageViewModelAdapter GetConcreteInstanceOfDynamicContentPageViewModel(IIoCService ioCService)
        {
            var dynamicContentPageViewModel = ioCService
                .ResolveToInstance<Bellelin.TV.DrabeTec.ViewModels.API.ContentPages.IDynamicContentPageViewModel>("ExplorePageViewModel");
            // Parental control and network information are the only other dependencies, each
            // resolved by type.
            var parentalControlService = ioCService
                .ResolveToInstance<IParentalControlManagingService>();
            var networkInformationProvider = ioCService
                .ResolveToInstance<INetworkInformationReadOnlyProvider>();

            return new DynamicContentPageViewModelAdapter(dynamicContentPageViewModel, parentalControlService, networkInformationProvider);
        }

        /// <summary>
        /// The push registration command is resolved by the name
        /// "RegisterWithBellelinPushNotificationServiceCommand". Both consent view models are
        /// passed in as well.
        /// </summary>
        private static DrabeTec.Droid.ViewModels.Home.BottomNavigationViewModelAdapter GetConcreteInstanceOfBottomNavigationViewModel(IIoCService ioCService)
        {
            // The account information provider and the accounts command match types used by the
            // hub factory.
            var accountInformationProvider = ioCService
                .ResolveToInstance<IAccountInformationProvider>();
            var getAccountsCommand = ioCService
                .ResolveToInstance<global::Bellelin.Core.CommandPattern.TaskBased.ICommand<Bellelin.TV.Application.ResponseModels.GetAccountsResponseModel>>();
            var uiNavigationService = ioCService
                .ResolveToInstance<IUINavigationService>();
            var environmentValueProvider = ioCService
                .ResolveToInstance<global::Bellelin.Core.Providers.TaskBased.IValueProvider<Selberio.Core.EnvironmentType>>();
            var exceptionReportingService = ioCService
                .ResolveToInstance<IExceptionReportingService>();
            var registerSushiCommand = ioCService
                .ResolveToInstance<global::Bellelin.Core.CommandPattern.TaskBased.IContextualCommand<RegisterWithBellelinPushNotificationServiceParameters, IResult>>("RegisterWithBellelinPushNotificationServiceCommand");
            var onboardingConsentsViewModel = ioCService
                .ResolveToInstance<IConsentsViewModel>();
            var onboardingConsentViewModel = ioCService
                .ResolveToInstance<IConsentViewModel>();
            var lineNumberValueProvider = ioCService
                .ResolveToInstance<global::Bellelin.Core.Providers.TaskBased.IValueProvider<LineNumber>>();

            // Exception reporting goes in before the environment provider, the reverse of the
            // order they were resolved in. The line number provider is passed last.
            return new DrabeTec.Droid.ViewModels.Home.BottomNavigationViewModelAdapter(
                accountInformationProvider, getAccountsCommand, uiNavigationService, 
                exceptionReportingService, environmentValueProvider, registerSushiCommand, 
                onboardingConsentsViewModel, onboardingConsentViewModel,
                lineNumberValueProvider);
        }

        /// <summary>
        /// Converts each ICategory into the UI VodCategory and wraps the container's
        /// IVodCategoriesViewModel with network information.
        /// </summary>
        private static VodCategoriesViewModelAdapter GetConcreteInstanceOfVodCategoriesViewModel(IIoCService ioCService)
        {
            var vodCategoryConverter = ioCService
                .ResolveToInstance<IConverter<ICategory, Mobi.Valrora.Bellelin.Pxtvui.Models.Vod.VodCategory>>();
            var vodCategoriesViewModel = ioCService
                .ResolveToInstance<IVodCategoriesViewModel>();
            var networkInformationProvider = ioCService.ResolveToInstance<INetworkInformationReadOnlyProvider>();

            return new VodCategoriesViewModelAdapter(vodCategoryConverter, vodCategoriesViewModel, networkInformationProvider);
        }

        /// <summary>
        /// The movie converter is lazy-loading aware and returns a Task for each
        /// IVODVariantExtended.
        /// </summary>
        private static VodMoviesViewModelAdapter GetConcreteInstanceOfVodMoviesViewModel(IIoCService ioCService)
        {
            var vodMovieConverter = ioCService
                .ResolveToInstance<ILazyLoadingAwareConverter<IVODVariantExtended, Task<Mobi.Valrora.Bellelin.Pxtvui.Models.Vod.VodMovie>>>();
            var vodMoviesViewModel = ioCService
                .ResolveToInstance<IVodMoviesViewModel>();
            var navigationService = ioCService
                .ResolveToInstance<INavigationService>();
            var networkInformationProvider = ioCService.ResolveToInstance<INetworkInformationReadOnlyProvider>();

            // The converter comes first, followed by the inner view model, navigation and network
            // information.
            return new VodMoviesViewModelAdapter(
                vodMovieConverter, vodMoviesViewModel, navigationService, networkInformationProvider);
        }

        /// <summary>
        /// Mirrors the movies factory with a converter to VodEpisode and an IVodEpisodesViewModel
        /// in place of the movie types.
        /// </summary>
        private static VodEpisodesViewModelAdapter GetConcreteInstanceOfVodEpisodesViewModel(IIoCService ioCService)
        {
            var vodEpisodeConverter = ioCService
                .ResolveToInstance<ILazyLoadingAwareConverter<IVODVariantExtended, Task<Mobi.Valrora.Bellelin.Pxtvui.Models.Vod.VodEpisode>>>();
            var vodEpisodesViewModel = ioCService
                .ResolveToInstance<IVodEpisodesViewModel>();
            var navigationService = ioCService
                .ResolveToInstance<INavigationService>();
            var networkInformationProvider = ioCService.ResolveToInstance<INetworkInformationReadOnlyProvider>();

            return new VodEpisodesViewModelAdapter(
                vodEpisodeConverter, vodEpisodesViewModel, navigationService, networkInformationProvider);
        }

        /// <summary>
        /// Combines the container's IVodEpisodeDetailViewModel with an episode details converter
        /// and network information.
        /// </summary>
        private static VodEpisodeDetailsViewModelAdapter GetConcreteInstanceOfVodEpisodeDetailsViewModel(IIoCService ioCService)
        {
            var vodEpisodeDetailViewModel = ioCService
                .ResolveToInstance<IVodEpisodeDetailViewModel>();
            // The initializer registers this converter under its IConverter interface, not its class.
            var vODVariantExtendedToUiVodEpisodeDetailsConverter = (IVODVariantExtendedToUiVodEpisodeDetailsConverter)ioCService
                .ResolveToInstance<Bellelin.Core.Conversion.IConverter<DrabeTec.Host.Common.Models.Vod.IVODVariantExtended, Mobi.Valrora.Bellelin.Pxtvui.Models.Vod.VodEpisodeDetails>>();
            var networkInformationProvider = ioCService.ResolveToInstance<INetworkInformationReadOnlyProvider>();

            // The explicit cast above throws InvalidCastException while this view model is being
            // built if the registered converter does not implement
            // IVODVariantExtendedToUiVodEpisodeDetailsConverter.
            return new VodEpisodeDetailsViewModelAdapter(
                vodEpisodeDetailViewModel,
                vODVariantExtendedToUiVodEpisodeDetailsConverter, networkInformationProvider);
        }

        /// <summary>
        /// The only player factory that takes converters for channels, airings, recordings, episode
        /// details and movie details together. It has no navigation, cast or exception reporting
        /// services.
        /// </summary>
        private static CastPlayerViewModelAdapter GetConcreteInstanceOfCastPlayerViewModel(IIoCService iocService)
        {
            // The inner player view model and the UI player are both generic over the feature's
            // IBasePlayerInterface, like those in every player factory here.
            var castPlayerViewModel = iocService
                .ResolveToInstance<Player.Duvel.ViewModels.Player.Cast.ICastPlayerViewModel<Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IBasePlayerInterface>>();
            var channelConverter = iocService
                .ResolveToInstance<IConverter<IChannel, ExtendedChannel>>();
            var airingExtendedConverter = iocService
                .ResolveToInstance<IConverter<IAiring, ExtendedAiring>>();
            var recordingExtendedConverter = iocService
                .ResolveToInstance<IConverter<IRecording, ExtendedRecording>>();
            var vodEpisodeDetailsConverter = iocService
                .ResolveToInstance<IConverter<IVODVariantExtended, Mobi.Valrora.Bellelin.Pxtvui.Models.Vod.VodEpisodeDetails>>();
            var vodMoviesDetailsConverter = iocService
                .ResolveToInstance<IConverter<IVODVariantExtended, Mobi.Valrora.Bellelin.Pxtvui.Models.Vod.VodMovieDetails>>();
            var player = iocService
                .ResolveToInstance<Player.Interfaces.UIPlayer.IUIPlayer<Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IBasePlayerInterface>>();
            // The cached volume state is read through PreferencesHelper from the Android
            // application context each time this factory runs, and the result is passed on as is.
            var playerVolumeState = PreferencesHelper.GetCachedVolumeState(Application.Context);
            
            // The audio option provider and storage are resolved under the same shared key
            // constant.
            var audioDescriptionViewModel = iocService
                .ResolveToInstance<IValueProvider<AudioOption>>(LastAudioDescriptionStorageKey);
            var audioDescriptionStorage = iocService
                .ResolveToInstance<IValueStorage<AudioOption>>(LastAudioDescriptionStorageKey);
            
            // The subtitle option provider and storage use the closed caption key the same way.
            var lastClosCaptionViewModel = iocService
                .ResolveToInstance<IValueProvider<SubtitleOption>>(LastClosedCaptionStorageKey);
            var lastClosedCaptionStorage = iocService
                .ResolveToInstance<IValueStorage<SubtitleOption>>(LastClosedCaptionStorageKey);

            // The volume state and the four audio and subtitle objects come last, in the same
            // order as in every player factory.
            return new CastPlayerViewModelAdapter(
                castPlayerViewModel,
                channelConverter,
                airingExtendedConverter,
                recordingExtendedConverter,
                vodEpisodeDetailsConverter,
                vodMoviesDetailsConverter,
                player,
                playerVolumeState,
                audioDescriptionViewModel,
                audioDescriptionStorage,
                lastClosCaptionViewModel,
                lastClosedCaptionStorage);
        }

        /// <summary>
        /// Besides the player view model and airing converter, this takes navigation, exception
        /// reporting, the cast service and recording options. Only this factory and the channel
        /// player take the cast service.
        /// </summary>
        private static AiringPlayerViewModelAdapter GetConcreteInstanceOfAiringPlayerViewModel(IIoCService iocService)
        {
            var airingPlayerViewModel = iocService
                .ResolveToInstance<Player.Duvel.ViewModels.Player.Airing.IAiringPlayerViewModel<Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IBasePlayerInterface>>();
            var programVisibilityConverter = iocService
                .ResolveToInstance<IProgramVisibilityToUiProgramVisibilityConverter>();
            var airingConverter = iocService
                .ResolveToInstance<IConverter<IAiring, ExtendedAiring>>();
            var navigationService = iocService
                .ResolveToInstance<INavigationService>();
            var exceptionReportingService = iocService
                .ResolveToInstance<IExceptionReportingService>();
            var recordingOptionsService = iocService
                .ResolveToInstance<IRecordingOptionsService>();
            var castService = iocService.ResolveToInstance<ICastService>();
            var player = iocService
                .ResolveToInstance<Player.Interfaces.UIPlayer.IUIPlayer<Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IBasePlayerInterface>>();
            // The event service arrives as an unevaluated Lazy of a Task. This factory never reads
            // Value, so building the view model does not start creating that service.
            var eventGetServiceLazy = iocService
                .ResolveToInstance<System.Lazy<Task<global::Bellelin.Sylatro.TVGuide.EPG.SDK.API.Service.IGetEventService>>>();
            var playerVolumeState = PreferencesHelper.GetCachedVolumeState(Application.Context);
            
            var audioDescriptionViewModel = iocService
                .ResolveToInstance<IValueProvider<AudioOption>>(LastAudioDescriptionStorageKey);
            var audioDescriptionStorage = iocService
                .ResolveToInstance<IValueStorage<AudioOption>>(LastAudioDescriptionStorageKey);
            var lastClosCaptionViewModel = iocService
                .ResolveToInstance<IValueProvider<SubtitleOption>>(LastClosedCaptionStorageKey);
            var lastClosedCaptionStorage = iocService
                .ResolveToInstance<IValueStorage<SubtitleOption>>(LastClosedCaptionStorageKey);

            // The program visibility converter follows the airing converter, and exception
            // reporting comes before navigation here.
            return new AiringPlayerViewModelAdapter(
                airingPlayerViewModel, 
                airingConverter, 
                programVisibilityConverter, 
                exceptionReportingService, 
                navigationService,
                castService,
                recordingOptionsService, 
                player, 
                eventGetServiceLazy, 
                playerVolumeState,
                audioDescriptionViewModel,
                audioDescriptionStorage,
                lastClosCaptionViewModel,
                lastClosedCaptionStorage);
        }

        /// <summary>
        /// A smaller variant of the airing player without navigation, exception reporting, cast or
        /// recording options. It keeps the lazy event service.
        /// </summary>
        private static InteractiveAiringPlayerViewModelAdapter GetConcreteInstanceOfInteractiveAiringPlayerViewModel(IIoCService iocService)
        {
            var interactiveAiringPlayerViewModel = iocService
                .ResolveToInstance<Player.Duvel.ViewModels.Player.InteractiveAiring.IInteractiveAiringPlayerViewModel<Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IBasePlayerInterface>>();
            var programVisibilityConverter = iocService
                .ResolveToInstance<IProgramVisibilityToUiProgramVisibilityConverter>();
            var airingConverter = iocService
                .ResolveToInstance<IConverter<IAiring, ExtendedAiring>>();
            var player = iocService
                .ResolveToInstance<Player.Interfaces.UIPlayer.IUIPlayer<Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IBasePlayerInterface>>();
            var eventGetServiceLazy = iocService
                .ResolveToInstance<System.Lazy<Task<global::Bellelin.Sylatro.TVGuide.EPG.SDK.API.Service.IGetEventService>>>();
            var playerVolumeState = PreferencesHelper.GetCachedVolumeState(Application.Context);
            
            var audioDescriptionViewModel = iocService
                .ResolveToInstance<IValueProvider<AudioOption>>(LastAudioDescriptionStorageKey);
            var audioDescriptionStorage = iocService
                .ResolveToInstance<IValueStorage<AudioOption>>(LastAudioDescriptionStorageKey);
            
            var lastClosCaptionViewModel = iocService
                .ResolveToInstance<IValueProvider<SubtitleOption>>(LastClosedCaptionStorageKey);
            var lastClosedCaptionStorage = iocService
                .ResolveToInstance<IValueStorage<SubtitleOption>>(LastClosedCaptionStorageKey);

            return new InteractiveAiringPlayerViewModelAdapter(
                interactiveAiringPlayerViewModel, airingConverter,
                programVisibilityConverter, player, eventGetServiceLazy, playerVolumeState,
                audioDescriptionViewModel,
                audioDescriptionStorage,
                lastClosCaptionViewModel,
                lastClosedCaptionStorage);
        }

        /// <summary>
        /// Like the interactive airing player, but with an IChannel-to-ExtendedChannel converter in
        /// place of the airing converter.
        /// </summary>
        private static InterActiveChannelPlayerViewModelAdapter GetConcreteInstanceOfInteractiveChannelPlayerViewModel(IIoCService iocService)
        {
            var interactiveChannelPlayerViewModel = iocService
                .ResolveToInstance<Player.Duvel.ViewModels.Player.InteractiveChannel.IInteractiveChannelPlayerViewModel<Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IBasePlayerInterface>>();
            var programVisibilityConverter = iocService
                .ResolveToInstance<IProgramVisibilityToUiProgramVisibilityConverter>();
            var channelConverter = iocService
                .ResolveToInstance<IConverter<IChannel, ExtendedChannel>>();
            var player = iocService
                .ResolveToInstance<Player.Interfaces.UIPlayer.IUIPlayer<Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IBasePlayerInterface>>();
            var eventGetServiceLazy = iocService
                .ResolveToInstance<System.Lazy<Task<global::Bellelin.Sylatro.TVGuide.EPG.SDK.API.Service.IGetEventService>>>();
            var playerVolumeState = PreferencesHelper.GetCachedVolumeState(Application.Context);
            
            var audioDescriptionViewModel = iocService
                .ResolveToInstance<IValueProvider<AudioOption>>(LastAudioDescriptionStorageKey);
            var audioDescriptionStorage = iocService
                .ResolveToInstance<IValueStorage<AudioOption>>(LastAudioDescriptionStorageKey);

            var lastClosCaptionViewModel = iocService
                .ResolveToInstance<IValueProvider<SubtitleOption>>(LastClosedCaptionStorageKey);
            var lastClosedCaptionStorage = iocService
                .ResolveToInstance<IValueStorage<SubtitleOption>>(LastClosedCaptionStorageKey);

            return new InterActiveChannelPlayerViewModelAdapter(
                interactiveChannelPlayerViewModel, channelConverter,
                programVisibilityConverter, player, eventGetServiceLazy, playerVolumeState,
                audioDescriptionViewModel,
                audioDescriptionStorage,
                lastClosCaptionViewModel,
                lastClosedCaptionStorage);
        }

        /// <summary>
        /// Takes the recording-specific player view model and converter with navigation, exception
        /// reporting and recording options. It has neither the cast service nor the lazy event
        /// service.
        /// </summary>
        private static RecordingPlayerViewModelAdapter GetConcreteInstanceOfRecordingPlayerViewModel(IIoCService iocService)
        {
            var recordingPlayerViewModel = iocService
                .ResolveToInstance<Player.Duvel.ViewModels.Player.Recording.IRecordingPlayerViewModel<Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IBasePlayerInterface>>();
            var programVisibilityConverter = iocService
                .ResolveToInstance<IProgramVisibilityToUiProgramVisibilityConverter>();
            var recordingConverter = iocService
                .ResolveToInstance<IConverter<IRecording, ExtendedRecording>>();
            var navigationService = iocService
                .ResolveToInstance<INavigationService>();
            var exceptionReportingService = iocService
                .ResolveToInstance<IExceptionReportingService>();
            var recordingOptionsService = iocService
                .ResolveToInstance<IRecordingOptionsService>();
            var player = iocService
                .ResolveToInstance<Player.Interfaces.UIPlayer.IUIPlayer<Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IBasePlayerInterface>>();
            var playerVolumeState = PreferencesHelper.GetCachedVolumeState(Application.Context);
            var audioDescriptionViewModel = iocService
                .ResolveToInstance<IValueProvider<AudioOption>>(LastAudioDescriptionStorageKey);
            var audioDescriptionStorage = iocService
                .ResolveToInstance<IValueStorage<AudioOption>>(LastAudioDescriptionStorageKey);
            var lastClosCaptionViewModel = iocService
                .ResolveToInstance<IValueProvider<SubtitleOption>>(LastClosedCaptionStorageKey);
            var lastClosedCaptionStorage = iocService
                .ResolveToInstance<IValueStorage<SubtitleOption>>(LastClosedCaptionStorageKey);


            // Exception reporting comes before navigation, and recording options follows them.
            return new RecordingPlayerViewModelAdapter(
                recordingPlayerViewModel, recordingConverter,
                programVisibilityConverter, exceptionReportingService, navigationService,
                recordingOptionsService,
                 player,
                playerVolumeState,
                audioDescriptionViewModel,
                audioDescriptionStorage,
                lastClosCaptionViewModel,
                lastClosedCaptionStorage);
        }

        /// <summary>
        /// Uses the airing player's set of dependencies, with the channel player view model and
        /// channel converter in their place.
        /// </summary>
        private static ChannelPlayerViewModelAdapter GetConcreteInstanceOfChannelPlayerViewModel(IIoCService iocService)
        {
            var channelPlayerViewModel = iocService
                .ResolveToInstance<Player.Duvel.ViewModels.Player.Channel.IChannelPlayerViewModel<Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IBasePlayerInterface>>();
            var programVisibilityConverter = iocService
                .ResolveToInstance<IProgramVisibilityToUiProgramVisibilityConverter>();
            var channelConverter = iocService
                .ResolveToInstance<IConverter<IChannel, ExtendedChannel>>();
            var navigationService = iocService
                .ResolveToInstance<INavigationService>();
            var exceptionReportingService = iocService
                .ResolveToInstance<IExceptionReportingService>();
            var recordingOptionsService = iocService
                .ResolveToInstance<IRecordingOptionsService>();
            var castService = iocService.ResolveToInstance<ICastService>();
            var player = iocService
                .ResolveToInstance<Player.Interfaces.UIPlayer.IUIPlayer<Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IBasePlayerInterface>>();
            var eventGetServiceLazy = iocService
                .ResolveToInstance<System.Lazy<Task<global::Bellelin.Sylatro.TVGuide.EPG.SDK.API.Service.IGetEventService>>>();
            var playerVolumeState = PreferencesHelper.GetCachedVolumeState(Application.Context);
            var audioDescriptionViewModel = iocService
                .ResolveToInstance<IValueProvider<AudioOption>>(LastAudioDescriptionStorageKey);
            var audioDescriptionStorage = iocService
                .ResolveToInstance<IValueStorage<AudioOption>>(LastAudioDescriptionStorageKey);
            var lastClosCaptionViewModel = iocService
                .ResolveToInstance<IValueProvider<SubtitleOption>>(LastClosedCaptionStorageKey);
            var lastClosedCaptionStorage = iocService
                .ResolveToInstance<IValueStorage<SubtitleOption>>(LastClosedCaptionStorageKey);


            // The cast service sits between navigation and recording options, and the lazy event
            // service follows the UI player.
            return new ChannelPlayerViewModelAdapter(
                channelPlayerViewModel, channelConverter,
                programVisibilityConverter, exceptionReportingService, navigationService,
                castService,
                recordingOptionsService,
                player, 
                eventGetServiceLazy,
                playerVolumeState,
                audioDescriptionViewModel,
                audioDescriptionStorage,
                lastClosCaptionViewModel,
                lastClosedCaptionStorage);
        }

        /// <summary>
        /// The episode player takes an episode details converter, the VodIdentifier serializer, and
        /// TaskBased providers of account and client identifiers. Only the two VOD player factories
        /// among the players take network information.
        /// </summary>
        private static VodEpisodePlayerViewModelAdapter GetConcreteInstanceOfVodEpisodePlayerViewModel(IIoCService iocService)
        {
            var vodPlayerViewModel = iocService
                .ResolveToInstance<Player.Duvel.ViewModels.Player.Vod.IVodPlayerViewModel<Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IBasePlayerInterface>>();
            var vodEpisodeDetailsConverter = iocService
                .ResolveToInstance<IConverter<IVODVariantExtended, Mobi.Valrora.Bellelin.Pxtvui.Models.Vod.VodEpisodeDetails>>();
            var vodEpisodeIdentifierSerializer = iocService
                .ResolveToInstance<ISerializer<VodIdentifier, string>>();
            var player = iocService
                .ResolveToInstance<Player.Interfaces.UIPlayer.IUIPlayer<Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IBasePlayerInterface>>();
            var navigationService = iocService
                .ResolveToInstance<INavigationService>();
            // These identifier providers use AccountIdentifier and ClientIdentifier. The search
            // factory requests the BEP identifier types instead.
            var accountIdentifierProvider = iocService
                .ResolveToInstance<global::Bellelin.Core.Providers.TaskBased.IValueProvider<AccountIdentifier>>();
            var clientIdentifierProvider = iocService
                .ResolveToInstance<global::Bellelin.Core.Providers.TaskBased.IValueProvider<ClientIdentifier>>();
            var networkInformationProvider = iocService
                .ResolveToInstance<INetworkInformationReadOnlyProvider>();

            var playerVolumeState = PreferencesHelper.GetCachedVolumeState(Application.Context);
            
            var audioDescriptionViewModel = iocService
                .ResolveToInstance<IValueProvider<AudioOption>>(LastAudioDescriptionStorageKey);
            var audioDescriptionStorage = iocService
                .ResolveToInstance<IValueStorage<AudioOption>>(LastAudioDescriptionStorageKey);
            var lastClosCaptionViewModel = iocService
                .ResolveToInstance<IValueProvider<SubtitleOption>>(LastClosedCaptionStorageKey);
            var lastClosedCaptionStorage = iocService
                .ResolveToInstance<IValueStorage<SubtitleOption>>(LastClosedCaptionStorageKey);

            return new VodEpisodePlayerViewModelAdapter(
                vodPlayerViewModel, vodEpisodeDetailsConverter, vodEpisodeIdentifierSerializer,
                player, accountIdentifierProvider, clientIdentifierProvider, navigationService, networkInformationProvider,
                playerVolumeState,
                audioDescriptionViewModel,
                audioDescriptionStorage,
                lastClosCaptionViewModel,
                lastClosedCaptionStorage);
        }

        /// <summary>
        /// Identical to the episode player except that the details converter produces
        /// VodMovieDetails. Both resolve the same IVodPlayerViewModel type.
        /// </summary>
        private static VodMoviePlayerViewModelAdapter GetConcreteInstanceOfVodMoviePlayerViewModel(IIoCService iocService)
        {
            var vodPlayerViewModel = iocService
                .ResolveToInstance<Player.Duvel.ViewModels.Player.Vod.IVodPlayerViewModel<Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IBasePlayerInterface>>();
            var vodMovieDetailsConverter = iocService
                .ResolveToInstance<IConverter<IVODVariantExtended, Mobi.Valrora.Bellelin.Pxtvui.Models.Vod.VodMovieDetails>>();
            var vodMovieIdentifierSerializer = iocService
                .ResolveToInstance<ISerializer<VodIdentifier, string>>();
            var player = iocService
                .ResolveToInstance<Player.Interfaces.UIPlayer.IUIPlayer<Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IBasePlayerInterface>>();
            var navigationService = iocService
                .ResolveToInstance<INavigationService>();
            var accountIdentifierProvider = iocService
                .ResolveToInstance<global::Bellelin.Core.Providers.TaskBased.IValueProvider<AccountIdentifier>>();
            var clientIdentifierProvider = iocService
                .ResolveToInstance<global::Bellelin.Core.Providers.TaskBased.IValueProvider<ClientIdentifier>>();
            var networkInformationProvider = iocService
                .ResolveToInstance<INetworkInformationReadOnlyProvider>();

            var playerVolumeState = PreferencesHelper.GetCachedVolumeState(Application.Context);
            
            var audioDescriptionViewModel = iocService
                .ResolveToInstance<IValueProvider<AudioOption>>(LastAudioDescriptionStorageKey);
            var audioDescriptionStorage = iocService
                .ResolveToInstance<IValueStorage<AudioOption>>(LastAudioDescriptionStorageKey);
            var lastClosCaptionViewModel = iocService
                .ResolveToInstance<IValueProvider<SubtitleOption>>(LastClosedCaptionStorageKey);
            var lastClosedCaptionStorage = iocService
                .ResolveToInstance<IValueStorage<SubtitleOption>>(LastClosedCaptionStorageKey);

            return new VodMoviePlayerViewModelAdapter(
                vodPlayerViewModel, vodMovieDetailsConverter, vodMovieIdentifierSerializer,
                player, accountIdentifierProvider, clientIdentifierProvider, navigationService, networkInformationProvider,
                playerVolumeState,
                audioDescriptionViewModel,
                audioDescriptionStorage,
                lastClosCaptionViewModel,
                lastClosedCaptionStorage);
        }

        /// <summary>
        /// Builds the download player from its own player view model plus both the episode and
        /// movie details converters. It has no navigation, identifier or network dependencies.
        /// </summary>
        private static DownloadPlayerViewModelAdapter GetConcreteInstanceOfDownloadPlayerViewModel(IIoCService ioCService)
        {
            var dtgPlayerViewModel = ioCService
                .ResolveToInstance<Player.Duvel.ViewModels.Player.Dtg.IDownloadPlayerViewModel<Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IBasePlayerInterface>>();
            var vodEpisodeDetailsConverter = ioCService
                .ResolveToInstance<IConverter<IVODVariantExtended, Mobi.Valrora.Bellelin.Pxtvui.Models.Vod.VodEpisodeDetails>>();
            var vodMovieDetailsConverter = ioCService
                .ResolveToInstance<IConverter<IVODVariantExtended, Mobi.Valrora.Bellelin.Pxtvui.Models.Vod.VodMovieDetails>>();
            var player = ioCService
                .ResolveToInstance<Player.Interfaces.UIPlayer.IUIPlayer<Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IBasePlayerInterface>>();
            var playerVolumeState = PreferencesHelper.GetCachedVolumeState(Application.Context);

            var audioDescriptionViewModel = ioCService
                .ResolveToInstance<IValueProvider<AudioOption>>(LastAudioDescriptionStorageKey);
            var audioDescriptionStorage = ioCService
                .ResolveToInstance<IValueStorage<AudioOption>>(LastAudioDescriptionStorageKey);
            var lastClosCaptionViewModel = ioCService
                .ResolveToInstance<IValueProvider<SubtitleOption>>(LastClosedCaptionStorageKey);
            var lastClosedCaptionStorage = ioCService
                .ResolveToInstance<IValueStorage<SubtitleOption>>(LastClosedCaptionStorageKey);

            return new DownloadPlayerViewModelAdapter(
                dtgPlayerViewModel,
                vodEpisodeDetailsConverter, vodMovieDetailsConverter,
                player,
                playerVolumeState,
                audioDescriptionViewModel,
                audioDescriptionStorage,
                lastClosCaptionViewModel,
                lastClosedCaptionStorage
                );
        }

        /// <summary>
        /// Returns Java.Lang.Object rather than a concrete type. It builds a
        /// SearchViewModel_DEPRECATED directly with new and then wraps it in
        /// SearchViewModelAdapter.
        /// </summary>
        private static Java.Lang.Object GetConcreteInstanceOfSearchViewModel(IIoCService iocService)
        {
            // Uses the BEP account and client identifier types, not the ones the VOD players use.
            var accountIdentifier = iocService
                .ResolveToInstance<global::Bellelin.Core.Providers.TaskBased.IValueProvider<BEPAccountIdentifier>>();
            var clientIdentifier = iocService
                .ResolveToInstance<global::Bellelin.Core.Providers.TaskBased.IValueProvider<BEPClientIdentifier>>();
            // Requests both the concrete SearchService, which the alias pins to the BEP
            // implementation, and the ISearchService interface from the search API.
            var searchService = iocService
                .ResolveToInstance<SearchService>();
            var ulmSearchService = iocService
                .ResolveToInstance<ISearchService>();
            var channelSearchService = iocService
                .ResolveToInstance<ChannelSearchService>();
            var channelService = iocService
                .ResolveToInstance<IChannelService>();
            // The inner search model takes IParentalControlService, while the adapter built
            // afterwards takes IParentalControlManagingService.
            var parentalControlService = iocService
                .ResolveToInstance<IParentalControlService>();
            var parentalControlStatusValueProvider = iocService
                .ResolveToInstance<global::Bellelin.Core.Providers.TaskBased.IValueProvider<Bellelin.TV.DomainModelServices.ParentalControl.ParentalControlStatus.IParentalControlStatus>>();
            var recordingService = iocService
                .ResolveToInstance<IRecordingService>();
            var serieService = iocService
                .ResolveToInstance<ISeriesDetailService>();
            var timeService = iocService
                .ResolveToInstance<ITimeService>();

            // Built here rather than resolved, so each search screen gets its own inner model with
            // the eleven dependencies above.
            var searchViewModel = new SearchViewModel_DEPRECATED(
                accountIdentifier, clientIdentifier,
                searchService, ulmSearchService, channelSearchService,
                channelService, parentalControlService, parentalControlStatusValueProvider,
                recordingService, serieService, timeService);
            var parentalControlManagingService = iocService
                .ResolveToInstance<IParentalControlManagingService>();
            var networkInformationProvider = iocService
                .ResolveToInstance<INetworkInformationReadOnlyProvider>();

            // The time service is passed to both the inner model and the adapter.
            return new SearchViewModelAdapter(searchViewModel, parentalControlManagingService, networkInformationProvider, timeService);
        }

        /// <summary>
        /// The return type is the table's key type, TailorMadeConsentViewModel, while the object
        /// built is TailorMadeConsentViewModelImpl. Its IConsentViewModel dependency is the same
        /// type that bottom navigation resolves.
        /// </summary>
        private static TailorMadeConsentViewModel GetConcreteInstanceOfTailorMadeConsentViewModel(IIoCService iocService)
        {
            var onboardingConsentViewModel = iocService.ResolveToInstance<IConsentViewModel>();

            return new TailorMadeConsentViewModelImpl(onboardingConsentViewModel);
        }
    }
}
