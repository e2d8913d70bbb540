/*
 * Adapts a selected device-management service to the domain model. Each operation selects the
 * service through the component selector and calls it with data-model values. It then builds a
 * domain-model result through DomainModelResultFactory, converting either the reply's error or its
 * device payload. Operations that act for a user fetch the service and the current user
 * concurrently, and unwrap the data-model user from its decorator. The explicit interface members
 * pass a null token, and Register falls back on GetCurrent when the service reports a duplicate
 * entry.
 */
using System;
using Bellelin.TV.DomainModel;
using System.Collections.Generic;
using System.Threading.Tasks;
using Bellelin.Core.ComponentSelection.TaskBased;
using Bellelin.TV.Services.DeviceManagementService;
using Bellelin.Core.Conversion;
using Bellelin.TV.DataModel;
using System.Threading;
using Bellelin.Core.Providers.TaskBased;
using System.Linq;
using Bellelin.Core;

namespace Bellelin.TV.DomainModelServices
{
    public class DeviceService : BaseService, IDeviceService
    {
        #region Constructors and Destructors
        /// <summary>
        /// Every dependency is required: a null argument throws ArgumentNullException naming it, so
        /// none of the properties below is null after construction.
        /// </summary>
        public DeviceService(
            IComponentSelector<IDeviceManagementService> deviceManagementServiceSelector,
            IConverter<IDevice, IStreamingDeviceDataModel> deviceToDataModelConverter,
            IConverter<IStreamingDeviceDataModel, IDevice> deviceToDomainModelConverter,
            IConverter<Bellelin.TV.DataModel.Error, Bellelin.TV.DomainModel.Error> errorConverter,
            IValueProvider<Bellelin.TV.DomainModel.IUser> currentUserProvider )
        {
            this.DeviceManagementServiceSelector = deviceManagementServiceSelector
                ?? 
                throw new ArgumentNullException("deviceManagementServiceSelector");
            this.DeviceToDataModelConverter = deviceToDataModelConverter
                ??
                throw new ArgumentNullException("deviceToDataModelConverter");            
            this.DeviceToDomainModelConverter = deviceToDomainModelConverter
                ?? 
                throw new ArgumentNullException("deviceToDomainModelConverter");
            this.ErrorConverter = errorConverter
                ??
                throw new ArgumentNullException("errorConverter");
            this.CurrentUserProvider = currentUserProvider
                    ??
                    throw new ArgumentNullException("currentUserProvider");
        }
        #endregion

        #region Properties
        /// <summary>
        /// The dependencies are virtual get-only properties, so a subclass can substitute one by
        /// overriding it while the base keeps the constructor-set value.
        /// </summary>
        protected virtual IComponentSelector<IDeviceManagementService> DeviceManagementServiceSelector
        {
            get;
        }

        protected virtual IConverter<IDevice, IStreamingDeviceDataModel> DeviceToDataModelConverter
        {
            get; 
        }

        protected virtual IConverter<IStreamingDeviceDataModel, IDevice> DeviceToDomainModelConverter
        {
            get; 
        }

        protected virtual IConverter<Bellelin.TV.DataModel.Error, Bellelin.TV.DomainModel.Error> ErrorConverter
        {
            get;
        }

        protected virtual IValueProvider<Bellelin.TV.DomainModel.IUser> CurrentUserProvider 
        {
            get; 
        }
        #endregion

        #region Methods
        
        /// <summary>
        /// Needs no user. The token reaches selection and is checked again only after the service
        /// call returns, so a cancelled token lets that call run but then throws
        /// OperationCanceledException instead of returning a result.
        /// </summary>
        protected virtual async Task<IDomainModelResult<IDevice>> GetCurrent(CancellationToken? token)
        {
            var deviceManagementService = await this.DeviceManagementServiceSelector.SelectComponent(token).ConfigureAwait(false);
            var getCurrentStreamingDeviceResult = await deviceManagementService.GetCurrentStreamingDeviceInfo().ConfigureAwait(false);
            if(token != null) {token.Value.ThrowIfCancellationRequested(); }
            // An error on the reply takes precedence; the device payload is converted only when
            // Error is null.
            if (getCurrentStreamingDeviceResult.Error != null) 
            {
                var error = this.ErrorConverter.Convert(getCurrentStreamingDeviceResult.Error);
                
                var returnValue = DomainModelResultFactory.Create<IDevice>(getCurrentStreamingDeviceResult, error);

                return returnValue;
            }
            else
            {
                var device = this.DeviceToDomainModelConverter.Convert(getCurrentStreamingDeviceResult.StreamingDevice);

                var returnValue = DomainModelResultFactory.Create<IDevice>(getCurrentStreamingDeviceResult, device);

                return returnValue;
            }
        }

        /// <summary>
        /// Unlike GetCurrent, this method never checks the token after the service call; the token
        /// reaches only selection and the user provider.
        /// </summary>
        protected virtual async Task<IDomainModelResult<ICollection<IDevice>>> GetAll(CancellationToken? token)
        {
            var getDeviceManagementServiceTask = this.DeviceManagementServiceSelector.SelectComponent(token);
            var getCurrentUserTask = this.CurrentUserProvider.GetValue(token);

            // Selection and user lookup run concurrently. WhenAll waits for both, so reading
            // Result afterwards does not block, and a fault in either task surfaces from this
            // await.
            await Task.WhenAll
                (
                    new List<Task>
                    {
                        getDeviceManagementServiceTask,
                        getCurrentUserTask
                    }
                )
                .ConfigureAwait(false);

            var deviceManagementService = getDeviceManagementServiceTask.Result;
            // The provider yields a domain-model user, but the service takes the data-model user
            // it decorates. If the value is null or is not an IDecoratorPattern of that type, user
            // is null and is passed on as null.
            var user = (getCurrentUserTask.Result as IDecoratorPattern<Bellelin.TV.DataModel.IUser>)?.DecoratedObject;
            var getStreamingDevicesResult = await deviceManagementService.GetStreamingDevices(user).ConfigureAwait(false);

            if (getStreamingDevicesResult.Error != null) 
            {
                var error = this.ErrorConverter.Convert(getStreamingDevicesResult.Error);

                var returnValue = DomainModelResultFactory.Create<ICollection<IDevice>>(getStreamingDevicesResult, error);

                return returnValue;
            }
            else
            {
                // Each data-model device is converted one by one and copied into an array, which
                // serves as the ICollection; an empty device list gives an empty array.
                var devices = getStreamingDevicesResult.StreamingDevices
                    .Select(x => this.DeviceToDomainModelConverter.Convert(x))
                    .ToArray();

                var returnValue = DomainModelResultFactory.Create<ICollection<IDevice>>(getStreamingDevicesResult, devices);

                return returnValue;

            }               
        }           

        /// <summary>
        /// Uses the same concurrent selection and user unwrapping as GetAll, with no cancellation
        /// check after the service call.
        /// </summary>
        protected virtual async Task<IDomainModelResult<uint>> GetMaximumNumberAllowed(CancellationToken? token)
        {
            var getDeviceManagementServiceTask = this.DeviceManagementServiceSelector.SelectComponent(token);
            var getCurrentUserTask = this.CurrentUserProvider.GetValue(token);

            await Task.WhenAll
                (
                    new List<Task>
                    {
                        getDeviceManagementServiceTask,
                        getCurrentUserTask
                    }
                )
                .ConfigureAwait(false);

            var deviceManagementService = getDeviceManagementServiceTask.Result;
            var user = (getCurrentUserTask.Result as IDecoratorPattern<Bellelin.TV.DataModel.IUser>)?.DecoratedObject;
            var getMaximumNumberOfDevicesAUserMayUseToStreamResult = await deviceManagementService
                .GetMaximumNumberOfAllowedStreamingDevices(user)
                .ConfigureAwait(false);
            if (getMaximumNumberOfDevicesAUserMayUseToStreamResult.Error != null) 
            {
                var error = this.ErrorConverter.Convert(getMaximumNumberOfDevicesAUserMayUseToStreamResult.Error);

                var returnValue = DomainModelResultFactory.Create<uint>(getMaximumNumberOfDevicesAUserMayUseToStreamResult, error);

                return returnValue;
            }
            else
            {
                var maximumNumberOfStreamingDevicesAllowed = getMaximumNumberOfDevicesAUserMayUseToStreamResult.DeviceManagementInformation.MaximumNumberOfStreamingDevicesAllowed;

                // Convert.ToUInt32 turns the service's value into the uint the result carries. For
                // example, 3 gives 3u, while a value outside uint range, such as a negative
                // number, throws OverflowException instead of producing an error result.
                var returnValue = DomainModelResultFactory.Create<uint>
                (
                    getMaximumNumberOfDevicesAUserMayUseToStreamResult, 
                    Convert.ToUInt32(maximumNumberOfStreamingDevicesAllowed)
                );

                return returnValue; 
            } 
        }

        protected virtual async Task<IDomainModelResult<IDevice>> Register(string name, CancellationToken? token)
        {
            // Stays null unless the duplicate-entry fallback succeeds; the null check further down
            // relies on that to decide whether to build the error result.
            var returnValue = default(IDomainModelResult<IDevice>);

            var getDeviceManagementServiceTask = this.DeviceManagementServiceSelector.SelectComponent(token);
            var getCurrentUserTask = this.CurrentUserProvider.GetValue(token);

            await Task.WhenAll
                (
                    new List<Task>
                    {
                        getDeviceManagementServiceTask,
                        getCurrentUserTask
                    }
                )
                .ConfigureAwait(false);

            var deviceManagementService = getDeviceManagementServiceTask.Result;
            var user = (getCurrentUserTask.Result as IDecoratorPattern<Bellelin.TV.DataModel.IUser>)?.DecoratedObject;
            var registerCurrentDeviceForStreamingResult = await deviceManagementService.RegisterCurrentDeviceForStreaming(user, name).ConfigureAwait(false);
            if(token != null) {token.Value.ThrowIfCancellationRequested(); }
            if (registerCurrentDeviceForStreamingResult.Error != null) 
            {
                // On DuplicateEntry the method asks GetCurrent for the current device. If that
                // call succeeds, its result replaces the error, so registering the same device
                // twice can still return a device.
                if(registerCurrentDeviceForStreamingResult.Error.Code == ErrorCode.DuplicateEntry)
                {
                    var getCurrentResult = await this.GetCurrent(token).ConfigureAwait(false);
                    if (getCurrentResult.IsSuccessful)
                    {
                        returnValue = getCurrentResult;
                    }
                }

                // Reached for any other error code, or when the GetCurrent fallback was not
                // successful; the register call's error, not GetCurrent's, is the one returned.
                if (returnValue == null)
                {
                    var error = this.ErrorConverter.Convert(registerCurrentDeviceForStreamingResult.Error);

                    returnValue = DomainModelResultFactory.Create<IDevice>(registerCurrentDeviceForStreamingResult, error);
                }
            }
            else
            {
                var device = this.DeviceToDomainModelConverter.Convert(registerCurrentDeviceForStreamingResult.StreamingDevice);

                returnValue = DomainModelResultFactory.Create<IDevice>(registerCurrentDeviceForStreamingResult, device);
            }

            return returnValue;
        }

        /// <summary>
        /// The domain device is converted to the data model for the call. The device in the reply,
        /// not the argument, is converted back, so the result reflects what the service returned.
        /// </summary>
        protected virtual async Task<IDomainModelResult<IDevice>> Update(IDevice device, CancellationToken? token)
        {
            var deviceManagementService = await this.DeviceManagementServiceSelector.SelectComponent(token).ConfigureAwait(false);
            var deviceDataModel = this.DeviceToDataModelConverter.Convert(device);
            var updateStreamingDeviceResult = await deviceManagementService.UpdateStreamingDevice(deviceDataModel).ConfigureAwait(false);
            // This check runs after the update call has completed, so a cancelled token throws
            // even though the service has already processed the request.
            if(token != null) {token.Value.ThrowIfCancellationRequested(); }
            if (updateStreamingDeviceResult.Error != null) 
            {
                var error = this.ErrorConverter.Convert(updateStreamingDeviceResult.Error);

                var returnValue = DomainModelResultFactory.Create<IDevice>(updateStreamingDeviceResult, error);

                return returnValue;
            }
            else
            {
                var returnValue = this.DeviceToDomainModelConverter.Convert(updateStreamingDeviceResult.StreamingDevice);

                var returnResult = DomainModelResultFactory.Create<IDevice>(updateStreamingDeviceResult, returnValue);

                return returnResult;
            }
        }

        /// <summary>
        /// Mirrors Update: the argument is converted out, and the StreamingDevice from the reply is
        /// converted back into the result, with the same late cancellation check.
        /// </summary>
        protected virtual async Task<IDomainModelResult<IDevice>> Unregister(IDevice device, CancellationToken? token)
        {
            var deviceManagementService = await this.DeviceManagementServiceSelector.SelectComponent(token).ConfigureAwait(false);
            var deviceDataModel = this.DeviceToDataModelConverter.Convert(device);
            var unregisterDeviceForStreamingResult = await deviceManagementService.UnregisterDeviceForStreaming(deviceDataModel).ConfigureAwait(false);
            if(token != null) {token.Value.ThrowIfCancellationRequested(); }
            if (unregisterDeviceForStreamingResult.Error != null) 
            {
                var error = this.ErrorConverter.Convert(unregisterDeviceForStreamingResult.Error);

                var returnValue = DomainModelResultFactory.Create<IDevice>(unregisterDeviceForStreamingResult, error);

                return returnValue;
            }
            else
            {
                var returnValue = this.DeviceToDomainModelConverter.Convert(unregisterDeviceForStreamingResult.StreamingDevice);

                var returnResult = DomainModelResultFactory.Create<IDevice>(unregisterDeviceForStreamingResult, returnValue);

                return returnResult;
            }
        } 

        /// <summary>
        /// The interface members take no token; each forwards null, which skips every cancellation
        /// check and passes null to the selector and user provider.
        /// </summary>
        Task<IDomainModelResult<IDevice>> IDeviceService.GetCurrent()
        {
            var returnValue = this.GetCurrent(null);

            return returnValue;
        }

        Task<IDomainModelResult<ICollection<IDevice>>> IDeviceService.GetAll()
        {
            var returnValue = this.GetAll(null);

            return returnValue;
        }

        Task<IDomainModelResult<uint>>IDeviceService.GetMaximumNumberAllowed()
        {
            var returnValue = this.GetMaximumNumberAllowed(null);

            return returnValue;
        }    
        Task<IDomainModelResult<IDevice>> IDeviceService.Register(string name)
        {
            var returnValue = this.Register(name, null);

            return returnValue;
        }

        Task<IDomainModelResult<IDevice>> IDeviceService.Update(IDevice device)
        {
            var returnValue = this.Update(device, null);

            return returnValue;
        }

        Task<IDomainModelResult<IDevice>> IDeviceService.Unregister(IDevice device)
        {
            var returnValue = this.Unregister(device, null);

            return returnValue;
        }
        #endregion
    }
}
