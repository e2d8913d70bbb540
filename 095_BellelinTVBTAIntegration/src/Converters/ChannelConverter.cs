/*
 * Maps a BTA channel into the channel data model, choosing the IPTV or OTT form of each capability
 * from the client profile. The managed network client profile counts as IPTV, and every other
 * profile reads the OTT fields. Channel type and subtype go through injected converters, which
 * default to ChannelTypeConverter and ChannelSubTypeConverter. The replay window falls back to
 * configuration when the channel has no per-network limit.
 */
using System;
using System.Linq;

using Bellelin.BTA.Model;
using Bellelin.Core.Conversion;
using Bellelin.TV.BTAIntegration.Model;
using Bellelin.TV.DataModel;
using ChannelDataModel = Bellelin.TV.BTAIntegration.Model.ChannelDataModel;

namespace Bellelin.TV.BTAIntegration.Converters
{
    public class ChannelConverter : BaseConverter<
        Tuple<T_Channel, BTAConfigurationSettings, ClientProfile>,
        IChannelDataModel>
    {
        public ChannelConverter() : this(
            new ChannelTypeConverter(),
            new ChannelSubTypeConverter()
        ) { }

        public ChannelConverter(
            IConverter<T_ChannelType, IChannelType> channelTypeConverter,
            IConverter<DtvChannelType, IChannelSubType> channelSubTypeConverter
        )
        {
            this.ChannelTypeConverter = channelTypeConverter ?? throw new ArgumentNullException(nameof(channelTypeConverter));
            this.ChannelSubTypeConverter = channelSubTypeConverter ?? throw new ArgumentNullException(nameof(channelSubTypeConverter));
        }

        protected IConverter<T_ChannelType, IChannelType>
            ChannelTypeConverter { get; }
        protected IConverter<DtvChannelType, IChannelSubType>
            ChannelSubTypeConverter { get; }

        protected override IChannelDataModel Convert(Tuple<T_Channel, BTAConfigurationSettings, ClientProfile> source)
        {
            // A missing channel or configuration returns null; the profile is not checked, and
            // anything other than ManagedNetworkClient is treated as OTT.
            if (source == null || source.Item1 == null || source.Item2 == null)
                return null;

            var isIPTV = (source.Item3 == ClientProfile.ManagedNetworkClient);
            var btaChannel = source.Item1;
            var btaConfigurationSettings = source.Item2;

            // Nullable booleans from the channel count as false unless exactly true, and both MDP
            // flags are false when AvailableMdps is null. NPVR is enabled if either the IPTV or
            // the OTT copy flag is set, while playout, replay and logo use only the flag that
            // matches the client's network.
            var target = new ChannelDataModel(btaChannel)
            {
                InternalId = btaChannel.ChannelId,
                CallLetters = btaChannel.CallLetters,

                IsBroadcastEnabled = btaChannel.AvailableMdps?.Any(m => m.MDPId == "OTT") == true,
                IsBroadcastOnTVEnabled = btaChannel.AvailableMdps?.Any(m => m.MDPId == "IPTV") == true,
                IsHDEnabled = btaChannel.IsHdContents == true,
                IsNPVREnabled = (btaChannel.IsNPVREnabled == true || btaChannel.IsNPVROTTCopyEnabled == true),
                IsNPVRPlayoutEnabled = isIPTV ? (btaChannel.IsNPVREnabled == true) : (btaChannel.IsNPVROTTCopyEnabled == true),
                IsReplayEnabled = isIPTV ? (btaChannel.IsCUTVEnabled == true) : (btaChannel.IsOTTCUTVEnabled == true),
                ReplayWindow = GetReplayWindow(isIPTV, btaChannel, btaConfigurationSettings),
                Language = btaChannel.Language,
                LogoImageFileName = isIPTV ? btaChannel.ChannelLogo : btaChannel.OttChannelLogo,
                Name = btaChannel.DisplayChannelName,
                ReferenceNumber = btaChannel.ChannelReferenceNumber,
                TypeOfChannel = this.ChannelTypeConverter.Convert(btaChannel.ChannelType),
                SubTypeOfChannel = this.ChannelSubTypeConverter.Convert(btaChannel.DtvChannelType),
                IsBabyContentWarningRequired = btaChannel.InfopageOnZap
            };

            return target;
        }

        /// <summary>
        /// Per-channel hours win: an IPTV client whose channel has IPTVCUWindowMaxHours of 48 gets
        /// a 48-hour window, whatever the OTT value is. When the matching per-channel value is
        /// null, the configured TVReplayWindow is returned instead.
        /// </summary>
        private TimeSpan GetReplayWindow(
            bool isIPTV,
            T_Channel btaChannel,
            BTAConfigurationSettings btaConfigurationSettings)
        {
            if (isIPTV)
            {
                if (btaChannel.IPTVCUWindowMaxHours != null)
                    return TimeSpan.FromHours(btaChannel.IPTVCUWindowMaxHours.Value);
            }
            else
            {
                if (btaChannel.OTTCUWindowMaxHours != null)
                    return TimeSpan.FromHours(btaChannel.OTTCUWindowMaxHours.Value);
            }

            return btaConfigurationSettings.TVReplayConfigSettings.TVReplayWindow.Value;
        }
    }
}
