/*
 * Maps the device's system information into the HTTP SDK's client description values: platform OS,
 * OS version, client product, client version and device type. Each value is exposed twice: through
 * a GetValue that takes an optional cancellation token, and through a parameterless GetValue that
 * passes none. Both routes call the same private async method. Every such method first awaits
 * GetSystemInfo_Synchronized, which hands the injected provider to a synchronizer together with a
 * dictionary shared by all instances, and then translates the result with a switch. Device or OS
 * kinds outside the mapped cases end in NotSupportedException.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using Bellelin.BTA.SDK.HTTP;
using Bellelin.Core;
using Bellelin.Core.Collections;
using Bellelin.Core.OperationSynchronization.TaskBased;
using Bellelin.Core.Providers.TaskBased;
using Bellelin.DeviceManagement;
using DeviceType = Bellelin.BTA.SDK.HTTP.DeviceType;
using SystemDeviceType = Bellelin.DeviceManagement.DeviceType;

namespace Bellelin.TV.Application.Models
{
    // Inside the namespace, so that Providers names Bellelin.Core.Providers rather than Bellelin.TV.Application.Providers.
    using Providers = Bellelin.Core.Providers;

    /// <summary>
    /// The unqualified IValueProvider takes a CancellationToken?, while
    /// Providers.IValueProvider&lt;Task&lt;T&gt;&gt; is the parameterless form. Each pair is
    /// implemented explicitly, so callers reach these values only through an interface reference.
    /// </summary>
    internal class ClientVersionProfile :
        IValueProvider<PlatformOS>, Providers.IValueProvider<Task<PlatformOS>>,
        IValueProvider<OSVersion>, Providers.IValueProvider<Task<OSVersion>>,
        IValueProvider<ClientProduct>, Providers.IValueProvider<Task<ClientProduct>>,
        IValueProvider<ClientVersion>, Providers.IValueProvider<Task<ClientVersion>>,
        IValueProvider<DeviceType>, Providers.IValueProvider<Task<DeviceType>>
    {
        #region Construction

        public ClientVersionProfile(IValueProvider<ISystemInformation> systemInformationProvider)
        {
            // A null provider fails here, at construction, rather than on the first value request,
            // where GetHashCode would be called on it.
            _SystemInformationProvider = systemInformationProvider ?? throw new ArgumentNullException("systemInformationProvider");
        }

        #endregion

        #region IValueProvider<HTTP.PlatformOS>, IValueProvider<OSVersion>, IValueProvider<ClientProduct> IValueProvider<ClientVersion>
        async Task<PlatformOS> GetPlatformOS(CancellationToken? cancellationToken)
        {
            // NOTE: we are passing on the synchronization context in order to avoid possible deadlocks (because our lower layers are synchronizing as well).

            var systemInformation = await GetSystemInfo_Synchronized(_SystemInformationProvider, cancellationToken).ConfigureAwait(false);

            PlatformOS platformOS = null;
            // A set-top box is reported as AndroidTV whatever its Platform says, so the OS switch
            // below applies only to other device types.
            if (systemInformation.DeviceType == SystemDeviceType.Stb)
            {
                platformOS = PlatformOS.AndroidTV;
            }
            else
            {
                // An OS type without a case leaves platformOS null, which makes the return below
                // throw. For example, a phone whose Platform is none of these four gives
                // NotSupportedException.
                switch (systemInformation.Platform)
                {
                    case global::Bellelin.DeviceManagement.OSType.Android:
                        platformOS = PlatformOS.Android;
                        break;

                    case global::Bellelin.DeviceManagement.OSType.iOS:
                        platformOS = PlatformOS.iOS;
                        break;

                    case global::Bellelin.DeviceManagement.OSType.Windows:
                        platformOS = PlatformOS.Windows;
                        break;

                    case global::Bellelin.DeviceManagement.OSType.tvOS:
                        platformOS = PlatformOS.tvOS;
                        break;
                }
            }
            return platformOS
                ?? throw new NotSupportedException("Platform : DeviceType");
        }
        Task<PlatformOS> IValueProvider<PlatformOS>.GetValue(CancellationToken? token)
        {
            return GetPlatformOS(token);
        }
        /// <summary>
        /// No cancellation token is available on the parameterless route, so null is passed on to
        /// the synchronizer.
        /// </summary>
        Task<PlatformOS> Providers.IValueProvider<Task<PlatformOS>>.GetValue()
        {
            return GetPlatformOS(null);
        }

        async Task<OSVersion> GetOSVersion(CancellationToken? cancellationToken)
        {
            // NOTE: we are passing on the synchronization context in order to avoid possible deadlocks (because our lower layers are synchronizing as well).

            var systemInformation = await GetSystemInfo_Synchronized(_SystemInformationProvider, cancellationToken).ConfigureAwait(false);

            // The OS version is passed on as its ToString text, with no parsing or validation
            // here.
            return new OSVersion(value: systemInformation.OSVersion.ToString());
        }

        Task<OSVersion> Providers.IValueProvider<Task<OSVersion>>.GetValue()
        {
            return GetOSVersion(null);
        }

        Task<OSVersion> IValueProvider<OSVersion>.GetValue(CancellationToken? token)
        {
            return GetOSVersion(token);
        }

        async Task<ClientProduct> GetClientProduct(CancellationToken? cancellationToken)
        {
            // NOTE: we are passing on the synchronization context in order to avoid possible deadlocks (because our lower layers are synchronizing as well).

            var systemInformation = await GetSystemInfo_Synchronized(_SystemInformationProvider, cancellationToken).ConfigureAwait(false);
            // Phones, tablets and AppleTVMini count as the app client, set-top boxes as Stb, and
            // laptops and PCs as Web. Any other device type throws, so a new device kind needs a
            // case here and in GetDeviceType.
            switch (systemInformation.DeviceType)
            {
                case SystemDeviceType.Phone:
                case SystemDeviceType.Tablet:
                case SystemDeviceType.AppleTVMini:
                    return ClientProduct.App;

                case SystemDeviceType.Stb:
                    return ClientProduct.Stb;

                case SystemDeviceType.Laptop:
                case SystemDeviceType.PC:
                    return ClientProduct.Web;

                default:
                    throw new NotSupportedException("DeviceType");
            };
        }
        Task<ClientProduct> Providers.IValueProvider<Task<ClientProduct>>.GetValue()
        {
            return GetClientProduct(null);
        }
        Task<ClientProduct> IValueProvider<ClientProduct>.GetValue(CancellationToken? token)
        {
            return GetClientProduct(token);
        }

        async Task<ClientVersion> GetClientVersion(CancellationToken? cancellationToken)
        {
            // NOTE: we are passing on the synchronization context in order to avoid possible deadlocks (because our lower layers are synchronizing as well).

            var systemInformation = await GetSystemInfo_Synchronized(_SystemInformationProvider, cancellationToken).ConfigureAwait(false);

            // As with the OS version, the app version's ToString text becomes the value.
            return new ClientVersion(value: systemInformation.AppVersion.ToString());
        }
        Task<ClientVersion> Providers.IValueProvider<Task<ClientVersion>>.GetValue()
        {
            return GetClientVersion(null);
        }
        Task<ClientVersion> IValueProvider<ClientVersion>.GetValue(CancellationToken? token)
        {
            return GetClientVersion(token);
        }
        #endregion

        #region IValueProvider<DeviceType>

        Task<DeviceType> Providers.IValueProvider<Task<DeviceType>>.GetValue()
        {
            return GetDeviceType(null);
        }
        Task<DeviceType> IValueProvider<DeviceType>.GetValue(CancellationToken? token)
        {
            return GetDeviceType(token);
        }
        async Task<DeviceType> GetDeviceType(CancellationToken? cancellationToken)
        {
            var systemInformation = await GetSystemInfo_Synchronized(_SystemInformationProvider, cancellationToken).ConfigureAwait(false);

            // This is the same device split as GetClientProduct but finer: AppleTVMini maps to
            // AppleTv, Stb maps to V7, and both Laptop and PC collapse to Pc. Unknown kinds throw
            // NotSupportedException.
            switch (systemInformation.DeviceType)
            {
                case SystemDeviceType.Phone:
                    return DeviceType.Phone;
                case SystemDeviceType.Tablet:
                    return DeviceType.Tablet;
                case SystemDeviceType.AppleTVMini:
                    return DeviceType.AppleTv;
                case SystemDeviceType.Stb:
                    return DeviceType.V7;
                case SystemDeviceType.Laptop:
                case SystemDeviceType.PC:
                    return DeviceType.Pc;
                default:
                    throw new NotSupportedException("DeviceType");
            };
        }
        #endregion

        #region Auxiliary methods

        /// <summary>
        /// The field is static, so every ClientVersionProfile shares this one dictionary of
        /// system-information tasks, keyed by operation identifier.
        /// </summary>
        private static readonly IConcurrentDictionary<String, Task<ISystemInformation>> _GetSystemInfoSynchronizationContext
            = new ThreadSafeDictionary<string, Task<ISystemInformation>>();
        private static Task<ISystemInformation> GetSystemInfo_Synchronized(IValueProvider<ISystemInformation> systemInformationProvider, CancellationToken? cancellationToken)
        {
            // The key combines the provider's hash code with a fixed suffix; for example, hash 42
            // gives "42_GetSystemInfo_Synchronized". All profiles built on the same provider
            // therefore use the same entry. The provider itself is the operation performer, and
            // the cancellation token, possibly null, goes along unchanged.
            var operation = ParameterlessOperationSynchronizer<ISystemInformation>.PerformOperation(
                _GetSystemInfoSynchronizationContext,
                operationIdentifier: $"{systemInformationProvider.GetHashCode()}_GetSystemInfo_Synchronized",
                operationPerformer: systemInformationProvider,
                cancellationToken: cancellationToken);
            return operation;
        }

        #endregion

        #region Data members

        private readonly IValueProvider<ISystemInformation> _SystemInformationProvider;
        #endregion
    }
}
