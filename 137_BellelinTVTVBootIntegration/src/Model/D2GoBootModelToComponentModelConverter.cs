/*
 * Maps the D2Go boot section onto D2Go settings: the service flag plus its base URL, the URL
 * provider endpoint, and the synchronizer and usage tracker base paths.
 */
using Bellelin.Core.Conversion;
using Bellelin.TV.BOOT.SDK.Model;


namespace Bellelin.TV.TVBootIntegration.Model
{
    public class D2GoBootModelToComponentModelConverter : BaseConverter<D2GoInformation, BootConfigurationSettings.D2GoInformationSettings>
    {
        #region Constructors
        private D2GoBootModelToComponentModelConverter() { }
        #endregion

        #region Instance
        /// <summary>
        /// Singleton
        /// </summary>
        public static readonly D2GoBootModelToComponentModelConverter Instance = new D2GoBootModelToComponentModelConverter();
        #endregion

        #region BaseConverter<GetConfigurationResult, BootConfigurationSettings>
        /// <summary>
        /// Converts a specific object in a new BootConfigurationSettings object
        /// </summary>
        /// <param name="source">The source object</param>
        /// <returns>The BootConfigurationSettings instance</returns>
        protected override BootConfigurationSettings.D2GoInformationSettings Convert(D2GoInformation source)
        {
            if (source == null)
            {
                // A missing section means the service is disabled and every address is null.
                return new BootConfigurationSettings.D2GoInformationSettings(false, null, null, null, null);
            }
            // An absent enabled flag also counts as disabled. The addresses pass through
            // unchanged, so any of them can still be null while the service is enabled.
            return new BootConfigurationSettings.D2GoInformationSettings(
                 source.D2GoServiceEnabled.GetValueOrDefault(),
                 source.D2GoServiceBaseUrl,
                 source.UrlProviderEndpoint,
                 source.SynchronizerBasePath,
                 source.UsageTrackerBasePath);
        }
        #endregion
    }
}
