/*
 * Builds an OAuth2 client from a successful client-registration response. It creates a blank
 * client through an injectable factory and copies the registered id and secret onto it. The
 * explicit interface method forwards to the protected virtual Convert, which a subclass can
 * override.
 */
using System;
using Bellelin.Authorization.IAM;
using Bellelin.Authorization.IAM.ClientRegistration;
using Bellelin.Core.Conversion;
using Bellelin.Core.FactoryPattern;

namespace Bellelin.TV.IAMIntegration.Converters
{
    public class ClientRegistrationToOAuth2ClientConverter : IConverter<ClientRegistrationSuccessResponse, OAuth2Client>
    {
        /// <summary>
        /// The default factory creates the client with its parameterless constructor.
        /// </summary>
        public ClientRegistrationToOAuth2ClientConverter()
            : this(new FactoryOfNewableType<OAuth2Client>())
        {
        }

        public ClientRegistrationToOAuth2ClientConverter(IFactory<OAuth2Client> oauth2ClientFactory)
        {
            OAuth2ClientFactory = oauth2ClientFactory ?? throw new ArgumentNullException(nameof(oauth2ClientFactory));
        }

        protected virtual IFactory<OAuth2Client> OAuth2ClientFactory { get; }

        #region Explicit IConverter<..> interface implementations

        OAuth2Client IConverter<ClientRegistrationSuccessResponse, OAuth2Client>.Convert(ClientRegistrationSuccessResponse source) => Convert(source);

        #endregion

        /// <summary>
        /// Only ClientId and ClientSecret are copied; every other client property keeps the value
        /// the factory gave it.
        /// </summary>
        protected virtual OAuth2Client Convert(ClientRegistrationSuccessResponse source)
        {
            OAuth2Client client = OAuth2ClientFactory.Create();
            client.ClientId = source.ClientId;
            client.ClientSecret = source.ClientSecret;
            return client;
        }
    }
}
