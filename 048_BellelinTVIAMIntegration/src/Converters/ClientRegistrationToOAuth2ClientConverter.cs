/*
 * Builds an OAuth2Client from a successful client registration. It creates an empty client through
 * the factory and copies the issued ClientId and ClientSecret onto it. The explicit interface
 * method forwards to the protected virtual Convert.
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
        protected virtual IFactory<OAuth2Client> OAuth2ClientFactory { get; }

        /// <summary>
        /// The default factory creates clients through their parameterless constructor.
        /// </summary>
        public ClientRegistrationToOAuth2ClientConverter()
            : this(new FactoryOfNewableType<OAuth2Client> ())
        { }

        public ClientRegistrationToOAuth2ClientConverter(IFactory<OAuth2Client> oauth2ClientFactory)
        {
            OAuth2ClientFactory = oauth2ClientFactory ?? throw new ArgumentNullException(nameof(oauth2ClientFactory));
        }

        OAuth2Client IConverter<ClientRegistrationSuccessResponse, OAuth2Client>.Convert(ClientRegistrationSuccessResponse source)
        {
            return Convert(source);
        }

        protected virtual OAuth2Client Convert(ClientRegistrationSuccessResponse source)
        {
            var client = OAuth2ClientFactory.Create();

            // Only the identifier and the secret are carried over; every other property keeps
            // whatever the factory gave it.
            client.ClientId = source.ClientId;
            client.ClientSecret = source.ClientSecret;

            return client;
        }
    }
}
