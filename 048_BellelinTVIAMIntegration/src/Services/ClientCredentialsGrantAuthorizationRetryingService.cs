/*
 * Decorates a client-credentials authorization service with one retry and with error translation.
 * ObtainAuthorization calls the wrapped service, and if the result is an
 * OAuth2AuthorizationErrorResponse, it clears the stored client registration response and calls
 * again once, so there are at most two calls. A ContainerException that carries a
 * ClientRegistrationErrorResponse, thrown by either call, is caught and converted into an
 * authorization response instead of propagating. Callers therefore get a response object for both
 * authorization and registration failures.
 */
using Bellelin.Authorization.IAM;
using Bellelin.Authorization.IAM.AuthorizationService;
using Bellelin.Authorization.IAM.ClientRegistration;
using Bellelin.Core.Conversion;
using Bellelin.Core.DecoratorPattern;
using Bellelin.Core.Storage;
using Bellelin.TV.Core;
using Bellelin.TV.IAMIntegration.Converters;
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

namespace Bellelin.TV.IAMIntegration.Services
{
    public class ClientCredentialsGrantAuthorizationRetryingService : IClientCredentialsGrantAuthorizationService, IDecorator<IClientCredentialsGrantAuthorizationService>
    {
        protected virtual IClientCredentialsGrantAuthorizationService DecoratedObject { get; }
        /// <summary>
        /// This storage is only ever cleared here and is never read in this class.
        /// </summary>
        protected virtual IValueStorage<ClientRegistrationResponse> ClientRegistrationStorage { get; }
        protected virtual IConverter<ClientRegistrationErrorResponse, OAuth2AuthorizationResponse> ClientRegistrationErrorToOAuth2AuthorizationResponseConverter { get; }

        /// <summary>
        /// Supplies the default
        /// ClientRegistrationErrorResponseToOAuth2AuthorizationResponseConverter; the other
        /// constructor accepts any converter.
        /// </summary>
        public ClientCredentialsGrantAuthorizationRetryingService(IClientCredentialsGrantAuthorizationService decoratedObject, IValueStorage<ClientRegistrationResponse> clientRegistrationStorage)
            : this(decoratedObject, clientRegistrationStorage, new ClientRegistrationErrorResponseToOAuth2AuthorizationResponseConverter())
        {
        }

        public ClientCredentialsGrantAuthorizationRetryingService(IClientCredentialsGrantAuthorizationService decoratedObject, IValueStorage<ClientRegistrationResponse> clientRegistrationStorage, IConverter<ClientRegistrationErrorResponse, OAuth2AuthorizationResponse> clientRegistrationErrorToOAuth2AuthorizationResponseConverter)
        {
            DecoratedObject = decoratedObject ?? throw new ArgumentNullException(nameof(decoratedObject));
            ClientRegistrationStorage = clientRegistrationStorage ?? throw new ArgumentNullException(nameof(clientRegistrationStorage));
            ClientRegistrationErrorToOAuth2AuthorizationResponseConverter = clientRegistrationErrorToOAuth2AuthorizationResponseConverter ?? throw new ArgumentNullException(nameof(clientRegistrationErrorToOAuth2AuthorizationResponseConverter));
        }


        #region IDecorator<IClientCredentialsGrantAuthorizationService> Members


        IClientCredentialsGrantAuthorizationService IDecorator<IClientCredentialsGrantAuthorizationService>.DecoratedObject 
            => DecoratedObject;


        #endregion


        #region IClientCredentialsGrantAuthorizationService Members


        Task<OAuth2AuthorizationResponse> IClientCredentialsGrantAuthorizationService.ObtainAuthorization(IEnumerable<string> scopes, CancellationToken? cancellationToken)
            => ObtainAuthorization(scopes, cancellationToken);


        #endregion


        #region protected members


        protected virtual async Task<OAuth2AuthorizationResponse> ObtainAuthorization(IEnumerable<string> scopes, CancellationToken? cancellationToken)
        {
            OAuth2AuthorizationResponse oAuth2AuthorizationResponse;

            try
            {
                // The same scopes and token are reused unchanged for the retry.
                oAuth2AuthorizationResponse = await DecoratedObject.ObtainAuthorization(scopes, cancellationToken).ConfigureAwait(false);

                // ShouldRetryObtainAuthorization clears the registration storage as a side effect,
                // so it has to run before the second call. Whatever the second call returns is
                // final, even if it is another error response, because there is no loop.
                if (ShouldRetryObtainAuthorization(oAuth2AuthorizationResponse))
                    oAuth2AuthorizationResponse = await DecoratedObject.ObtainAuthorization(scopes, cancellationToken).ConfigureAwait(false);
            }
            catch (ContainerException<ClientRegistrationErrorResponse> clientRegistrationErrorResponseException)
            {
                // Only this exception type is caught. Any other exception, including cancellation,
                // propagates to the caller.
                ClientRegistrationErrorResponse clientRegistrationErrorResponse = clientRegistrationErrorResponseException.ContainedItem;

                oAuth2AuthorizationResponse = ClientRegistrationErrorToOAuth2AuthorizationResponseConverter.Convert(clientRegistrationErrorResponse);
            }
                
            return oAuth2AuthorizationResponse;
        }
        /// <summary>
        /// Returns true only for an OAuth2AuthorizationErrorResponse. A success response or a null
        /// result returns false, leaves storage untouched, and is returned as is.
        /// </summary>
        protected virtual bool ShouldRetryObtainAuthorization(OAuth2AuthorizationResponse result)
        {
            if (result is OAuth2AuthorizationErrorResponse)
            {
                // Clearing the stored registration response is the only difference between the
                // first and second calls made by this class.
                ClientRegistrationStorage.SetValue(null);

                return true;
            }

            return false;
        }

        #endregion
    }
}
