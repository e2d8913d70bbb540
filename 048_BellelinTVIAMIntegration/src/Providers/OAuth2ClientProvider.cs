/*
 * Produces an OAuth2Client and prefers a registration response that is already available over
 * registering anew. GetValue first asks the registration response provider, synchronously, for a
 * value and converts it directly if it is a success response. Otherwise it fetches client
 * information, calls the registration service, and converts a success response. An error response
 * is thrown inside a ContainerException, so callers can catch it and still reach the error
 * details. Both interface entry points share GetValue, and the parameterless one passes no token.
 */
using Bellelin.Authorization.IAM;
using Bellelin.Authorization.IAM.ClientRegistration;
using Bellelin.Core.Conversion;
using Bellelin.Core.Providers.TaskBased;
using Bellelin.TV.Core;
using Bellelin.TV.IAMIntegration.Converters;
using System;
using System.Threading;
using System.Threading.Tasks;

namespace Bellelin.TV.IAMIntegration.Providers
{
    public class OAuth2ClientProvider : IValueProvider<OAuth2Client>, Bellelin.Core.Providers.IValueProvider<Task<OAuth2Client>>
    {
        protected virtual IClientRegistrationService ClientRegistrationService { get; }
        protected virtual Bellelin.Core.Providers.IValueProvider<ClientRegistrationResponse> ClientRegistrationResponseProvider { get; }
        protected virtual IValueProvider<ClientInformation> ClientInformationProvider { get; }
        protected virtual IConverter<ClientRegistrationSuccessResponse, OAuth2Client> ClientRegistrationToOAuth2ClientConverter { get; }


        /// <summary>
        /// Uses the default ClientRegistrationToOAuth2ClientConverter; the protected overload lets
        /// a subclass inject a different converter.
        /// </summary>
        public OAuth2ClientProvider(IClientRegistrationService clientRegistrationService, Bellelin.Core.Providers.IValueProvider<ClientRegistrationResponse> clientRegistrationResponseProvider, IValueProvider<ClientInformation> clientInformationProvider)
            : this(clientRegistrationService, clientRegistrationResponseProvider, clientInformationProvider, new ClientRegistrationToOAuth2ClientConverter())
        {
        }

        protected OAuth2ClientProvider(IClientRegistrationService clientRegistrationService, Bellelin.Core.Providers.IValueProvider<ClientRegistrationResponse> clientRegistrationResponseProvider, IValueProvider<ClientInformation> clientInformationProvider, IConverter<ClientRegistrationSuccessResponse, OAuth2Client> clientRegistrationToOAuth2ClientConverter)
        {
            ClientRegistrationService = clientRegistrationService ?? throw new ArgumentNullException(nameof(clientRegistrationService));
            ClientRegistrationResponseProvider = clientRegistrationResponseProvider ?? throw new ArgumentNullException(nameof(clientRegistrationResponseProvider));
            ClientInformationProvider = clientInformationProvider ?? throw new ArgumentNullException(nameof(clientInformationProvider));
            ClientRegistrationToOAuth2ClientConverter = clientRegistrationToOAuth2ClientConverter ?? throw new ArgumentNullException(nameof(clientRegistrationToOAuth2ClientConverter));
        }


        #region IValueProvider<OAuth2Client> Members


        Task<OAuth2Client> IValueProvider<OAuth2Client>.GetValue(CancellationToken? token)
            => GetValue(token);


        #endregion


        #region IValueProvider Members


        Task<OAuth2Client> Bellelin.Core.Providers.IValueProvider<Task<OAuth2Client>>.GetValue()
            => GetValue(null);


        #endregion


        #region protected member


        protected virtual async Task<OAuth2Client> GetValue(CancellationToken? token)
        {
            ClientRegistrationSuccessResponse clientRegistrationSuccessResponse;
            OAuth2Client result;

            // The as cast sends both a null value and a non-success response, such as a stored
            // error, into a fresh registration rather than failing here. This provider call is
            // synchronous and takes no cancellation token.
            if ((clientRegistrationSuccessResponse = ClientRegistrationResponseProvider.GetValue() as ClientRegistrationSuccessResponse) != null)
            {
                result = ClientRegistrationToOAuth2ClientConverter.Convert(clientRegistrationSuccessResponse);
            }
            else
            {
                // Client information is fetched only on this path, so a usable success response
                // skips both network-facing calls below.
                var clientInformation = await ClientInformationProvider.GetValue(token).ConfigureAwait(false);
                var response = await ClientRegistrationService.RegisterClient(clientInformation, token).ConfigureAwait(false);

                // A success response is converted the same way as the one from the provider. An
                // error response is wrapped and thrown. Any other outcome, including a null
                // response, ends in an ArgumentNullException.
                if ((clientRegistrationSuccessResponse = response as ClientRegistrationSuccessResponse) != null)
                {
                    result = ClientRegistrationToOAuth2ClientConverter.Convert(clientRegistrationSuccessResponse);
                }
                else if (response is ClientRegistrationErrorResponse responseError)
                {
                    // ClientCredentialsGrantAuthorizationRetryingService catches this exception
                    // type and converts the contained error back into an authorization response.
                    // The error value, when present, becomes the exception message.
                    throw new ContainerException<ClientRegistrationErrorResponse>(responseError, responseError?.Error?.Value);
                }
                else throw new ArgumentNullException(nameof(result));
            }

            return result;
        }
        

        #endregion
    }
}
