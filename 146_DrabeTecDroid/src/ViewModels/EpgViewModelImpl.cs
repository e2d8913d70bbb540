/*
 * Backs the TV guide screen. It loads the EPG window (all channels plus the selectable dates) and
 * keeps one ChannelWithAirings per subscribed channel in a concurrent dictionary keyed by channel
 * id. Each channel's airings for the selected day are loaded on demand. LoadEpgWindowAsync fills
 * the dictionary and posts channels and dates. LoadAirings then queries one channel, gathers the
 * streamed chunks, sorts and converts them, and posts them to that channel's LiveData. Channel
 * PropertyChanged events keep today's live flag current. Parental control changes, unhiding and
 * activity resume trigger RefreshActiveChannelsAsync, which re-flags and reposts every cached
 * channel.
 */
using AndroidX.Lifecycle;
using Android.App;
using Android.OS;
using Selberio.Core;
using Firebase.RemoteConfig;
using Microsoft.Practices.ObjectBuilder2;
using Mobi.Valrora.Bellelin.Pxtvui.Enums;
using Mobi.Valrora.Bellelin.Pxtvui.Features.MediaPlayer;
using Mobi.Valrora.Bellelin.Pxtvui.Models.Airing;
using Mobi.Valrora.Bellelin.Pxtvui.Models.Channel;
using Mobi.Valrora.Bellelin.Pxtvui.Utils.Datetime;
using Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Bottomnavigation;
using Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Epg;
using Bellelin.Core.CommandPattern;
using Bellelin.Core.Commands;
using Bellelin.Core.Observer;
using Bellelin.Core.Providers.TaskBased;
using Bellelin.TV.Application.Commands;
using Bellelin.TV.Core;
using Bellelin.TV.DomainModel;
using Bellelin.TV.DomainModelServices;
using DrabeTec.Droid.Data;
using DrabeTec.Droid.Extensions;
using DrabeTec.Droid.Mappers;
using DrabeTec.Droid.Models.Extended;
using DrabeTec.Droid.Services.Navigation;
using DrabeTec.Host.Common.Converters;
using DrabeTec.Droid.Converters;
using DrabeTec.Host.Common.Services.ParentalControl.Interfaces;
using DrabeTec.Droid.Util;
using DrabeTec.Host.Common.Services.Reporting.Interfaces;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Reactive.Disposables;
using System.Threading.Tasks;
using System.Threading;
using DrabeTec.Droid.Enums;
using ChannelEntity = Bellelin.TV.DomainModel.IChannel;
using AiringEntity = Bellelin.TV.DomainModel.IAiring;
using RecordingEntity = Bellelin.TV.DomainModel.IRecording;

namespace DrabeTec.Droid.ViewModels
{
  /// <summary>
  /// Registers itself for application-wide activity lifecycle callbacks, so channel listening can
  /// follow the host activity stopping and resuming.
  /// </summary>
  public class EpgViewModelImpl : EpgViewModel, Application.IActivityLifecycleCallbacks
  {
    /// <summary>
    /// Screen name passed to every error report so logged failures are attributed to the guide.
    /// </summary>
    private const string _ScreenName = "EPG";

    /// <summary>
    /// All channels from the last successful EPG window, including unsubscribed ones. Airing
    /// requests and property listeners work off this list, and it stays null until the first load
    /// succeeds.
    /// </summary>
    private ICollection<ChannelEntity> _ChannelsList;

    private readonly MutableLiveData _Channels = new MutableLiveData();

    private readonly MutableLiveData _Dates = new MutableLiveData();

    /// <summary>
    /// One entry per subscribed channel, keyed by channel id. Existing entries are kept across
    /// reloads, so airings and loading state already held for a channel survive.
    /// </summary>
    private readonly ConcurrentDictionary<string, ChannelWithAirings> _ChannelsWithAiringsDictionary =
        new ConcurrentDictionary<string, ChannelWithAirings>();

    private readonly IGetEPGWindowCommand _GetEpgWindowCommand;

    private readonly IContextualCommand<GetAiringsParameters, IObservable<IDomainModelResult<ICollection<AiringEntity>>>> _GetAiringsCommand;

    private readonly IExecutionCapable<GetAiringsParameters> _GetAiringsExecutionCapable;

    private readonly IAiringsCache _AiringsCache;

    private readonly IDomainChannelToEpgChannelConverter _ChannelConverter;

    private readonly ILazyLoadingAwareConverter<AiringEntity, Task<EpgAiring>> _AiringConverter;

    private readonly IExceptionReportingService _ExceptionReportingService;

    private readonly MutableLiveData _ParentalControlSuccessfullyUnlocked = new MutableLiveData();

    private readonly MutableLiveData _ParentalBlockActive = new MutableLiveData();

    /// <summary>
    /// Collects every airing subscription so OnCleared can dispose them together.
    /// </summary>
    private readonly CompositeDisposable _AiringSubscriptions = new CompositeDisposable();

    /// <summary>
    /// Whether the guide is shown. It is set in the constructor and by OnHiddenChanged, and the
    /// activity callbacks check it so a hidden guide neither refreshes nor starts listening on
    /// resume.
    /// </summary>
    private bool _IsActive;

    /// <summary>
    /// Last refresh started. OnHiddenChanged and OnActivityResumed start a new one only when this
    /// is null or completed.
    /// </summary>
    private Task _RefreshActiveChannelsAsyncTask;

    private readonly IValueProvider<EnvironmentType> _ReadOnlyEnvironmentProvider;
        
    protected virtual INavigationService NavigationService { get; }

    protected virtual IRecordingService RecordingService { get; }

    protected virtual IParentalControlManagingService ParentalControlManagingService { get; }

    public EpgViewModelImpl(
        IGetEPGWindowCommand getEpgWindowCommand,
        IContextualCommand<GetAiringsParameters, IObservable<IDomainModelResult<ICollection<AiringEntity>>>> getAiringsCommand,
        IExecutionCapable<GetAiringsParameters> getAiringsExecutionCapable,
        IAiringsCache airingsCache,
        IDomainChannelToEpgChannelConverter channelConverter,
        ILazyLoadingAwareConverter<AiringEntity, Task<EpgAiring>> airingConverter,
        IParentalControlManagingService parentalControlManagingService,
        IExceptionReportingService exceptionReportingService,
        IValueProvider<EnvironmentType> readOnlyEnvironmentProvider,
        INavigationService navigationService,
        IRecordingService recordingService)
    {
      // Every dependency is required; a null one fails construction at once.
      _GetEpgWindowCommand = getEpgWindowCommand ?? throw new ArgumentNullException(nameof(getEpgWindowCommand));
      _GetAiringsCommand = getAiringsCommand ?? throw new ArgumentNullException(nameof(getAiringsCommand));
      _GetAiringsExecutionCapable = getAiringsExecutionCapable ?? throw new ArgumentNullException(nameof(getAiringsCommand));
      _AiringsCache = airingsCache ?? throw new ArgumentNullException(nameof(airingsCache));
      _ChannelConverter = channelConverter ?? throw new ArgumentNullException(nameof(channelConverter));
      _AiringConverter = airingConverter ?? throw new ArgumentNullException(nameof(airingConverter));
      ParentalControlManagingService = parentalControlManagingService ?? throw new ArgumentNullException(nameof(parentalControlManagingService));
      _ExceptionReportingService = exceptionReportingService ?? throw new ArgumentNullException(nameof(exceptionReportingService));
      NavigationService = navigationService ?? throw new ArgumentNullException(nameof(navigationService));
      _ReadOnlyEnvironmentProvider = readOnlyEnvironmentProvider ?? throw new ArgumentNullException(nameof(readOnlyEnvironmentProvider));
      RecordingService = recordingService ?? throw new ArgumentNullException(nameof(recordingService));

      // Paired with the unsubscribe in OnCleared, so the service's event no longer references this
      // view model after it is cleared.
      SubscribeEvent();

      // Both traces start here. The channels trace stops after the EPG window loads, and the
      // airings trace stops each time an airing load completes.
      DrabeTecAndroidApplication.Instance.PerformanceTracker.StartTrace(PerformanceTrace.TvGuideChannelsLoaded);
      DrabeTecAndroidApplication.Instance.PerformanceTracker.StartTrace(PerformanceTrace.TvGuideAiringsLoaded);
      DrabeTecAndroidApplication.Instance.RegisterActivityLifecycleCallbacks(this);

      // The guide counts as visible from construction until OnHiddenChanged says otherwise.
      _IsActive = true;
    }

    private void UnsubscribeEvent()
    {
      ParentalControlManagingService.NotifyParentalControlChanged -= NotifyParentalControlChanged;
    }

    private void SubscribeEvent()
    {
      ParentalControlManagingService.NotifyParentalControlChanged += NotifyParentalControlChanged;
    }

    #region Channel LiveData

    public override LiveData Channels()
    {
      return _Channels;
    }

    #endregion

    public override LiveData Dates()
    {
      return _Dates;
    }

    #region Parental control

    public override LiveData ParentalControlActive()
    {
      return _ParentalBlockActive;
    }

    public override LiveData ParentalBlockSuccessfullyUnlocked => _ParentalControlSuccessfullyUnlocked;

    /// <summary>
    /// Not awaited. The answer reaches observers of ParentalControlActive through PostValue, which
    /// can be called from whatever thread ConfigureAwait(false) resumes on.
    /// </summary>
    public override void CheckParentalControlActive()
    {
      CheckParentalControlActiveAsync();
    }

    private async Task CheckParentalControlActiveAsync()
    {
      bool parentalControlActive = await ParentalControlManagingService.IsParentalControlEnabledLocally().ConfigureAwait(false);
      _ParentalBlockActive.PostValue(parentalControlActive);
    }

    public override void UnlockParentalBlock(string pin)
    {
      UnlockParentalBlockAsync(pin);
    }

    /// <summary>
    /// Posts whether the PIN disabled parental control for now, so observers of
    /// ParentalBlockSuccessfullyUnlocked receive true or false.
    /// </summary>
    private async Task UnlockParentalBlockAsync(string pin)
    {
      bool parentalControlDisabled = await ParentalControlManagingService.DisableParentalControlTemporarilyIfNeeded(pin).ConfigureAwait(false);
      _ParentalControlSuccessfullyUnlocked.PostValue(parentalControlDisabled);
    }

    /// <summary>
    /// The event's value is ignored; any change triggers a full refresh of all cached channels.
    /// </summary>
    private void NotifyParentalControlChanged(object sender, bool e)
    {
      _RefreshActiveChannelsAsyncTask = RefreshActiveChannelsAsync();
    }

    #endregion

    /// <summary>
    /// Detaches the handler from every listed channel on a background thread. Does nothing before
    /// the first channel load.
    /// </summary>
    private void StopListeningForChannelUpdates()
    {
      if (_ChannelsList is null) return;
      ThreadExtensions.RunOnBackgroundThread(() =>
      {
        foreach (var channel in _ChannelsList)
        {
          if (channel is null) continue;
          channel.PropertyChanged -= HandlePropertyChangedEvent;
        }
      });
    }

    private void StartListeningForChannelUpdates()
    {
      if (_ChannelsList is null) return;
      ThreadExtensions.RunOnBackgroundThread(() =>
      {
        foreach (var channel in _ChannelsList)
        {
          if (channel is null) continue;
          // Removing before adding keeps a single subscription per channel, even when unhide and
          // resume both call this or the load already attached the handler.
          channel.PropertyChanged -= HandlePropertyChangedEvent;
          channel.PropertyChanged += HandlePropertyChangedEvent;
        }
      });
    }

    private void HandlePropertyChangedEvent(
        object sender,
        PropertyChangedEventArgs eventArgs)
    {
      // Only a channel's CurrentAiring change is handled; other properties and non-channel senders
      // are ignored.
      if (!(sender is ChannelEntity channel && eventArgs.PropertyName == nameof(channel.CurrentAiring)))
        return;
      var selectedCalendar = SelectedDate().Value as Java.Util.Calendar;
      // With no selected date this becomes 0, the epoch, which is not today, so the event is
      // dropped.
      var selectedDateMilli = selectedCalendar?.TimeInMillis ?? 0L;
      // The live flag only matters for today's grid; cached airings of other days are left as they
      // are.
      if (!DateUtils.IsToday(selectedDateMilli))
        return;
      if (!_ChannelsWithAiringsDictionary.TryGetValue(channel.Id, out var cachedChannel))
        return;
      // Marks only the airing whose id matches the channel's new current airing as live and clears
      // all others. For example, airings A, B and C with current B give false, true, false. A null
      // current airing clears them all.
      if (cachedChannel.Airings != null)
        foreach (var airing in cachedChannel.Airings)
          airing.Live = channel.CurrentAiring?.Id?.Equals(airing.Id) ?? false;
      PostChannelsWithAirings(channel.Id, cachedChannel);
    }

    public override ChannelWithAirings GetChannelWithAirings(string id)
    {
      // Returns null for an unknown id rather than throwing.
      return _ChannelsWithAiringsDictionary.GetValueOrDefault(id);
    }

    /// <summary>
    /// Calls Clear on every cached channel while keeping the dictionary entries, so the ids stay
    /// known for later loads.
    /// </summary>
    protected override void ClearCache()
    {
      foreach (var channelWithAirings in _ChannelsWithAiringsDictionary.Values)
      {
        channelWithAirings.Clear();
      }
    }

    protected override void RefreshActiveChannels()
    {
      _RefreshActiveChannelsAsyncTask = RefreshActiveChannelsAsync();
    }

    /// <summary>
    /// Works in three passes over all cached channels: recording flags, then interactive-player
    /// flags for the current environment, then one repost per channel. Each pass awaits all
    /// channels before the next begins, so posted values carry both flags. Channels whose airings
    /// are still null yield completed tasks.
    /// </summary>
    protected virtual async Task RefreshActiveChannelsAsync()
    {
      var recordingFlagTasks = _ChannelsWithAiringsDictionary.Values.Select(cwa => AddRecordFlagToAiring(cwa?.Airings)).ToList();
      // The count check skips Task.WhenAll when nothing is cached.
      if (recordingFlagTasks.Count > 0) await Task.WhenAll(recordingFlagTasks).ConfigureAwait(false);
      var environmentType = await _ReadOnlyEnvironmentProvider.GetValue().ConfigureAwait(false);
      var environmentTypeTasks =
        _ChannelsWithAiringsDictionary.Values.Select(cwa => AddInteractivePlayerFlagToAiring(cwa?.Airings, environmentType)).ToList();
      if (environmentTypeTasks.Count > 0) await Task.WhenAll(environmentTypeTasks).ConfigureAwait(false);

      foreach (var id in _ChannelsWithAiringsDictionary.Keys)
      {
        // Channels without a MutableLiveData in the base class's map are skipped.
        var channelLiveData = ChannelsWithAiringsLiveData[id] as MutableLiveData;
        if (channelLiveData is null) continue;
        var channelWithAirings = _ChannelsWithAiringsDictionary.GetValueOrDefault(id);
        channelLiveData.PostValue(channelWithAirings);
        // Only channels that some view observes ask for a new airing load.
        if (channelLiveData.HasObservers) TryLoadAiringsByChannelId(id);
      }
    }

    protected override void LoadAiringsByChannelId(ChannelWithAirings channelWithAirings)
    {
      LoadAirings(channelWithAirings);
    }

    /// <summary>
    /// Runs on a thread pool thread. It builds a one-channel request covering the whole selected
    /// day, executes the airings command and subscribes. Chunks are collected, and on completion
    /// they are sorted by start, converted, cached and posted. Failure paths clear Loading, set
    /// Error and post, provided the date is still selected.
    /// </summary>
    private void LoadAirings(ChannelWithAirings channelWithAirings)
    {
      ThreadPool.QueueUserWorkItem(o =>
      {
        var channelId = channelWithAirings?.Channel?.Id;
        // The selected date is captured once. Later checks compare against it, so results are
        // dropped after the user picks another day.
        var loadingDate = (SelectedDate().Value as Java.Util.Calendar).ToDateTime();
        IList<ChannelEntity> channelList = new List<ChannelEntity>();
        // The request is built for a single channel. The channel is looked up by id in the full
        // channel list; one no longer listed leaves the list empty, so the command cannot run.
        var channel = _ChannelsList?.Where(c => c.Id == channelId).FirstOrDefault();
        if (channel != null) channelList.Add(channel);
        var parameters = ConstructGetAiringsParameters(channelList, loadingDate);

        // When the command refuses, the channel gets a generic error right away, without the date
        // check used on the other paths.
        if (!_GetAiringsExecutionCapable.CanExecute(parameters))
        {
          _ExceptionReportingService.LogCantExecute(_ScreenName, "GetAirings");
          channelWithAirings.Loading = Java.Lang.Boolean.False;
          channelWithAirings.Error = ErrorType.Generic;
          PostChannelsWithAirings(channelId, channelWithAirings);
          return;
        }

        try
        {
          // execute command to get airings and subscribe to the result:
          var airingObservable = _GetAiringsCommand.Execute(parameters);

          if (airingObservable is not null)
          {
            IObservable<IDomainModelResult<ICollection<AiringEntity>>> observable = airingObservable;

            // Chunks are gathered in a concurrent bag, whose enumeration order is not arrival
            // order; this is why the airings are sorted by start afterwards.
            var airingsBag = new ConcurrentBag<AiringEntity>();

            void InnerHandleNext(IDomainModelResult<ICollection<AiringEntity>> airingsChunk)
            {
              if (!airingsChunk.IsSuccessful || airingsChunk.Result is null)
                return;
              foreach (var airing in airingsChunk.Result)
              {
                if (airing is null) continue;
                // do not post to LiveData yet because we will probably receive more chunks
                airingsBag?.Add(airing);
              }
            }

            // Declared async void to fit the observer's completion callback. Exceptions cannot
            // reach a caller from here, so the try routes them to InnerHandleError.
            async void InnerHandleCompletion()
            {
              try
              {
                // If the user switched days meanwhile, the collected airings are discarded without
                // caching or posting.
                if (!IsDateStillValid(loadingDate))
                  return;
                var airingsList = airingsBag.ToList();
                airingsList = airingsList?.OrderBy(airing => airing.Start).ToList();
                var airingsArray = await ConvertAirings(airingsList).ConfigureAwait(false);
                // The converted array is expected to hold one entry per collected airing. On a
                // mismatch this is logged and conversion runs again on a fresh copy of the bag.
                if (airingsBag.Count != airingsArray.Length)
                {
                  _ExceptionReportingService.LogCantExecute(_ScreenName, "HandleAndPostAirings");
                  airingsArray = await ConvertAirings(airingsBag.ToList()).ConfigureAwait(false);
                }
                // Adding the airings to the shared cache lets AiringClicked find them by id later.
                _AiringsCache.AddAirings(airingsList);
                channelWithAirings.Loading = Java.Lang.Boolean.False;
                channelWithAirings.Airings = airingsArray;
                // The first post carries no recording or interactive flags, so the grid can show
                // before those lookups finish.
                PostChannelsWithAirings(channelId, channelWithAirings);
                DrabeTecAndroidApplication.Instance.PerformanceTracker.StopTrace(PerformanceTrace.TvGuideAiringsLoaded);

                // With the remote-config switch on, a second pass adds recording and
                // interactive-player flags and reposts the same channel.
                if (FirebaseRemoteConfig.Instance.IsInteractivePlayerEnabled())
                {
                  await AddRecordFlagToAiring(airingsArray).ConfigureAwait(false);
                  var environmentType = await _ReadOnlyEnvironmentProvider.GetValue().ConfigureAwait(false);
                  await AddInteractivePlayerFlagToAiring(airingsArray, environmentType).ConfigureAwait(false);
                  channelWithAirings.Airings = airingsArray;
                  PostChannelsWithAirings(channelId, channelWithAirings);
                }
              }
              catch (Exception completionException)
              {
                InnerHandleError(completionException);
              }
            }

            // Every error is reported, but the channel is updated only when its date is still
            // selected.
            void InnerHandleError(Exception error)
            {
              if (IsDateStillValid(loadingDate))
              {
                channelWithAirings.Loading = Java.Lang.Boolean.False;
                channelWithAirings.Error = ExceptionMapper.Map(error);
                PostChannelsWithAirings(channelId, channelWithAirings);
              }
              _ExceptionReportingService.LogException(error, _ScreenName, "GetAiringsObservable");
            }

            // The subscription is kept in the composite so OnCleared disposes it along with the
            // others.
            _AiringSubscriptions.Add(
                observable?.Subscribe(
                    new Observer<IDomainModelResult<ICollection<AiringEntity>>>(
                        InnerHandleNext,
                        InnerHandleCompletion,
                        InnerHandleError)
                )
            );
          }
          else
          {
            if (IsDateStillValid(loadingDate))
            {
              channelWithAirings.Loading = Java.Lang.Boolean.False;
              channelWithAirings.Error = ErrorType.Generic;
              PostChannelsWithAirings(channelId, channelWithAirings);
            }

            // The channel is already marked at this point. The throw passes control to the catch
            // below, which maps the exception, marks the channel again and logs it.
            throw new Exception("getAiringsCommands returned null");
          }
        }
        catch (Exception exception)
        {
          if (IsDateStillValid(loadingDate))
          {
            channelWithAirings.Loading = Java.Lang.Boolean.False;
            channelWithAirings.Error = ExceptionMapper.Map(exception);
            PostChannelsWithAirings(channelId, channelWithAirings);
          }

          _ExceptionReportingService.LogException(exception, _ScreenName, "GetAirings");
        }
      });
    }

    /// <summary>
    /// True only when the given date equals the currently selected date after the same conversion.
    /// For example, a load started for Monday is ignored once Tuesday is selected.
    /// </summary>
    private bool IsDateStillValid(System.DateTime dateTime)
    {
      // Only post values for dates which are still selected
      var selectedCalendar = SelectedDate().Value as Java.Util.Calendar;
      var selectedDate = selectedCalendar.ToDateTime();
      var isDateStillValid = dateTime == selectedDate;
      return isDateStillValid;
    }

    public override void ReloadEpgWindow()
    {
      LoadEpgWindowAsync();
    }

    /// <summary>
    /// Sets the selected date to the current calendar when none is set. It then fetches all
    /// channels, converts only the subscribed ones, adds new ones to the dictionary, and posts the
    /// channels and the window's dates. A refused command, an unsuccessful result or an exception
    /// each show a full-screen error instead.
    /// </summary>
    private async Task LoadEpgWindowAsync()
    {
      if (SelectedDate().Value is null)
        SetSelectedDate(TimeUtils.CalendarInstance);
      if (!_GetEpgWindowCommand.CanExecute())
      {
        _ExceptionReportingService.LogCantExecute(_ScreenName, "GetEpgWindow");
        HandleFullScreenError(ErrorType.Generic);
        return;
      }
      try
      {
        var response = await _GetEpgWindowCommand.Execute().ConfigureAwait(false);
        var result = response?.Result;
        if (result?.IsSuccessful == true)
        {
          _ChannelsList = result.Result;
          // Listening for CurrentAiring changes starts as soon as the channels arrive.
          _ChannelsList?.ForEach(channel =>
            channel.PropertyChanged += HandlePropertyChangedEvent);
          // Conversion runs on a worker thread. Channels whose IsUserTVSubscribedChannel is false
          // or null are left out of the grid.
          var convertedChannels = await Task.Run(() =>
            _ChannelsList
                .Where(x => x.IsUserTVSubscribedChannel == true)
                .Select(ch => _ChannelConverter.Convert(ch))
                .ToArray())
                .ConfigureAwait(false);
          convertedChannels?.ForEach(convertedChannel =>
          {
            // Existing entries are kept, so a reload does not drop airings already loaded for a
            // channel.
            if (!_ChannelsWithAiringsDictionary.ContainsKey(convertedChannel.Id))
            {
              var channelCache = new ChannelWithAirings(convertedChannel);
              _ChannelsWithAiringsDictionary.AddOrUpdate(
                  convertedChannel.Id,
                  channelCache,
                  (key, oldValue) => channelCache);
            }
          });
          PostChannels(convertedChannels != null ? new Java.Util.ArrayList(convertedChannels) : null);

          DrabeTecAndroidApplication.Instance.PerformanceTracker.StopTrace(PerformanceTrace.TvGuideChannelsLoaded);
          // The window's time span supplies the list of selectable dates.
          var dates = response?.TimeWindow?.GetBetweenCalendars();
          PostDates(dates != null ? new Java.Util.ArrayList(dates) : null);
        }
        else
        {
          _ExceptionReportingService.LogCcError(result?.Error, _ScreenName, "GetEpgWindow");
          HandleFullScreenError(ErrorMapper.Map(result?.Error));
        }
      }
      catch (Exception exception)
      {
        _ExceptionReportingService.LogException(exception, _ScreenName, "GetEpgWindow");
        HandleFullScreenError(ExceptionMapper.Map(exception));
      }
    }

    /// <summary>
    /// Covers the whole calendar day of the given date, from StartOfDay to EndOfDay.
    /// </summary>
    private GetAiringsParameters ConstructGetAiringsParameters(ICollection<ChannelEntity> channels, System.DateTime date)
    {
      var dayStart = date.StartOfDay();
      var dayEnd = date.EndOfDay();
      var range = new DateTimeRange(dayStart, dayEnd);
      var parameters = new GetAiringsParameters
      {
        Channels = channels,
        DateTimeRange = range
      };
      return parameters;
    }

    protected virtual void PostChannelsWithAirings(string channelId, ChannelWithAirings channelWithAirings)
    {
      // Posts only when the base class holds a MutableLiveData for that id; otherwise the value is
      // dropped.
      if (ChannelsWithAiringsLiveData[channelId] is MutableLiveData liveData)
        liveData.PostValue(channelWithAirings);
    }

    protected virtual void PostDates(Java.Util.ArrayList dates)
    {
      _Dates.PostValue(dates);
    }

    protected virtual void PostChannels(Java.Util.ArrayList channels)
    {
      _Channels.PostValue(channels);
    }

    protected virtual Java.Util.ArrayList GetChannels()
    {
      return _Channels.Value as Java.Util.ArrayList;
    }

    protected virtual void HandleFullScreenError(ErrorType errorType)
    {
      ShowFullScreenError(errorType);
    }

    /// <summary>
    /// Each airing is cast to ExtendedEpgAiring, its flag is set asynchronously, and all tasks are
    /// awaited together. A null or empty sequence gives a completed task.
    /// </summary>
    private Task AddInteractivePlayerFlagToAiring(IEnumerable<EpgAiring> airings, EnvironmentType environmentType)
    {
      var environmentTypeTasks =
        airings?.Select(
            airing =>
            {
              return
                ((ExtendedEpgAiring)airing)?.SetInteractivePlayerSupport(environmentType);
            }).ToList();
      return environmentTypeTasks?.Count > 0 ? Task.WhenAll(environmentTypeTasks) : Task.CompletedTask;
    }

    private Task AddRecordFlagToAiring(IEnumerable<EpgAiring> airings)
    {
      var recordingFlagTasks =
        airings?.Select(
            airing => AddRecordFlagToAiring(airing))
            .ToList();
      return recordingFlagTasks?.Count > 0 ? Task.WhenAll(recordingFlagTasks) : Task.CompletedTask;
    }

    /// <summary>
    /// Uses the first recording found for the airing. Recording means it is recording now, Recorded
    /// means it has finished, and no recording clears both. On an unsuccessful lookup the flags
    /// stay as they were.
    /// </summary>
    private async Task AddRecordFlagToAiring(EpgAiring airing)
    {
      var result = await RecordingService.GetRecordingsByAiringId(airing.Id).ConfigureAwait(false);
      if (result.IsSuccessful)
      {
        var recording = result.Result?.FirstOrDefault();
        airing.Recording = recording?.IsRecordingNow ?? false;
        airing.Recorded = recording?.IsRecordingFinished ?? false;
      }
    }

    /// <summary>
    /// Sorts by start, then converts all airings concurrently. Task.WhenAll returns results in
    /// input order, so the array stays sorted.
    /// </summary>
    private async Task<EpgAiring[]> ConvertAirings(List<AiringEntity> airingsList)
    {
      airingsList = airingsList?.OrderBy(airing => airing.Start).ToList();
      var airingsArray = await Task.WhenAll(
              airingsList
                  .Select(a =>
                     _AiringConverter.Convert(a)
                  ).ToList()).ConfigureAwait(false);
      return airingsArray;
    }

    /// <summary>
    /// Releases what is tied to the application's lifetime: the parental control event, the
    /// lifecycle callback registration and all airing subscriptions.
    /// </summary>
    protected override void OnCleared()
    {
      base.OnCleared();

      UnsubscribeEvent();
      DrabeTecAndroidApplication.Instance.UnregisterActivityLifecycleCallbacks(this);
      if (!_AiringSubscriptions.IsDisposed)
        _AiringSubscriptions.Dispose();
    }

    /// <summary>
    /// An airing that is on now opens the player on its channel; anything else, including an id
    /// missing from the cache, opens the airing itself.
    /// </summary>
    public override void AiringClicked(string airingId)
    {
      var airing = _AiringsCache?.GetAiring(airingId);
      if (airing is not null && airing.IsAiringNow)
        NavigationService.StartActivityPlayer(airing.Channel.Id, PlayerDataType.Channel);
      else
        NavigationService.StartActivityPlayer(airingId, PlayerDataType.Airing);
    }

    /// <summary>
    /// Hiding stops channel listening and marks the guide inactive. Showing starts a refresh unless
    /// one is running, resumes listening and marks the guide active.
    /// </summary>
    protected override void OnHiddenChanged(Java.Lang.Boolean isHidden)
    {
      if (isHidden == Java.Lang.Boolean.True)
      {
        StopListeningForChannelUpdates();
        _IsActive = false;
      }
      else
      {
        if (_RefreshActiveChannelsAsyncTask == null || _RefreshActiveChannelsAsyncTask.IsCompleted)
        {
          ThreadExtensions.RunOnBackgroundThread(() =>
          {
            _RefreshActiveChannelsAsyncTask = RefreshActiveChannelsAsync();
          });
        }
        StartListeningForChannelUpdates();
        _IsActive = true;
      }
    }

    public void OnActivityCreated(Activity activity, Bundle savedInstanceState)
    {
    }

    public void OnActivityDestroyed(Activity activity)
    {
    }

    public void OnActivityPaused(Activity activity)
    {
    }

    /// <summary>
    /// Only the bottom navigation activity matters here, and only while the guide is shown. Its
    /// resume refreshes and resumes listening, the same as unhiding does.
    /// </summary>
    public void OnActivityResumed(Activity activity)
    {
      if (!_IsActive) return;
      if (activity is BottomNavigationActivity)
      {
        if (_RefreshActiveChannelsAsyncTask == null || _RefreshActiveChannelsAsyncTask.IsCompleted)
        {
          ThreadExtensions.RunOnBackgroundThread(() =>
          {
            _RefreshActiveChannelsAsyncTask = RefreshActiveChannelsAsync();
          });
        }
        StartListeningForChannelUpdates();
      }
    }

    public void OnActivitySaveInstanceState(Activity activity, Bundle outState)
    {
    }

    public void OnActivityStarted(Activity activity)
    {
    }

    /// <summary>
    /// Stopping that activity detaches the channel listeners but leaves _IsActive set, so the next
    /// resume reattaches them.
    /// </summary>
    public void OnActivityStopped(Activity activity)
    {
      if (!_IsActive) return;
      if (activity is BottomNavigationActivity)
      {
        StopListeningForChannelUpdates();
      }
    }
  }
}
