/*
 * Maps a boot Configuration onto ReplayInformationSettings, reading the ReplayInformation section
 * and the Replay entry of IamBaseUrls. The shared Instance is the only way to obtain the
 * converter, because the constructor is private. When the section is present but a request limit
 * is missing, the defaults of 5 requests to the EPG CDN and 2 simultaneous EPG calls fill in.
 */
using static Bellelin.TV.TVBootIntegration.Model.BootConfigurationSettings;
using Bellelin.Core.Conversion;
using Bellelin.TV.BOOT.SDK.Model;
using Bellelin.TVBoot.SDK.Model;


namespace Bellelin.TV.TVBootIntegration.Model
{
    /// <summary>
    /// Converter that converts the TVBoot configuration to the ReplayInformation BootConfigurationSettings
    /// </summary>
    public class ReplayInformationBootModelToComponentModelConverter : BaseConverter<Configuration, ReplayInformationSettings>
    {
        private const int _DefaultMaxAllowedNumberOfRequestsToTheEPGCDNBeforeAllChannelsAreFetched = 5;
        private const int _DefaultNumberOfSimultaneousEPGCalls = 2;

        /// <summary>
        /// Singleton
        /// </summary>
        public static readonly ReplayInformationBootModelToComponentModelConverter Instance = new ReplayInformationBootModelToComponentModelConverter();

        private ReplayInformationBootModelToComponentModelConverter() { }

        /// <inheritdoc/>
        protected override ReplayInformationSettings Convert(Configuration source)
        {
            // A null configuration passes null for all five arguments, so the numeric defaults are
            // not applied in this case.
            if (source is null)
            {
                return new ReplayInformationSettings(null, null, null, null, null);
            }

            var replayInformation = source.ReplayInformation;

            // The endpoint prefers the Replay base URL and uses MicroServiceEndpoint only when
            // IamBaseUrls or its Replay entry is null. A null ReplayInformation section leaves
            // both flags null but still yields the count defaults 5 and 2.
            return new ReplayInformationSettings(
                replayInformation?.BTAFallbackServiceEnabled,
                replayInformation?.MicroServiceEnabled,
                source.IamBaseUrls?.Replay?.ToString() ?? replayInformation?.MicroServiceEndpoint,
                    replayInformation?.MaxAllowedNumberOfRequestsToTheEPGCDNBeforeAllChannelsAreFetched ?? _DefaultMaxAllowedNumberOfRequestsToTheEPGCDNBeforeAllChannelsAreFetched,
                    replayInformation?.NumberOfSimultaneousEPGCalls ?? _DefaultNumberOfSimultaneousEPGCalls
                );
        }
    }
}
