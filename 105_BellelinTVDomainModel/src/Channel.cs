/*
 * Wraps a data-model channel and adds behaviour driven by boot configuration and replay
 * entitlements. The channel type comes first from the app registry, then from the contained
 * channel, and is cached once found. Per-device flags for DASH recording playout and skipping
 * recording advertisements are looked up in the boot configuration's additional channel features,
 * and the flag stays allowed when no entry matches. The current airing is fetched through the
 * injected command, wrapped in a synchronized operation. Replay-derived flags are recomputed in a
 * fixed order whenever the replay context changes, and the PropertyChanged handler routes later
 * changes of those flags to the values that depend on them.
 */
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.ComponentModel;
using Bellelin.Core.Collections;
using Bellelin.Core.CommandPattern.TaskBased;
using Bellelin.Core.Conversion;
using Bellelin.Core.Context;
using Bellelin.Core.OperationSynchronization.TaskBased;
using Bellelin.Core.Providers.TaskBased;
using Bellelin.TV.TVBootIntegration.Service;
using Bellelin.TV.TVBootIntegration.Model;
using Bellelin.DeviceManagement;
using Bellelin.TV.Core;

namespace Bellelin.TV.DomainModel
{
    public class Channel : BaseChannelContainingDataModelChannel, IContextualizable<Channel.ReplayInfo>
    {
        /// <summary>
        /// Rejects null collaborators, subscribes to its own PropertyChanged so replay-related
        /// changes cascade, and builds the airing provider used by GetCurrentAiring.
        /// </summary>
        public Channel(DataModel.IChannelDataModel containedItem, IConverter<DataModel.IChannelType, IChannelType> channelTypeToDomainModelConverter, IConverter<DataModel.IRank, IRank> rankToDomainModelConverter, IConverter<DataModel.IChannelSubType, ChannelSubType> channelSubTypeToDomainModelConverter, IContextualCommand<IChannel, IAiring> getCurrentAiringCommand, IBootConfigurationSettingsService bootConfigurationSettingsService, IValueProvider<ISystemInformation> systemInformationProvider) : base(containedItem, channelSubTypeToDomainModelConverter, rankToDomainModelConverter)
        {
            ChannelTypeToDomainModelConverter = channelTypeToDomainModelConverter ?? throw new ArgumentNullException("channelTypeToDomainModelConverter");
            GetCurrentAiringCommand = getCurrentAiringCommand ?? throw new ArgumentNullException("getCurrentAiringCommand");
            BootConfigurationSettingsService = bootConfigurationSettingsService ?? throw new ArgumentNullException(nameof(bootConfigurationSettingsService));
            SystemInformationProvider = systemInformationProvider ?? throw new ArgumentNullException(nameof(systemInformationProvider));
            PropertyChanged += Channel_PropertyChanged;

            // The closure uses the constructor parameter and passes this channel, so each
            // execution asks the command for this channel's airing.
            _GetCurrentAiringOperationProvider = new ValueProvider<IAiring>(ctoken => getCurrentAiringCommand.Execute(this, ctoken));
        }

        private void Channel_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            UpdateDependentProperties(e.PropertyName);
        }

        /// <summary>
        /// Recomputes values that depend on the named property. A new replay context recomputes all
        /// four values in dependency order: IsReplayEnabled before ReplayWindow, which reads it,
        /// and IsUserCPDReplaySubscribedChannel before the plus flag, which reads it. Any other
        /// property name except the two handled below returns without doing anything.
        /// </summary>
        private void UpdateDependentProperties(string propertyName)
        {
            // Reads the context once so every Determine call in this pass sees the same instance.
            var replayInfo = _ContextReplay;

            if (propertyName == nameof(_ContextReplay))
            {
                DetermineIsReplayEnabled(replayInfo);
                DetermineIsUserCPDReplaySubscribedChannel(replayInfo);
                DetermineReplayWindow(replayInfo);
                DetermineUserCPDReplayPlusSubscribedChannel(replayInfo);
            }
            else if (propertyName != nameof(IsReplayEnabled))
            {
                if (propertyName != nameof(IsUserCPDReplaySubscribedChannel))
                {
                    //NO IMPACT FROM ANY OTHER PROPERTY CHANGE.
                    return;
                }

                // The CPD replay flag changed on its own, so only the plus flag, which combines it
                // with fast-forward entitlement, is recomputed.
                DetermineUserCPDReplayPlusSubscribedChannel(replayInfo);
            }
            else
            { 
                // Replay enablement changed, so the window is recomputed; it collapses to zero
                // when replay is off.
                DetermineReplayWindow(replayInfo);
            }
        }

        protected virtual IValueProvider<ISystemInformation> SystemInformationProvider { get; }

        protected virtual IConverter<DataModel.IChannelType, IChannelType> ChannelTypeToDomainModelConverter { get; }

        protected virtual IBootConfigurationSettingsService BootConfigurationSettingsService { get; }

        /// <summary>
        /// Returns the cached type when set. Otherwise an app registry entry whose Name equals this
        /// channel's name makes it App, taking precedence over the data model's type. When neither
        /// source gives a type, null is returned and not cached, so the next call looks again.
        /// </summary>
        protected override async Task<IChannelType> GetChannelType(CancellationToken? cancellationToken = null)
        {
            #region If _ChannelType is already set
            if (_ChannelType != null)
            {
                return _ChannelType;
            }
            #endregion

            #region Get channel type

            var bootConfig = await BootConfigurationSettingsService.GetBootConfigurationSettings().ConfigureAwait(false);
           //Check if App registry configuration exists in boot-configuration
           if (bootConfig.AppRegistryConfigSettings.AppsConfigSettings.Apps != null && bootConfig.AppRegistryConfigSettings.AppsConfigSettings.Apps.Any(app => app.Name == ((IChannel)this).Name))
           {
               _ChannelType = ChannelType.App;
    
           }
           else if (ContainedChannel.TypeOfChannel != null)
                _ChannelType = ChannelTypeToDomainModelConverter.Convert(ContainedChannel.TypeOfChannel);
            

            #endregion

            return _ChannelType;
        }

        /// <summary>
        /// Starts from allowed and changes that only when the boot configuration has additional
        /// channel feature settings. Example: a SetTopBox whose IPTV feature list holds an entry
        /// with this channel's Id and DashRecordingPlayoutAllowed false returns false; with no
        /// matching entry it returns true.
        /// </summary>
        protected override async Task<bool> CanPlayDashRecordingOnDevice(DeviceType deviceType, OSType osType,
          CancellationToken? cancellationToken = null)
        {                           
            var bootConfig = await BootConfigurationSettingsService.GetBootConfigurationSettings().ConfigureAwait(false);
            bool isDashRecordingPlayoutAllowed = true;
            if (bootConfig.AdditionalChannelFeatureConfigSettings != null)
            {
              // An unknown device type is replaced by the device type and platform of the running
              // system before the lookup.
              if (deviceType == DeviceType.Unknown)
              {
                var systemInfo = await SystemInformationProvider.GetValue(cancellationToken).ConfigureAwait(false);
                deviceType = systemInfo.DeviceType;
                osType = systemInfo.Platform;
              }
              else if (deviceType == DeviceType.TabletPC || deviceType == DeviceType.SmartPhone)
              {
                // A phone or tablet with no known OS cannot choose between the iOS and Android
                // lists, so the default applies.
                if (osType == OSType.Unknown)
                {
                  return isDashRecordingPlayoutAllowed;
                }
              }
              var additionalChannelItem = GetAdditionalChannelFeatures(bootConfig, deviceType, osType);
              if (additionalChannelItem != null)
              {
                isDashRecordingPlayoutAllowed = additionalChannelItem.DashRecordingPlayoutAllowed;
              }
            }
                return isDashRecordingPlayoutAllowed;
        }

        /// <summary>
        /// Follows the same steps as CanPlayDashRecordingOnDevice but reads
        /// SkipRecordingAdvertisementAllowed, also defaulting to allowed when there are no settings
        /// or no matching entry.
        /// </summary>
        protected override async Task<bool> CanSkipRecordingAdvertisementOnDevice(DeviceType deviceType, OSType osType,
          CancellationToken? cancellationToken)
        {
          var bootConfig = await BootConfigurationSettingsService.GetBootConfigurationSettings().ConfigureAwait(false);
          bool isSkipRecordingAdvertisementAllowed = true;
          if (bootConfig.AdditionalChannelFeatureConfigSettings != null)
          {
            if (deviceType == DeviceType.Unknown)
            {
              var systemInfo = await SystemInformationProvider.GetValue(cancellationToken).ConfigureAwait(false);
              deviceType = systemInfo.DeviceType;
              osType = systemInfo.Platform;
            }
            else if (deviceType == DeviceType.TabletPC || deviceType == DeviceType.SmartPhone)
            {
              if (osType == OSType.Unknown)
              {
                return isSkipRecordingAdvertisementAllowed;
              }
            }
            var additionalChannelItem = GetAdditionalChannelFeatures(bootConfig, deviceType, osType);
            if (additionalChannelItem != null)
            {
              isSkipRecordingAdvertisementAllowed = additionalChannelItem.SkipRecordingAdvertisementAllowed;
            }
          }
          return isSkipRecordingAdvertisementAllowed;
        }

        /// <summary>
        /// Picks the feature list for the device: IPTV for set-top boxes, Google Cast for
        /// ChromeCast, and iOS or Android for phones and tablets by OS. It returns the first entry
        /// whose ChannelId equals this channel's Id. Other device types, other operating systems,
        /// missing or empty lists, or no match give null.
        /// </summary>
        protected virtual AdditionalChannelItemFeatures GetAdditionalChannelFeatures(BootConfigurationSettings bootConfig, DeviceType deviceType, OSType osType)
        {
            AdditionalChannelItemFeatures retVal = null;
            var additionalChannelFeaturesConfigSettings = bootConfig?.AdditionalChannelFeatureConfigSettings;
            if (additionalChannelFeaturesConfigSettings != null)
            {
                switch (deviceType)
                {
                    case DeviceType.SetTopBox:
                        if (additionalChannelFeaturesConfigSettings.IPTVAdditionalChannelFeatures?.Any() == true)
                            retVal = additionalChannelFeaturesConfigSettings.IPTVAdditionalChannelFeatures.FirstOrDefault(item => item.ChannelId == this.Id);
                        break;
                    case DeviceType.ChromeCast:
                        if (additionalChannelFeaturesConfigSettings.GoogleCastAdditionalChannelFeatures?.Any() == true)
                            retVal = additionalChannelFeaturesConfigSettings.GoogleCastAdditionalChannelFeatures.FirstOrDefault(item => item.ChannelId == this.Id);
                        break;
                    case DeviceType.SmartPhone:
                    case DeviceType.TabletPC:
                        if (osType == OSType.iOS)
                        {
                            if (additionalChannelFeaturesConfigSettings.IOSAdditionalChannelFeatures?.Any() == true)
                                retVal = additionalChannelFeaturesConfigSettings.IOSAdditionalChannelFeatures.FirstOrDefault(item => item.ChannelId == this.Id);
                        }
                        else if (osType == OSType.Android)
                        {
                            if (additionalChannelFeaturesConfigSettings.AndroidAdditionalChannelFeatures?.Any() == true)
                                retVal = additionalChannelFeaturesConfigSettings.AndroidAdditionalChannelFeatures.FirstOrDefault(item => item.ChannelId == this.Id);
                        }
                        break;
                }
            }
            return retVal;
        }

        protected override IAiring CurrentAiring
        {
            get { return base.CurrentAiring; }
            set
            {
                // Skips the assignment only when both the current and the new value are null; any
                // non-null value is assigned even when it is the same instance.
                if (!ReferenceEquals(base.CurrentAiring, value) || value != null)
                    base.CurrentAiring = value;
            }
        }

        /// <summary>
        /// A null time context clears the airing. Otherwise the airing is kept only if it converts
        /// to an Airing that reports airing at that moment, so a missing or expired airing is
        /// cleared and fetched again later.
        /// </summary>
        protected override void SetCurrentTimeContext(DateTime? timeContext)
        {
            if (!timeContext.HasValue)
            {
                CurrentAiring = null;
            }
            else
            {
                // ConvertDecorating is given base.CurrentAiring directly, which may be null when
                // no airing has been set yet.
                var currentAiringImplementor = base.CurrentAiring.ConvertDecorating<IAiring, Airing>();
                if (currentAiringImplementor == null || !currentAiringImplementor.IsAiringAt(timeContext.Value))
                    CurrentAiring = null;
            }
        }

        /// <summary>
        /// Goes through the overridden setter, so a null context over a null airing changes
        /// nothing.
        /// </summary>
        protected override void SetCurrentAiringContext(IAiring airingContext)
        {
            CurrentAiring = airingContext;
        }

        /// <summary>
        /// Immutable snapshot of replay entitlements used as the replay context; a null member
        /// means the entitlement is unknown.
        /// </summary>
        public class ReplayInfo
        {
            public ReplayInfo(bool? isEntitledToReplay, TimeSpan? entitledReplayableUntil, bool? isEntitledToReplayOnCPD, bool? isEntitledToFastForward)
            {
                IsEntitledToReplay = isEntitledToReplay;
                EntitledReplayableUntil = entitledReplayableUntil;
                IsEntitledToReplayOnCPD = isEntitledToReplayOnCPD;
                IsEntitledToFastForward = isEntitledToFastForward;
            }

            public bool? IsEntitledToReplay { get; }

            public TimeSpan? EntitledReplayableUntil { get; }

            public bool? IsEntitledToReplayOnCPD { get; }

            public bool? IsEntitledToFastForward { get; }
        }
        #region GetCurrentAiring
        /// <summary>
        /// GetCurrentAiring for Domainmodel.Channel.
        /// We know:
        ///     * A currentAiring never changes for a given timecontext, hence synchronization is OK.
        ///     * only a single airing for a given timecontext.
        /// </summary>
        /// <param name="cancellationToken">the cancellation token</param>
        /// <returns>the airing</returns>
        protected override Task<IAiring> GetCurrentAiring(CancellationToken? cancellationToken = null)
        {
            // The per-channel dictionary and the operation name are passed with the provider so
            // the synchronizer can coordinate GetCurrentAiring calls on this channel.
            return ParameterlessOperationSynchronizer<IAiring>.PerformOperation(_GetCurrentAiringTaskSynchronziationContext, nameof(GetCurrentAiring),
                _GetCurrentAiringOperationProvider, cancellationToken);
        }

        /// <summary>
        /// The GetCurrentAiring command for this specific channel. To be injected.
        /// </summary>
        protected virtual IContextualCommand<IChannel, IAiring> GetCurrentAiringCommand { get; }

        /// <summary>
        /// GetCurrentAiringOperationProvider for this specific channel.
        /// </summary>
        private IValueProvider<IAiring> _GetCurrentAiringOperationProvider;

        /// <summary>
        /// The Synchronization context containing all GetCurrentAiring Task operations;
        /// </summary>
        private IConcurrentDictionary<string, Task<IAiring>> _GetCurrentAiringTaskSynchronziationContext = new ThreadSafeDictionary<string, Task<IAiring>>();

        #endregion

        #region Channel SDK Properties

        /// <summary>
        /// Cache for GetChannelType; once non-null, the boot configuration is no longer consulted.
        /// </summary>
        private IChannelType _ChannelType;

        #endregion

        #region Channel Platform related dynamic/computed props

        /// <summary>
        /// Unknown entitlement or no context counts as not enabled.
        /// </summary>
        private void DetermineIsReplayEnabled(ReplayInfo context)
        {
            IsReplayEnabled = context?.IsEntitledToReplay ?? false;
        }

        /// <summary>
        /// Example: enabled with EntitledReplayableUntil of two hours gives two hours; enabled with
        /// a null context or a null value gives zero, as does disabled replay.
        /// </summary>
        private void DetermineReplayWindow(ReplayInfo context)
        {
            if (IsReplayEnabled)
            {
            ReplayWindow = context?.EntitledReplayableUntil ?? TimeSpan.Zero;
            }
            else
            {
                ReplayWindow = TimeSpan.Zero;
            }
        }

        /// <summary>
        /// Copies the nullable entitlement as is, so no context gives null rather than false.
        /// </summary>
        private void DetermineIsUserCPDReplaySubscribedChannel(ReplayInfo context)
        {
            IsUserCPDReplaySubscribedChannel = context?.IsEntitledToReplayOnCPD;
        }

        /// <summary>
        /// Gives null when either input is unknown. When both are known, false CPD replay gives
        /// false and true CPD replay gives the fast-forward entitlement. Example: CPD replay true
        /// and fast-forward false gives false; CPD replay null gives null whatever fast-forward is.
        /// </summary>
        private void DetermineUserCPDReplayPlusSubscribedChannel(ReplayInfo context)
        {
            var isEntitledToReplayOnCPD = this.IsUserCPDReplaySubscribedChannel;
            if (!isEntitledToReplayOnCPD.HasValue || ((context == null) || !context.IsEntitledToFastForward.HasValue))
            {
                this.IsUserCPDReplayPlusSubscribedChannel = null;
            }
            else
            {
                this.IsUserCPDReplayPlusSubscribedChannel = isEntitledToReplayOnCPD.Value ? context.IsEntitledToFastForward.Value : false;
            }
        }

        public void SetIsUserTVSubscribedChannel(bool? value)
        {
            this.IsUserTVSubscribedChannel = value;
        }


        public void SetIsUserCPDSubscribedChannel(bool? value)
        {
            this.IsUserCPDSubscribedChannel = value;
        }


        /// <summary>
        /// The handler reacts to a PropertyChanged for this property by recomputing the plus flag
        /// from the current replay context.
        /// </summary>
        public void SetIsUserCPDReplaySubscribedChannel(bool? value)
        {
            this.IsUserCPDReplaySubscribedChannel = value;
        }


        /// <summary>
        /// A value set here can be replaced by DetermineUserCPDReplayPlusSubscribedChannel when the
        /// replay context or the CPD replay flag next changes through the handler.
        /// </summary>
        public void SetIsUserCPDReplayPlusSubscribedChannel(bool? value)
        {
            this.IsUserCPDReplayPlusSubscribedChannel = value;
        }


        /// <summary>
        /// ReplayWindow can likewise be recomputed from the replay context when IsReplayEnabled or
        /// the context changes.
        /// </summary>
        public void SetReplayWindow(TimeSpan value)
        {
            this.ReplayWindow = value;
        }

        /// <summary>
        /// Sets the user display number with a value provided via queryable. 
        /// </summary>
        /// <param name="value">The user display number to set.</param>
        /// <remarks>
        /// This method should only be called at queryable level. Any calls by SDK consumers or platforms is discouraged.
        /// </remarks>
        public void SetUsersTVDisplayNumber(int? value)
        {
            this.UsersTVDisplayNumber = value;
        }

        public void SetIsBabyContentWarningRequired(bool? value)
        {
            this.IsBabyContentWarningRequired = value;
        }


        /// <summary>
        /// Uses the overridden setter, so a null airing over a null airing is ignored.
        /// </summary>
        public void SetCurrentAiring(IAiring airing)
        {
            CurrentAiring = airing;
        }

        #endregion

        #region Replay Context

        /// <summary>
        /// Compares by reference: passing the same instance again does nothing, and a new instance
        /// with equal values still triggers a full recompute. Passing null leaves replay disabled,
        /// a zero window and both CPD replay flags null.
        /// </summary>
        protected virtual void SetReplayContext(ReplayInfo context)
        {
            if (!ReferenceEquals(this._ContextReplay, context))
            {
                this._ContextReplay = context;
                UpdateDependentProperties(nameof(this._ContextReplay));
            }
        }

        protected virtual void ClearReplayContext()
        {
            SetReplayContext(null);
        }

        /// <summary>
        /// Explicit interface members route context changes through the overridable
        /// SetReplayContext and ClearReplayContext.
        /// </summary>
        ReplayInfo IContextualizable<ReplayInfo>.Context
        {
            set { SetReplayContext((ReplayInfo)value); }
        }

        void IContextualizable<ReplayInfo>.ClearContext()
        {
            ClearReplayContext();
        }

        /// <summary>
        /// Current replay entitlements; null means no context is set, and every replay-derived
        /// value is computed from it.
        /// </summary>
        private ReplayInfo _ContextReplay;
        #endregion
    }
}
