/*
 * Decorates a client registration service so each registration response is saved to a value
 * storage once the wrapped call completes, and is then returned unchanged. Success and error
 * responses both overwrite the stored value. If the wrapped call throws, nothing is stored and the
 * earlier value remains.
 */
using System;
using System.Threading;
using System.Threading.Tasks;

using Bellelin.Authorization.IAM.ClientRegistration;
using Bellelin.Core.DecoratorPattern;
using Bellelin.Core.Storage;

namespace Bellelin.TV.IAMIntegration.Services
{
    public class ClientRegistrationStorageService : IClientRegistrationService, IDecorator<IClientRegistrationService>
    {
        protected virtual IClientRegistrationService DecoratedObject { get; }
        protected virtual IValueStorage<ClientRegistrationResponse> ClientRegistrationResponseStorage { get; }


        public ClientRegistrationStorageService(IClientRegistrationService decoratedObject, IValueStorage<ClientRegistrationResponse> clientRegistrationResponseStorage)
        {
            DecoratedObject = decoratedObject ?? throw new ArgumentNullException(nameof(decoratedObject));
            ClientRegistrationResponseStorage = clientRegistrationResponseStorage ?? throw new ArgumentNullException(nameof(clientRegistrationResponseStorage));
        }


        #region IDecorator<IClientRegistrationService> Members


        IClientRegistrationService IDecorator<IClientRegistrationService>.DecoratedObject
            => DecoratedObject;


        #endregion


        #region IClientRegistrationService Members


        Task<ClientRegistrationResponse> IClientRegistrationService.RegisterClient(ClientInformation clientInformation, CancellationToken? cancellationToken)
            => RegisterClient(clientInformation, cancellationToken);


        #endregion


        #region protected members


        /// <summary>
        /// The default null token applies only to direct calls from a subclass, because the
        /// interface path forwards the caller's token.
        /// </summary>
        protected virtual async Task<ClientRegistrationResponse> RegisterClient(ClientInformation clientInformation, CancellationToken? cancellationToken = null)
        {
            ClientRegistrationResponse response = await DecoratedObject.RegisterClient(clientInformation, cancellationToken).ConfigureAwait(false);

            // IValueStorage<ClientRegistrationResponse> is the same storage type that
            // ClientCredentialsGrantAuthorizationRetryingService sets to null before its retry.
            ClientRegistrationResponseStorage.SetValue(response);

            return response;
        }


        #endregion
    }
}
