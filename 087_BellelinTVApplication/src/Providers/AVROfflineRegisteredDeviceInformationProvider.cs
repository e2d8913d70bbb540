/*
 * Gates device-registration lookup on whether an account is signed in. When the account provider
 * reports no active account, the result is null and the wrapped provider is never called;
 * otherwise the wrapped provider's result is returned unchanged. Both interface entry points, with
 * and without a token, funnel into the same protected GetValue, which delegates to the account
 * check.
 */
using Bellelin.Core.DecoratorPattern;
using Bellelin.Core.Providers.TaskBased;
using Bellelin.TV.AVRIntegration.Providers;
using Bellelin.TV.DomainModel;
using System;
using System.Threading;
using System.Threading.Tasks;

namespace Bellelin.TV.Application.Providers
{
    public class AVROfflineRegisteredDeviceInformationProvider : IValueProvider<RegisteredDeviceInformation>,
        IDecorator<IValueProvider<RegisteredDeviceInformation>>
    {
        protected virtual IValueProvider<RegisteredDeviceInformation> DecoratedObject { get; }
        protected virtual IReadOnlyAccountProvider AccountProvider { get; }

        public AVROfflineRegisteredDeviceInformationProvider(IValueProvider<RegisteredDeviceInformation> decoratedObject, IReadOnlyAccountProvider accountProvider)
        {
            DecoratedObject = decoratedObject ?? throw new ArgumentNullException(nameof(decoratedObject));
            AccountProvider = accountProvider ?? throw new ArgumentNullException(nameof(accountProvider));
        }

        protected virtual Task<RegisteredDeviceInformation> GetValue(CancellationToken? cancellationToken)
        {
            return FetchDeviceInformationIfAccountIsAvailable(cancellationToken);
        }

        /// <summary>
        /// Cancellation is checked before and after reading ActiveAccount. The wrapped provider is
        /// then called with a null token, so a cancel requested after that point does not reach it.
        /// </summary>
        protected virtual async Task<RegisteredDeviceInformation> FetchDeviceInformationIfAccountIsAvailable(CancellationToken? cancellationToken)
        {
            cancellationToken?.ThrowIfCancellationRequested();

            var accountAvailable = AccountProvider.ActiveAccount != null;

            cancellationToken?.ThrowIfCancellationRequested();

            return accountAvailable ? await DecoratedObject.GetValue(null).ConfigureAwait(false) : null;
        }

        /// <summary>
        /// Exposes the wrapped provider through the decorator interface, returning the same
        /// instance the constructor stored.
        /// </summary>
        IValueProvider<RegisteredDeviceInformation> IDecorator<IValueProvider<RegisteredDeviceInformation>>.DecoratedObject => DecoratedObject;

        Task<RegisteredDeviceInformation> IValueProvider<RegisteredDeviceInformation>.GetValue(CancellationToken? token)
            => GetValue(token);

        Task<RegisteredDeviceInformation> global::Bellelin.Core.Providers.IValueProvider<Task<RegisteredDeviceInformation>>.GetValue()
            => GetValue(CancellationToken.None);
    }
}
