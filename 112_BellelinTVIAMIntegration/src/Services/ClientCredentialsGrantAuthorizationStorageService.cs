/*
 * Wraps another client-credentials authorization service and writes each response it returns into
 * a value storage before handing it back. Before delegating, it fetches a value from the OAuth2
 * client provider, but only to log whether that succeeded. A failure there is logged and does not
 * stop the authorization. The explicit interface member forwards to the protected virtual method.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

using Bellelin.Authorization.IAM;
using Bellelin.Authorization.IAM.AuthorizationService;
using Bellelin.Core;
using Bellelin.Core.DecoratorPattern;
using Bellelin.Core.Diagnostics;
using Bellelin.Core.Providers.TaskBased;
using Bellelin.Core.Storage;

namespace Bellelin.TV.IAMIntegration.Services
{
    public class ClientCredentialsGrantAuthorizationStorageService : IClientCredentialsGrantAuthorizationService, IDecorator< IClientCredentialsGrantAuthorizationService >
    {
        /// <summary>
        /// The provided client is only logged and is never passed to the inner service.
        /// </summary>
        private readonly IValueProvider<OAuth2Client> _OauthProvider;
        readonly ILogService< String > _LogService;

        protected virtual IClientCredentialsGrantAuthorizationService DecoratedObject                 { get; }
        protected virtual IValueStorage< OAuth2AuthorizationResponse > OAuth2AuthorizationResponseStorage { get; }

        public ClientCredentialsGrantAuthorizationStorageService( IClientCredentialsGrantAuthorizationService decoratedObject, IValueStorage< OAuth2AuthorizationResponse > oauth2AuthorizationResponseStorage, IValueProvider<OAuth2Client> oauthProvider, ILogService< String > logService )
        {
            // Unlike the other arguments, the provider is not null-checked. A null provider makes
            // GetValue throw inside the try below, where the exception is only logged.
            _OauthProvider = oauthProvider;
            _LogService = logService ?? throw new ArgumentNullException( nameof ( logService ) );

            this.DecoratedObject                 = decoratedObject                 ?? throw new ArgumentNullException( nameof ( decoratedObject ) );
            this.OAuth2AuthorizationResponseStorage = oauth2AuthorizationResponseStorage ?? throw new ArgumentNullException( nameof ( oauth2AuthorizationResponseStorage ) );
        }

        IClientCredentialsGrantAuthorizationService IDecorator< IClientCredentialsGrantAuthorizationService >.DecoratedObject => this.DecoratedObject;
        protected virtual async Task< OAuth2AuthorizationResponse > ObtainAuthorization( IEnumerable< String > scopes, CancellationToken? cancellationToken = null )
        {
            try
            {
                var client = await _OauthProvider.GetValue().ConfigureAwait( false );
                
                _LogService?.Log( $"[IAM] CLIENT OK {client}" );
            }
            catch (System.Exception e )
            {
                _LogService?.Log( $"[IAM] CLIENT NOK {e.Message} {e.StackTrace}" );
            }

            OAuth2AuthorizationResponse result = await this.DecoratedObject.ObtainAuthorization( scopes, cancellationToken ).ConfigureAwait( false );

            // Whatever comes back is stored unchecked, including an error response or null. If the
            // inner call throws, this line is not reached and SetValue is not called.
            this.OAuth2AuthorizationResponseStorage.SetValue( result );

            return result;
        }

        /// <summary>
        /// This explicit member forwards to the protected virtual method, so a subclass override is
        /// what interface callers reach.
        /// </summary>
        Task< OAuth2AuthorizationResponse > IClientCredentialsGrantAuthorizationService.ObtainAuthorization( IEnumerable< String > scopes, CancellationToken? cancellationToken ) => this.ObtainAuthorization( scopes, cancellationToken );
    }
}
