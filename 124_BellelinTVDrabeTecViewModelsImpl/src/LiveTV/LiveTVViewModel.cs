using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Bellelin.Core.DecoratorPattern;
using Bellelin.Core.Providers.TaskBased;
using Bellelin.Core.TaskBased;
using Bellelin.Core.Threading;
using Bellelin.TV.DataModel;
using Bellelin.TV.DomainModel;
using Bellelin.TV.DomainModelServices;
using Bellelin.TV.DomainModelServices.ParentalControl.ParentalControlStatus;
using Bellelin.TV.DrabeTec.ViewModels.API;
using Bellelin.TV.DrabeTec.ViewModels.API.Error;
using Bellelin.TV.DrabeTec.ViewModels.API.LiveTV;
using Bellelin.TV.Services.ChannelService;
using IAccount = Bellelin.TV.DomainModel.IAccount;
using IAiringService = Bellelin.TV.DomainModelServices.TaskBased.IAiringService;
using IChannel = Bellelin.TV.DrabeTec.ViewModels.API.IChannel;
using IProgram = Bellelin.TV.DrabeTec.ViewModels.API.IProgram;

namespace Bellelin.TV.DrabeTec.ViewModels.Implementation.LiveTV
{
    /// <summary>
    /// Lists the subscriber's broadcast-enabled channels in their own numbering order with what is
    /// on now, counts the live programmes per category and shows only the channels whose live
    /// programme falls in the selected category (all channels for Undefined). The live broadcasts
    /// are refreshed on every tick of the interval clock.
    /// </summary>
    public class LiveTVViewModel : BaseLiveTVViewModel, IDisposable
    {
        // Data Model & Domain Model Channel services
        private readonly Bellelin.TV.Services.ChannelService.IChannelService _DataModelChannelService;
        private readonly Bellelin.TV.DomainModelServices.IChannelService _DomainModelChannelService;
        private readonly IValueProvider<Bellelin.TV.DomainModel.IUser> _UserProvider;
        private readonly IReadOnlyAccountProvider _ReadOnlyAccountProvider;
        private readonly IRecordingService _RecordingService;
        private readonly ISeriesDetailService _SeriesDetailService;
        private readonly IParentalControlService _ParentalControlService;
        private readonly IValueProvider<IParentalControlStatus> _ParentalControlStatusProvider;
        private readonly IAiringService _AiringService;
        private readonly IntervalClock _IntervalClock;
        private readonly ISubscriptionService _SubscriptionService;
        private IParentalControlStatus _ParentalControlStatus;

        /// <summary>
        /// Every loaded channel, in display order; Channels shows the part that fits SelectedFilter.
        /// </summary>
        private IReadOnlyList<Channel> _AllChannels = new List<Channel>();
        private readonly IReadOnlyList<CategoryFilter> _CategoryFilters;
        protected readonly ObservableCollection<IError> MutableErrors;

        public LiveTVViewModel(
            Bellelin.TV.Services.ChannelService.IChannelService dataModelChannelService,
            Bellelin.TV.DomainModelServices.IChannelService domainModelChannelService,
            IValueProvider<Bellelin.TV.DomainModel.IUser> userProvider,
            IReadOnlyAccountProvider readOnlyAccountProvider,
            IRecordingService recordingService,
            ISeriesDetailService seriesDetailService,
            IParentalControlService parentalControlService,
            IValueProvider<IParentalControlStatus> parentalControlStatusProvider,
            IAiringService airingService,
            IntervalClock intervalClock,
            ISubscriptionService subscriptionService)
        {
            _DataModelChannelService = dataModelChannelService ?? throw new ArgumentNullException(nameof(dataModelChannelService));
            _DomainModelChannelService = domainModelChannelService ?? throw new ArgumentNullException(nameof(domainModelChannelService));
            _UserProvider = userProvider ?? throw new ArgumentNullException(nameof(userProvider));
            _ReadOnlyAccountProvider = readOnlyAccountProvider ?? throw new ArgumentNullException(nameof(readOnlyAccountProvider));
            _RecordingService = recordingService ?? throw new ArgumentNullException(nameof(recordingService));
            _SeriesDetailService = seriesDetailService ?? throw new ArgumentNullException(nameof(seriesDetailService));
            _ParentalControlService = parentalControlService ?? throw new ArgumentNullException(nameof(parentalControlService));
            _ParentalControlStatusProvider = parentalControlStatusProvider ?? throw new ArgumentNullException(nameof(parentalControlStatusProvider));
            _AiringService = airingService ?? throw new ArgumentNullException(nameof(airingService));
            _IntervalClock = intervalClock ?? throw new ArgumentNullException(nameof(intervalClock));
            _SubscriptionService = subscriptionService ?? throw new ArgumentNullException(nameof(subscriptionService));

            MutableErrors = new ObservableCollection<IError>();
            Errors = new ReadOnlyObservableCollection<IError>(MutableErrors);
            Channels = new ReadOnlyObservableCollection<IChannel>(new ObservableCollection<IChannel>());

            // One filter per real category; Undefined stands for "no filter" and gets none.
            _CategoryFilters = CategoryFilterType.Values
                .Where(category => category != CategoryFilterType.Undefined)
                .Select(category => new CategoryFilter(category))
                .ToList();
            Categories = new ReadOnlyObservableCollection<ICategoryFilter>(new ObservableCollection<ICategoryFilter>(_CategoryFilters));
            SelectedFilter = CategoryFilterType.Undefined;

            PropertyChanged += ThisPropertyChanged;
            _IntervalClock.IntervalElapsed += IntervalClockOnIntervalElapsed;

            // Not awaited, so the constructor returns before the status is known.
            _ = GetParentalControlStatusAndStartListeningForChanges();
        }

        protected override async Task LoadData(CancellationToken? token = null)
        {
            // Reset in finally, so the flag clears even when loading fails.
            IsLoadingChannels = true;
            try
            {
                var channels = await DetermineChannels(token).ConfigureAwait(false);
                if (channels == null)
                    return;

                _AllChannels = channels;
                await ContextualizeChannels(channels, token).ConfigureAwait(false);
                UpdateCategoriesAndChannels();
            }
            catch (Exception e)
            {
                AddError("LoadData_failed", e);
            }
            finally
            {
                IsLoadingChannels = false;
            }
        }

        private async Task<IReadOnlyList<Channel>> DetermineChannels(CancellationToken? token)
        {
            try
            {
                var user = await _UserProvider.GetValue(token).ConfigureAwait(false);
                var realUser = (user as IDecorator<Bellelin.TV.DataModel.IUser>)?.DecoratedObject;

                // Started without awaiting, so the numbering request runs while the account and
                // channels load.
                var channelNumbers = GetChannelNumbers(realUser);

                var account = await _ReadOnlyAccountProvider.GetActiveAccount().ConfigureAwait(false);

                var domainModelChannels = await GetUserChannels(account, token).ConfigureAwait(false);
                if (domainModelChannels == null)
                {
                    AddError("DetermineChannels_failed",
                        new Exception("There are no channels available for this user."));
                    return null;
                }

                var chanNumbers = await channelNumbers.ConfigureAwait(false) ?? new List<IChannelDisplayNumber>();

                // A channel with no display number is not shown; equal display numbers keep their
                // source order.
                return domainModelChannels
                    .Where(channel => channel.IsBroadcastEnabled)
                    .Join(chanNumbers, channel => channel.Id, number => number.ChannelId,
                        (channel, number) => new { channel, number })
                    .OrderBy(a => a.number.DisplayNumber)
                    .Select(a => (Channel)new ChannelToChannelAdapter(a.channel, true))
                    .ToList();
            }
            catch (Exception e)
            {
                AddError("DetermineChannels_failed", e);
                return null;
            }
        }

        private async Task<ICollection<Bellelin.TV.DomainModel.IChannel>> GetUserChannels(IAccount account, CancellationToken? token)
        {
            var domainModelResult = await _DomainModelChannelService
                .GetUserChannels(account, ChannelContextFlag.IncludeAll, token)
                .ConfigureAwait(false);

            if (domainModelResult.Error != null)
            {
                AddError("GetChannels_failed", new Exception(domainModelResult.Error.Details));
                return null;
            }

            return domainModelResult.Result;
        }

        private async Task<ICollection<IChannelDisplayNumber>> GetChannelNumbers(Bellelin.TV.DataModel.IUser user)
        {
            try
            {
                var result = await _DataModelChannelService.GetUsersTVChannelDisplayNumbering(user).ConfigureAwait(false);
                if (result.Error != null)
                {
                    AddError("GetUsersTVChannelDisplayNumbering_failed", new Exception(result.Error.Details), ErrorType.ExceptionWarning);
                    return null;
                }
                return result.UsersTVChannelDisplayNumbers;
            }
            catch (Exception e)
            {
                AddError("GetUsersTVChannelDisplayNumbering_failed", e, ErrorType.ExceptionWarning);
                return null;
            }
        }

        /// <summary>
        /// Gives every channel its current broadcast at the clock's time, with the recording, series
        /// recording, subscription and parental control context of that broadcast.
        /// </summary>
        private async Task ContextualizeChannels(IReadOnlyList<Channel> channels, CancellationToken? token)
        {
            if (channels.Count == 0)
                return;

            var errors = MutableErrors;
            var timeContextTask = ContextRetriever.FetchTimeContext(_IntervalClock, token);
            var recordingsContextTask = ContextRetriever.FetchRecordingContext(_RecordingService, errors, token);
            var seriesDetailContextTask = ContextRetriever.FetchSeriesDetailContext(_SeriesDetailService, errors, token);
            var subscriptionContextTask = ContextRetriever.FetchSubscriptionContext(_ReadOnlyAccountProvider, _SubscriptionService, errors, token);

            var currentTime = await timeContextTask.ConfigureAwait(false);
            var currentBroadcastsTask = ContextRetriever.FetchCurrentBroadcastContext(_AiringService, channels, currentTime, errors, token);
            var currentBroadcasts = await currentBroadcastsTask.ConfigureAwait(false);

            var programs = currentBroadcasts?
                .Select(broadcast => broadcast?.Program)
                .Where(program => program != null)
                .ToList() ?? new List<IProgram>();
            var parentalControlContextTask = ContextRetriever.FetchParentalControlContexts(_ParentalControlService, programs, errors, token);

            await Contextualizer.ContextualizeChannels(channels,
                                                       AsyncToSyncAdapter.ScheduleMode.OnCallingThread,
                                                       currentBroadcastsTask,
                                                       timeContextTask,
                                                       subscriptionContextTask,
                                                       recordingsContextTask,
                                                       seriesDetailContextTask,
                                                       parentalControlContextTask,
                                                       null,
                                                       errors,
                                                       DisregardToken.None,
                                                       token).ConfigureAwait(false);
        }

        /// <summary>
        /// Recounts the live programmes per category and shows the channels of the selected one.
        /// </summary>
        private void UpdateCategoriesAndChannels()
        {
            var channels = _AllChannels;

            foreach (var filter in _CategoryFilters)
            {
                filter.Amount = (uint)channels.Count(channel => IsInCategory(channel, filter.Category));
            }

            var selectedFilter = SelectedFilter;
            Channels = new ReadOnlyObservableCollection<IChannel>(new ObservableCollection<IChannel>(
                channels.Where(channel => IsInCategory(channel, selectedFilter))));
        }

        /// <summary>
        /// Undefined takes every channel. Otherwise the category name of the live programme (or of a
        /// parent category) or one of its genres must equal the filter's value.
        /// </summary>
        private static bool IsInCategory(IChannel channel, CategoryFilterType category)
        {
            if (category == null || category == CategoryFilterType.Undefined)
                return true;

            var program = (channel?.Station as ITimeAwareStation)?.LiveBroadcast?.Program;
            if (program == null)
                return false;

            for (var programCategory = program.Category; programCategory != null; programCategory = programCategory.Parent)
            {
                if (string.Equals(programCategory.Name, category.Value, StringComparison.OrdinalIgnoreCase))
                    return true;
            }

            return program.Genres?.Any(genre => string.Equals(genre, category.Value, StringComparison.OrdinalIgnoreCase)) == true;
        }

        private void ThisPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == nameof(SelectedFilter))
                UpdateCategoriesAndChannels();
        }

        private void IntervalClockOnIntervalElapsed(object sender, DateTime e)
        {
            _ = RefreshLiveBroadcasts();
        }

        private async Task RefreshLiveBroadcasts(CancellationToken? token = null)
        {
            try
            {
                await ContextualizeChannels(_AllChannels, token).ConfigureAwait(false);
                UpdateCategoriesAndChannels();
            }
            catch (Exception e)
            {
                AddError("RefreshLiveBroadcasts_failed", e, ErrorType.ExceptionWarning);
            }
        }

        protected virtual async Task GetParentalControlStatusAndStartListeningForChanges(CancellationToken? cancellationToken = null)
        {
            StopListeningForChangesOnParentalControlStatus();

            _ParentalControlStatus = await _ParentalControlStatusProvider.GetValue(cancellationToken).ConfigureAwait(false);

            if (_ParentalControlStatus != null)
            {
                _ParentalControlStatus.PropertyChanged += ParentalControlStatusOnPropertyChanged;
                _ParentalControlStatus.ParentalControlSettingsChanged += ParentalControlSettingsChanged;
            }
        }

        protected virtual void StopListeningForChangesOnParentalControlStatus()
        {
            if (_ParentalControlStatus == null)
                return;

            _ParentalControlStatus.PropertyChanged -= ParentalControlStatusOnPropertyChanged;
            _ParentalControlStatus.ParentalControlSettingsChanged -= ParentalControlSettingsChanged;
        }

        protected virtual void ParentalControlStatusOnPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName != nameof(IParentalControlStatus.IsEnabled))
                return;

            _ = RefreshLiveBroadcasts();
        }

        protected virtual void ParentalControlSettingsChanged(object sender, EventArgs eventArgs)
        {
            _ = RefreshLiveBroadcasts();
        }

        private void AddError(string errorId, Exception e, ErrorType errorType = ErrorType.ExceptionBlocking)
        {
            // Each error carries a retry action that reruns LoadData with no cancellation token.
            MutableErrors.Add(new Bellelin.TV.DrabeTec.ViewModels.Implementation.Error.Error(
                errorId,
                errorType,
                e,
                () => _ = LoadData()));
        }

        /// <summary>
        /// Detaches from the clock and the parental control status; the collections are left as
        /// they are.
        /// </summary>
        protected virtual void Dispose()
        {
            PropertyChanged -= ThisPropertyChanged;
            _IntervalClock.IntervalElapsed -= IntervalClockOnIntervalElapsed;
            StopListeningForChangesOnParentalControlStatus();
        }

        void IDisposable.Dispose()
        {
            Dispose();
        }
    }
}
