/*
 * Wraps a device-information provider and keeps the first non-null result in a field, returning it
 * on all later calls instead of asking the wrapped provider again.
 */
using Bellelin.Core.DecoratorPattern;
using Bellelin.TV.AVRIntegration.Providers;
using System;
using System.Threading;
using System.Threading.Tasks;

namespace Bellelin.TV.Application.Providers
{
    public class CachingAVRDeviceInformationProvider : IDecorator<IReadOnlyDeviceInformationProvider>, IReadOnlyDeviceInformationProvider
    {
        private DeviceInformation _CachedDeviceInformation;

        public IReadOnlyDeviceInformationProvider DecoratedObject { get; }

        public CachingAVRDeviceInformationProvider(IReadOnlyDeviceInformationProvider decoratedObject)
        {
            DecoratedObject = decoratedObject ?? throw new ArgumentNullException(nameof(IReadOnlyDeviceInformationProvider));
        }

        Task<DeviceInformation> IReadOnlyDeviceInformationProvider.GetDeviceInformation()
            => GetDeviceInformation(CancellationToken.None);

        protected virtual async Task<DeviceInformation> GetDeviceInformation(CancellationToken? cancellationToken)
        {
            // If the wrapped provider returns null, nothing is cached, so the next call asks
            // again. The cancellation token is not consulted.
            return (_CachedDeviceInformation) ?? (_CachedDeviceInformation = await DecoratedObject.GetDeviceInformation().ConfigureAwait(false));
        }
    }
}
