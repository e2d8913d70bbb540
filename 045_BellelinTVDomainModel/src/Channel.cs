/*
 * Adapts a channel data model into the domain IChannel. Descriptive members are read through from
 * the wrapped object, and ranks, sub-type and type pass through injected converters. Per-user
 * flags such as subscriptions and display number live only here and stay null until a caller sets
 * them. The channel type is resolved lazily and cached, and a matching app in the boot
 * configuration takes precedence over the data model's own type. The current airing comes from an
 * injected command whose task is cached; CurrentAiring keeps itself fresh by listening for the
 * airing's IsAiringNow change and fetching a replacement.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;
using Bellelin.API;
using Bellelin.Core;
using Bellelin.Core.Commands;
using Bellelin.Core.Conversion;
using Bellelin.Core.Identification;
using Bellelin.TV.DataModel;
using Bellelin.TV.TVBootIntegration.Service;

namespace Bellelin.TV.DomainModel
{
   public class Channel : BaseDomainModel, IChannel, IDecoratorPattern<IChannelDataModel>
   {
      /// <summary>
      /// Shared by all GetCurrentAiring callers: while the task is still running, every caller
      /// awaits this same task instead of running the command again.
      /// </summary>
      private Task<IAiring> _CurrentAiringTask;
      private readonly object _LoadingAiringLockObject = new object();
      private bool? _IsBabyContentWarningRequired;
      private bool? _IsUserTVSubscribedChannel;
      private int? _UsersTVDisplayNumber;
      private bool? _IsUserCPDSubscribedChannel;
      private bool? _IsUserCPDNPVRSubscribedChannel;
      private bool? _IsUserCPDReplaySubscribedChannel;
      private bool? _IsUserCPDReplayPlusSubscribedChannel;
      /// <summary>
      /// Starts as TimeSpan.Zero and is never read from the data model; it only changes through the
      /// ReplayWindow setter.
      /// </summary>
      private TimeSpan _ReplayWindow;
      private IAiring _CurrentAiring;
      private readonly IChannelDataModel _DecoratedObject;
      private readonly IConverter<DataModel.IChannelType, IChannelType> _ChannelTypeToDomainModelConverter;
      private readonly IConverter<DataModel.IRank, IRank> _RankToDomainModelConverter;
      private readonly IConverter<DataModel.IChannelSubType, ChannelSubType> _ChannelSubTypeToDomainModelConverter;
      private readonly IBootConfigurationSettingsService _BootConfigurationSettingsService;
      /// <summary>
      /// Cache for GetChannelType; it stays null when neither the boot configuration nor the data
      /// model yields a type, so the lookup repeats on each call.
      /// </summary>
      private IChannelType _ChannelType;

      public Channel(IChannelDataModel decoratedObject,
                     IConverter<DataModel.IChannelType, Bellelin.TV.DomainModel.IChannelType> channelTypeToDomainModelConverter,
                     IConverter<DataModel.IRank, IRank> rankToDomainModelConverter,
                     IConverter<DataModel.IChannelSubType, ChannelSubType> channelSubTypeToDomainModelConverter,
                     ICommand<IChannel, Task<IAiring>> getCurrentAiringCommand,
                     IBootConfigurationSettingsService bootConfigurationSettingsService)
      {
         if (decoratedObject == null)
            throw new ArgumentNullException(nameof(decoratedObject));
         if (channelTypeToDomainModelConverter == null)
            throw new ArgumentNullException(nameof(channelTypeToDomainModelConverter));
         if (rankToDomainModelConverter == null)
            throw new ArgumentNullException(nameof(rankToDomainModelConverter));
         if (channelSubTypeToDomainModelConverter == null)
            throw new ArgumentNullException(nameof(channelSubTypeToDomainModelConverter));
         if (getCurrentAiringCommand == null)
            throw new ArgumentNullException(nameof(getCurrentAiringCommand));

         _DecoratedObject = decoratedObject;
         _ChannelTypeToDomainModelConverter = channelTypeToDomainModelConverter;
         _RankToDomainModelConverter = rankToDomainModelConverter;
         _ChannelSubTypeToDomainModelConverter = channelSubTypeToDomainModelConverter;
         GetCurrentAiringCommand = getCurrentAiringCommand;
         _BootConfigurationSettingsService = bootConfigurationSettingsService;

         // Only this flag is copied from the data model at construction; later changes there are
         // not seen, and setting the property does not write back.
         _IsBabyContentWarningRequired = decoratedObject.IsBabyContentWarningRequired;
      }


      #region Implementation of IDecoratorPattern<out IChannelDataModel>

      IChannelDataModel IDecoratorPattern<IChannelDataModel>.DecoratedObject => _DecoratedObject;

      #endregion

      /// <summary>
      /// The explicit cast requires the data model to implement IIdentifiable&lt;string&gt;;
      /// otherwise reading Id throws InvalidCastException.
      /// </summary>
      public override string Id => ((IIdentifiable<string>) _DecoratedObject).Id;

      public virtual bool? IsBabyContentWarningRequired
      {
         get => _IsBabyContentWarningRequired;
         set => SetProperty(ref _IsBabyContentWarningRequired, value);
      }


      #region Implementation of IChannel

      string IChannel.Name => _DecoratedObject.Name;

      string IChannel.Language => _DecoratedObject.Language;

      bool IChannel.IsBroadcastEnabled => _DecoratedObject.IsBroadcastEnabled;

      bool IChannel.IsBroadcastOnTVEnabled => _DecoratedObject.IsBroadcastOnTVEnabled;
      bool IChannel.IsHDEnabled => _DecoratedObject.IsHDEnabled;
      bool IChannel.IsNPVREnabled => _DecoratedObject.IsNPVREnabled;
      bool IChannel.IsReplayEnabled => _DecoratedObject.IsReplayEnabled;

      /// <summary>
      /// Builds a new converted list on every read, so edits to the returned list are not kept; a
      /// null source list yields null.
      /// </summary>
      List<IRank> IChannel.Ranks => _DecoratedObject.Ranks?.Select(x => _RankToDomainModelConverter.Convert(x)).ToList();

      List<string> IChannel.Categories => _DecoratedObject.Categories;

      /// <summary>
      /// A null image collection or no biggest image gives a null Url rather than an exception.
      /// </summary>
      Uri IChannel.LogoImageUrl => ((IChannel) this).LogoImageSources?.GetBiggestImage()?.Url;

      IReadOnlyCollection<ImageSource> IChannel.LogoImageSources => _DecoratedObject.LogoImageSources;

      /// <summary>
      /// A null data model sub-type short-circuits to null without calling the converter.
      /// </summary>
      ChannelSubType IChannel.SubTypeOfChannel => _DecoratedObject.SubTypeOfChannel == null ? null : _ChannelSubTypeToDomainModelConverter.Convert(_DecoratedObject.SubTypeOfChannel);

      Task<IChannelType> IChannel.GetChannelType(CancellationToken? cancellationToken)
      {
         return GetChannelType(cancellationToken);
      }

      /// <summary>
      /// Returns the <see cref="IChannelType"/> of the current <see cref="IChannel"/> instance.
      /// </summary>
      /// <param name="cancellationToken">A <see cref="CancellationToken"/> that can be used to cancel the operation.</param>
      /// <returns>A <see cref="Task{TResult}"/> that returns the current <see cref="IChannelType"/> instance.</returns>
      protected virtual async Task<IChannelType> GetChannelType(CancellationToken? cancellationToken = null)
      {
         if (_ChannelType == null)
         {
            var bootConfigurationSettings = await _BootConfigurationSettingsService.GetBootConfigurationSettings().ConfigureAwait(false);
            // The == true comparison treats a null Apps list as no match; names compare with
            // exact, case-sensitive string equality.
            if (bootConfigurationSettings.AppRegistryConfigSettings.AppsConfigSettings.Apps?.Any(app => app.Name == ((IChannel) this).Name) == true)
            {
               _ChannelType = DomainModel.ChannelType.App;
            }
            else if (_DecoratedObject.TypeOfChannel != null)
            {
               _ChannelType = _ChannelTypeToDomainModelConverter.Convert(_DecoratedObject.TypeOfChannel);
            }
         }
         return _ChannelType;
      }

      #endregion


      public virtual bool? IsUserTVSubscribedChannel
      {
         get => _IsUserTVSubscribedChannel;
         set => SetProperty(ref _IsUserTVSubscribedChannel, value);
      }

      public virtual bool? IsUserCPDSubscribedChannel
      {
         get => _IsUserCPDSubscribedChannel;
         set => SetProperty(ref _IsUserCPDSubscribedChannel, value);
      }

      public virtual bool? IsUserCPDNPVRSubscribedChannel
      {
         get => _IsUserCPDNPVRSubscribedChannel;
         set => SetProperty(ref _IsUserCPDNPVRSubscribedChannel, value);
      }



      public virtual int? UsersTVDisplayNumber
      {
         get => _UsersTVDisplayNumber;
         set => SetProperty(ref _UsersTVDisplayNumber, value);
      }

      public virtual bool? IsUserCPDReplaySubscribedChannel
      {
         get => _IsUserCPDReplaySubscribedChannel;
         set => SetProperty(ref _IsUserCPDReplaySubscribedChannel, value);
      }

      public virtual bool? IsUserCPDReplayPlusSubscribedChannel
      {
         get => _IsUserCPDReplayPlusSubscribedChannel;
         set => SetProperty(ref _IsUserCPDReplayPlusSubscribedChannel, value);
      }

      public virtual TimeSpan ReplayWindow
      {
         get => _ReplayWindow;
         set
         {
            // The value reaches the data model only when it is the concrete ChannelDataModel;
            // otherwise it is held here alone, and the getter always reads the local field.
            if (_DecoratedObject is ChannelDataModel channelDataModel)
               channelDataModel.ReplayWindow = value;
            SetProperty(ref _ReplayWindow, value);
         }
      }

      public virtual IAiring CurrentAiring
      {
         get
         {
            // A missing or no-longer-airing value triggers a blocking fetch, and assigning through
            // the setter re-wires the change handler; if the fetch yields null, the getter returns
            // null and the next read tries again.
            if (_CurrentAiring == null || !_CurrentAiring.IsAiringNow)
               CurrentAiring = GetCurrentAiring().GetAwaiter().GetResult();
            return _CurrentAiring;
         }
         set
         {
            var currentValue = _CurrentAiring;
            // Only a different airing re-wires handlers and raises PropertyChanged; an equal
            // airing, or null over null, does nothing.
            if (!Equals(currentValue, value))
            {
               // Detaching from the old airing stops its later IsAiringNow changes from replacing
               // the newer airing.
               if (currentValue != null)
                  currentValue.PropertyChanged -= CurrentAiring_PropertyChanged;

               _CurrentAiring = value;

               if (_CurrentAiring != null)
                  _CurrentAiring.PropertyChanged += CurrentAiring_PropertyChanged;
               OnPropertyChanged();
            }
         }
      }


      public virtual async Task<IAiring> GetCurrentAiring(CancellationToken? cancellationToken = null)
      {
         // Groups as: no task yet, or a completed task that faulted, was canceled, or whose airing
         // is null or no longer on air. A task still running is reused. Result is read only after
         // the faulted and canceled checks, so reading it does not throw.
         if (_CurrentAiringTask == null || _CurrentAiringTask.IsCompleted && (_CurrentAiringTask.IsFaulted || _CurrentAiringTask.IsCanceled || _CurrentAiringTask.Result?.IsAiringNow != true))
         {
            _CurrentAiringTask = GetCurrentAiringCommand.Execute(this);
         }

         IAiring airing = null;
         try
         {
            // Command failures are swallowed and returned as a null airing; the faulted task stays
            // cached, so the next call runs the command again.
            airing = await _CurrentAiringTask.ConfigureAwait(false);
         }
         catch (Exception) { }
         return airing;
      }


      private bool IsLoadingAiring { get; set; }

      protected virtual ICommand<IChannel, Task<IAiring>> GetCurrentAiringCommand { get; }


      /// <summary>
      /// Reacts only to IsAiringNow. When the cached airing is no longer on air, GetCurrentAiring
      /// runs the command again; if it is still on air, the same airing is reassigned, which the
      /// setter ignores. Because of ConfigureAwait(false), the assignment and its PropertyChanged
      /// can run on a thread-pool thread.
      /// </summary>
      private async void CurrentAiring_PropertyChanged(object sender, PropertyChangedEventArgs e)
      {
         if (e.PropertyName == "IsAiringNow")
         {
            var currentAiring = await GetCurrentAiring().ConfigureAwait(false);
            CurrentAiring = currentAiring;
         }
      }
   }
}
