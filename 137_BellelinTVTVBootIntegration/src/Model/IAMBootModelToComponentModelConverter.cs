/*
 * Selects the IAM block of the client profile that matches the running client's type. It then
 * copies that block's audience, redirect URIs, scopes, endpoint URIs and key id into IAM settings.
 */
using System;
using System.Linq;
using Bellelin.Core.Conversion;
using Bellelin.TV.BOOT.SDK.Model;
using Bellelin.TVBoot.SDK.Model;
using Bellelin.TVBoot.SDK.Model.Responses;
using Bellelin.TVBoot.SDK.Services.Configuration.TaskBased;

namespace Bellelin.TV.TVBootIntegration.Model
{
    public class IAMBootModelToComponentModelConverter : BaseConverter<Tuple<ClientProfiles, ClientProfileInformation>, IAMSettings>
    {
        #region Constructors
        private IAMBootModelToComponentModelConverter() { }
        #endregion

        #region Instance
        /// <summary>
        /// Singleton
        /// </summary>
        public static readonly IAMBootModelToComponentModelConverter Instance = new IAMBootModelToComponentModelConverter();
        #endregion

        #region BaseConverter<GetConfigurationResult, BootConfigurationSettings>
        /// <summary>
        /// Converts a specific object in a new BootConfigurationSettings object
        /// </summary>
        /// <param name="source">The source object</param>
        /// <returns>The BootConfigurationSettings instance</returns>
        protected override IAMSettings Convert(Tuple<ClientProfiles, ClientProfileInformation> source)
        {
            if (source == null || source.Item1 == null || source.Item2 == null)
            {
                // Missing profiles or missing client information give settings with all seven
                // values null.
                return new IAMSettings(null, null, null, null, null, null, null);
            }

            // Profiles are matched by Name against the client type's Value. When several profiles
            // share that name, the first one wins.
            IAM iam = source.Item1.FirstOrDefault(client => client.Name == source.Item2.ClientType.Value)?.IAM;

            // The same all-null settings are returned when no profile matches or when the matching
            // profile has no IAM block.
            if (iam == null)
                return new IAMSettings(null, null, null, null, null, null, null);

            return new IAMSettings(iam.Audience, iam.RedirectUris, iam.Scopes, iam.ClientRegistrationUri, iam.TokenEndpointUri, iam.AuthorizationFlowUri, iam.KeyId);
        }
        #endregion
    }
}
