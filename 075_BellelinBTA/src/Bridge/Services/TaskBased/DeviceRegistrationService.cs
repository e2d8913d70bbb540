/*
 * Adapts device registration services to the IDeviceRegistrationService contract through five
 * operations: list, get registrations, register, unregister and update.
 * BaseDeviceRegistrationService maps each interface method onto a protected abstract method. The
 * bridging subclass sends those methods to a concrete DeviceRegistrationService, and the
 * decorating subclass sends them to any IDeviceRegistrationService.
 * InterveningDeviceRegistrationService builds on the decorator and wraps each operation in its own
 * optional intervention handler. A call to the outer object goes through the explicit interface
 * method, then the protected override, and then the inner service, and it may pass through several
 * stacked decorators before the real work is done.
 */
using System;
using System.Threading.Tasks;
using Bellelin.BTA.Services;
using Bellelin.BTA.Services.TaskBased;

namespace Bellelin.BTA.Bridge.Services.TaskBased
{
    using Bellelin.Core.DecoratorPattern;
    using System;
    using System.Threading.Tasks;

    /// <summary>
    /// Each interface member is implemented explicitly and forwards to a protected abstract
    /// counterpart with the same parameters. Callers must therefore hold the object as
    /// IDeviceRegistrationService, while subclasses override the protected methods only. Adding an
    /// operation to the interface means adding both the explicit forwarder and the abstract method
    /// here.
    /// </summary>
    public abstract class BaseDeviceRegistrationService : IDeviceRegistrationService
    {
        /// <summary>
        /// Every operation takes a nullable token, so subclasses must accept and pass along null
        /// rather than assume a token exists.
        /// </summary>
        protected abstract Task<GetDeviceRegistrationsResult> GetDeviceRegistrations(GetDeviceRegistrationsRequestParameters requestParameters, System.Threading.CancellationToken? token);

        protected abstract Task<RegisterDeviceResult> RegisterDevice(RegisterDeviceRequestParameters requestParameters, System.Threading.CancellationToken? token);

        protected abstract Task<UnregisterDeviceResult> UnregisterDevice(UnregisterDeviceRequestParameters requestParameters, System.Threading.CancellationToken? token);

        protected abstract Task<UpdateDeviceResult> UpdateDevice(UpdateDeviceRequestParameters requestParameters, System.Threading.CancellationToken? token);

        protected abstract Task<GetDeviceListResult> GetDeviceList(GetDeviceListRequestParameters requestParameters, System.Threading.CancellationToken? token);

        /// <summary>
        /// The call reaches this method only through an IDeviceRegistrationService reference, and
        /// it dispatches virtually to whichever subclass override exists.
        /// </summary>
        Task<GetDeviceRegistrationsResult> IDeviceRegistrationService.GetDeviceRegistrations(GetDeviceRegistrationsRequestParameters requestParameters, System.Threading.CancellationToken? token)
        {
            return GetDeviceRegistrations(requestParameters, token);
        }

        Task<RegisterDeviceResult> IDeviceRegistrationService.RegisterDevice(RegisterDeviceRequestParameters requestParameters, System.Threading.CancellationToken? token)
        {
            return RegisterDevice(requestParameters, token);
        }

        Task<UnregisterDeviceResult> IDeviceRegistrationService.UnregisterDevice(UnregisterDeviceRequestParameters requestParameters, System.Threading.CancellationToken? token)
        {
            return UnregisterDevice(requestParameters, token);
        }


        Task<UpdateDeviceResult> IDeviceRegistrationService.UpdateDevice(UpdateDeviceRequestParameters requestParameters, System.Threading.CancellationToken? token)
        {
            return UpdateDevice(requestParameters, token);
        }

        Task<GetDeviceListResult> IDeviceRegistrationService.GetDeviceList(GetDeviceListRequestParameters requestParameters, System.Threading.CancellationToken? token)
        {
            return GetDeviceList(requestParameters, token);
        }
    }

    /// <summary>
    /// Internal adapter that lets code inside the assembly hand out a concrete
    /// DeviceRegistrationService wherever the interface is expected.
    /// </summary>
    internal class BridgingDeviceRegistrationService : BaseDeviceRegistrationService
    {
        public BridgingDeviceRegistrationService(Bellelin.BTA.Services.TaskBased.DeviceRegistrationService deviceRegistrationServiceToBridge)
        {
            // The null check runs before any operation can be called, so forwarding never starts
            // from a missing service.
            BridgedDeviceRegistrationService = deviceRegistrationServiceToBridge ?? throw new ArgumentNullException(nameof(deviceRegistrationServiceToBridge));
        }

        /// <summary>
        /// Virtual, so a subclass can replace the bridged target by overriding this getter. The
        /// constructor's value is then unused by the forwarding methods.
        /// </summary>
        protected virtual Bellelin.BTA.Services.TaskBased.DeviceRegistrationService BridgedDeviceRegistrationService { get; }

        /// <summary>
        /// Each of the five overrides is a direct pass-through. Parameters and token, null
        /// included, go unchanged to the method of the same name, and the returned task is handed
        /// back as-is, without awaiting.
        /// </summary>
        protected override Task<GetDeviceListResult> GetDeviceList(GetDeviceListRequestParameters requestParameters, System.Threading.CancellationToken? token)
        {
            return BridgedDeviceRegistrationService.GetDeviceList(requestParameters, token);
        }

        protected override Task<GetDeviceRegistrationsResult> GetDeviceRegistrations(GetDeviceRegistrationsRequestParameters requestParameters, System.Threading.CancellationToken? token)
        {
            return BridgedDeviceRegistrationService.GetDeviceRegistrations(requestParameters, token);
        }

        protected override Task<RegisterDeviceResult> RegisterDevice(RegisterDeviceRequestParameters requestParameters, System.Threading.CancellationToken? token)
        {
            return BridgedDeviceRegistrationService.RegisterDevice(requestParameters, token);
        }

        protected override Task<UnregisterDeviceResult> UnregisterDevice(UnregisterDeviceRequestParameters requestParameters, System.Threading.CancellationToken? token)
        {
            return BridgedDeviceRegistrationService.UnregisterDevice(requestParameters, token);
        }

        protected override Task<UpdateDeviceResult> UpdateDevice(UpdateDeviceRequestParameters requestParameters, System.Threading.CancellationToken? token)
        {
            return BridgedDeviceRegistrationService.UpdateDevice(requestParameters, token);
        }
    }

    /// <summary>
    /// Base for decorators. Every operation forwards to the inner service by default, so a subclass
    /// overrides only the operations it changes and inherits plain delegation for the others.
    /// </summary>
    public abstract class DecoratingDeviceRegistrationService : BaseDeviceRegistrationService, IDecorator<IDeviceRegistrationService>
    {
        public DecoratingDeviceRegistrationService(IDeviceRegistrationService deviceRegistrationServiceToDecorate)
        {
            // A null inner service is rejected here. Because the property below is not virtual,
            // subclasses cannot swap it afterwards, and every forwarding call has a target.
            DecoratedDeviceRegistrationService = deviceRegistrationServiceToDecorate ?? throw new ArgumentNullException(nameof(deviceRegistrationServiceToDecorate));
        }

        protected IDeviceRegistrationService DecoratedDeviceRegistrationService { get; }

        /// <summary>
        /// Calling through the interface-typed property means that, when the inner object is itself
        /// a BaseDeviceRegistrationService, its explicit forwarder and then its protected override
        /// run. This is how a stack of decorators is traversed one layer at a time.
        /// </summary>
        protected override Task<GetDeviceListResult> GetDeviceList(GetDeviceListRequestParameters requestParameters, System.Threading.CancellationToken? token)
        {
            return DecoratedDeviceRegistrationService.GetDeviceList(requestParameters, token);
        }

        protected override Task<GetDeviceRegistrationsResult> GetDeviceRegistrations(GetDeviceRegistrationsRequestParameters requestParameters, System.Threading.CancellationToken? token)
        {
            return DecoratedDeviceRegistrationService.GetDeviceRegistrations(requestParameters, token);
        }

        protected override Task<RegisterDeviceResult> RegisterDevice(RegisterDeviceRequestParameters requestParameters, System.Threading.CancellationToken? token)
        {
            return DecoratedDeviceRegistrationService.RegisterDevice(requestParameters, token);
        }

        protected override Task<UnregisterDeviceResult> UnregisterDevice(UnregisterDeviceRequestParameters requestParameters, System.Threading.CancellationToken? token)
        {
            return DecoratedDeviceRegistrationService.UnregisterDevice(requestParameters, token);
        }

        protected override Task<UpdateDeviceResult> UpdateDevice(UpdateDeviceRequestParameters requestParameters, System.Threading.CancellationToken? token)
        {
            return DecoratedDeviceRegistrationService.UpdateDevice(requestParameters, token);
        }

        /// <summary>
        /// The explicit implementation makes the wrapped service reachable only through IDecorator,
        /// so a caller can walk a chain of decorators without widening this class's public members.
        /// </summary>
        IDeviceRegistrationService IDecorator<IDeviceRegistrationService>.DecoratedObject
        {
            get { return DecoratedDeviceRegistrationService; }
        }
    }

    /// <summary>
    /// Pairs each of the five operations with its own intervention handler, so one operation can be
    /// intercepted while the others go straight through the same helper with whatever handler is
    /// stored, possibly null.
    /// </summary>
    public class InterveningDeviceRegistrationService : DecoratingDeviceRegistrationService
    {
        /// <summary>
        /// All handlers default to null, so callers can supply only the ones they need by name. The
        /// decorated service is passed to the base constructor first, and that constructor rejects
        /// null before any handler is stored.
        /// </summary>
        public InterveningDeviceRegistrationService(IDeviceRegistrationService objectToDecorate, Bellelin.Core.Intervention.FlowContextAware.TaskBased.IInterventionHandler<GetDeviceListRequestParameters, GetDeviceListResult> getDeviceListHandler = null, Bellelin.Core.Intervention.FlowContextAware.TaskBased.IInterventionHandler<GetDeviceRegistrationsRequestParameters, GetDeviceRegistrationsResult> getDeviceRegistrationsHandler = null, Bellelin.Core.Intervention.FlowContextAware.TaskBased.IInterventionHandler<RegisterDeviceRequestParameters, RegisterDeviceResult> registerDeviceHandler = null, Bellelin.Core.Intervention.FlowContextAware.TaskBased.IInterventionHandler<UnregisterDeviceRequestParameters, UnregisterDeviceResult> unregisterDeviceHandler = null, Bellelin.Core.Intervention.FlowContextAware.TaskBased.IInterventionHandler<UpdateDeviceRequestParameters, UpdateDeviceResult> updateDeviceInterventionHandler = null) : base(objectToDecorate)
        {
            GetDeviceListHandler = getDeviceListHandler;
            GetDeviceRegistrationsHandler = getDeviceRegistrationsHandler;
            RegisterDeviceHandler = registerDeviceHandler;
            UnregisterDeviceHandler = unregisterDeviceHandler;
            UpdateDeviceInterventionHandler = updateDeviceInterventionHandler;
        }

        /// <summary>
        /// The handler properties are virtual, so a subclass can provide a handler from its getter
        /// instead of through the constructor.
        /// </summary>
        protected virtual Bellelin.Core.Intervention.FlowContextAware.TaskBased.IInterventionHandler<GetDeviceListRequestParameters, GetDeviceListResult> GetDeviceListHandler { get; }

        protected virtual Bellelin.Core.Intervention.FlowContextAware.TaskBased.IInterventionHandler<GetDeviceRegistrationsRequestParameters, GetDeviceRegistrationsResult> GetDeviceRegistrationsHandler { get; }

        protected virtual Bellelin.Core.Intervention.FlowContextAware.TaskBased.IInterventionHandler<RegisterDeviceRequestParameters, RegisterDeviceResult> RegisterDeviceHandler { get; }

        protected virtual Bellelin.Core.Intervention.FlowContextAware.TaskBased.IInterventionHandler<UnregisterDeviceRequestParameters, UnregisterDeviceResult> UnregisterDeviceHandler { get; }

        /// <summary>
        /// This property's name differs from its four siblings by adding "Intervention". Overrides
        /// must use this exact name.
        /// </summary>
        protected virtual Bellelin.Core.Intervention.FlowContextAware.TaskBased.IInterventionHandler<UpdateDeviceRequestParameters, UpdateDeviceResult> UpdateDeviceInterventionHandler { get; }

        /// <summary>
        /// Each override passes the same four values to the helper: the request, the handler for
        /// this operation, the inner service's method of the same name as a method group, and the
        /// token. Giving the inner call to the helper as a delegate leaves it to the helper to
        /// decide when the decorated service runs.
        /// </summary>
        protected override Task<GetDeviceListResult> GetDeviceList(GetDeviceListRequestParameters requestParameters, System.Threading.CancellationToken? token)
        {
            return Intervention.TryPerformOperationWithIntervention(requestParameters, GetDeviceListHandler, DecoratedDeviceRegistrationService.GetDeviceList, token);
        }

        protected override Task<GetDeviceRegistrationsResult> GetDeviceRegistrations(GetDeviceRegistrationsRequestParameters requestParameters, System.Threading.CancellationToken? token)
        {
            return Intervention.TryPerformOperationWithIntervention(requestParameters, GetDeviceRegistrationsHandler, DecoratedDeviceRegistrationService.GetDeviceRegistrations, token);
        }

        protected override Task<RegisterDeviceResult> RegisterDevice(RegisterDeviceRequestParameters requestParameters, System.Threading.CancellationToken? token)
        {
            return Intervention.TryPerformOperationWithIntervention(requestParameters, RegisterDeviceHandler, DecoratedDeviceRegistrationService.RegisterDevice, token);
        }

        protected override Task<UnregisterDeviceResult> UnregisterDevice(UnregisterDeviceRequestParameters requestParameters, System.Threading.CancellationToken? token)
        {
            return Intervention.TryPerformOperationWithIntervention(requestParameters, UnregisterDeviceHandler, DecoratedDeviceRegistrationService.UnregisterDevice, token);
        }

        protected override Task<UpdateDeviceResult> UpdateDevice(UpdateDeviceRequestParameters requestParameters, System.Threading.CancellationToken? token)
        {
            // Uses UpdateDeviceInterventionHandler, the one property here whose name includes
            // "Intervention". Mixing it up with a similarly named handler would attach the wrong
            // intervention to updates.
            return Intervention.TryPerformOperationWithIntervention(requestParameters, UpdateDeviceInterventionHandler, DecoratedDeviceRegistrationService.UpdateDevice, token);
        }
    }
}
