/*
 * Assembles the complete boot configuration settings from a configuration response and the client
 * profile information by delegating each section to a dedicated converter. The constructor wires
 * every section converter to its shared singleton. Convert first rejects a missing or error
 * response, then feeds the converters either the whole Configuration or one of its sub-sections.
 * The results go positionally into the BootConfigurationSettings constructor, whose argument order
 * differs from the order in which the sections are converted. An invalid or error response yields
 * an instance whose 21 sections are all null.
 */
using System;
using Bellelin.Core.Conversion;
using Bellelin.TVBoot.SDK.Model;
using Bellelin.TVBoot.SDK.Model.Responses;
using Bellelin.TVBoot.SDK.Services.Configuration.TaskBased;
using Bellelin.TV.BOOT.SDK.Model;

namespace Bellelin.TV.TVBootIntegration.Model
{
    using DataCollection = Bellelin.TVBoot.SDK.Model.DataCollection;
    /// <summary>
    /// Conversion functionality to map SDK related responses to what MWP application uses internally
    /// </summary>
    public class BootModelsToComponentModelConverter : BaseConverter<Tuple<GetConfigurationResult, ClientProfileInformation>, BootConfigurationSettings>
    {
        #region Private Fields
        /// <summary>
        /// Each field converts one section; the input type shows whether that converter reads the
        /// whole Configuration or only one of its sub-objects.
        /// </summary>
        private IConverter<Configuration, BootConfigurationSettings.ApplicationBehaviourSettings> _ApplicationBehaviourConverter;
        private IConverter<Configuration, BootConfigurationSettings.AVRSettings> _AVRInformationConverter;
        private IConverter<Configuration, BootConfigurationSettings.BTASettings> _BTAInformationConverter;
        private IConverter<Configuration, BootConfigurationSettings.ConcurrentStreamingConfigurationSettings> _CscInformationConverter;
        private IConverter<Configuration, BootConfigurationSettings.SetTopBoxSettings> _SetTopBoxInformationConverter;
        private IConverter<Configuration, BootConfigurationSettings.AppRatingSettings> _AppRatingInformationConverter;
        private IConverter<DataCollection, BootConfigurationSettings.DataCollectionSettings> _DataCollectionInformationConverter;
        private IConverter<AppRegistration, BootConfigurationSettings.AppRegistrySettings> _AppRegistryInformationConverter;
        private IConverter<Configuration, BootConfigurationSettings.VodCatalogSettings> _VodCatalogInformationConverter;      
        private IConverter<ContinueWatching, BootConfigurationSettings.ContinueWatchingSettings> _ContinueWatchingInformationConverter;
        private IConverter<LiveStreaming, BootConfigurationSettings.LiveStreamingSettings> _LiveStreamingInformationConverter;
        /// <summary>
        /// Unlike the others, the IAM converter also needs the client profile information, so its
        /// input is a tuple of profiles and client information.
        /// </summary>
        private IConverter<Tuple<ClientProfiles, ClientProfileInformation>, IAMSettings> _IAMInformationConverter;
        private IConverter<AdditionalChannelFeatures, BootConfigurationSettings.AdditionalChannelFeatureSettings> _AdditionalChannelFeatureInformationConverter;
        private IConverter<Configuration, BootConfigurationSettings.PushNotificationSettings> _PushNotificationInformationConverter;
        private IConverter<Configuration, BootConfigurationSettings.ReplayInformationSettings> _ReplayInformationConverter;
        private IConverter<VQESettings, BootConfigurationSettings.VQESettings> _VQEInformationConverter;
        private IConverter<SylatroCMSInformation, BootConfigurationSettings.SylatroCMSInformation> _SylatroCMSInformationConverter;
        /// <summary>
        /// The user consent section is derived from the IAM base URLs rather than from a section of
        /// its own.
        /// </summary>
        private IConverter<IamBaseUrls, BootConfigurationSettings.UserConsentSettings> _UserConsentInformationConverter;
        private IConverter<D2GoInformation, BootConfigurationSettings.D2GoInformationSettings> _D2GoInformationConverter;  
        private IConverter<UserProfileInformation, BootConfigurationSettings.UserProfileInformationSettings> _UserProfileInformationConverter;
        private IConverter<NewAppLocationInformation, BootConfigurationSettings.NewAppLocationsSettings> _NewAppLocationsConverter;
        #endregion

        #region Constructors
        /// <summary>
        /// Creates a new BootConfigurationSettings instance
        /// </summary>
        public BootModelsToComponentModelConverter()
        {
            // Every field gets the static Instance of its converter, so all objects of this class
            // share the same converter objects instead of owning their own.
            _ApplicationBehaviourConverter = ApplicationBehaviourBootModelToComponentModelConverter.Instance;
            _AVRInformationConverter = AVRBootModelToComponentModelConverter.Instance;
            _BTAInformationConverter = BTABootModelToComponentModelConverter.Instance;
            _CscInformationConverter = ConcurrentStreamingBootModelToComponentModelConverter.Instance;
            _SetTopBoxInformationConverter = SetTopBoxBootModelToComponentModelConverter.Instance;
            _AppRatingInformationConverter = AppRatingBootModelToComponentModelConverter.Instance;
            _DataCollectionInformationConverter = DataCollectionBootModelToComponentModelConverter.Instance;
            _AppRegistryInformationConverter = AppRegistryBootModelToComponentModelConverter.Instance;
            _VodCatalogInformationConverter = VodCatalogBootModelToComponentModelConverter.Instance;            
            _ContinueWatchingInformationConverter = ContinueWatchingBootModelToComponentModelConverter.Instance;
            _LiveStreamingInformationConverter = LiveStreamingBootModelToComponentModelConverter.Instance;
            _IAMInformationConverter = IAMBootModelToComponentModelConverter.Instance;
            _AdditionalChannelFeatureInformationConverter = AdditionalChannelFeaturesBootModelToComponentModelConverter.Instance;
            _PushNotificationInformationConverter = PushNotificationBootModelToComponentModelConverter.Instance;
            _ReplayInformationConverter = ReplayInformationBootModelToComponentModelConverter.Instance;
            _VQEInformationConverter = VQEInformationBootModelToComponentModelConverter.Instance;
            _SylatroCMSInformationConverter = SylatroCMSBootModelToComponentModelConverter.Instance;
            _UserConsentInformationConverter = UserConsentBootModelToComponentModelConverter.Instance;
            _D2GoInformationConverter = D2GoBootModelToComponentModelConverter.Instance;    
            _UserProfileInformationConverter = UserProfileBootModelToComponentModelConverter.Instance;
            _NewAppLocationsConverter = NewAppLocationBootModelToComponentModelConverter.Instance;
        }
        #endregion

        #region BaseConverter<GetConfigurationResult, BootConfigurationSettings>
        /// <summary>
        /// Converts a specific object in a new BootConfigurationSettings object
        /// </summary>
        /// <param name="source">The source object</param>
        /// <returns>The BootConfigurationSettings instance</returns>
        protected override BootConfigurationSettings Convert(Tuple<GetConfigurationResult, ClientProfileInformation> source)
        {
            // Return an instance without any configuration information when an invalid response was received
            if (source?.Item1 == null || source.Item2 == null || source.Item1.IsError)
            {
                // Covers a null tuple, a null response, missing client information and a response
                // flagged as an error. All 21 constructor arguments are null, nine on the first
                // line and twelve on the second.
                return new BootConfigurationSettings(
                    null, null, null, null, null, null, null, null, null,
                    null, null, null, null, null, null, null, null, null, null, null, null);
            }

            // Retrieve the configuration information
            Configuration configuration = source.Item1.Response.Configuration;
            // Return an instance without any configuration information when an unrecognized response was received
            if (configuration == null)
            {
                // The same all-null result is returned when the response parsed but carried no
                // Configuration.
                return new BootConfigurationSettings(
                    null, null, null, null, null, null, null, null, null,
                    null, null, null, null, null, null, null, null, null, null, null, null);
            }
            // Retrieve the client information
            ClientProfileInformation clientInformation = source.Item2;

            // Try to convert the information to the required types
            BootConfigurationSettings.ApplicationBehaviourSettings applicationBehaviourInformation = _ApplicationBehaviourConverter.Convert(configuration);
            // The AVR, BTA and concurrent-streaming converters combine IamBaseUrls with top-level
            // properties such as AVRBufferSize or BTATimeout. That is why they receive the whole
            // Configuration instead of a sub-section.
            BootConfigurationSettings.AVRSettings avrInformation = _AVRInformationConverter.Convert(configuration);
            BootConfigurationSettings.BTASettings btaInformation = _BTAInformationConverter.Convert(configuration);
            BootConfigurationSettings.ConcurrentStreamingConfigurationSettings cscInformation = _CscInformationConverter.Convert(configuration);
            BootConfigurationSettings.SetTopBoxSettings setTopBoxInformation = _SetTopBoxInformationConverter.Convert(configuration);
            BootConfigurationSettings.AppRatingSettings appRatingSettings = _AppRatingInformationConverter.Convert(configuration);
            // These aliases only rename the results; avr, bta, csc, setTopBox and appRating are
            // the same objects that are passed on below.
            var avr = avrInformation;
            var bta = btaInformation;
            var csc = cscInformation;

            // From here on, most converters get just their own sub-section, so a missing section
            // reaches the converter as null. Converters such as the data collection and
            // continue-watching ones then return settings filled with nulls or defaults rather
            // than null.
            BootConfigurationSettings.DataCollectionSettings dataCollectionSettings = _DataCollectionInformationConverter.Convert(configuration.DataCollectionSettings);
            var setTopBox = setTopBoxInformation;
            // A missing AppRegistration gives settings with no apps object, not an empty app list.
            BootConfigurationSettings.AppRegistrySettings appRegistrySettings = _AppRegistryInformationConverter.Convert(configuration.AppRegistration);
            // The VOD catalog converter takes the whole Configuration, like the AVR and BTA
            // converters.
            BootConfigurationSettings.VodCatalogSettings vod = _VodCatalogInformationConverter.Convert(configuration);
            // The continue-watching converter supplies a default for every absent value, so this
            // result carries usable limits and criteria even when the section is missing.
            BootConfigurationSettings.ContinueWatchingSettings continueWatchingSettings = _ContinueWatchingInformationConverter.Convert(configuration.ContinueWatching);
            // A missing live streaming section gives settings with a null channel list, not an
            // empty one.
            BootConfigurationSettings.LiveStreamingSettings liveStreamingSettings = _LiveStreamingInformationConverter.Convert(configuration.LiveStreaming);
            // clientInformation cannot be null here because the first guard rejects a null Item2.
            // The IAM converter uses it to pick the profile that matches the client type.
            IAMSettings iamSettings = _IAMInformationConverter.Convert(Tuple.Create<ClientProfiles, ClientProfileInformation>(configuration.ClientProfiles, clientInformation));
            BootConfigurationSettings.AdditionalChannelFeatureSettings chanFeatures = _AdditionalChannelFeatureInformationConverter.Convert(configuration.AdditionalChannelFeatures);
            // Push notification settings read both IamBaseUrls.Pns and
            // PushNotificationSettings.ApplicationId, so this converter receives the whole
            // Configuration.
            BootConfigurationSettings.PushNotificationSettings pnsSettings = _PushNotificationInformationConverter.Convert(configuration);
            var appRating = appRatingSettings;
            BootConfigurationSettings.ReplayInformationSettings replaySettings = _ReplayInformationConverter.Convert(configuration);

            // The conversion was successful, return the new BootConfigurationSettings instance              
            return new BootConfigurationSettings(applicationBehaviourInformation,
                                                appRating,
                                                avr,
                                                bta,
                                                csc,
                                                dataCollectionSettings,
                                                setTopBox,
                                                appRegistrySettings,
                                                vod,
                                                continueWatchingSettings,
                                                liveStreamingSettings,
                                                iamSettings,
                                                chanFeatures,
                                                pnsSettings,
                                                _VQEInformationConverter.Convert(configuration.VQESettings),
                                                replaySettings,
                                                _SylatroCMSInformationConverter.Convert(configuration.SylatroCMSInformation),
                                                _D2GoInformationConverter.Convert(configuration.D2GoInformation),
                                                _UserConsentInformationConverter.Convert(configuration.IamBaseUrls),
                                                _UserProfileInformationConverter.Convert(configuration.UserProfileInformation),
                                                _NewAppLocationsConverter.Convert(configuration.NewAppLocationInformation));
        }
        #endregion
    }
}
