using Bellelin.Core.HTTP1_1;

namespace Bellelin.TVBoot.SDK.Services.Configuration
{
    /// <summary>
    /// Describes the functional API, that of the uris, request parameters, ...; for the service
    /// </summary>
    internal class ServiceDescription
    {
        /// <summary>
        /// Subtype of the expected response media type.
        /// </summary>
        public const string MediaSubType = "xml";

        public static readonly RequestMethod GetConfiguration_Method = RequestMethods.GET;
        /// <summary>
        /// Relative path; combined with the provider's base URI in GetConfiguration.
        /// </summary>
        public const string GetConfigurationUri = "config.xml";
    }
}
