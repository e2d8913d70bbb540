/*
 * Decorates a client-credentials authorization service so each result it returns is also written
 * to a value storage. The wrapped call runs first, then its response is stored and returned
 * unchanged, whether it is a success, an error or null. If the wrapped call throws, SetValue is
 * never reached and the value stored earlier stays in place.
 */
using Bellelin.Authorization.IAM.AuthorizationService;
using Bellelin.Core.DecoratorPattern;
using Bellelin.Core.Storage;
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

using OAuth2AuthorizationResponse = Bellelin.Authorization.IAM.OAuth2AuthorizationResponse;

namespace Bellelin.TV.IAMIntegration.Services
{
    public class ClientCredentialsGrantAuthorizationStorageService : IClientCredentialsGrantAuthorizationService, IDecorator<IClientCredentialsGrantAuthorizationService>
    {
        protected virtual IClientCredentialsGrantAuthorizationService DecoratedObject { get; }
        protected virtual IValueStorage<OAuth2AuthorizationResponse> OAuth2AuthorizationResponseStorage { get; }


        public ClientCredentialsGrantAuthorizationStorageService(IClientCredentialsGrantAuthorizationService decoratedObject, IValueStorage<OAuth2AuthorizationResponse> oauth2AuthorizationResponseStorage)
        {
            DecoratedObject = decoratedObject ?? throw new ArgumentNullException(nameof(decoratedObject));
            OAuth2AuthorizationResponseStorage = oauth2AuthorizationResponseStorage ?? throw new ArgumentNullException(nameof(oauth2AuthorizationResponseStorage));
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


        /// <summary>
        /// The default null token matters only for direct calls from a subclass, because the
        /// interface path always forwards the caller's token.
        /// </summary>
        protected virtual async Task<OAuth2AuthorizationResponse> ObtainAuthorization(IEnumerable<string> scopes, CancellationToken? cancellationToken = null)
        {
            OAuth2AuthorizationResponse oAuth2AuthorizationResponse = await DecoratedObject.ObtainAuthorization(scopes, cancellationToken).ConfigureAwait(false);

            // Storing comes after the await completes, so an error response overwrites a
            // previously stored success response.
            OAuth2AuthorizationResponseStorage.SetValue(oAuth2AuthorizationResponse);

            return oAuth2AuthorizationResponse;
        }


        #endregion
    }
}
