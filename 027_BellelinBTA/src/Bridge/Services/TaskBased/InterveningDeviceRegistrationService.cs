using Bellelin.BTA.Services.TaskBased;
using Bellelin.BTA.Services;
using System.Threading.Tasks;
using Bellelin.Core;
using Bellelin.BTA.Intervention;
using Bellelin.Core.Intervention.FlowContextAware.TaskBased;

namespace Bellelin.BTA.Bridge.Services.TaskBased
{
    /// <summary>
    /// <para>
    /// Client side of <see cref="IDeviceRegistrationService"/> as defined by the Bridge SDK.
    /// </para>
    /// <para>
    /// This decorator is used to intervene the calls to <see cref="IDeviceRegistrationService"/>.<br />
    /// Realistically this should never be used client side.
    /// </para>
    /// </summary>
    public class InterveningDeviceRegistrationService : DecoratingDeviceRegistrationService
    {
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="objectToDecorate"></param>
        public InterveningDeviceRegistrationService(
            IDeviceRegistrationService objectToDecorate,
            IInterventionHandler<GetDeviceListRequestParameters, GetDeviceListResult> getDeviceListHandler = null,
            IInterventionHandler<GetDeviceRegistrationsRequestParameters, GetDeviceRegistrationsResult> getDeviceRegistrationsHandler = null,
            IInterventionHandler<RegisterDeviceRequestParameters, RegisterDeviceResult> registerDeviceHandler = null,
            IInterventionHandler<UnregisterDeviceRequestParameters, UnregisterDeviceResult> unregisterDeviceHandler = null,
            IInterventionHandler<UpdateDeviceRequestParameters, UpdateDeviceResult> updateDeviceInterventionHandler = null)
            : base(objectToDecorate)
        {
            // Any handler may be null. The constructor neither checks nor substitutes them, and
            // each is handed as-is to the intervention helper for its operation.
            GetDeviceListHandler = getDeviceListHandler;
            // The mapping is by position in the constructor, and each handler is typed to one
            // request/result pair, so the compiler rejects a handler passed for the wrong
            // operation.
            GetDeviceRegistrationsHandler = getDeviceRegistrationsHandler;
            // Registration and unregistration have separate handlers. Hooking one leaves the other
            // going straight to the decorated service through the adapter.
            RegisterDeviceHandler = registerDeviceHandler;
            // All handler properties are read-only after construction. A subclass can change them
            // only by overriding the virtual getters.
            UnregisterDeviceHandler = unregisterDeviceHandler;
            // This property name differs from its siblings, which end in Handler rather than
            // InterventionHandler. Subclasses overriding it must use this exact name.
            UpdateDeviceInterventionHandler = updateDeviceInterventionHandler;
        }


        /// <summary>
        /// Invention handler for <see cref="GetDeviceList(GetDeviceListRequestParameters)"/>.
        /// </summary>
        protected virtual IInterventionHandler<GetDeviceListRequestParameters, GetDeviceListResult> GetDeviceListHandler { get; }

        /// <summary>
        /// Invention handler for <see cref="GetDeviceRegistrations(GetDeviceRegistrationsRequestParameters)"/>.
        /// </summary>
        protected virtual IInterventionHandler<GetDeviceRegistrationsRequestParameters, GetDeviceRegistrationsResult> GetDeviceRegistrationsHandler { get; }

        /// <summary>
        /// Invention handler for <see cref="RegisterDevice(RegisterDeviceRequestParameters)"/>.
        /// </summary>
        protected virtual IInterventionHandler<RegisterDeviceRequestParameters, RegisterDeviceResult> RegisterDeviceHandler { get; }

        /// <summary>
        /// Invention handler for <see cref="UnregisterDevice(UnregisterDeviceRequestParameters)"/>.
        /// </summary>
        protected virtual IInterventionHandler<UnregisterDeviceRequestParameters, UnregisterDeviceResult> UnregisterDeviceHandler { get; }

        /// <summary>
        /// Invention handler for <see cref="UpdateDevice(UpdateDeviceRequestParameters)"/>.
        /// </summary>
        protected virtual IInterventionHandler<UpdateDeviceRequestParameters, UpdateDeviceResult> UpdateDeviceInterventionHandler { get; }


        /// <summary>
        /// <para>
        /// <see cref="IDeviceRegistrationService.GetDeviceList(GetDeviceListRequestParameters)"/>
        /// </para>
        /// </summary>
        /// <param name="requestParameters"></param>
        /// <returns></returns>
        protected override Task<GetDeviceListResult> GetDeviceList(GetDeviceListRequestParameters requestParameters) =>
            Intervention.TryPerformOperationWithIntervention(requestParameters, GetDeviceListHandler, InterventionAdapterProvider.Adapt<GetDeviceListRequestParameters, GetDeviceListResult>(DecoratedDeviceRegistrationService.GetDeviceList));

        /// <summary>
        /// <para>
        /// <see cref="IDeviceRegistrationService.GetDeviceRegistrations(GetDeviceRegistrationsRequestParameters)"/>
        /// </para>
        /// </summary>
        /// <param name="requestParameters"></param>
        /// <returns></returns>
        protected override Task<GetDeviceRegistrationsResult> GetDeviceRegistrations(GetDeviceRegistrationsRequestParameters requestParameters) =>
            Intervention.TryPerformOperationWithIntervention(requestParameters, GetDeviceRegistrationsHandler, InterventionAdapterProvider.Adapt<GetDeviceRegistrationsRequestParameters, GetDeviceRegistrationsResult>(DecoratedDeviceRegistrationService.GetDeviceRegistrations));

        /// <summary>
        /// <para>
        /// <see cref="IDeviceRegistrationService.RegisterDevice(RegisterDeviceRequestParameters)"/>
        /// </para>
        /// </summary>
        /// <param name="requestParameters"></param>
        /// <returns></returns>
        protected override Task<RegisterDeviceResult> RegisterDevice(RegisterDeviceRequestParameters requestParameters) =>
            Intervention.TryPerformOperationWithIntervention(requestParameters, RegisterDeviceHandler, InterventionAdapterProvider.Adapt<RegisterDeviceRequestParameters, RegisterDeviceResult>(DecoratedDeviceRegistrationService.RegisterDevice));

        /// <summary>
        /// <para>
        /// <see cref="IDeviceRegistrationService.UnregisterDevice(UnregisterDeviceRequestParameters)"/>
        /// </para>
        /// </summary>
        /// <param name="requestParameters"></param>
        /// <returns></returns>
        protected override Task<UnregisterDeviceResult> UnregisterDevice(UnregisterDeviceRequestParameters requestParameters) =>
            Intervention.TryPerformOperationWithIntervention(requestParameters, UnregisterDeviceHandler, InterventionAdapterProvider.Adapt<UnregisterDeviceRequestParameters, UnregisterDeviceResult>(DecoratedDeviceRegistrationService.UnregisterDevice));

        /// <summary>
        /// <para>
        /// <see cref="IDeviceRegistrationService.UpdateDevice(UpdateDeviceRequestParameters)"/>
        /// </para>
        /// </summary>
        /// <param name="requestParameters"></param>
        /// <returns></returns>
        protected override Task<UpdateDeviceResult> UpdateDevice(UpdateDeviceRequestParameters requestParameters) =>
            Intervention.TryPerformOperationWithIntervention(requestParameters, UpdateDeviceInterventionHandler, InterventionAdapterProvider.Adapt<UpdateDeviceRequestParameters, UpdateDeviceResult>(DecoratedDeviceRegistrationService.UpdateDevice));
    }
}
