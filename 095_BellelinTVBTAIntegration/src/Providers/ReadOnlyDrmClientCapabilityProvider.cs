/*
 * Reports which DRM clients and clear clients the current device supports by pairing the device's
 * system information with its supported streaming types and passing that pair through a converter.
 * Both queries follow the same path: fetch the system information, then the supported streaming
 * types, then convert the tuple. The public constructor wires the converters from
 * ConverterFactory, while the protected one accepts them directly so subclasses can supply their
 * own. The interface methods forward to public virtual methods, so overrides also apply through
 * the interface.
 */
using System;
using Bellelin.Core.Providers.TaskBased;
using Bellelin.Core.Conversion;
using System.Threading.Tasks;
using Bellelin.TV.BTAIntegration.Converters;
using System.Threading;
using Bellelin.TV.BTAIntegration.Model;
using Bellelin.BTA.Bridge.Services.TaskBased;
using Bellelin.DeviceManagement;
using System.Collections.Generic;
using Bellelin.BTA.Model;
using Bellelin.TV.DataModel;
using ValueTuple = System.ValueTuple<System.Collections.Generic.ICollection<Bellelin.TV.DataModel.StreamingType>, Bellelin.DeviceManagement.ISystemInformation>;


namespace Bellelin.TV.BTAIntegration.Providers
{
    public class ReadOnlyDrmClientCapabilityProvider : IReadOnlyDrmClientCapabilityProvider
    {
        #region Constructor

        /// <summary>
        /// ReadOnlyDrmClientCapabilityProvider Constructor
        /// </summary>
        /// <param name="readOnlyDrmProvider">ReadOnlyDrmProvider</param>
        /// <param name="systemInformationProvider">System Information Provider</param>
        public ReadOnlyDrmClientCapabilityProvider(IReadOnlyDrmProvider readOnlyDrmProvider, IValueProvider<ISystemInformation> systemInformationProvider) : this(readOnlyDrmProvider, systemInformationProvider, (IConverter<ValueTuple, ICollection<T_DrmClientCapability>>)ConverterFactory.DRMClientConverter, (IConverter<ValueTuple, ICollection<T_ClearClientCapability>>)ConverterFactory.ClearClientConverter)
        {
        }

        /// <summary>
        /// ReadOnlyDrmClientCapabilityProvider Constructor
        /// </summary>
        /// <param name="readOnlyDrmProvider">ReadOnlyDrmProvider</param>
        /// <param name="systemInformationProvider">System Information Provider</param>
        /// <param name="drmClientCapabilityConverter">DrmClientCapabilityConverter</param>
        /// <param name="clearClientCapabilityConverter">ClearClientCapabilityConverter</param>
        protected ReadOnlyDrmClientCapabilityProvider(IReadOnlyDrmProvider readOnlyDrmProvider, IValueProvider<ISystemInformation> systemInformationProvider, IConverter<ValueTuple, ICollection<T_DrmClientCapability>> drmClientCapabilityConverter, IConverter<ValueTuple, ICollection<T_ClearClientCapability>> clearClientCapabilityConverter)
        {
            // Every dependency is required: a null argument throws ArgumentNullException naming
            // that argument, so these properties are never null afterwards.
            ReadOnlyDrmProvider = readOnlyDrmProvider ?? throw new ArgumentNullException(nameof(readOnlyDrmProvider));
            SystemInformationProvider = systemInformationProvider ?? throw new ArgumentNullException(nameof(systemInformationProvider));
            DrmClientCapabilityConverter = drmClientCapabilityConverter ?? throw new ArgumentNullException(nameof(drmClientCapabilityConverter));
            ClearClientCapabilityConverter = clearClientCapabilityConverter ?? throw new ArgumentNullException(nameof(clearClientCapabilityConverter));
        }
        #endregion

        #region Properties

        protected IReadOnlyDrmProvider ReadOnlyDrmProvider { get; }
        protected IValueProvider<ISystemInformation> SystemInformationProvider { get; }
        protected IConverter<ValueTuple, ICollection<T_DrmClientCapability>> DrmClientCapabilityConverter { get; }
        protected IConverter<ValueTuple, ICollection<T_ClearClientCapability>> ClearClientCapabilityConverter { get; }

        #endregion

        #region Methods
        /// <summary>
        /// This explicit implementation forwards to the virtual method, so interface callers reach
        /// any subclass override.
        /// </summary>
        Task<ICollection<T_ClearClientCapability>> IReadOnlyDrmClientCapabilityProvider.GetCurrentDeviceClearClients(CancellationToken? token) => GetCurrentDeviceClearClients(token);

        /// <summary>
        /// Gets Drm CLear Clients
        /// </summary>
        /// <param name="token">cancellation token</param>
        /// <returns>DRM Clear client</returns>
        public virtual async Task<ICollection<T_ClearClientCapability>> GetCurrentDeviceClearClients(CancellationToken? token)
        {
            // The two awaits run one after the other, not in parallel, and ConfigureAwait(false)
            // lets each continuation resume on any thread.
            ISystemInformation systemInformation = await SystemInformationProvider.GetValue().ConfigureAwait(false);

            ICollection<StreamingType> supportedStreamTypes = await ReadOnlyDrmProvider.SupportedStreamingTypes().ConfigureAwait(false);

            // Streaming types come first in the tuple and system information second, matching the
            // converter's input type.
            return ClearClientCapabilityConverter.Convert(new ValueTuple(supportedStreamTypes, systemInformation));
        }

        Task<ICollection<T_DrmClientCapability>> IReadOnlyDrmClientCapabilityProvider.GetCurrentDeviceDrmClients(CancellationToken? token) => GetCurrentDeviceDrmClients(token);

        /// <summary>
        /// Gets the current device DRM clients
        /// </summary>
        /// <param name="token">cancellation token</param>
        /// <returns>DrmClients</returns>
        public virtual async Task<ICollection<T_DrmClientCapability>> GetCurrentDeviceDrmClients(CancellationToken? token)
        {
            ISystemInformation systemInformation = await SystemInformationProvider.GetValue().ConfigureAwait(false);

            ICollection<StreamingType> supportedStreamTypes = await ReadOnlyDrmProvider.SupportedStreamingTypes().ConfigureAwait(false);

            return DrmClientCapabilityConverter.Convert(new ValueTuple(supportedStreamTypes, systemInformation));
        }
        #endregion
    }
}
