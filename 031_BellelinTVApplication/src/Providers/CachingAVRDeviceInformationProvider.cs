/*
 * Decorates a device information provider and keeps the first non-null result in a field. Later
 * calls return that stored object without calling the decorated provider again. The wrapped
 * provider is exposed through DecoratedObject.
 */
using Bellelin.TV.AVRIntegration.Providers;
using Bellelin.Core;
using System;
using System.Threading.Tasks;

namespace Bellelin.TV.Application.Providers
{
    public class CachingAVRDeviceInformationProvider : IDecoratorPattern< IReadOnlyDeviceInformationProvider>, IReadOnlyDeviceInformationProvider
    {
        #region Fields

        /// <summary>
        /// Stays null until the decorated provider returns a non-null value. A null result is not
        /// stored, so the next call asks again.
        /// </summary>
        private DeviceInformation _CachedDeviceInformation;

        #endregion

        #region Properties

        /// <summary>
        /// Gets the object which is decorated.
        /// </summary>
        public IReadOnlyDeviceInformationProvider DecoratedObject { get; }
       
        #endregion

        #region Constructors

        public CachingAVRDeviceInformationProvider (IReadOnlyDeviceInformationProvider decoratedObject)
        {
            DecoratedObject = decoratedObject ?? throw new ArgumentNullException(nameof(IReadOnlyDeviceInformationProvider));
        }

        #endregion

        #region Implementation IReadOnlyDeviceInformationProvider

        /// <summary>
        /// The explicit interface call forwards to the protected virtual method, so subclasses can
        /// change the caching behaviour.
        /// </summary>
        Task<DeviceInformation> IReadOnlyDeviceInformationProvider.GetDeviceInformation()
        {
            return GetDeviceInformation();
        }
        #endregion

        #region Protected

        protected virtual async Task<DeviceInformation> GetDeviceInformation()
        {
            DeviceInformation cachedDeviceInformation = _CachedDeviceInformation;

            // There is no lock. Concurrent first callers can each reach the decorated provider,
            // and the last one to finish sets the field.
            if (cachedDeviceInformation == null)
                cachedDeviceInformation = _CachedDeviceInformation = await DecoratedObject.GetDeviceInformation().ConfigureAwait(false);

            return cachedDeviceInformation;
        }

        #endregion
    }
}
