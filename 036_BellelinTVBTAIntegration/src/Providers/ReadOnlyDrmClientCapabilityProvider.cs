/*
 * Builds the clear-client and DRM-client capability collections for the current device. Both
 * public methods follow the same path: they fetch the current device's system information, then
 * ask the DRM provider for supported streaming types using the device's DRM and unique ids. Next
 * they map the device type to a string code, pack everything into a tuple and hand it to the
 * matching converter. Dependencies arrive through the constructor and are exposed as protected
 * virtual properties, so subclasses can replace any of them. The explicit interface members
 * forward to the public virtual methods, so overrides also apply to calls made through the
 * interface.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

using Bellelin.BTA.Bridge.Services.TaskBased;
using Bellelin.BTA.Bridge.Session;
using Bellelin.BTA.Model;
using Bellelin.BTA.Services;
using Bellelin.Core.Conversion;
using Bellelin.DeviceManagement;
using Bellelin.TV.BTAIntegration.Converters;
using Bellelin.TV.BTAIntegration.Model;
using Bellelin.TV.DataModel;


namespace Bellelin.TV.BTAIntegration.Providers
{
    public class ReadOnlyDrmClientCapabilityProvider : IReadOnlyDrmClientCapabilityProvider
    {
        #region Constructor

        /// <summary>
        /// Public entry point that uses the factory's default DRM and clear-client converters, so
        /// callers only supply the two providers.
        /// </summary>
        public ReadOnlyDrmClientCapabilityProvider(
            IReadOnlyDrmProvider readOnlyDrmProvider,
            IReadOnlySystemInformationProvider systemInformationProvider
            ) : this(
                readOnlyDrmProvider,
                systemInformationProvider,
                ConverterFactory.DrmClientConverter,
                ConverterFactory.ClearClientConverter
                ) { }

        /// <summary>
        /// Lets subclasses inject their own converters; every argument must be non-null or an
        /// ArgumentNullException names the missing one.
        /// </summary>
        protected ReadOnlyDrmClientCapabilityProvider(
            IReadOnlyDrmProvider readOnlyDrmProvider,
            IReadOnlySystemInformationProvider systemInformationProvider,
            IConverter<Tuple<ICollection<Bellelin.TV.DataModel.StreamingType>, DeviceType, ISystemInformation, string>, ICollection<T_DrmClientCapability>> drmClientCapabilityConverter,
            IConverter<Tuple<ICollection<Bellelin.TV.DataModel.StreamingType>, OSType, string>, ICollection<T_ClearClientCapability>> clearClientCapabilityConverter
            )
        {

            this.ReadOnlyDrmProvider = readOnlyDrmProvider ?? throw new ArgumentNullException(nameof(readOnlyDrmProvider));

            this.SystemInformationProvider = systemInformationProvider ?? throw new ArgumentNullException(nameof(systemInformationProvider));

            this.DrmClientCapabilityConverter = drmClientCapabilityConverter ?? throw new ArgumentNullException(nameof(drmClientCapabilityConverter));

            this.ClearClientCapabilityConverter = clearClientCapabilityConverter ?? throw new ArgumentNullException(nameof(clearClientCapabilityConverter));
        }

        #endregion Constructor


        #region Properties 

        /// <summary>
        /// Get-only and virtual: a subclass may override it to return a different provider than the
        /// one passed to the constructor.
        /// </summary>
        protected virtual IReadOnlyDrmProvider ReadOnlyDrmProvider { get; }

        protected virtual IReadOnlySystemInformationProvider SystemInformationProvider { get; }

        /// <summary>
        /// Input tuple order is streaming types, device type, full system information, device type
        /// code; the DRM method builds it in exactly this order.
        /// </summary>
        protected virtual IConverter<Tuple<ICollection<Bellelin.TV.DataModel.StreamingType>, DeviceType, ISystemInformation, string>, ICollection<T_DrmClientCapability>> DrmClientCapabilityConverter { get; }

        /// <summary>
        /// Input tuple order is streaming types, platform, device type code, matching what the
        /// clear-client method builds.
        /// </summary>
        protected virtual IConverter<Tuple<ICollection<Bellelin.TV.DataModel.StreamingType>, OSType, string>, ICollection<T_ClearClientCapability>> ClearClientCapabilityConverter { get; }

        #endregion Properties

        #region Methods
        /// <summary>
        /// Explicit interface implementation that delegates to the virtual public method, so a
        /// subclass override is honoured through the interface too.
        /// </summary>
        Task<ICollection<T_ClearClientCapability>> IReadOnlyDrmClientCapabilityProvider.GetCurrentDeviceClearClients(System.Threading.CancellationToken? token)
        {
            return GetCurrentDeviceClearClients(token);
        }
        public virtual async Task<ICollection<T_ClearClientCapability>> GetCurrentDeviceClearClients(System.Threading.CancellationToken? token)
        {
            // ConfigureAwait(false) lets the continuation run without returning to the caller's
            // synchronization context.
            var systemInfo = await this.SystemInformationProvider.GetCurrentDeviceInformation().ConfigureAwait(false);

            // The provider identifies the device by both its DRM client id and its unique id,
            // taken from the system information just fetched.
            var streamingTypes = await this.ReadOnlyDrmProvider.SupportedStreamingTypes(
                new Bellelin.TV.DataModel.DeviceInfo { DrmClientDeviceId = systemInfo.DrmDeviceId, Id = systemInfo.UniqueDeviceId}).ConfigureAwait(false);

            var deviceType = this.GetDeviceTypeString(systemInfo.DeviceType);

            // Clear clients need only the platform (OSType) and the device type code, not the full
            // system information.
            var tupleInfo = new Tuple<ICollection<Bellelin.TV.DataModel.StreamingType>, OSType, string>(streamingTypes, systemInfo.Platform, deviceType);

            return this.ClearClientCapabilityConverter.Convert(tupleInfo);
        }

        /// <summary>
        /// Explicit interface implementation that delegates to the overridable public method.
        /// </summary>
        Task<ICollection<T_DrmClientCapability>> IReadOnlyDrmClientCapabilityProvider.GetCurrentDeviceDrmClients(System.Threading.CancellationToken? token)
        {
            return GetCurrentDeviceDrmClients(token);
        }
        /// <summary>
        /// Takes the same lookup steps as the clear-client method, but gives the converter more
        /// device detail.
        /// </summary>
        public virtual async Task<ICollection<T_DrmClientCapability>> GetCurrentDeviceDrmClients(System.Threading.CancellationToken? token)
        {
            var systemInfo = await this.SystemInformationProvider.GetCurrentDeviceInformation().ConfigureAwait(false);

            var streamingTypes = await this.ReadOnlyDrmProvider.SupportedStreamingTypes(
                new Bellelin.TV.DataModel.DeviceInfo { DrmClientDeviceId = systemInfo.DrmDeviceId, Id = systemInfo.UniqueDeviceId}).ConfigureAwait(false);

            string deviceType = this.GetDeviceTypeString(systemInfo.DeviceType);

            // Unlike the clear-client tuple, this one carries the raw DeviceType enum and the
            // whole system information alongside the string code.
            var tupleInfo = new Tuple<ICollection<Bellelin.TV.DataModel.StreamingType>, DeviceType,  ISystemInformation, string>(streamingTypes, systemInfo.DeviceType, systemInfo, deviceType);

            return this.DrmClientCapabilityConverter.Convert(tupleInfo);
        }

        /// <summary>
        /// Maps a device type to its code: WEB gives "NTE2", STB gives "STBV7", and every other
        /// value falls back to "NTE2". Subclasses may override this to add mappings.
        /// </summary>
        protected virtual string GetDeviceTypeString(DeviceType deviceType)
        {
            switch (deviceType)
            {
                case DeviceType.WEB:
                    return "NTE2";
                case DeviceType.STB:
                    return "STBV7";
                default:
                    return "NTE2";
            }
        }

        #endregion Methods
    }
}
