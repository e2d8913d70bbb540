/*
 * Backs the home hub screen: it loads subscribed channels, executed recordings, sports content
 * cards, matches and videos, and swim lanes with their category filters, converts each domain
 * model to a UI model and publishes it through MutableLiveData that the view observes. Most
 * loaders post from background continuations via PostValue, which hands values to the main thread.
 * Channel and recording loads run a second pass that asks the parental control manager for each
 * program's metadata visibility, and unlocking with a PIN reposts both lists. Channels, recordings
 * and sports content each set a flag in a three-slot array, and the home screen is reported ready
 * once, when all three are true. Account loading chains the accounts and subscriptions commands
 * and stores the active account's identifiers in preferences.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Android.App;
using Android.Arch.Lifecycle;
using Android.OS;
using Microsoft.Practices.ObjectBuilder2;
using Mobi.Valrora.Bellelin.Pxtvui.Enums;
using Mobi.Valrora.Bellelin.Pxtvui.Models;
using Mobi.Valrora.Bellelin.Pxtvui.Models.Recording;
using Mobi.Valrora.Bellelin.Pxtvui.Models.Swimlanes;
using Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Hub;
using Mobi.Valrora.Bellelin.Pxtvui.Utils.Preferences;
using Java.Util;
using Bellelin.Core;
using Bellelin.Core.Commands;
using Bellelin.Core.Conversion;
using Bellelin.Core.TaskBased;
using Bellelin.DeviceManagement;
using Bellelin.Sports.Application.Models;
using Bellelin.TV.Application.Commands;
using Bellelin.TV.Application.ResponseModels;
using Bellelin.TV.Application.Services;
using Bellelin.TV.Application.UseCases;
using Bellelin.TV.Application.UseCases.Models;
using Bellelin.TV.Application.UseCases.RetrieveAndGroupRecordingsForAuthenticatedUser;
using Bellelin.TV.Client.Models;
using Bellelin.TV.Client.Services;
using Bellelin.TV.Commands.Subscription;
using Bellelin.TV.DomainModel;
using Bellelin.TV.DomainModelServices;
using DrabeTec.Droid.Converters;
using DrabeTec.Droid.Data;
using DrabeTec.Droid.Extensions;
using DrabeTec.Droid.Mappers;
using DrabeTec.Droid.Models.Extended;
using DrabeTec.Droid.Services.AppRating;
using DrabeTec.Droid.Services.Navigation;
using DrabeTec.Droid.Services.ParentalControl;
using DrabeTec.Droid.Services.Sports;
using DrabeTec.Host.Common.Enums;
using DrabeTec.Host.Common.Services.Reporting.Interfaces;
using RecordingGroup = Bellelin.TV.Application.UseCases.Models.RecordingGroup;

namespace DrabeTec.Droid.ViewModels
{
    /// <summary>
    /// The constructor stores its dependencies, builds the swim lane use cases from one resolved
    /// ISwimLaneService and subscribes to the app rating service; the Load methods do the work and
    /// are driven by the base class or callers.
    /// </summary>
    public class HubViewModelImpl : Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Hub.HubViewModel
    {
        /// <summary>
        /// Both device types get 9, so ChannelAmount returns 9 whatever DeviceType reports;
        /// changing one constant alone makes the two differ.
        /// </summary>
        private const int ChannelAmountForPhone = 9;
        private const int ChannelAmountForTablet = 9;
        private const string ScreenName = "Hub";

        /// <summary>
        /// Not readonly because ResetNavigationHandler replaces it with a fresh handler built from
        /// the stored navigation service.
        /// </summary>
        private BaseViewModelNavigationHandler _baseViewModelNavigationHandler;

        private readonly IUINavigationService _navigationService;
        private readonly ICommand<InputModel, Task<ResponseModel>> _retrieveAndGroupExecutedRecordingsForAuthenticatedUserCommand;
        private readonly IGetChannelsCommand _getChannelsCommand;
        private readonly IGetAccountsCommand _getAccountsCommand;
        private readonly IGetSubscriptionsCommand _getSubscriptionsCommand;
        private readonly IDomainChannelToHubChannelConverter _channelConverter;
        private readonly IDomainRecordingToHubSingleRecordingConverter _singleRecordingConverter;
        private readonly IDomainRecordingListItemToHubSeriesRecordingConverter _seriesRecordingConverter;
        private readonly IDomainContentCardToUiContentCardConverter _contentCardConverter;
        private readonly IDomainMatchToUiMatchConverter _matchConverter;
        private readonly IDomainVideoToUiVideoConverter _videoConverter;
        private readonly IProgramVisibilityToUiProgramVisibilityConverter _programVisibilityConverter;
        private readonly IParentalControlManager _parentalControlManager;
        private readonly ISportsService _sportsService;
        private readonly IAppRatingService _appRatingService;
        private readonly IExceptionReportingService _exceptionReportingService;
        private readonly IAiringsCache _airingsCache;
        /// <summary>
        /// Kept so OnCleared can dispose the app rating subscription made in InitSubscriptions.
        /// </summary>
        private IDisposable _needToRateApplicationDisposable;

        /// <summary>
        /// Re-entrancy guards: while a load is running, further calls return at once instead of
        /// starting a second command execution.
        /// </summary>
        private bool _loadingChannels;
        private bool _loadingRecordings;

        private readonly MutableLiveData _channels = new MutableLiveData();
        private readonly MutableLiveData _recordings = new MutableLiveData();

        private readonly MutableLiveData _appRatingVisible = new MutableLiveData();
        private readonly MutableLiveData _parentalControlSuccessfullyUnlocked = new MutableLiveData();
        
        /// <summary>
        /// Indexes into _firstResults, one slot per data source that must load before the home
        /// screen counts as ready.
        /// </summary>
        private const int ChannelsLoaded = 0;
        private const int RecordingsLoaded = 1;
        private const int SportsContentLoaded = 2;

        /// <summary>
        /// All three slots start false; CheckIfNeedReportToAvrTracking reports readiness only when
        /// none of them is false.
        /// </summary>
        private readonly bool[] _firstResults = new bool[3];
        /// <summary>
        /// Set once readiness has been reported so the notification is sent at most once for this
        /// view model.
        /// </summary>
        private bool _firstLoadSuccessReported;

        /// <summary>
        /// Domain sports models kept after loading so UpdateWorldCupContent can reconvert them when
        /// a match's live state changes without fetching again.
        /// </summary>
        private ContentCard _contentCard;
        private IList<Match> _matches;
        private IList<Video> _videos;

        private readonly MutableLiveData _worldCupContentCard = new MutableLiveData();
        private readonly MutableLiveData _worldCupMatch = new MutableLiveData();
        private readonly MutableLiveData _worldCupVideos = new MutableLiveData();

        /// <summary>
        /// Filtered, capped channel list from the first successful load; once non-null,
        /// LoadChannelsAsync only reconverts it instead of running the channels command again.
        /// </summary>
        private IList<IChannel> _loadedChannels;
        /// <summary>
        /// Raw recording list items and the count to show, kept so ConvertAndPostRecordings can
        /// rebuild the visible list after a parental unlock without reloading.
        /// </summary>
        private List<IRecordingListItem> _baseRecordings;
        private int _recordingsToShow;
        
        /// <summary>
        /// Built in the constructor from the same ISwimLaneService; they supply the access points
        /// (category filters) and the items of each swim lane.
        /// </summary>
        private GetAccessPoints _getAccessPoints;
        private GetSwimLaneItems _getSwimLaneItems;

        private readonly MutableLiveData _headerSwimlane = new MutableLiveData();
        private readonly MutableLiveData _swimlanes = new MutableLiveData();
        private readonly MutableLiveData _categoryFilters = new MutableLiveData();

        /// <summary>
        /// Resolved from the IoC service in the constructor; virtual so a subclass can supply other
        /// converters.
        /// </summary>
        protected virtual IConverter<IAccessPoint, CategoryFilter> AccessPointConverter { get; }
        protected virtual IConverter<ISwimLane, Swimlane> SwimLaneConverter { get; }
        protected virtual IConverter<ISwimLaneItem, SwimlaneItem> SwimLaneItemConverter { get; }

        /// <summary>
        /// Wires dependencies, then subscribes to app rating changes last so
        /// UpdateAppRatingVisiblity can rely on the service field already being set.
        /// </summary>
        public HubViewModelImpl(
            IUINavigationService navigationService,
            IGetChannelsCommand getChannelsCommand,
            ICommand<InputModel, Task<ResponseModel>> retrieveAndGroupExecutedRecordingsForAuthenticatedUserCommand,
            IGetAccountsCommand getAccountsCommand,
            IGetSubscriptionsCommand getSubscriptionsCommand,
            IDomainChannelToHubChannelConverter channelConverter,
            IDomainRecordingToHubSingleRecordingConverter singleRecordingConverter,
            IDomainRecordingListItemToHubSeriesRecordingConverter seriesRecordingConverter,
            IDomainContentCardToUiContentCardConverter contentCardConverter,
            IDomainMatchToUiMatchConverter matchConverter,
            IDomainVideoToUiVideoConverter videoConverter,
            ISportsService sportsService,
            IAppRatingService appRatingService,
            IProgramVisibilityToUiProgramVisibilityConverter programVisibilityConverter,
            IParentalControlManager parentalControlManager,
            IExceptionReportingService exceptionReportingService,
            IAiringsCache airingsCache,
            IIocService iocService)
        {
            _baseViewModelNavigationHandler = this.InitNavigationHandler(navigationService);

            _navigationService = navigationService;
            _getChannelsCommand = getChannelsCommand;
            _retrieveAndGroupExecutedRecordingsForAuthenticatedUserCommand = retrieveAndGroupExecutedRecordingsForAuthenticatedUserCommand;
            _getAccountsCommand = getAccountsCommand;
            _getSubscriptionsCommand = getSubscriptionsCommand;
            _channelConverter = channelConverter;
            _singleRecordingConverter = singleRecordingConverter;
            _seriesRecordingConverter = seriesRecordingConverter;
            _contentCardConverter = contentCardConverter;
            _matchConverter = matchConverter;
            _videoConverter = videoConverter;
            _sportsService = sportsService;
            _appRatingService = appRatingService;
            _programVisibilityConverter = programVisibilityConverter;
            _parentalControlManager = parentalControlManager;
            _exceptionReportingService = exceptionReportingService;
            _airingsCache = airingsCache;

            // The swim lane service and the three swim lane converters come from the IoC container
            // rather than constructor parameters.
            var service = iocService.Resolve<ISwimLaneService>();

            _getAccessPoints = new GetAccessPoints(service);
            _getSwimLaneItems = new GetSwimLaneItems(service);
            AccessPointConverter = iocService.Resolve<IConverter<IAccessPoint, CategoryFilter>>();
            SwimLaneConverter = iocService.Resolve<IConverter<ISwimLane, Swimlane>>();
            SwimLaneItemConverter = iocService.Resolve<IConverter<ISwimLaneItem, SwimlaneItem>>();

            InitSubscriptions();
        }

        protected override void ResetNavigationHandler()
        {
            _baseViewModelNavigationHandler = this.InitNavigationHandler(_navigationService);
        }

        private void InitSubscriptions()
        {
            // Every emission of NeedToRateApplication reposts visibility; the lambda ignores the
            // emitted value and reads the service's current Value instead.
            _needToRateApplicationDisposable = _appRatingService.NeedToRateApplication.Subscribe(needToRateApplication =>
            {
                UpdateAppRatingVisiblity();
            });
        }

        public override LiveData AppRatingVisible()
        {
            return _appRatingVisible;
        }

        public override LiveData ParentalBlockSuccessfullyUnlocked()
        {
            return _parentalControlSuccessfullyUnlocked;
        }

        /// <summary>
        /// Records a load result for one data source and then checks whether all sources have
        /// succeeded; a later false does not undo a readiness report already sent.
        /// </summary>
        private void SetDataLoaded(int index, bool result)
        {
            // Returns without recording anything when the index falls outside the accepted range.
            if (index < 0 || index > _firstResults.Length)
            {
                return;
            }

            _firstResults[index] = result;

            CheckIfNeedReportToAvrTracking();
        }

        /// <summary>
        /// Example: channels true, recordings true, sports true gives no false in the array, so
        /// NotifyHomeScreenReady runs and the flag stops any repeat.
        /// </summary>
        private void CheckIfNeedReportToAvrTracking()
        {
            if (_firstLoadSuccessReported)
            {
                return;
            }

            if (_firstResults.Contains(false) == false)
            {
                DrabeTecAndroidApplication.Instance.NotifyHomeScreenReady();
                _firstLoadSuccessReported = true;
            }
        }

        /// <summary>
        /// Async void wrapper for the base class override; exceptions from UnlockParentalBlockAsync
        /// are not observed by a caller here.
        /// </summary>
        public override async void UnlockParentalBlock(string pin)
        {
            await UnlockParentalBlockAsync(pin).ConfigureAwait(false);
        }

        /// <summary>
        /// Tries to disable parental control with the PIN, posts the boolean outcome for the view,
        /// and on success rebuilds both channel and recording lists in parallel from the cached
        /// data.
        /// </summary>
        public async Task UnlockParentalBlockAsync(string pin)
        {
            var success = await _parentalControlManager.DisableParentalControl(pin);

            // The result is wrapped in Java.Lang.Boolean because MutableLiveData holds Java
            // objects.
            _parentalControlSuccessfullyUnlocked.PostValue(new Java.Lang.Boolean(success));

            if (success)
            {
                // Passing false skips the per-program metadata visibility lookup for this repost
                // of channels and recordings.
                await Task.WhenAll(
                    ConvertAndPostChannels(false),
                    ConvertAndPostRecordings(false));
            }
        }

        /// <summary>
        /// Loads channels only once: later calls reconvert and repost the cached list, so channel
        /// property changes refresh the UI without another command call.
        /// </summary>
        protected async Task LoadChannelsAsync()
        {
            if (_loadingChannels)
            {
                return;
            }

            if (_loadedChannels != null)
            {
                await ConvertAndPostChannels(true);
                return;
            }

            _loadingChannels = true;

            // Detaches the change handler from any previously loaded channels so a channel is not
            // subscribed twice.
            _loadedChannels?.ForEach(channel => channel.PropertyChanged -= OnChannelChanged);

            if (_getChannelsCommand.CanExecute())
            {
                try
                {
                    var response = await _getChannelsCommand.Execute().ConfigureAwait(false);
                    var responseResult = response?.Result;

                    // A null response, a null result or an unsuccessful result all take the error
                    // branch below.
                    if (responseResult != null && responseResult.IsSuccessful)
                    {
                        var channels = responseResult.Result;

                        // Keeps only broadcast-enabled channels the user is subscribed to, in the
                        // command's order, capped by ChannelAmount; e.g. 20 qualifying channels
                        // yield the first 9.
                        _loadedChannels = channels?
                            .Where(c => c.IsBroadcastEnabled && c.IsUserTVSubscribedChannel == true)
                            .Take(ChannelAmount())
                            .ToList();

                        // Any property change on a kept channel calls OnChannelChanged, which
                        // reconverts and reposts the list.
                        _loadedChannels?.ForEach(channel =>
                        {
                            channel.PropertyChanged += OnChannelChanged;
                        });

                        // First post uses the converter with false so the view gets channels
                        // quickly; ConvertAndPostChannels then reposts with true plus parental
                        // visibility data.
                        var hubChannels = await Task.Run(() =>
                        {
                            return _loadedChannels?.Select(ch => _channelConverter.Convert(ch, false))
                                .ToArray();
                        });
                        // A null channel list posts null, which GetChannels later treats as no
                        // data loaded yet.
                        PostChannels(hubChannels != null
                            ? new ArrayList(hubChannels)
                            : null);
                        await ConvertAndPostChannels(true);
                        
                        // Marked loaded only after both posts finish, so the readiness report
                        // follows the parental-checked channel list.
                        SetDataLoaded(ChannelsLoaded, true);
                    }
                    else
                    {
                        // The full-screen error is shown only if no channel list has been posted;
                        // the failure is still recorded and logged either way.
                        ShowErrorIfNoDataHasBeenLoadedYet(ErrorMapper.Map(responseResult?.Error));
                        SetDataLoaded(ChannelsLoaded, false);
                        _exceptionReportingService.LogCcError(responseResult?.Error, ScreenName, "LoadChannels");
                    }
                }
                catch (Exception e)
                {
                    // A thrown exception always shows a full-screen error, unlike the
                    // unsuccessful-result path, which checks for existing data first.
                    HandleFullScreenError(ExceptionMapper.Map(e));
                    SetDataLoaded(ChannelsLoaded, false);
                    _exceptionReportingService.LogException(e, ScreenName, "LoadChannels", ReportingOrigin.View);
                }
            }
            else
            {
                ShowErrorIfNoDataHasBeenLoadedYet(ErrorType.Generic);
                SetDataLoaded(ChannelsLoaded, false);
                _exceptionReportingService.LogCantExecute(ScreenName, "LoadChannels");
            }

            // Cleared on every path except the early returns above, which never set it.
            _loadingChannels = false;
        }

        /// <summary>
        /// Converts the cached channels on a worker thread and posts them; with
        /// checkForParentalBlock true, each converted channel first gets its ProgramMetaVisibility
        /// from the parental control manager.
        /// </summary>
        private async Task ConvertAndPostChannels(bool checkForParentalBlock)
        {
            var convertedChannels = await Task.Run(() =>
            {
                return _loadedChannels?
                    .Select(ch => _channelConverter.Convert(ch, true))
                    .ToArray();
            });

            if (checkForParentalBlock)
            {
                await AddProgramMetadataVisibilityToPrograms(convertedChannels).ConfigureAwait(false);
            }

            PostChannels(convertedChannels != null
                ? new ArrayList(convertedChannels)
                : null);
        }

        /// <summary>
        /// Async void because it is an event handler; it reruns LoadChannelsAsync, which at this
        /// point only reconverts the cached list.
        /// </summary>
        private async void OnChannelChanged(object o, System.ComponentModel.PropertyChangedEventArgs propertyChangedEventArgs)
        {
            await LoadChannelsAsync().ConfigureAwait(false);
        }

        /// <summary>
        /// Fetches executed recordings, stores them with the requested count, and posts the newest
        /// recordingsCount items with parental visibility applied.
        /// </summary>
        protected async Task LoadRecordingsAsync(int recordingsCount)
        {
            if (_loadingRecordings)
            {
                return;
            }

            _loadingRecordings = true;

            // The filter restricts the use case to recordings already executed.
            var retrieveInput = new InputModel
            {
                RecordingsFilter = RecordingsFilter.ExecutedRecordings
            };

            if (_retrieveAndGroupExecutedRecordingsForAuthenticatedUserCommand.CanExecute(retrieveInput))
            {
                try
                {
                    var response = await _retrieveAndGroupExecutedRecordingsForAuthenticatedUserCommand.Execute(retrieveInput);

                    if (response?.Result?.IsSuccessful == true)
                    {
                        // The raw list and count are stored before conversion so an unlock can
                        // rebuild the same view later.
                        _baseRecordings = response.Result?.Result.ToList();
                        _recordingsToShow = recordingsCount;

                        await ConvertAndPostRecordings(true);

                        SetDataLoaded(RecordingsLoaded, true);
                    }
                    else
                    {
                        ShowErrorIfNoDataHasBeenLoadedYet(ErrorMapper.Map(response?.Result?.Error));
                        SetDataLoaded(RecordingsLoaded, false);
                        _exceptionReportingService.LogCcError(response?.Result?.Error, ScreenName, "LoadRecordings");
                    }
                }
                catch (Exception e)
                {
                    HandleFullScreenError(ExceptionMapper.Map(e));
                    SetDataLoaded(RecordingsLoaded, false);
                    _exceptionReportingService.LogException(e, ScreenName, "LoadRecordings", ReportingOrigin.View);
                }
            }
            else
            {
                ShowErrorIfNoDataHasBeenLoadedYet(ErrorType.Generic);
                SetDataLoaded(RecordingsLoaded, false);
                // This branch logs under a different operation name than the other two failure
                // paths of this method.
                _exceptionReportingService.LogCantExecute(ScreenName, "GetLatestRecordings");
            }

            _loadingRecordings = false;
        }

        /// <summary>
        /// Converts all cached recordings sorted newest first and keeps the first
        /// _recordingsToShow; e.g. five recordings with a count of 3 post the three latest starts.
        /// </summary>
        private async Task ConvertAndPostRecordings(bool checkForParentalBlock)
        {
            var convertedRecordingsDesc = await ConvertDomainRecordingsToUiRecordings(_baseRecordings, true);
            var convertedRecordings = convertedRecordingsDesc.Take(_recordingsToShow).ToList();

            if (checkForParentalBlock)
            {
                await AddProgramMetadataVisibilityToPrograms(convertedRecordings).ConfigureAwait(false);
            }
            
            PostRecordings(new ArrayList(convertedRecordings));
        }

        /// <summary>
        /// Converts each list item by type: a RecordingGroup becomes one series entry built from
        /// all its recordings, a RecordingItem one single entry; other item types are dropped.
        /// </summary>
        private async Task<List<BaseHubRecording>> ConvertDomainRecordingsToUiRecordings(List<IRecordingListItem> cachedRecordings, bool sortDescending)
        {
            var convertedRecordings = new List<BaseHubRecording>();

            if (cachedRecordings != null)
            {
                await cachedRecordings.ForEachAsync(async recording =>
                {
                    switch (recording)
                    {
                        case RecordingGroup group:
                            var seriesRecording = await Task.Run(() =>
                            {
                                return _seriesRecordingConverter.Convert(group.Recordings, sortDescending);
                            });
                            convertedRecordings.Add(seriesRecording);
                            // Airings of every converted recording are added to the shared airings
                            // cache as a side effect of conversion.
                            _airingsCache.AddAirings(group.Recordings.Select(rec => rec.Airing));

                            break;
                        case RecordingItem item:
                            var singleRecording = await Task.Run(() =>
                            {
                                return _singleRecordingConverter.Convert(item);
                            });
                            convertedRecordings.Add(singleRecording);
                            _airingsCache.AddAiring(item.Airing);
                            break;
                    }
                });

                // Sorting happens after all conversions because items are added as their
                // conversions finish, not in input order.
                if (sortDescending)
                {
                    convertedRecordings = convertedRecordings.OrderByDescending(recording => recording.Start.Time).ToList();
                }
                else
                {
                    convertedRecordings = convertedRecordings.OrderBy(recording => recording.Start.Time).ToList();
                }
            }

            // Returns an empty list when the input is null rather than null, so callers can Take
            // and wrap it directly.
            return convertedRecordings;
        }

        protected override void LoadAppRatingVisibility()
        {
            UpdateAppRatingVisiblity();
        }

        /// <summary>
        /// Reads the current flag from the rating service instead of the value passed to the
        /// subscription.
        /// </summary>
        private void UpdateAppRatingVisiblity()
        {
            _appRatingVisible.PostValue(new Java.Lang.Boolean(_appRatingService.NeedToRateApplication.Value));
        }

        /// <summary>
        /// Hides the rating prompt for every result; dismissed or feedback results snooze the
        /// rating request, a rated result suspends it, and any other value only hides it.
        /// </summary>
        public override void OnAppRatingResult(AppRatingResult appRatingResult)
        {
            _appRatingVisible.PostValue(new Java.Lang.Boolean(false));

            if (appRatingResult == AppRatingResult.Dismissed || appRatingResult == AppRatingResult.Feedback)
            {
                _appRatingService.AppRatingSnoozed();
            }
            else if (appRatingResult == AppRatingResult.Rated)
            {
                _appRatingService.AppRatingSuspended();
            }
        }

        protected override async void LoadAccountInformation()
        {
            await LoadAccountInformationAsync().ConfigureAwait(false);
        }

        /// <summary>
        /// Chains the accounts and subscriptions commands through a TaskCompletionSource whose
        /// boolean reports whether the active account was found and handled; the result is not used
        /// by LoadAccountInformation.
        /// </summary>
        private Task LoadAccountInformationAsync()
        {
            var tcs = new TaskCompletionSource<bool>();

            if (_getAccountsCommand.CanExecute())
            {
                var getAccountsTask = _getAccountsCommand.Execute();

                tcs.ContinueTask(getAccountsTask, () =>
                {
                    var result = getAccountsTask.Result;

                    // Success needs a completed task, a non-null result and a successful inner
                    // result; anything else is logged as an error and completes false.
                    if (getAccountsTask.IsCompleted && result != null && result.Result?.IsSuccessful == true)
                    {
                        var account = result.ActiveAccount;

                        if (account != null)
                        {
                            // The outer task completes with true only when the subscriptions step
                            // reports success; an account with no active account completes false.
                            var subscriptionsTask = LoadSubscriptionsAsync(account);

                            tcs.ContinueTask(subscriptionsTask, () =>
                            {
                                tcs.TrySetResult(true);
                            }, () =>
                            {
                                tcs.TrySetResult(false);
                            }, () =>
                            {
                                tcs.TrySetResult(false);
                            });
                        }
                        else
                        {
                            tcs.TrySetResult(false);
                        }
                    }
                    else
                    {
                        _exceptionReportingService.LogCcError(result?.Result?.Error, ScreenName, "GetAccounts");
                        tcs.TrySetResult(false);
                    }
                }, () =>
                {
                    // This callback logs the accounts task's exception and completes false.
                    _exceptionReportingService.LogException(getAccountsTask.Exception, ScreenName, "GetAccounts", ReportingOrigin.View);
                    tcs.TrySetResult(false);
                });
            }
            else
            {
                _exceptionReportingService.LogCantExecute(ScreenName, "GetAccounts");
                tcs.TrySetResult(false);
            }

            return tcs.Task;
        }

        /// <summary>
        /// Saves the account number, account id and first subscription id to preferences when
        /// subscriptions are returned; an empty or null list completes false and saves nothing.
        /// </summary>
        private Task LoadSubscriptionsAsync(IAccount account)
        {
            var tcs = new TaskCompletionSource<bool>();

            if (_getSubscriptionsCommand.CanExecute(account))
            {
                var getSubscriptionsTask = _getSubscriptionsCommand.Execute(account);

                tcs.ContinueTask(getSubscriptionsTask, () =>
                {
                    var result = getSubscriptionsTask.Result;

                    if (getSubscriptionsTask.IsCompleted && result != null && result.Any())
                    {
                        // Only the first subscription's id is stored.
                        var subscription = result.FirstOrDefault();

                        PreferencesHelper.SaveAccountNumber(Application.Context, account.AccountNumber);
                        PreferencesHelper.SaveAccountId(Application.Context, account.Id);
                        PreferencesHelper.SaveSubscriptionId(Application.Context, subscription?.Id);

                        tcs.TrySetResult(true);
                    }
                    else
                    {
                        tcs.TrySetResult(false);
                    }
                }, () =>
                {
                    _exceptionReportingService.LogException(getSubscriptionsTask.Exception, ScreenName, "GetSubscriptions", ReportingOrigin.View);
                    tcs.TrySetResult(false);
                });
            }
            else
            {
                // When subscriptions cannot be requested, the account identifiers are still saved
                // and the method reports true, with no subscription id stored.
                PreferencesHelper.SaveAccountNumber(Application.Context, account.AccountNumber);
                PreferencesHelper.SaveAccountId(Application.Context, account.Id);

                _exceptionReportingService.LogCantExecute(ScreenName, "GetSubscriptions");
                tcs.TrySetResult(true);
            }

            return tcs.Task;
        }

        /// <summary>
        /// Starts the content card, matches and videos loads together and posts all three once they
        /// finish; each loader logs its own failure and returns null, so posting continues with
        /// whatever loaded.
        /// </summary>
        public Task LoadWorldCupContentAsync()
        {
            var tcs = new TaskCompletionSource<bool>();

            var loadWorldCupContentCardTask = LoadContentCardAsync();
            var loadWorldCupMatchesTask = LoadMatchesAsync();
            var loadWorldCupVideosTask = LoadVideosAsync();

            var tasks = new List<Task> { loadWorldCupContentCardTask, loadWorldCupMatchesTask, loadWorldCupVideosTask };

            tcs.ContinueTask(Task.WhenAll(tasks), () =>
            {
                var uiContentCard = loadWorldCupContentCardTask.Result;
                var uiMatches = loadWorldCupMatchesTask?.Result;
                var uiVideos = loadWorldCupVideosTask?.Result;

                if (uiContentCard != null)
                {
                    // The card is marked live when any converted match is live; no matches leaves
                    // it false.
                    uiContentCard.Live = uiMatches?.Any(m => m.Live) == true;
                }

                PostWorldCupContent(uiContentCard, uiMatches, uiVideos);

                SetDataLoaded(SportsContentLoaded, true);
                tcs.TrySetResult(true);
            }, () =>
            {
                // The sports slot is marked true here as well, so a failure of the combined task
                // does not stop the home screen readiness report.
                SetDataLoaded(SportsContentLoaded, true);
                tcs.TrySetResult(false);
            });

            return tcs.Task;
        }

        protected async Task<UiContentCard> LoadContentCardAsync()
        {
            try
            {
                _contentCard = await _sportsService.LoadWorldCupContentCardAsync();

                return await Task.Run(() =>
                {
                    return _contentCardConverter.Convert(_contentCard);
                });
            }
            catch (Exception e)
            {
                _exceptionReportingService.LogException(e, ScreenName, "LoadWorldCupContentCard", ReportingOrigin.View);
                return null;
            }
        }

        /// <summary>
        /// Loads matches, subscribes to their property changes, then converts them ordered by
        /// Schedule so the first item is the earliest scheduled match.
        /// </summary>
        protected async Task<IList<UiMatch>> LoadMatchesAsync()
        {
            try
            {
                _matches = await _sportsService.LoadWorldCupMatchesAsync();
                StartListeningForMatchUpdates(_matches);
                return await Task.Run(() =>
                {
                    return _matches?.OrderBy(m => m.Schedule).Select(m => _matchConverter.Convert(m, false))
                        .ToList();
                });
            }
            catch (Exception e)
            {
                _exceptionReportingService.LogException(e, ScreenName, "LoadWorldCupMatches", ReportingOrigin.View);
                return null;
            }
        }

        protected async Task<IList<UiVideo>> LoadVideosAsync()
        {
            try
            {
                _videos = await _sportsService.LoadWorldCupVideosAsync();

                return await Task.Run(() =>
                {
                    return _videos?.Select(m => _videoConverter.Convert(m))
                        .ToList();
                });
            }
            catch (Exception e)
            {
                _exceptionReportingService.LogException(e, ScreenName, "LoadWorldCupVideos", ReportingOrigin.View);
                return null;
            }
        }

        public void StartListeningForMatchUpdates(IList<Match> matches)
        {
            matches?.ForEach(match =>
            {
                match.PropertyChanged += HandleMatchPropertyChangedEvent;
            });
        }

        /// <summary>
        /// Only changes to IsLive trigger a refresh; other match property changes are ignored.
        /// </summary>
        public async void HandleMatchPropertyChangedEvent(object sender, System.ComponentModel.PropertyChangedEventArgs eventArgs)
        {
                if (eventArgs.PropertyName == nameof(Match.IsLive))
                {
                    await UpdateWorldCupContent().ConfigureAwait(false);
                }
        }

        /// <summary>
        /// Reconverts the cached card, matches and videos without any network call and reposts
        /// them, recomputing the card's Live flag from the matches.
        /// </summary>
        private async Task UpdateWorldCupContent()
        {
            var convertedContentCard = await Task.Run(() =>
            {
                return _contentCardConverter.Convert(_contentCard);
            });

            var convertedMatches = await Task.Run(() =>
            {
                return _matches?.OrderBy(m => m.Schedule).Select(m => _matchConverter.Convert(m, false))?.ToList();
            });

            var convertedVideos = await Task.Run(() =>
            {
                return _videos?.Select(v => _videoConverter.Convert(v))?.ToList();
            });

            if (convertedContentCard != null)
            {
                convertedContentCard.Live = convertedMatches?.Any(m => m.Live) == true;
            }
            PostWorldCupContent(convertedContentCard, convertedMatches, convertedVideos);
        }

        private void PostWorldCupContent(UiContentCard uiContentCard, IList<UiMatch> uiMatches, IList<UiVideo> uiVideos)
        {
            PostContentCard(uiContentCard);
            PostMatch(uiMatches);
            PostVideos(uiVideos);
        }

        /// <summary>
        /// Treats a null channels LiveData value as nothing loaded yet; once channels are posted,
        /// later errors from any source skip the full-screen error.
        /// </summary>
        private void ShowErrorIfNoDataHasBeenLoadedYet(ErrorType errorType)
        {
            if (GetChannels() == null)
            {
                HandleFullScreenError(errorType);
            }
        }

        protected virtual void HandleFullScreenError(ErrorType errorType)
        {
            ShowFullScreenError(errorType);
        }

        protected virtual void PostChannels(ArrayList channels)
        {
            _channels.PostValue(channels);
        }

        protected virtual void PostRecordings(ArrayList recordings)
        {
            _recordings.PostValue(recordings);
        }

        private void PostContentCard(UiContentCard contentCard)
        {
            _worldCupContentCard.PostValue(contentCard);
        }

        /// <summary>
        /// Posts only the first match of the list, which after LoadMatchesAsync's ordering is the
        /// earliest by Schedule; an empty or null list posts null.
        /// </summary>
        private void PostMatch(IList<UiMatch> matches)
        {
            var m = matches?.FirstOrDefault();
            _worldCupMatch.PostValue(m);
        }

        /// <summary>
        /// The list is copied into a Java ArrayList for LiveData; null stays null.
        /// </summary>
        private void PostVideos(IList<UiVideo> videos)
        {
            _worldCupVideos.PostValue(videos != null ? new ArrayList(videos.ToArray()) : null);
        }

        /// <summary>
        /// Returns null when the value is not an ArrayList, including before anything was posted.
        /// </summary>
        protected virtual ArrayList GetChannels()
        {
            return _channels.Value as ArrayList;
        }

        /// <summary>
        /// Runs one lookup per channel in parallel on worker threads, each based on the channel's
        /// current airing program, and writes the converted visibility onto the channel before the
        /// caller posts the list.
        /// </summary>
        private async Task AddProgramMetadataVisibilityToPrograms(IEnumerable<ExtendedHubChannel> channels)
        {
            await Task.WhenAll(channels.Select(channel => Task.Run(async () =>
            {
                var programMetadataVisibility =
                    await _parentalControlManager.GetObfuscatedProgramMetadata(channel.Source?.CurrentAiring?.Program);

                channel.ProgramMetaVisibility = _programVisibilityConverter.Convert(programMetadataVisibility);
            })).ToArray());
        }
        
        /// <summary>
        /// Series recordings are checked through their lowest age rating recording and single
        /// recordings through their source, so a series is shown according to the entry listed as
        /// its lowest age rating.
        /// </summary>
        private async Task AddProgramMetadataVisibilityToPrograms(IEnumerable<BaseHubRecording> recordings)
        {
            await Task.WhenAll(recordings.Select(recording => Task.Run(async () =>
            {
                // Any recording that is not a series recording is cast to a single recording, so
                // only those two types are expected here.
                var firstRecording = recording is ExtendedHubSeriesRecording seriesRecording
                    ? seriesRecording.LowestAgeRatingRecording
                    : ((ExtendedHubSingleRecording)recording).Source;

                var programMetadataVisibility = await _parentalControlManager.GetObfuscatedProgramMetadata(firstRecording?.Airing?.Program);

                recording.ProgramMetaVisibility = _programVisibilityConverter.Convert(programMetadataVisibility);
            })).ToArray());
        }

        /// <summary>
        /// Detaches channel change handlers and disposes the rating subscription so the cleared
        /// view model stops receiving events.
        /// </summary>
        protected override void OnCleared()
        {
            base.OnCleared();

            _loadedChannels?.ForEach(channel => channel.PropertyChanged -= OnChannelChanged);

            _needToRateApplicationDisposable.Dispose();
        }

        /// <summary>
        /// Resolves the device information provider and blocks on its Result to read the device
        /// type synchronously.
        /// </summary>
        protected virtual int ChannelAmount()
        {
            var informationProvider = DrabeTecAndroidApplication.Instance.IocService.Resolve<IReadOnlySystemInformationProvider>();
            var information = informationProvider.GetCurrentDeviceInformation();
            return information.Result.DeviceType == DeviceType.Tablet ? ChannelAmountForTablet : ChannelAmountForPhone;
        }

        protected virtual CategoryFilter ActiveCategory { get; set; }
        protected virtual IList<IAccessPoint> AccessPoints { get; set; }

        /// <summary>
        /// The first call only loads categories and returns; swim lanes for the active category
        /// load on a later call, once AccessPoints is set.
        /// </summary>
        protected override async void LoadSwimlanes()
        {
            if (AccessPoints == null)
            {
                await LoadCategories().ConfigureAwait(false);
                return;
            }

            // Finds the access point matching the active category and loads its swim lanes.
            var swimLanes = AccessPoints?.FirstOrDefault(x => x.Id == ActiveCategory.Id)?.SwimLanes;
            await LoadSwimlanes(swimLanes).ConfigureAwait(false);
        }

        public override void LogOffUser()
        {

        }

        public override LiveData BannerSwimlane()
        {
            return _headerSwimlane;
        }

        /// <summary>
        /// Loads each swim lane's items one lane at a time; the first lane in the list becomes the
        /// banner, and every other kept lane is added and the growing list reposted after each, so
        /// the view fills in progressively.
        /// </summary>
        private async Task LoadSwimlanes(IList<ISwimLane> swimLanes)
        {
            var filledSwimlanes = new List<Swimlane>();
            foreach (var swimLane in swimLanes)
            {
                if (swimLane != null)
                {
                    var youngpowerOrHighlightLanes = await LoadSwimlaneItems(swimLane).ConfigureAwait(false);

                    // Lanes whose items are null or empty are skipped unless the lane asks to be
                    // shown when empty; a skipped first lane leaves the banner unposted.
                    if ((youngpowerOrHighlightLanes == null || !youngpowerOrHighlightLanes.Any()) && !swimLane.ShouldShowIfEmpty)
                    {
                        continue;
                    }

                    var convertedSwimLane = SwimLaneConverter.Convert(swimLane);
                    // A null item list becomes an empty array so lanes shown when empty still
                    // carry a non-null ContentList.
                    convertedSwimLane.ContentList = (youngpowerOrHighlightLanes ?? new List<ISwimLaneItem>()).Select(x => SwimLaneItemConverter.Convert(x)).ToArray();

                    // Compares by reference with the first element, so only that exact lane
                    // instance goes to the banner.
                    if (swimLanes?.FirstOrDefault() == swimLane)
                    {
                        _headerSwimlane.PostValue(convertedSwimLane);
                    }
                    else
                    {
                        filledSwimlanes.Add(convertedSwimLane);
                        // Each post sends a new array snapshot, so the view never sees the list
                        // being modified later.
                        _swimlanes.PostValue(filledSwimlanes.ToArray());
                    }
                }
            }
        }

        /// <summary>
        /// Stores the access points, makes the first converted filter the active category and posts
        /// all filters; a failed load leaves AccessPoints null so the next LoadSwimlanes call tries
        /// again.
        /// </summary>
        private async Task LoadCategories()
        {
            AccessPoints = await LoadAccessPoints().ConfigureAwait(false);

            if (AccessPoints == null)
            {
                return;
            }

            var categoryFilters = AccessPoints.Select(x => AccessPointConverter.Convert(x));
            ActiveCategory = categoryFilters?.FirstOrDefault();

            _categoryFilters.PostValue(categoryFilters.ToArray());
        }

        /// <summary>
        /// Returns the access points on success and null on an unsuccessful result or exception,
        /// showing a full-screen error and logging in both failure cases.
        /// </summary>
        private async Task<IList<IAccessPoint>> LoadAccessPoints()
        {
            IList<IAccessPoint> result = null;

            try
            {
                var response = await _getAccessPoints.Execute().ConfigureAwait(false);
                // The pattern match both checks the result's type and success, so a result of
                // another type is handled as an error.
                if (response?.Result is IDomainModelResult<IList<IAccessPoint>> accessPointsResult && accessPointsResult.IsSuccessful)
                {
                    result = accessPointsResult.Result;
                }
                else
                {
                    HandleFullScreenError(ErrorMapper.Map(response?.Result?.Error));
                    _exceptionReportingService.LogCcError(response?.Result?.Error, ScreenName, "GetAccessPoints");
                }
            }
            catch (Exception e)
            {
                _exceptionReportingService.LogException(e, ScreenName, "GetAccessPoints", ReportingOrigin.View);
                HandleFullScreenError(ExceptionMapper.Map(e));
            }

            return result;
        }

        /// <summary>
        /// Same shape as LoadAccessPoints for one lane's items: null on failure, after showing a
        /// full-screen error, which LoadSwimlanes treats like an empty lane.
        /// </summary>
        private async Task<IList<ISwimLaneItem>> LoadSwimlaneItems(ISwimLane swimlane)
        {
            IList<ISwimLaneItem> result = null;

            try
            {
                var response = await _getSwimLaneItems.Execute(swimlane).ConfigureAwait(false);
                if (response?.Result is IDomainModelResult<IList<ISwimLaneItem>> swimLaneItemsResult && swimLaneItemsResult.IsSuccessful)
                {
                    result = swimLaneItemsResult.Result;
                }
                else
                {
                    HandleFullScreenError(ErrorMapper.Map(response?.Result?.Error));
                    _exceptionReportingService.LogCcError(response?.Result?.Error, ScreenName, "GetSwimlaneItems");
                }
            }
            catch (Exception e)
            {
                _exceptionReportingService.LogException(e, ScreenName, "GetSwimlaneItems", ReportingOrigin.View);
                HandleFullScreenError(ExceptionMapper.Map(e));
            }

            return result;
        }

        public override LiveData Swimlanes()
        {
            return _swimlanes;
        }

        public override LiveData CategoryFilters()
        {
            return _categoryFilters;
        }
    }
}
