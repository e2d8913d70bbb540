/*
 * Keeps the current device's streaming registration and its DRM and clear-content client
 * registrations in step with a remote registration service. Public calls come through the explicit
 * `IDeviceManagementService` members, which pass a null cancellation token to protected virtual
 * methods. Each operation first builds network-specific request parameters, often filling a
 * request document from system information through a converter, then calls
 * `DeviceRegistrationService` or `DrmClientRegistrationService` and wraps the response in a result
 * object. After a successful register or update of the device, `HandleDrmRegistrations` fetches
 * the registered clients and the locally supported ones, then registers, updates or unregisters
 * each client so the remote list matches the local one.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Bellelin.BTA.Bridge.Services.TaskBased;
using Bellelin.BTA.Bridge.TaskBased;
using Bellelin.BTA.Model;
using Bellelin.BTA.Services;
using Bellelin.Core.Collections;
using Bellelin.Core.ComponentSelection.TaskBased;
using Bellelin.Core.Conversion;
using Bellelin.Core.FactoryPattern.TaskBased;
using Bellelin.Core.OperationSynchronization.TaskBased;
using Bellelin.Core.Providers;
using Bellelin.Core.Providers.TaskBased;
using Bellelin.DeviceManagement;
using Bellelin.TV.BTAIntegration.Converters;
using Bellelin.TV.BTAIntegration.Model;
using Bellelin.TV.DataModel;
using Bellelin.TV.Services.DeviceManagementService;

// Ignore Spelling: av

namespace Bellelin.TV.BTAIntegration.Services.DeviceManagementService
{
	/// <summary>
	/// Request parameters come from the base class's `CreateNetworkSpecificRequestParameters`,
	/// which is given a factory lambda for each request type.
	/// </summary>
	public class DeviceManagementService : BaseBTAServiceForClientProfileNetworkTypeSpecificBasedServices,IDeviceManagementService
	{
		/// <summary>
		/// Each injected dependency is required and throws `ArgumentNullException` when null. The
		/// document converters are not injected; they are taken from `ConverterFactory`.
		/// </summary>
		public DeviceManagementService(IComponentSelector<IFactory<INetworkTypeSpecificRequestParameters>> networkSpecificRequestParameterFactoryComponentSelector, IDeviceRegistrationService deviceRegistrationService, IDrmClientRegistrationService drmClientRegistrationService, IReadOnlyDrmProvider readOnlyDrmProvider, Bellelin.Core.Providers.TaskBased.IValueProvider<ISystemInformation> readOnlySystemInformationProvider, IConverter<Tuple<DeviceType,OSType>, DeviceTypeExternalId> deviceTypeAndOSTypeToDeviceTypeExternalIdConverter) : base(networkSpecificRequestParameterFactoryComponentSelector)
        {
            DeviceRegistrationService = deviceRegistrationService ?? throw new ArgumentNullException(nameof(deviceRegistrationService));
            DrmClientRegistrationService = drmClientRegistrationService ?? throw new ArgumentNullException(nameof(drmClientRegistrationService));
            ReadOnlyDrmProvider = readOnlyDrmProvider ?? throw new ArgumentNullException(nameof(readOnlyDrmProvider));
            ReadOnlySystemInformationProvider = readOnlySystemInformationProvider ?? throw new ArgumentNullException(nameof(readOnlySystemInformationProvider));
            DeviceTypeAndOSTypeToDeviceTypeExternalIdConverter = deviceTypeAndOSTypeToDeviceTypeExternalIdConverter ?? throw new ArgumentNullException(nameof(deviceTypeAndOSTypeToDeviceTypeExternalIdConverter));

            // One converter instance implements both the register and the update device
            // conversions, so both properties hold the same object.
            var deviceInfoConverter = ConverterFactory.DeviceInfoConverter;
            SystemInfoToBTADocRegisterDeviceConverter = deviceInfoConverter;
            SystemInfoToBTADocUpdateDeviceConverter = deviceInfoConverter;

            var drmClientConverter = ConverterFactory.DRMClientConverter;
            DrmClientToBTADocRegisterDrmClientConverter = drmClientConverter;
            DrmClientToBTADocUnregisterDrmClientConverter = drmClientConverter;
            DrmClientToBTADocUpdateDrmClientRegistrationConverter = drmClientConverter;
            StreamingTypeToDrmClientListConverter = drmClientConverter;
            var clearClientConverter = ConverterFactory.ClearClientConverter;
            ClearClientToBTADocRegisterDrmClientConverter = clearClientConverter;
            ClearClientToBTADocUnregisterDrmClientConverter = clearClientConverter;
            ClearClientToBTADocUpdateDrmClientRegistrationConverter = clearClientConverter;
            StreamingTypeToClearClientListConverter = clearClientConverter;
            // Wraps the unsynchronized reconciliation as a value provider so
            // `OperationSynchronizer` can invoke it with a device argument.
            _HandleDrmRegistrationsProvider = new Bellelin.Core.Providers.ValueProvider<IDeviceInfo, Task>(HandleDrmRegistrations_Synchronized);


		}

		protected IDeviceRegistrationService DeviceRegistrationService { get; }

		protected IDrmClientRegistrationService DrmClientRegistrationService { get; }

		protected IConverter<ISystemInformation, BTADocRegisterDevice_v51> SystemInfoToBTADocRegisterDeviceConverter { get; }

		protected IConverter<ISystemInformation, BTADocUpdateDevice_v51> SystemInfoToBTADocUpdateDeviceConverter { get; }

		protected IReadOnlyDrmProvider ReadOnlyDrmProvider { get; }

		protected IConverter<IDrmClient, BTADocRegisterDrmClient> DrmClientToBTADocRegisterDrmClientConverter { get; }
		protected IConverter<IDrmClient, BTADocUnregisterDrmClient> DrmClientToBTADocUnregisterDrmClientConverter { get; }
		protected IConverter<IDrmClient, BTADocUpdateDrmClientRegistration> DrmClientToBTADocUpdateDrmClientRegistrationConverter { get; }
		/// <summary>
		/// Turns the locally supported streaming types, plus the device and system information,
		/// into the DRM clients this device should have registered. The clear-client list converter
		/// on the next group of lines does the same for clients without DRM.
		/// </summary>
		protected IConverter<(ICollection<StreamingType>, IDeviceInfo, ISystemInformation), ICollection<IDrmClient>> StreamingTypeToDrmClientListConverter { get; }

		protected IConverter<IClearClient, BTADocRegisterDrmClient> ClearClientToBTADocRegisterDrmClientConverter { get; }
		protected IConverter<IClearClient, BTADocUnregisterDrmClient> ClearClientToBTADocUnregisterDrmClientConverter { get; }
		protected IConverter<IClearClient, BTADocUpdateDrmClientRegistration> ClearClientToBTADocUpdateDrmClientRegistrationConverter { get; }
		protected IConverter<(ICollection<StreamingType>, IDeviceInfo, ISystemInformation), ICollection<IClearClient>> StreamingTypeToClearClientListConverter { get; }

		protected IConverter<Tuple<DeviceType, OSType>, DeviceTypeExternalId> DeviceTypeAndOSTypeToDeviceTypeExternalIdConverter { get; }

		protected Bellelin.Core.Providers.TaskBased.IValueProvider<ISystemInformation> ReadOnlySystemInformationProvider { get; }


		/// <summary>
		/// The GET requests need no document, so the base class fills in only the network-specific
		/// part.
		/// </summary>
		protected virtual Task<GetDeviceRegistrationsRequestParameters> CreateGetCurrentStreamingDeviceInfoRequestParameters()
		{
			var requestParameters = CreateNetworkSpecificRequestParameters<GetDeviceRegistrationsRequestParameters>((INetworkTypeSpecificRequestParameters networkSpecificRequestParameters) => new GetDeviceRegistrationsRequestParameters(networkSpecificRequestParameters));
			return requestParameters;
		}

		/// <summary>
		/// This builds the same parameter type as `CreateGetStreamingDevicesRequestParameters`, so
		/// both queries go to `GetDeviceList` with identical parameters and differ only in how the
		/// response is wrapped.
		/// </summary>
		protected virtual Task<GetDeviceListRequestParameters> CreateGetMaximumNumberOfAllowedStreamingDevicesRequestParameters()
		{
			var requestParameters = CreateNetworkSpecificRequestParameters<GetDeviceListRequestParameters>((INetworkTypeSpecificRequestParameters networkSpecificRequestParameters) => new GetDeviceListRequestParameters(networkSpecificRequestParameters));
			return requestParameters;
		}

		protected virtual Task<GetDeviceListRequestParameters> CreateGetStreamingDevicesRequestParameters()
		{
			var requestParameters = CreateNetworkSpecificRequestParameters<GetDeviceListRequestParameters>((INetworkTypeSpecificRequestParameters networkSpecificRequestParameters) => new GetDeviceListRequestParameters(networkSpecificRequestParameters));
			return requestParameters;
		}

		protected virtual Task<GetDrmClientRegistrationsRequestParameters> CreateGetDrmClientsRequestParameters()
		{
			var requestParameters = CreateNetworkSpecificRequestParameters<GetDrmClientRegistrationsRequestParameters>((INetworkTypeSpecificRequestParameters networkSpecificRequestParameters) => new GetDrmClientRegistrationsRequestParameters(networkSpecificRequestParameters));
			return requestParameters;
		}
		/// <summary>
		/// The same register document type serves both client kinds. The runtime type of the input
		/// selects which converter builds it.
		/// </summary>
		protected virtual Task<RegisterDrmClientRequestParameters> CreateRegisterDrmClientRequestParameters(IStreamingPropertiesBase streamingProperties)
		{
			BTADocRegisterDrmClient? registerDocParameters = null;
			if (streamingProperties is IDrmClient drmClient)
			{
				registerDocParameters = DrmClientToBTADocRegisterDrmClientConverter.Convert(drmClient);
			}
			else
			{
				// Any input that is not an `IDrmClient` is cast with `as`, so an input that is
				// neither kind reaches the clear-client converter as null.
				registerDocParameters = ClearClientToBTADocRegisterDrmClientConverter.Convert(streamingProperties as IClearClient);
			}
			// The document is converted before the asynchronous parameter creation starts, so a
			// converter exception is thrown synchronously from this method rather than inside the
			// returned task.
			var requestParameters = CreateNetworkSpecificRequestParameters<RegisterDrmClientRequestParameters>((INetworkTypeSpecificRequestParameters networkSpecificRequestParameters) => new RegisterDrmClientRequestParameters(networkSpecificRequestParameters) { DocumentRegisterDrmClient = registerDocParameters });
			return requestParameters;
		}

		protected virtual Task<UnregisterDrmClientRequestParameters> CreateUnregisterDrmClientRequestParameters(IStreamingPropertiesBase streamingProperties)
		{
			BTADocUnregisterDrmClient? registerDocParameters = null;
			if (streamingProperties is IDrmClient drmClient)
			{
				registerDocParameters = DrmClientToBTADocUnregisterDrmClientConverter.Convert(drmClient);
			}
			else
			{
				registerDocParameters = ClearClientToBTADocUnregisterDrmClientConverter.Convert(streamingProperties as IClearClient);
			}
			var requestParameters = CreateNetworkSpecificRequestParameters<UnregisterDrmClientRequestParameters>((INetworkTypeSpecificRequestParameters networkSpecificRequestParameters) => new UnregisterDrmClientRequestParameters(networkSpecificRequestParameters) { DocumentUnregisterDrmClient = registerDocParameters });
			return requestParameters;
		}

		protected virtual Task<UpdateDrmClientRegistrationRequestParameters> CreateUpdateDrmClientRegistrationRequestParameters(IStreamingPropertiesBase streamingProperties)
		{
			BTADocUpdateDrmClientRegistration? registerDocParameters = null;
			if (streamingProperties is IDrmClient drmClient)
			{
				registerDocParameters = DrmClientToBTADocUpdateDrmClientRegistrationConverter.Convert(drmClient);
			}
			else
			{
				registerDocParameters = ClearClientToBTADocUpdateDrmClientRegistrationConverter.Convert(streamingProperties as IClearClient);
			}
			var requestParameters = CreateNetworkSpecificRequestParameters<UpdateDrmClientRegistrationRequestParameters>((INetworkTypeSpecificRequestParameters networkSpecificRequestParameters) => new UpdateDrmClientRegistrationRequestParameters(networkSpecificRequestParameters) { DocumentUpdateDrmClientRegistration = registerDocParameters });
			return requestParameters;
		}

		/// <summary>
		/// Only the device id is sent. The remote service identifies the registration to remove by
		/// `device.Id`.
		/// </summary>
		protected virtual Task<UnregisterDeviceRequestParameters> CreateUnregisterDeviceForStreamingRequestParameters(IStreamingDeviceDataModel device)
		{
			var requestParameters = CreateNetworkSpecificRequestParameters<UnregisterDeviceRequestParameters>((INetworkTypeSpecificRequestParameters networkSpecificRequestParameters) => new UnregisterDeviceRequestParameters(networkSpecificRequestParameters) { DocumentUnregisterDevice = new BTADocUnregisterDevice() { DeviceId = device.Id } });
			return requestParameters;
		}

		/// <summary>
		/// System information and the parameter shell are fetched concurrently. The update document
		/// is then built from system information, and the caller-chosen name overrides the
		/// converter's device name and friendly name.
		/// </summary>
		protected virtual async Task<UpdateDeviceRequestParameters> CreateUpdateCurrentDeviceForStreamingRequestParameters(IStreamingDeviceDataModel device)
		{
			var systemInfoTask = ReadOnlySystemInformationProvider.GetValue();
			var requestParametersTask = CreateNetworkSpecificRequestParameters<UpdateDeviceRequestParameters>( (INetworkTypeSpecificRequestParameters networkSpecificRequestParameters) => new UpdateDeviceRequestParameters(networkSpecificRequestParameters));
			// Both tasks have completed after this await, so the `.Result` reads below do not
			// block.
			await Task.WhenAll(systemInfoTask, requestParametersTask).ConfigureAwait(false);
			var systemInfo = systemInfoTask.Result;
			var docParameters = SystemInfoToBTADocUpdateDeviceConverter.Convert(systemInfo);
			// The name is written in two places in the document, and both must carry
			// `device.Name`.
			docParameters.DeviceName = device.Name;
			docParameters.PersonalDeviceUpdate.XDeviceInfo.FriendlyName = device.Name;
			requestParametersTask.Result.DocumentUpdateDevice = docParameters;
			return requestParametersTask.Result;
		}

		/// <summary>
		/// The registered clients are wrapped together with the device they were requested for.
		/// `HandleDrmRegistrations_Synchronized` reads the separate `DrmClients` and `ClearClients`
		/// lists from this result.
		/// </summary>
		protected virtual Task<IGetDrmClientsResult> GetDrmClients(IDeviceInfo device)
		{
			return _GetDrmClients(device);

			async Task<IGetDrmClientsResult> _GetDrmClients(IDeviceInfo device)
			{
				var requestParameters = await CreateGetDrmClientsRequestParameters().ConfigureAwait(false);

				var result = await DrmClientRegistrationService.GetDrmClientRegistrations(requestParameters).ConfigureAwait(false);

				return new GetDrmClientsResult(result, device);
			}
		}

		/// <summary>
		/// Both DRM and clear clients go through the same `RegisterDrmClient` service call. Only
		/// the request document differs, as chosen in `CreateRegisterDrmClientRequestParameters`.
		/// </summary>
		protected virtual Task<IRegisterDrmClientResult> RegisterDrmClient(IStreamingPropertiesBase streamingProperties)
		{
			return _RegisterDrmClient(streamingProperties);

			async Task<IRegisterDrmClientResult> _RegisterDrmClient(IStreamingPropertiesBase streamingProperties)
			{
				var requestParameters = await CreateRegisterDrmClientRequestParameters(streamingProperties).ConfigureAwait(false);

				var result = await DrmClientRegistrationService.RegisterDrmClient(requestParameters).ConfigureAwait(false);

				return new RegisterDrmClientResult(result);
			}
		}
		/// <summary>
		/// The document is built from the registered client as it is currently known, not from the
		/// supported list.
		/// </summary>
		protected virtual Task<IUnregisterDrmClientResult> UnregisterDrmClient(IStreamingPropertiesBase streamingProperties)
		{
			return _UnregisterDrmClient(streamingProperties);

			async Task<IUnregisterDrmClientResult> _UnregisterDrmClient(IStreamingPropertiesBase streamingProperties)
			{
				var requestParameters = await CreateUnregisterDrmClientRequestParameters(streamingProperties).ConfigureAwait(false);

				var result = await DrmClientRegistrationService.UnregisterDrmClient(requestParameters).ConfigureAwait(false);

				return new UnregisterDrmClientResult(result);
			}
		}

		protected virtual Task<IUpdateDrmClientRegistrationResult> UpdateDrmClientRegistration(IStreamingPropertiesBase streamingProperties)
		{
			return _UpdateDrmClientRegistration(streamingProperties);

			async Task<IUpdateDrmClientRegistrationResult> _UpdateDrmClientRegistration(IStreamingPropertiesBase streamingProperties)
			{
				var requestParameters = await CreateUpdateDrmClientRegistrationRequestParameters(streamingProperties).ConfigureAwait(false);

				var result = await DrmClientRegistrationService.UpdateDrmClientRegistration(requestParameters).ConfigureAwait(false);

				return new UpdateDrmClientRegistrationResult(result);
			}
		}




		/// <summary>
		/// Created once in the constructor and handed to `OperationSynchronizer` on every call.
		/// </summary>
		private readonly Bellelin.Core.Providers.IValueProvider<IDeviceInfo, Task> _HandleDrmRegistrationsProvider;

		/// <summary>
		/// Shared state for `OperationSynchronizer`, one dictionary per service instance, keyed by
		/// operation name.
		/// </summary>
		private readonly IConcurrentDictionary<string, Task> _HandleDrmRegistrationsSynchronizationContext = new ConcurrentDictionaryBridge<string, Task>();
		/// <summary>
		/// The key passed is the constant name of the synchronized method, not a device id. Calls
		/// for any device therefore share one entry in the dictionary.
		/// </summary>
		protected virtual Task HandleDrmRegistrations(IDeviceInfo device)
		{
			return OperationSynchronizer<IDeviceInfo>.PerformOperation(_HandleDrmRegistrationsSynchronizationContext, nameof(HandleDrmRegistrations_Synchronized), _HandleDrmRegistrationsProvider, device, CancellationToken.None);
		}
		/// <summary>
		/// The reconciliation works in two phases. First, the registered clients, the supported
		/// streaming types and system information are fetched in parallel. Then both client kinds
		/// are reconciled in parallel. If any fetch faults, `WhenAll` rethrows and no registration
		/// changes are made.
		/// </summary>
		private async Task HandleDrmRegistrations_Synchronized(IDeviceInfo device)
		{

			var getDrmClientsTask = GetDrmClients(device);
			var supportedStreamingTypesTask = ReadOnlyDrmProvider.SupportedStreamingTypes();
			var systemInformationTask = ReadOnlySystemInformationProvider.GetValue();
			await Task.WhenAll(getDrmClientsTask, supportedStreamingTypesTask, systemInformationTask).ConfigureAwait(false);

			// The same tuple is fed to both list converters. It is built twice only because each
			// converter is called with its own variable.
			var supportedDrmClientValueTuple = (supportedStreamingTypesTask.Result, device, systemInformationTask.Result);
			var supportedDrms = StreamingTypeToDrmClientListConverter.Convert(supportedDrmClientValueTuple);

			var supportedClearClientValueTuple = (supportedStreamingTypesTask.Result, device, systemInformationTask.Result);
			var supportedClearClients = StreamingTypeToClearClientListConverter.Convert(supportedClearClientValueTuple);

			// Registered DRM clients are compared only with supported DRM clients, and clear
			// clients only with clear clients, so a client is never matched across kinds.
			var handleDrmClientsTask = HandleDrmClientRegistrations(device, getDrmClientsTask.Result.DrmClients, supportedDrms);
			var handleClearClientsTask = HandleClearClientRegistrations(device, getDrmClientsTask.Result.ClearClients, supportedClearClients);
			await Task.WhenAll(handleDrmClientsTask, handleClearClientsTask).ConfigureAwait(false);
		}


		/// <summary>
		/// Registers the device and, when the service reports no error, synchronizes its DRM
		/// clients. The result object is returned even when the response is an error, so callers
		/// must inspect it.
		/// </summary>
		protected virtual async Task<IRegisterCurrentDeviceForStreamingResult?> RegisterCurrentDeviceForStreaming(IUser user, string name, CancellationToken? token)
		{
			var requestParameters = await CreateRegisterCurrentDeviceForStreamingRequestParameters(user, name).ConfigureAwait(false);

			// Cancellation is checked only between steps. A registration request already sent is
			// not cancelled, and with a null token every check is skipped.
			token?.ThrowIfCancellationRequested();
			var registerDeviceResultTask = DeviceRegistrationService.RegisterDevice(requestParameters);
			var systemInfoTask = ReadOnlySystemInformationProvider.GetValue();

			await Task.WhenAll(registerDeviceResultTask, systemInfoTask).ConfigureAwait(false);
			token?.ThrowIfCancellationRequested();

			var result = new RegisterCurrentDeviceForStreamingResult(registerDeviceResultTask.Result, name);

			// DRM reconciliation runs only after a successful device registration.
			if (!registerDeviceResultTask.Result.Response.IsError)
			{
				// The device identity for the DRM step comes from system information, and only the
				// name comes from the caller. The separate IPTV DRM device id is carried so
				// converters can use it.
				var deviceInfo = new DeviceInfo() { Name = name, DrmClientDeviceId = systemInfoTask.Result.DrmDeviceId, DrmClientDeviceIdForIPTV = systemInfoTask.Result.DrmDeviceIdForIPTV, Id = systemInfoTask.Result.UniqueDeviceId };
				await HandleDrmRegistrations(deviceInfo).ConfigureAwait(false);
				token?.ThrowIfCancellationRequested();
			}
			return result;

		}
		/// <summary>
		/// `user` is accepted here but not passed into the request. The static local function
		/// receives the service explicitly instead of capturing `this`.
		/// </summary>
		protected virtual Task<RegisterDeviceRequestParameters> CreateRegisterCurrentDeviceForStreamingRequestParameters(IUser user, string name)
		{
			return _CreateRegisterCurrentDeviceForStreamingRequestParameters(this, name);

			static async Task<RegisterDeviceRequestParameters> _CreateRegisterCurrentDeviceForStreamingRequestParameters(DeviceManagementService service, string name)
			{
				var systemInfoTask = service.ReadOnlySystemInformationProvider.GetValue();
				var requestParametersTask = service.CreateNetworkSpecificRequestParameters<RegisterDeviceRequestParameters>((INetworkTypeSpecificRequestParameters networkSpecificRequestParameters) => new RegisterDeviceRequestParameters(networkSpecificRequestParameters));
				await Task.WhenAll(systemInfoTask, requestParametersTask).ConfigureAwait(false);
				var systemInfo = systemInfoTask.Result;
				var docParameters = service.SystemInfoToBTADocRegisterDeviceConverter.Convert(systemInfo);
				docParameters.DeviceName = name;
				// The friendly name sits two `XDeviceInfo` levels deep in the register document,
				// unlike the update document.
				docParameters.OtherDeviceRegistration.XDeviceInfo.XDeviceInfo.FriendlyName = name;

				// The external device type is looked up from the pair (device type, platform). For
				// example, a pair the converter does not map yields null, and registration stops
				// with `NotSupportedException` before any request is sent.
				var valueTupe = new Tuple<DeviceType, OSType>(systemInfo.DeviceType, systemInfo.Platform);
				var deviceTypeExternalId = service.DeviceTypeAndOSTypeToDeviceTypeExternalIdConverter.Convert(valueTupe);
				if (deviceTypeExternalId is null)
				{
					throw new NotSupportedException();
				}
				docParameters.BEPDeviceTypeExternalId = deviceTypeExternalId;

				var requestParameters = requestParametersTask.Result;
				requestParameters.DocumentRegisterDevice = docParameters;
				return requestParameters;
			}
		}

		/// <summary>
		/// Fetches the registrations from `GetDeviceRegistrations` and wraps them. The interface
		/// path passes a null token, so no cancellation checks fire.
		/// </summary>
		protected virtual Task<IGetCurrentStreamingDeviceResult> GetCurrentStreamingDeviceInfo(CancellationToken? token)
		{
			return _GetCurrentStreamingDeviceInfo(this, token);

			async Task<IGetCurrentStreamingDeviceResult> _GetCurrentStreamingDeviceInfo(DeviceManagementService service, CancellationToken? token)
			{
				var requestParameters = await service.CreateGetCurrentStreamingDeviceInfoRequestParameters().ConfigureAwait(false);
				token?.ThrowIfCancellationRequested();
				var result = await service.DeviceRegistrationService.GetDeviceRegistrations(requestParameters).ConfigureAwait(false);
				token?.ThrowIfCancellationRequested();
				return new GetCurrentStreamingDeviceResult(result);

			}
		}

		/// <summary>
		/// `user` is not used to build the request. The limit is taken from the same device-list
		/// response that `GetStreamingDevices` uses.
		/// </summary>
		protected virtual Task<IGetMaximumNumberOfDevicesAUserMayUseToStreamResult> GetMaximumNumberOfAllowedStreamingDevices(IUser user, CancellationToken? token)
		{
			return _GetMaximumNumberOfAllowedStreamingDevices(this, user, token);

			static async Task<IGetMaximumNumberOfDevicesAUserMayUseToStreamResult> _GetMaximumNumberOfAllowedStreamingDevices(DeviceManagementService service, IUser user, CancellationToken? token)
			{
				var requestParameters = await service.CreateGetMaximumNumberOfAllowedStreamingDevicesRequestParameters().ConfigureAwait(false);
				token?.ThrowIfCancellationRequested();
				var result = await service.DeviceRegistrationService.GetDeviceList(requestParameters).ConfigureAwait(false);
				token?.ThrowIfCancellationRequested();
				return new GetMaximumNumberOfDevicesAUserMayUseToStreamResult(result);

			}
		}

		protected virtual Task<IGetStreamingDevicesResult> GetStreamingDevices(IUser user, CancellationToken? token)
		{
			return _GetStreamingDevices(this, user, token);

			static async Task<IGetStreamingDevicesResult> _GetStreamingDevices(DeviceManagementService service, IUser user, CancellationToken? token)
			{
				var requestParameters = await service.CreateGetStreamingDevicesRequestParameters().ConfigureAwait(false);
				token?.ThrowIfCancellationRequested();
				var result = await service.DeviceRegistrationService.GetDeviceList(requestParameters).ConfigureAwait(false);
				token?.ThrowIfCancellationRequested();
				return new GetStreamingDevicesResult(result);
			}
		}

		/// <summary>
		/// Cancellation is checked after the request is sent, so a cancelled token can discard a
		/// result even though the device was already unregistered remotely.
		/// </summary>
		protected virtual async Task<IUnregisterDeviceForStreamingResult?> UnregisterDeviceForStreaming(IStreamingDeviceDataModel device, CancellationToken? token)
		{
			var requestParameters = await CreateUnregisterDeviceForStreamingRequestParameters(device).ConfigureAwait(false);

			token?.ThrowIfCancellationRequested();
			var result = await DeviceRegistrationService.UnregisterDevice(requestParameters).ConfigureAwait(false);

			token?.ThrowIfCancellationRequested();
			return new UnregisterDeviceForStreamingResult(result, device);
		}

		/// <summary>
		/// Follows the same pattern as `RegisterCurrentDeviceForStreaming`: update the device, then
		/// reconcile DRM clients only if the response is not an error. System information is
		/// fetched again here in parallel with the update call.
		/// </summary>
		protected virtual async Task<IUpdateStreamingDeviceResult?> UpdateStreamingDevice(IStreamingDeviceDataModel device, CancellationToken? token)
		{
			var requestParameters = await CreateUpdateCurrentDeviceForStreamingRequestParameters(device).ConfigureAwait(false);

			token?.ThrowIfCancellationRequested();
			var registerDeviceResultTask = DeviceRegistrationService.UpdateDevice(requestParameters);
			var systemInfoTask = ReadOnlySystemInformationProvider.GetValue();

			await Task.WhenAll(registerDeviceResultTask, systemInfoTask).ConfigureAwait(false);
			token?.ThrowIfCancellationRequested();

			var result = new UpdateStreamingDeviceResult(registerDeviceResultTask.Result, device);

			// A failed update leaves the DRM registrations untouched, but its result is still
			// returned.
			if (!registerDeviceResultTask.Result.Response.IsError)
			{
				var deviceInfo = new DeviceInfo() { Name = device.Name, DrmClientDeviceId = systemInfoTask.Result.DrmDeviceId, DrmClientDeviceIdForIPTV = systemInfoTask.Result.DrmDeviceIdForIPTV, Id = systemInfoTask.Result.UniqueDeviceId };
				await HandleDrmRegistrations(deviceInfo).ConfigureAwait(false);
				token?.ThrowIfCancellationRequested();
			}

			return result;


		}

		/// <summary>
		/// Reconciles DRM clients by instance id. A registered client with a supported match is
		/// updated only if something differs, a registered client with no match is unregistered,
		/// and each supported client left unmatched is registered. All calls run concurrently.
		/// </summary>
		protected virtual async Task HandleDrmClientRegistrations(IDeviceInfo device, ICollection<IDrmClient> drmClients, ICollection<IDrmClient> supportedDrms)
		{
			var tasks = new List<Task>();
			// A working copy is used so that matched entries can be removed without changing
			// `supportedDrms`, which is still searched in the loop.
			var remainingSupportedClients = supportedDrms.ToList();
			foreach (var drmClient in drmClients)
			{
				// This is a linear search, giving O(n·m) overall. When two supported entries share
				// an instance id, the first one wins.
				var drm = supportedDrms.FirstOrDefault(f => f.DrmClientInstanceId == drmClient.DrmClientInstanceId);

				if (drm is not null)
				{
					var deviceId = drm.DrmClientDeviceId;
					var drmSystemId = drm.DrmSystemExternalId;
					var mimeTypes = drm.MimeTypes;

					var deviceIdClient = drmClient.DrmClientDeviceId;
					var drmSystemIdClient = drmClient.DrmSystemExternalId;
					var drmClientMimeTypes = drmClient.MimeTypes;

					// An update is sent if the device id, the DRM system id or the number of MIME
					// types differs, or if any supported MIME name is absent from the registered
					// names. For example, supported {a, b} against registered {a, c} has equal
					// counts, but b is missing, so an update is sent.
					if (deviceId != deviceIdClient || drmSystemId != drmSystemIdClient || mimeTypes.Count != drmClientMimeTypes.Count || mimeTypes.Any(o => drmClientMimeTypes.All(s => s.Name != o.Name)))
					{
						// The update document is built from the supported entry, so the remote
						// record takes on the local values.
						var updateDrmClientRegistrationTask = UpdateDrmClientRegistration(drm);
						tasks.Add(updateDrmClientRegistrationTask);
					}

					// Removes the matched entry so the registration loop below skips it. If a
					// second registered client matches the same entry, this removal has no effect.
					remainingSupportedClients.Remove(drm);
				}
				else
				{
					// For example, with registered {A, B} and supported {A, C}, this branch
					// unregisters B. The loop below registers C, and A is updated only if it
					// differs.
					var unregisterDrmClientTask = UnregisterDrmClient(drmClient);
					tasks.Add(unregisterDrmClientTask);
				}

			}

			// Only supported entries that no registered client matched remain here.
			foreach (var drm in remainingSupportedClients)
			{
				var registerDrmClientTask = RegisterDrmClient(drm);
				tasks.Add(registerDrmClientTask);
			}
			// All register, update and unregister calls are awaited together. If any call fails,
			// the others still run to completion before `WhenAll` rethrows.
			await Task.WhenAll(tasks).ConfigureAwait(false);
		}

		/// <summary>
		/// Follows the same reconciliation as `HandleDrmClientRegistrations`, but clear clients are
		/// matched by `ClearClientInstanceId` and compared only by MIME types.
		/// </summary>
		protected virtual async Task HandleClearClientRegistrations(IDeviceInfo device, ICollection<IClearClient> clearClients, ICollection<IClearClient> supportedClearClients)
		{
			var tasks = new List<Task>();
			var remainingSupportedClients = supportedClearClients.ToList();
			foreach (var clearClient in clearClients)
			{
				var drm = supportedClearClients.FirstOrDefault(f => f.ClearClientInstanceId == clearClient.ClearClientInstanceId);

				if (drm is not null)
				{
					var mimeTypes = drm.MimeTypes;
					var clearClientMimeTypes = clearClient.MimeTypes;

					// There are no device or DRM system ids to compare, so only the MIME type
					// count and the names decide whether an update is sent.
					if (mimeTypes.Count != clearClientMimeTypes.Count || mimeTypes.Any(o => clearClientMimeTypes.All(s => s.Name != o.Name)))
					{
						// This goes through the shared `UpdateDrmClientRegistration`, which picks
						// the clear-client converter because the entry is not an `IDrmClient`.
						var updateDrmClientRegistrationTask = UpdateDrmClientRegistration(drm);
						tasks.Add(updateDrmClientRegistrationTask);
					}

					remainingSupportedClients.Remove(drm);
				}
				else
				{
					// Unregistration also goes through the DRM client service, using the
					// clear-client unregister converter.
					var unregisterDrmClientTask = UnregisterDrmClient(clearClient);
					tasks.Add(unregisterDrmClientTask);
				}

			}

			foreach (var drm in remainingSupportedClients)
			{
				var registerDrmClientTask = RegisterDrmClient(drm);
				tasks.Add(registerDrmClientTask);
			}
			await Task.WhenAll(tasks).ConfigureAwait(false);
		}



		/// <summary>
		/// Each explicit interface member forwards to its protected virtual counterpart with a null
		/// token, so subclasses can override the behaviour while interface callers get no
		/// cancellation.
		/// </summary>
		Task<IGetCurrentStreamingDeviceResult?> IDeviceManagementService.GetCurrentStreamingDeviceInfo()
		{
			return GetCurrentStreamingDeviceInfo(null);
		}

		Task<IGetMaximumNumberOfDevicesAUserMayUseToStreamResult?> IDeviceManagementService.GetMaximumNumberOfAllowedStreamingDevices(IUser user)
		{
			return GetMaximumNumberOfAllowedStreamingDevices(user, null);
		}

		Task<IGetStreamingDevicesResult?> IDeviceManagementService.GetStreamingDevices(IUser user)
		{
			return GetStreamingDevices(user, null);
		}

		Task<IRegisterCurrentDeviceForStreamingResult?> IDeviceManagementService.RegisterCurrentDeviceForStreaming(IUser user, string name)
		{
			return RegisterCurrentDeviceForStreaming(user, name, null);
		}

		Task<IUnregisterDeviceForStreamingResult?> IDeviceManagementService.UnregisterDeviceForStreaming(IStreamingDeviceDataModel device)
		{
			return UnregisterDeviceForStreaming(device, null);
		}

		Task<IUpdateStreamingDeviceResult?> IDeviceManagementService.UpdateStreamingDevice(IStreamingDeviceDataModel device)
		{
			return UpdateStreamingDevice(device, null);
		}
	}
}
