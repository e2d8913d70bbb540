/*
 * Wraps another client registration service and saves each registration response it returns into a
 * value storage before returning it. The decorated service does the actual registration. This
 * class only logs the call and records the outcome. The explicit interface member forwards to the
 * protected virtual method, which a subclass can override.
 */
using System;
using System.Threading;
using System.Threading.Tasks;

using Bellelin.Authorization.IAM.ClientRegistration;
using Bellelin.Core;
using Bellelin.Core.DecoratorPattern;
using Bellelin.Core.Diagnostics;
using Bellelin.Core.Storage;

namespace Bellelin.TV.IAMIntegration.Services
{
    public class ClientRegistrationStorageService : IClientRegistrationService, IDecorator< IClientRegistrationService >
    {
        /// <summary>
        /// The logger is optional: it is not null-checked, and each use goes through ?. so a null
        /// logger disables logging.
        /// </summary>
        protected virtual ILogService< String >        LogService                        { get; }
        protected virtual IClientRegistrationService   DecoratedObject                   { get; }
        protected virtual IValueStorage< ClientRegistrationResponse > ClientRegistrationResponseStorage { get; }

        public ClientRegistrationStorageService( IClientRegistrationService decoratedObject, IValueStorage< ClientRegistrationResponse > clientRegistrationResponseStorage, ILogService< String > logService )
        {
            LogService = logService;

            this.DecoratedObject                   = decoratedObject                   ?? throw new ArgumentNullException( nameof ( decoratedObject ) );
            this.ClientRegistrationResponseStorage = clientRegistrationResponseStorage ?? throw new ArgumentNullException( nameof ( clientRegistrationResponseStorage ) );
        }

        IClientRegistrationService IDecorator< IClientRegistrationService >.DecoratedObject => this.DecoratedObject;
        protected virtual async Task< ClientRegistrationResponse > RegisterClient( ClientInformation clientInformation, CancellationToken? cancellationToken = null )
        {
            this.LogService?.Log( $"[IAM][{DateTime.Now}] REGISTER CLIENT" );
            // The inner call is awaited first, so SetValue runs only after it completes without
            // throwing. On an exception, SetValue is never called.
            ClientRegistrationResponse result = await this.DecoratedObject.RegisterClient( clientInformation, cancellationToken ).ConfigureAwait( false );

            // The result is stored without any check, so a null or error result becomes the stored
            // value too.
            this.ClientRegistrationResponseStorage.SetValue( result );

            return result;
        }

        Task< ClientRegistrationResponse > IClientRegistrationService.RegisterClient( ClientInformation clientInformation, CancellationToken? cancellationToken ) => this.RegisterClient( clientInformation, cancellationToken );
    }
}
