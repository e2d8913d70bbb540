/*
 * Returns registered device information only when the offline account provider reports an active
 * account, and otherwise completes with null. It wraps another device information provider as a
 * decorator. Both GetValue forms funnel into FetchDeviceInformationIfAccountIsAvailable, which
 * awaits the account lookup first. The wrapped provider is called only after an account is found,
 * so it is never queried while no account is active.
 */
using Bellelin.Core;
using Bellelin.Core.Providers.TaskBased;
using Bellelin.TV.AVRIntegration.Providers;
using Bellelin.TV.DomainModel;
using System;
using System.Threading;
using System.Threading.Tasks;

namespace Bellelin.TV.Application.Providers
{
    public class AVROfflineRegisteredDeviceInformationProvider :
        IValueProvider<RegisteredDeviceInformation>,
        Bellelin.Core.Providers.IValueProvider<Task<RegisteredDeviceInformation>>,
        IDecoratorPattern<IValueProvider<RegisteredDeviceInformation>>
    {
        #region Private Members

        private readonly IReadOnlyAccountProvider _OfflineAccountProvider;
        private readonly IReadOnlyAccountProvider _AccountProvider;
        private readonly IValueProvider<RegisteredDeviceInformation> _DecoratedObject;

        #endregion

        #region Interface Mapping

        IValueProvider<RegisteredDeviceInformation> IDecoratorPattern<IValueProvider<RegisteredDeviceInformation>>.DecoratedObject => _DecoratedObject;

        /// <summary>
        /// Cancellation is checked only here, once, before the account lookup begins.
        /// </summary>
        Task<RegisteredDeviceInformation> IValueProvider<RegisteredDeviceInformation>.GetValue(CancellationToken? token)
        {
            token?.ThrowIfCancellationRequested();
            return FetchDeviceInformationIfAccountIsAvailable();
        }

        Task<RegisteredDeviceInformation> Bellelin.Core.Providers.IValueProvider<Task<RegisteredDeviceInformation>>.GetValue()
        {
            // The parameterless form delegates through the cancellable interface with no token, so
            // it goes through the same account check.
            return ((IValueProvider<RegisteredDeviceInformation>) this).GetValue(default(CancellationToken?));
        }


        #endregion Interface Mapping

        public AVROfflineRegisteredDeviceInformationProvider(
            IValueProvider<RegisteredDeviceInformation> decoratedObject,
            IReadOnlyAccountProvider accountProvider)
        {
            _DecoratedObject = decoratedObject ?? throw new ArgumentNullException(nameof(decoratedObject));
            // The account provider argument is stored as the offline account provider, which is
            // the one consulted on every fetch.
            _OfflineAccountProvider = accountProvider ?? throw new ArgumentNullException(nameof(accountProvider));
        }

        protected virtual async Task<RegisteredDeviceInformation> FetchDeviceInformationIfAccountIsAvailable()
        {
            var account = await _OfflineAccountProvider.GetActiveAccount()
                                                       .ConfigureAwait(false);
            // A null account short-circuits to a null result rather than an exception, so callers
            // must handle a null device information value.
            if (account != null)
            {
                return await _DecoratedObject.GetValue(default(CancellationToken?))
                                             .ConfigureAwait(false);
            }

            return null;
        }
    }
}
