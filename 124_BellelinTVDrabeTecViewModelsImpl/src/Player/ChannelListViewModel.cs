/*
 * Loads the active user's channels for a player channel list, keeps the broadcast-enabled ones,
 * orders them by the user's display numbering when it can be fetched, and wraps each in an adapter
 * exposed through Channels. LoadData runs DetermineChannels, which starts the numbering request,
 * awaits the account and domain channel list, and then joins the two. Failures are appended to
 * Errors, each with a callback that restarts LoadData; a numbering failure is only a warning and
 * leaves source order. The parental control status is fetched at construction, its change events
 * re-apply metadata visibility to each channel's live program, and Dispose detaches those
 * handlers.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using JetBrains.Annotations;
using Bellelin.Core.DecoratorPattern;
using Bellelin.Core.Providers.TaskBased;
using Bellelin.TV.DataModel;
using Bellelin.TV.DomainModel;
using Bellelin.TV.DomainModelServices;
using Bellelin.TV.DomainModelServices.ParentalControl.ParentalControlStatus;
using Bellelin.TV.DrabeTec.ViewModels.API;
using Bellelin.TV.DrabeTec.ViewModels.API.Error;
using Bellelin.TV.DrabeTec.ViewModels.Implementation.Error;
using Bellelin.TV.Services.ChannelService;
using IAccount = Bellelin.TV.DomainModel.IAccount;

namespace Bellelin.TV.DrabeTec.ViewModels.Implementation.Player;

public class ChannelListViewModel : BaseChannelListViewModel, IDisposable
{
    // Data Model & Domain Model Channel services
    private readonly Bellelin.TV.Services.ChannelService.IChannelService _DataModelChannelService;
    /// <summary>
    /// Two services share a name: the data-model one supplies the display numbering, and the
    /// domain-model one supplies the channel list.
    /// </summary>
    private readonly Bellelin.TV.DomainModelServices.IChannelService _DomainModelChannelService;
    private readonly IValueProvider<Bellelin.TV.DomainModel.IUser> _UserProvider;
    private readonly IReadOnlyAccountProvider _ReadOnlyAccountProvider;
    private readonly IParentalControlService _ParentalControlService;
    private readonly IValueProvider<IParentalControlStatus> _ParentalControlStatusProvider;
    /// <summary>
    /// This is the status whose events are attached. It is replaced on each call to
    /// GetParentalControlStatusAndStartListeningForChanges, which first detaches from the previous
    /// one.
    /// </summary>
    private IParentalControlStatus _ParentalControlStatus;
    /// <summary>
    /// This is the backing list behind Errors. AddError appends to it, and nothing here removes
    /// entries.
    /// </summary>
    protected readonly System.Collections.ObjectModel.ObservableCollection<IError> MutableErrors;

    public ChannelListViewModel(
        Bellelin.TV.Services.ChannelService.IChannelService dataModelChannelService,
        Bellelin.TV.DomainModelServices.IChannelService domainModelChannelService,
        IValueProvider<Bellelin.TV.DomainModel.IUser> userProvider,
        IReadOnlyAccountProvider readOnlyAccountProvider,
        IParentalControlService parentalControlService,
        IValueProvider<IParentalControlStatus> parentalControlStatusProvider)
    {
        _DataModelChannelService =
            dataModelChannelService ?? throw new ArgumentNullException(nameof(dataModelChannelService));
        _DomainModelChannelService = domainModelChannelService ??
                                     throw new ArgumentNullException(nameof(domainModelChannelService));
        _UserProvider = userProvider ?? throw new ArgumentNullException(nameof(userProvider));
        _ReadOnlyAccountProvider =
            readOnlyAccountProvider ?? throw new ArgumentNullException(nameof(readOnlyAccountProvider));
        _ParentalControlService = parentalControlService ?? throw new ArgumentNullException(nameof(parentalControlService));
        _ParentalControlStatusProvider = parentalControlStatusProvider ?? throw new ArgumentNullException(nameof(parentalControlStatusProvider));

        MutableErrors = [];
        // Channels starts as an empty wrapped collection, so it is usable before the first load
        // completes.
        Channels = new(new System.Collections.ObjectModel.ObservableCollection<Bellelin.TV.DrabeTec.ViewModels.API.IChannel>());
        Errors = new(MutableErrors);

        // The returned task is discarded, so the constructor returns before the status is fetched
        // and the handlers are attached.
        _ = GetParentalControlStatusAndStartListeningForChanges();
    }

    protected override async Task LoadData(CancellationToken? token = null)
    {
        // The finally block resets this flag whether loading succeeds or throws.
        IsLoadingChannels = true;
        try
        {
            await DetermineChannels(token).ConfigureAwait(false);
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

    private async Task DetermineChannels(CancellationToken? token)
    {
        try
        {
            var user = await _UserProvider.GetValue(token).ConfigureAwait(false);
            // The numbering service needs the data-model user, so the provider's user is unwrapped
            // through its decorator. If it is not a decorator, null is passed on.
            var realUser = (user as IDecorator<Bellelin.TV.DataModel.IUser>)?.DecoratedObject;

            // This is not awaited yet, so the numbering request runs alongside the account and
            // channel fetches. GetChannelNumbers catches its own exceptions, so awaiting it later
            // yields a value or null.
            var channelNumbers = GetChannelNumbers(realUser);

            var account = await _ReadOnlyAccountProvider.GetActiveAccount().ConfigureAwait(false);

            var domainModelChannels = await GetUserChannels(account, token).ConfigureAwait(false);

            // Null only comes from a service error that GetUserChannels already recorded, so this
            // path adds a second blocking error.
            if (domainModelChannels == null)
            {
                AddError("DetermineChannels_failed",
                    new Exception("There are no channels available for this user."));
                return;
            }

            // When numbering failed, this is null, and the channels are listed in source order
            // with only the warning already added.
            var chanNumbers = await channelNumbers.ConfigureAwait(false);

            // Join is an inner join. A channel with no numbering entry is dropped, and a channel
            // matched by two entries appears twice. For example, with channels A (id 1) and B (id
            // 2) and numbers {2→5, 1→7}, the result is B then A.
            var channels = new System.Collections.ObjectModel.ObservableCollection<Bellelin.TV.DrabeTec.ViewModels.API.IChannel>(
                chanNumbers == null
                ? domainModelChannels
                    .Where(channel => channel.IsBroadcastEnabled)
                    .Select(channel => new ChannelToChannelAdapter(channel, true))
                    .ToList<Bellelin.TV.DrabeTec.ViewModels.API.IChannel>()
                : domainModelChannels
                    .Where(channel => channel.IsBroadcastEnabled)
                    .Join(chanNumbers, channel => channel.Id, number => number.ChannelId,
                        (channel, number) => new
                        {
                            channel,
                            number
                        }
                    )
                    .OrderBy(a => a.number.DisplayNumber)
                    .Select(a => new ChannelToChannelAdapter(a.channel, true))
                    .ToList<Bellelin.TV.DrabeTec.ViewModels.API.IChannel>());

            // Assigning a new wrapper replaces the whole list at once instead of mutating the
            // existing one.
            Channels = new(channels);

            // This is not awaited, so loading finishes before metadata visibility has been applied
            // to the new channels.
            _ = AddParentalControlContextToContent(token);
        }
        catch (Exception e)
        {
            AddError("DetermineChannels_failed", e);
        }
    }

    /// <summary>
    /// A service error is recorded and becomes null. Exceptions propagate to DetermineChannels,
    /// which records them itself.
    /// </summary>
    private async Task<ICollection<Bellelin.TV.DomainModel.IChannel>> GetUserChannels(IAccount account, CancellationToken? token)
    {
        var domainModelResult =
            await
                _DomainModelChannelService.GetUserChannels(account, ChannelContextFlag.IncludeAll, token)
                    .ConfigureAwait(false);

        if (domainModelResult.Error != null)
        {
            AddError("GetChannels_failed", new Exception(domainModelResult.Error.Details));
            return null;
        }

        return domainModelResult.Result;
    }

    /// <summary>
    /// Any failure is recorded as ExceptionWarning rather than blocking, and null is returned so
    /// the caller falls back to source order.
    /// </summary>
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

    protected virtual async Task GetParentalControlStatusAndStartListeningForChanges(CancellationToken? cancellationToken = null)
    {
        // Detaching first keeps repeated calls from attaching the handlers twice. If the provider
        // returns null, no handlers remain attached.
        StopListeningForChangesOnParentalControlStatus();

        _ParentalControlStatus = await _ParentalControlStatusProvider.GetValue(cancellationToken).ConfigureAwait(false);

        if (_ParentalControlStatus != null)
        {
            _ParentalControlStatus.PropertyChanged += ParentalControlStatusOnPropertyChanged;
            _ParentalControlStatus.ParentalControlSettingsChanged += ParentalControlSettingsChanged;
        }
    }

    /// <summary>
    /// This only detaches the handlers. The field keeps its reference to the old status.
    /// </summary>
    protected virtual void StopListeningForChangesOnParentalControlStatus()
    {
        if (_ParentalControlStatus == null)
            return;

        _ParentalControlStatus.PropertyChanged -= ParentalControlStatusOnPropertyChanged;
        _ParentalControlStatus.ParentalControlSettingsChanged -= ParentalControlSettingsChanged;
    }

    protected virtual void ParentalControlStatusOnPropertyChanged(object sender, PropertyChangedEventArgs e)
    {
        // Only a change to IsEnabled triggers re-applying visibility; other property changes are
        // ignored.
        if (e.PropertyName != nameof(IParentalControlStatus.IsEnabled))
        {
            return;
        }

        _ = AddParentalControlContextToContent(CancellationToken.None);
    }

    protected virtual void ParentalControlSettingsChanged([CanBeNull] object sender, EventArgs eventArgs)
    {
        _ = AddParentalControlContextToContent(CancellationToken.None);
    }

    private Task AddParentalControlContextToContent(CancellationToken? cancellationToken)
    {
        // ToList starts one task per channel in the current Channels list before they are all
        // awaited together.
        return Task.WhenAll(Channels.Select(a => AddParentalControlContextToChannel(a, cancellationToken)).ToList());
    }

    private async Task AddParentalControlContextToChannel(Bellelin.TV.DrabeTec.ViewModels.API.IChannel channel, CancellationToken? cancellationToken)
    {
        // Only channels whose station is time-aware, with a live broadcast whose program is a
        // ProgramToProgramAdapter, are updated. Visibility is computed from the adapter's
        // ContainedItem.
        var programInfo = (channel.Station as ITimeAwareStation)?.LiveBroadcast?.Program as ProgramToProgramAdapter;
        if (programInfo != null)
        {
            var visibility = await _ParentalControlService
                .GetMetadataVisibilityForProgram(programInfo.ContainedItem, cancellationToken)
                .ConfigureAwait(false);

            (programInfo as IProgramMetadataVisibilityContextualizable)?.SetMetadataVisibility(visibility);
        }
    }

    private void AddError(string errorId, Exception e, ErrorType errorType = ErrorType.ExceptionBlocking)
    {
        // The callback starts LoadData without awaiting it, so invoking it reloads the whole list.
        MutableErrors.Add(new Bellelin.TV.DrabeTec.ViewModels.Implementation.Error.Error(
            errorId,
            errorType,
            e,
            () => _ = LoadData()
            )
        );
    }

    /// <summary>
    /// Disposal only detaches the parental control handlers. It is virtual so subclasses can add to
    /// it.
    /// </summary>
    protected virtual void Dispose()
    {
        StopListeningForChangesOnParentalControlStatus();
    }

    /// <summary>
    /// The explicit interface implementation forwards to the protected virtual Dispose.
    /// </summary>
    void IDisposable.Dispose()
    {
        Dispose();
    }
}
