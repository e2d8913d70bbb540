/*
 * Decorates a device registration service so that each of its five calls goes through an
 * IHandlerInjector, which may repeat a call depending on its response. The five calls list
 * registrations, register, unregister and update a device, and get the device list.
 */
using Bellelin.BTA.Services;
using Bellelin.BTA.Services.TaskBased;
using Bellelin.Core;
using System;
using System.Threading;
using System.Threading.Tasks;

namespace Bellelin.BTA.Bridge.Services.TaskBased
{
    /// <summary>
    /// Every call binds to the token-taking injector overload, so the caller's token reaches the
    /// first attempt and any repeat.
    /// </summary>
    [Obsolete("06/01/2020: Use InterveningDeviceRegistrationService instead.")]
    public class ResponseHandlingDeviceRegistrationService: IDecoratorPattern<IDeviceRegistrationService>, IDeviceRegistrationService
    {
        /// <summary>
        /// Both dependencies must be non-null; a null for either throws ArgumentNullException.
        /// </summary>
        public ResponseHandlingDeviceRegistrationService(IDeviceRegistrationService decoratedObject, IHandlerInjector handlerInjector)
        {
            DecoratedObject = decoratedObject ?? throw new ArgumentNullException(nameof(decoratedObject));
            HandlerInjector = handlerInjector ?? throw new ArgumentNullException(nameof(handlerInjector));
        }

        /// <summary>
        /// The private setters keep the wrapped service fixed after construction, and the virtual
        /// getters let subclasses substitute another instance.
        /// </summary>
        public virtual IDeviceRegistrationService DecoratedObject { get; private set; }
        public virtual IHandlerInjector HandlerInjector { get; private set; }

        /// <summary>
        /// The type arguments must be written out because ResponseType appears only in the
        /// constraints, so the compiler cannot infer it from the arguments.
        /// </summary>
        Task<GetDeviceRegistrationsResult> IDeviceRegistrationService.GetDeviceRegistrations(GetDeviceRegistrationsRequestParameters requestParameters, CancellationToken? token)
            => HandlerInjector.StartAndInjectHandler<GetDeviceRegistrationsResult,GetDeviceRegistrationsRequestParameters,BTAHttpResponseGetDeviceRegistrations>(DecoratedObject.GetDeviceRegistrations, requestParameters, token);

        Task<RegisterDeviceResult> IDeviceRegistrationService.RegisterDevice(RegisterDeviceRequestParameters requestParameters, CancellationToken? token)
            => HandlerInjector.StartAndInjectHandler<RegisterDeviceResult,RegisterDeviceRequestParameters,BTAHttpResponseRegisterDevice>(DecoratedObject.RegisterDevice, requestParameters, token);

        Task<UnregisterDeviceResult> IDeviceRegistrationService.UnregisterDevice(UnregisterDeviceRequestParameters requestParameters, CancellationToken? token)
            => HandlerInjector.StartAndInjectHandler<UnregisterDeviceResult,UnregisterDeviceRequestParameters,BTAHttpResponseUnregisterDevice>(DecoratedObject.UnregisterDevice, requestParameters, token);

        Task<UpdateDeviceResult> IDeviceRegistrationService.UpdateDevice(UpdateDeviceRequestParameters requestParameters, CancellationToken? token)
            => HandlerInjector.StartAndInjectHandler<UpdateDeviceResult,UpdateDeviceRequestParameters,BTAHttpResponseUpdateDevice>(DecoratedObject.UpdateDevice, requestParameters, token);

        /// <summary>
        /// Unlike the other four calls, this one uses BTAHttpResponseGetDeviceList_v51 as its
        /// response type, which must still derive from BTABaseHttpResponse for the call to compile.
        /// </summary>
        Task<GetDeviceListResult> IDeviceRegistrationService.GetDeviceList(GetDeviceListRequestParameters requestParameters, CancellationToken? token)
            => HandlerInjector.StartAndInjectHandler<GetDeviceListResult,GetDeviceListRequestParameters,BTAHttpResponseGetDeviceList_v51>(DecoratedObject.GetDeviceList, requestParameters, token);

        /// <summary>
        /// This explicit implementation returns the virtual property, so if a subclass overrides
        /// DecoratedObject, IDecoratorPattern callers see the override too.
        /// </summary>
        IDeviceRegistrationService IDecoratorPattern<IDeviceRegistrationService>.DecoratedObject => DecoratedObject;
    }
}
