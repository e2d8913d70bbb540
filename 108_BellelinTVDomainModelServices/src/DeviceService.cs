/*
 * Turns device operations on the domain model into calls on a device-management service and turns
 * the replies back into domain-model results. Each operation first asks the selector for a
 * service. The operations scoped to a user also fetch the current user at the same time and
 * convert it to the data-model user type. The service reply is then wrapped by
 * DomainModelResultFactory: a null Error means the converted payload, and anything else means the
 * converted error. The explicit IDeviceService members delegate to protected virtual overloads
 * that accept an optional cancellation token.
 */
namespace Bellelin.TV.DomainModelServices
{
    using Bellelin.Core.ComponentSelection.TaskBased;
    using Bellelin.Core.Conversion;
    using Bellelin.Core.Providers.TaskBased;
    using DomainModel;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Threading;
    using System.Threading.Tasks;
    using TV.Core;
    using DataModel;
    using IDevice = DomainModel.IDevice;
    using IUser = DomainModel.IUser;
    using Services;
    using Services.DeviceManagementService;

    public class DeviceService : IDeviceService
    {
        /// <summary>
        /// Every dependency is checked for null here with ArgumentNullException, so the operations
        /// below can use them without further checks.
        /// </summary>
        public DeviceService(
            IComponentSelector<IDeviceManagementService> deviceManagementServiceSelector,
            IConverter<IDevice, IStreamingDeviceDataModel> deviceToDataModelConverter,
            IConverter<IStreamingDeviceDataModel, IDevice> deviceToDomainModelConverter,
            IConverter<DataModel.Error, DomainModel.Error> errorConverter,
            IValueProvider<IUser> currentUserProvider)
        {
            DeviceManagementServiceSelector = deviceManagementServiceSelector ?? throw new ArgumentNullException(nameof(deviceManagementServiceSelector));
            DeviceToDataModelConverter = deviceToDataModelConverter ?? throw new ArgumentNullException(nameof(deviceToDataModelConverter));
            DeviceToDomainModelConverter = deviceToDomainModelConverter ?? throw new ArgumentNullException(nameof(deviceToDomainModelConverter));
            ErrorConverter = errorConverter ?? throw new ArgumentNullException(nameof(errorConverter));
            CurrentUserProvider = currentUserProvider ?? throw new ArgumentNullException(nameof(currentUserProvider));
        }

        /// <summary>
        /// The dependencies are exposed as protected virtual properties, so a subclass can override
        /// them and the operations will pick up the replacements.
        /// </summary>
        protected virtual IComponentSelector<IDeviceManagementService> DeviceManagementServiceSelector { get; }
        protected virtual IConverter<IDevice, IStreamingDeviceDataModel> DeviceToDataModelConverter { get; }
        protected virtual IConverter<IStreamingDeviceDataModel, IDevice> DeviceToDomainModelConverter { get; }
        protected virtual IConverter<DataModel.Error, DomainModel.Error> ErrorConverter { get; }
        protected virtual IValueProvider<IUser> CurrentUserProvider { get; }

        /// <summary>
        /// The token goes to the selector, and is checked again only after the service call
        /// returns. A cancelled token therefore throws OperationCanceledException in place of
        /// returning a result, while a null token skips that check.
        /// </summary>
        protected virtual async Task<IDomainModelResult<IDevice>> GetCurrent(CancellationToken? token)
        {
            var streamingDeviceService = await DeviceManagementServiceSelector.SelectComponent(token).ConfigureAwait(false);

            var currentStreamingDeviceResult = await streamingDeviceService.GetCurrentStreamingDeviceInfo().ConfigureAwait(false);

            token?.ThrowIfCancellationRequested();

            // The original data-model result is passed to the factory on both branches; only the
            // payload or the error is converted.
            return currentStreamingDeviceResult.Error == null
                ? DomainModelResultFactory.Create(currentStreamingDeviceResult, DeviceToDomainModelConverter.Convert(currentStreamingDeviceResult.StreamingDevice))
                : DomainModelResultFactory.Create<IDevice>(currentStreamingDeviceResult, ErrorConverter.Convert(currentStreamingDeviceResult.Error));
        }

        /// <summary>
        /// The selector call and the user lookup start before either is awaited, so they run
        /// together. If either task faults, WhenAll rethrows and no result is built.
        /// </summary>
        protected virtual async Task<IDomainModelResult<ICollection<IDevice>>> GetAll(CancellationToken? token)
        {
            var streamingDeviceServiceTask = DeviceManagementServiceSelector.SelectComponent(token);
            var currentUserTask = CurrentUserProvider.GetValue(token);

            await Task.WhenAll(streamingDeviceServiceTask, currentUserTask).ConfigureAwait(false);

            // Both tasks have completed after WhenAll, so reading Result here does not block.
            var streamingDeviceService = streamingDeviceServiceTask.Result;
            // The domain user is converted to the data-model user because the service's device
            // queries take that type.
            var userDataModel = currentUserTask.Result.ConvertDecorating<IUser, DataModel.IUser>();

            var result = await streamingDeviceService.GetStreamingDevices(userDataModel).ConfigureAwait(false);

            return result.Error == null
              ? DomainModelResultFactory.Create<ICollection<IDevice>>(result, result.StreamingDevices.Select(x => DeviceToDomainModelConverter.Convert(x)).ToArray())
              : DomainModelResultFactory.Create<ICollection<IDevice>>(result, ErrorConverter.Convert(result.Error));
        }

        /// <summary>
        /// Follows the same concurrent service-and-user lookup as GetAll, then reports the
        /// account's device limit as an unsigned count.
        /// </summary>
        protected virtual async Task<IDomainModelResult<uint>> GetMaximumNumberAllowed(CancellationToken? token)
        {
            var streamingDeviceServiceTask = DeviceManagementServiceSelector.SelectComponent(token);
            var currentUserTask = CurrentUserProvider.GetValue(token);

            await Task.WhenAll(streamingDeviceServiceTask, currentUserTask).ConfigureAwait(false);

            var streamingDeviceService = streamingDeviceServiceTask.Result;
            var currentUserDataModel = currentUserTask.Result.ConvertDecorating<IUser, DataModel.IUser>();

            var result = await streamingDeviceService.GetMaximumNumberOfAllowedStreamingDevices(currentUserDataModel).ConfigureAwait(false);

            return result.Error == null
                ? DomainModelResultFactory.Create(result, Convert.ToUInt32(result.DeviceManagementInformation.MaximumNumberOfStreamingDevicesAllowed))
                : DomainModelResultFactory.Create<uint>(result, ErrorConverter.Convert(result.Error));
        }

        /// <summary>
        /// Registers the current device under the given name. A DeviceAlreadyRegistered error is
        /// recovered by looking up the current device with GetCurrent and returning it as a
        /// success.
        /// </summary>
        protected virtual async Task<IDomainModelResult<DomainModel.IDevice>> Register(string name, CancellationToken? token)
        {
            // Null means no outcome has been chosen yet; the checks below rely on this to decide
            // whether to fall back to the registration error.
            IDomainModelResult<IDevice> result = null;
            var streamingDeviceServiceTask = DeviceManagementServiceSelector.SelectComponent(token);
            var currentUserTask = CurrentUserProvider.GetValue(token);

            await Task.WhenAll(streamingDeviceServiceTask, currentUserTask).ConfigureAwait(false);

            var streamingDeviceService = streamingDeviceServiceTask.Result;
            var currentUserDataModel = currentUserTask.Result.ConvertDecorating<IUser, DataModel.IUser>();

            var deviceRegstrationResult = await streamingDeviceService.RegisterCurrentDeviceForStreaming(currentUserDataModel, name).ConfigureAwait(false);

            token?.ThrowIfCancellationRequested();

            if (deviceRegstrationResult.Error != null)
            {
                if(deviceRegstrationResult.Error.Code == TV.DataModel.ErrorCode.DeviceAlreadyRegistered)
                {
                    // This second lookup selects a service again and honours the same token, so a
                    // cancellation here throws rather than falling through to the error branch.
                    var getCurrentDeviceResult = await GetCurrent(token).ConfigureAwait(false);
                    if (getCurrentDeviceResult.IsSuccessful)
                    {
                        result = getCurrentDeviceResult;
                    }
                }
                // Reached for any other error code, and also when the GetCurrent fallback failed.
                // In both cases the registration error is reported, not the error from GetCurrent.
                if (result == null)
                {
                    result = DomainModelResultFactory.Create<IDevice>(deviceRegstrationResult, ErrorConverter.Convert(deviceRegstrationResult.Error));
                }
            }
            else
            {
                // On success, the device returned by the registration call is converted and
                // returned, not a device built from the name.
                result = DomainModelResultFactory.Create(deviceRegstrationResult, DeviceToDomainModelConverter.Convert(deviceRegstrationResult.StreamingDevice));
            }

            return result;
        }

        /// <summary>
        /// The domain device is converted to the data model before it is sent. The returned device
        /// is converted from the service's reply, so it can differ from the input.
        /// </summary>
        protected virtual async Task<IDomainModelResult<IDevice>> Update(IDevice device, CancellationToken? token)
        {
            var streamingDeviceService = await DeviceManagementServiceSelector.SelectComponent(token).ConfigureAwait(false);

            var deviceDataModel = DeviceToDataModelConverter.Convert(device);

            var result = await streamingDeviceService.UpdateStreamingDevice(deviceDataModel).ConfigureAwait(false);

            token?.ThrowIfCancellationRequested();

            return result.Error == null
                ? DomainModelResultFactory.Create(result, DeviceToDomainModelConverter.Convert(result.StreamingDevice))
                : DomainModelResultFactory.Create<IDevice>(result, ErrorConverter.Convert(result.Error));
        }

        /// <summary>
        /// The device converted from the service's reply is returned on success, not the device
        /// that was passed in.
        /// </summary>
        protected virtual async Task<IDomainModelResult<IDevice>> Unregister(IDevice device, CancellationToken? token)
        {
            var streamingDeviceService = await DeviceManagementServiceSelector.SelectComponent(token).ConfigureAwait(false);

            var deviceDataModel = DeviceToDataModelConverter.Convert(device);

            var result = await streamingDeviceService.UnregisterDeviceForStreaming(deviceDataModel).ConfigureAwait(false);

            token?.ThrowIfCancellationRequested();

            return result.Error == null
                ? DomainModelResultFactory.Create(result, DeviceToDomainModelConverter.Convert(result.StreamingDevice))
                : DomainModelResultFactory.Create<IDevice>(result, ErrorConverter.Convert(result.Error));
        }

        /// <summary>
        /// The explicit interface members all pass a null token, so no cancellation checks apply
        /// through IDeviceService. Only a subclass can call the overloads that take a token.
        /// </summary>
        Task<IDomainModelResult<IDevice>> IDeviceService.GetCurrent()
        {
            return GetCurrent(default(CancellationToken?));
        }

        Task<IDomainModelResult<ICollection<IDevice>>> IDeviceService.GetAll()
        {
            return GetAll(default(CancellationToken?));
        }

        Task<IDomainModelResult<uint>> IDeviceService.GetMaximumNumberAllowed()
        {
            return GetMaximumNumberAllowed(default(CancellationToken?));
        }

        Task<IDomainModelResult<IDevice>> IDeviceService.Register(string name)
        {
            return Register(name, default(CancellationToken?));
        }

        Task<IDomainModelResult<IDevice>> IDeviceService.Update(IDevice device)
        {
            return Update(device, default(CancellationToken?));
        }

        Task<IDomainModelResult<IDevice>> IDeviceService.Unregister(IDevice device)
        {
            return Unregister(device, default(CancellationToken?));
        }
    }
}
