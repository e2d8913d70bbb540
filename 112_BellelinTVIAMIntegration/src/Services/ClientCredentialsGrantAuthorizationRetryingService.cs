/*
 * Wraps another client-credentials authorization service and gives a failed authorization one more
 * attempt after emptying the stored client registration. Either of two failures from the inner
 * call clears the registration storage and calls the inner service again: an
 * OAuth2AuthorizationErrorResponse result or an HttpResponseException. A ContainerException
 * carrying a ClientRegistrationErrorResponse is not rethrown. Instead, the converter turns it into
 * the authorization response that is returned. Any other exception is logged and rethrown.
 * Interface callers reach this logic through the explicit member at the end, which forwards to the
 * protected virtual method.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

using Bellelin.Authorization.IAM;
using Bellelin.Authorization.IAM.AuthorizationService;
using Bellelin.Authorization.IAM.ClientRegistration;
using Bellelin.Core;
using Bellelin.Core.Container;
using Bellelin.Core.Conversion;
using Bellelin.Core.DecoratorPattern;
using Bellelin.Core.Diagnostics;
using Bellelin.Core.HTTP;
using Bellelin.Core.Storage;

using Bellelin.TV.Core;
using Bellelin.TV.IAMIntegration.Converters;


namespace Bellelin.TV.IAMIntegration.Services
{
    public class ClientCredentialsGrantAuthorizationRetryingService : IClientCredentialsGrantAuthorizationService, IDecorator<IClientCredentialsGrantAuthorizationService>
    {
        /// <summary>
        /// This logger is optional: the constructor does not check it, and every use goes through
        /// ?. so a null logger simply turns logging off.
        /// </summary>
        protected ILogService< String >                                                                         LogService                                                    { get; }
        protected virtual IClientCredentialsGrantAuthorizationService                                           DecoratedObject                                               { get; }
        protected virtual IValueStorage< ClientRegistrationResponse >                                           ClientRegistrationStorage                                     { get; }
        /// <summary>
        /// This converter maps a registration error carried by a ContainerException into the
        /// authorization response handed back to the caller.
        /// </summary>
        protected virtual Bellelin.Core.Conversion.IConverter< ClientRegistrationErrorResponse, OAuth2AuthorizationResponse >            ClientRegistrationErrorToOAuth2AuthorizationResponseConverter { get; }

        /// <summary>
        /// This constructor supplies a new
        /// ClientRegistrationErrorResponseToOAuth2AuthorizationResponseConverter as the default
        /// converter.
        /// </summary>
        public ClientCredentialsGrantAuthorizationRetryingService( IClientCredentialsGrantAuthorizationService decoratedObject, IValueStorage< ClientRegistrationResponse > clientRegistrationStorage, ILogService< String > logService )
            : this( decoratedObject, clientRegistrationStorage, new ClientRegistrationErrorResponseToOAuth2AuthorizationResponseConverter(), logService){ }

        public ClientCredentialsGrantAuthorizationRetryingService( IClientCredentialsGrantAuthorizationService decoratedObject, IValueStorage< ClientRegistrationResponse > clientRegistrationStorage, Bellelin.Core.Conversion.IConverter< ClientRegistrationErrorResponse, OAuth2AuthorizationResponse > clientRegistrationErrorToOAuth2AuthorizationResponseConverter, ILogService< String > logService )
        {
            this.LogService = logService;

            this.DecoratedObject                                               = decoratedObject                                               ?? throw new ArgumentNullException( nameof ( decoratedObject ) );
            this.ClientRegistrationStorage                                     = clientRegistrationStorage                                     ?? throw new ArgumentNullException( nameof ( clientRegistrationStorage ) );
            this.ClientRegistrationErrorToOAuth2AuthorizationResponseConverter = clientRegistrationErrorToOAuth2AuthorizationResponseConverter ?? throw new ArgumentNullException( nameof ( clientRegistrationErrorToOAuth2AuthorizationResponseConverter ) );
        }

        /// <summary>
        /// The inner service can be called up to three times. For example, the first call returns
        /// an error response, so storage is cleared and a second call is made. That call throws
        /// HttpResponseException, which sets shouldRetry, so storage is cleared again and a third
        /// call is made.
        /// </summary>
        protected virtual async Task< OAuth2AuthorizationResponse > ObtainAuthorization( IEnumerable< String > scopes, CancellationToken? cancellationToken )
        {
            this.LogService?.Log( $"[IAM][{DateTime.Now}] OBTAIN AUTHORIZATION" );

            // Only the HTTP catch sets this flag. The retry runs after the try block, so its
            // exceptions are not caught or logged by the handlers below and go straight to the
            // caller.
            Boolean shouldRetry = false;

            OAuth2AuthorizationResponse result = null;

            try
            {
                result = await this.DecoratedObject.ObtainAuthorization( scopes, cancellationToken ).ConfigureAwait( false );
              
                // An error response arrives as a return value rather than an exception, so it is
                // detected by type. The second result is returned as is, even if it is again an
                // error response.
                if( result is OAuth2AuthorizationErrorResponse )
                { 
                    this.LogService?.Log( $"[IAM][{DateTime.Now}] ERROR RESPONSE Clear Registration!" );
                    this.ClientRegistrationStorage.SetValue( null );
                    result = await this.DecoratedObject.ObtainAuthorization( scopes, cancellationToken ).ConfigureAwait( false );
                }
            }
            catch( HttpResponseException )
            {
                 // The exception itself is dropped. Whatever result holds at this point (null, or
                 // the earlier error response) is replaced by the retry below.
                 shouldRetry = true;

            }
            catch( ContainerException< ClientRegistrationErrorResponse > ex2 )
            {
                this.LogService?.Log( $"[IAM][{DateTime.Now}] ContainerException<ClientRegistrationErrorResponse>" );

                // The exception is cast to the container interface to reach the wrapped
                // registration error.
                ClientRegistrationErrorResponse clientRegistrationErrorResponse = ( ( IContainer< ClientRegistrationErrorResponse > ) ex2 ).ContainedItem;

                // The caller gets a converted response instead of an exception, and no retry is
                // made in this case.
                result = this.ClientRegistrationErrorToOAuth2AuthorizationResponseConverter.Convert( clientRegistrationErrorResponse );
            }
            catch ( Exception ex )
            {
                this.LogService?.Log( $"[IAM][{DateTime.Now}] Uncaught Exception {ex.Message} {ex.StackTrace}" );
                // A bare throw keeps the original stack trace for the caller.
                throw;
            }

            if( shouldRetry ) {
                this.LogService?.Log( $"[IAM][{DateTime.Now}] HTTP ERROR Clear Registration!" );
                this.ClientRegistrationStorage.SetValue( null );
                result = await this.DecoratedObject.ObtainAuthorization( scopes, cancellationToken ).ConfigureAwait( false );
            }

            this.LogService?.Log( $"[IAM][{DateTime.Now}] OBTAIN AUTHORIZATION DONE " );
            return result;

        }

        IClientCredentialsGrantAuthorizationService IDecorator< IClientCredentialsGrantAuthorizationService >.DecoratedObject => this.DecoratedObject;

        /// <summary>
        /// This explicit member forwards to the protected virtual method, so a subclass override is
        /// what interface callers reach.
        /// </summary>
        Task< OAuth2AuthorizationResponse > IClientCredentialsGrantAuthorizationService.ObtainAuthorization( IEnumerable< String > scopes, CancellationToken? cancellationToken ) => this.ObtainAuthorization( scopes, cancellationToken );
    }
}
