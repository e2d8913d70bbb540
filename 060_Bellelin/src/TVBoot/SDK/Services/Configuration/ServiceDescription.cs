using Bellelin.Core.HTTP1_1;

namespace Bellelin.TVBoot.SDK.Services.Configuration
{
    /// <summary>
    /// Package-internal class defining the high level service description of this service.
    /// </summary>
    internal class ServiceDescription
    {
        public const string MediaSubType = "xml";

        /// <summary>
        /// Request method to retrieve the BTA-configuration of the client application.
        /// </summary>
        public static readonly RequestMethod GetConfiguration_Method = RequestMethods.GET;
        public const string GetConfigurationUri = "boot/config.xml";
    }
}
