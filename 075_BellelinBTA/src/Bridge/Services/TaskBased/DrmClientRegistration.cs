/*
 * Adapts DRM client registration services to the IDrmClientRegistrationService contract through
 * four operations: get registrations, register, unregister and update.
 * BaseDrmClientRegistrationService turns each interface member into a protected abstract method.
 * The bridging subclass forwards those methods to a concrete DrmClientRegistrationService, and the
 * decorating subclass forwards them to any IDrmClientRegistrationService.
 * InterveningDrmClientRegistrationService adds one optional intervention handler per operation on
 * top of the decorator. Each call goes from the explicit interface member to the protected
 * override and then to the wrapped service, and layers can be stacked to any depth.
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
    /// Members are implemented explicitly, so an instance used as its class type shows none of the
    /// four operations. Callers use the interface, and subclasses customise behaviour only by
    /// overriding the protected abstract methods.
    /// </summary>
    public abstract class BaseDrmClientRegistrationService : IDrmClientRegistrationService
    {
        /// <summary>
        /// The token is nullable, and null is passed through the layers as-is, so overrides must
        /// allow for a call with no token.
        /// </summary>
        protected abstract Task<GetDrmClientRegistrationsResult> GetDrmClientRegistrations(GetDrmClientRegistrationsRequestParameters requestParameters, System.Threading.CancellationToken? token);

        protected abstract Task<RegisterDrmClientResult> RegisterDrmClient(RegisterDrmClientRequestParameters requestParameters, System.Threading.CancellationToken? token);

        protected abstract Task<UnregisterDrmClientResult> UnregisterDrmClient(UnregisterDrmClientRequestParameters requestParameters, System.Threading.CancellationToken? token);

        protected abstract Task<UpdateDrmClientRegistrationResult> UpdateDrmClientRegistration(UpdateDrmClientRegistrationRequestParameters requestParameters, System.Threading.CancellationToken? token);

        /// <summary>
        /// Reached only through an interface reference. It dispatches to the most derived override
        /// of the protected method, with no work of its own.
        /// </summary>
        Task<GetDrmClientRegistrationsResult> IDrmClientRegistrationService.GetDrmClientRegistrations(GetDrmClientRegistrationsRequestParameters requestParameters, System.Threading.CancellationToken? token)
        {
            return GetDrmClientRegistrations(requestParameters, token);
        }

        Task<RegisterDrmClientResult> IDrmClientRegistrationService.RegisterDrmClient(RegisterDrmClientRequestParameters requestParameters, System.Threading.CancellationToken? token)
        {
            return RegisterDrmClient(requestParameters, token);
        }

        Task<UnregisterDrmClientResult> IDrmClientRegistrationService.UnregisterDrmClient(UnregisterDrmClientRequestParameters requestParameters, System.Threading.CancellationToken? token)
        {
            return UnregisterDrmClient(requestParameters, token);
        }

        Task<UpdateDrmClientRegistrationResult> IDrmClientRegistrationService.UpdateDrmClientRegistration(UpdateDrmClientRegistrationRequestParameters requestParameters, System.Threading.CancellationToken? token)
        {
            return UpdateDrmClientRegistration(requestParameters, token);
        }
    }

    /// <summary>
    /// Internal, so only this assembly can wrap a concrete DrmClientRegistrationService and hand it
    /// out as the interface.
    /// </summary>
    internal class BridgingDrmClientRegistrationService : BaseDrmClientRegistrationService
    {
        public BridgingDrmClientRegistrationService(Bellelin.BTA.Services.TaskBased.DrmClientRegistrationService drmClientRegistrationServiceToBridge)
        {
            // The null check at construction means the forwarding methods below always start with
            // a target, unless a subclass overrides the getter.
            BridgedDrmClientRegistrationService = drmClientRegistrationServiceToBridge ?? throw new ArgumentNullException(nameof(drmClientRegistrationServiceToBridge));
        }

        /// <summary>
        /// A virtual getter lets a subclass redirect all four operations to a different concrete
        /// service without changing the forwarding methods.
        /// </summary>
        protected virtual Bellelin.BTA.Services.TaskBased.DrmClientRegistrationService BridgedDrmClientRegistrationService { get; }

        /// <summary>
        /// The four overrides return the bridged service's task directly. There is no await or
        /// wrapping, so results and faults reach the caller just as the bridged service produces
        /// them.
        /// </summary>
        protected override Task<GetDrmClientRegistrationsResult> GetDrmClientRegistrations(GetDrmClientRegistrationsRequestParameters requestParameters, System.Threading.CancellationToken? token)
        {
            return BridgedDrmClientRegistrationService.GetDrmClientRegistrations(requestParameters, token);
        }

        protected override Task<RegisterDrmClientResult> RegisterDrmClient(RegisterDrmClientRequestParameters requestParameters, System.Threading.CancellationToken? token)
        {
            return BridgedDrmClientRegistrationService.RegisterDrmClient(requestParameters, token);
        }

        protected override Task<UnregisterDrmClientResult> UnregisterDrmClient(UnregisterDrmClientRequestParameters requestParameters, System.Threading.CancellationToken? token)
        {
            return BridgedDrmClientRegistrationService.UnregisterDrmClient(requestParameters, token);
        }

        protected override Task<UpdateDrmClientRegistrationResult> UpdateDrmClientRegistration(UpdateDrmClientRegistrationRequestParameters requestParameters, System.Threading.CancellationToken? token)
        {
            return BridgedDrmClientRegistrationService.UpdateDrmClientRegistration(requestParameters, token);
        }
    }

    /// <summary>
    /// Base for DRM client registration decorators. Default forwarding for all four operations
    /// means a subclass overrides only what it alters.
    /// </summary>
    public abstract class DecoratingDrmClientRegistrationService : BaseDrmClientRegistrationService, IDecorator<IDrmClientRegistrationService>
    {
        public DecoratingDrmClientRegistrationService(IDrmClientRegistrationService drmClientRegistrationServiceToDecorate)
        {
            // The null check, together with the non-virtual property, keeps the inner service
            // fixed and non-null for the object's whole lifetime.
            DecoratedDrmClientRegistrationService = drmClientRegistrationServiceToDecorate ?? throw new ArgumentNullException(nameof(drmClientRegistrationServiceToDecorate));
        }

        protected IDrmClientRegistrationService DecoratedDrmClientRegistrationService { get; }

        /// <summary>
        /// Calls go through the interface-typed property, so when the inner object is another
        /// decorator, its own explicit member and protected override run next, one layer after
        /// another.
        /// </summary>
        protected override Task<GetDrmClientRegistrationsResult> GetDrmClientRegistrations(GetDrmClientRegistrationsRequestParameters requestParameters, System.Threading.CancellationToken? token)
        {
            return DecoratedDrmClientRegistrationService.GetDrmClientRegistrations(requestParameters, token);
        }

        protected override Task<RegisterDrmClientResult> RegisterDrmClient(RegisterDrmClientRequestParameters requestParameters, System.Threading.CancellationToken? token)
        {
            return DecoratedDrmClientRegistrationService.RegisterDrmClient(requestParameters, token);
        }

        protected override Task<UnregisterDrmClientResult> UnregisterDrmClient(UnregisterDrmClientRequestParameters requestParameters, System.Threading.CancellationToken? token)
        {
            return DecoratedDrmClientRegistrationService.UnregisterDrmClient(requestParameters, token);
        }

        protected override Task<UpdateDrmClientRegistrationResult> UpdateDrmClientRegistration(UpdateDrmClientRegistrationRequestParameters requestParameters, System.Threading.CancellationToken? token)
        {
            return DecoratedDrmClientRegistrationService.UpdateDrmClientRegistration(requestParameters, token);
        }

        /// <summary>
        /// Gives IDecorator consumers access to the wrapped service while keeping it hidden from
        /// callers that hold the class type.
        /// </summary>
        IDrmClientRegistrationService IDecorator<IDrmClientRegistrationService>.DecoratedObject
        {
            get { return DecoratedDrmClientRegistrationService; }
        }
    }

    /// <summary>
    /// Applies a separate optional intervention handler to each of the four DRM client operations,
    /// and every call goes through the intervention helper whether or not a handler was supplied.
    /// </summary>
    public class InterveningDrmClientRegistrationService : DecoratingDrmClientRegistrationService
    {
        /// <summary>
        /// Each handler defaults to null, so a caller can name just the ones it wants intercepted.
        /// The base constructor validates the decorated service before any handler is assigned.
        /// </summary>
        public InterveningDrmClientRegistrationService(IDrmClientRegistrationService objectToDecorate, Bellelin.Core.Intervention.FlowContextAware.TaskBased.IInterventionHandler<GetDrmClientRegistrationsRequestParameters, GetDrmClientRegistrationsResult> getDrmClientRegistrationsInterventionHandler = null, Bellelin.Core.Intervention.FlowContextAware.TaskBased.IInterventionHandler<RegisterDrmClientRequestParameters, RegisterDrmClientResult> registerDrmClientInterventionHandler = null, Bellelin.Core.Intervention.FlowContextAware.TaskBased.IInterventionHandler<UnregisterDrmClientRequestParameters, UnregisterDrmClientResult> unregisterDrmClientInterventionHandler = null, Bellelin.Core.Intervention.FlowContextAware.TaskBased.IInterventionHandler<UpdateDrmClientRegistrationRequestParameters, UpdateDrmClientRegistrationResult> updateDrmClientRegistrationInterventionHandler = null) : base(objectToDecorate)
        {
            GetDrmClientRegistrationsInterventionHandler = getDrmClientRegistrationsInterventionHandler;
            RegisterDrmClientInterventionHandler = registerDrmClientInterventionHandler;
            UnregisterDrmClientInterventionHandler = unregisterDrmClientInterventionHandler;
            UpdateDrmClientRegistrationInterventionHandler = updateDrmClientRegistrationInterventionHandler;
        }

        /// <summary>
        /// Virtual getters let a subclass supply or compute a handler instead of relying on the
        /// constructor argument.
        /// </summary>
        protected virtual Bellelin.Core.Intervention.FlowContextAware.TaskBased.IInterventionHandler<GetDrmClientRegistrationsRequestParameters, GetDrmClientRegistrationsResult> GetDrmClientRegistrationsInterventionHandler { get; }

        protected virtual Bellelin.Core.Intervention.FlowContextAware.TaskBased.IInterventionHandler<RegisterDrmClientRequestParameters, RegisterDrmClientResult> RegisterDrmClientInterventionHandler { get; }

        protected virtual Bellelin.Core.Intervention.FlowContextAware.TaskBased.IInterventionHandler<UnregisterDrmClientRequestParameters, UnregisterDrmClientResult> UnregisterDrmClientInterventionHandler { get; }

        protected virtual Bellelin.Core.Intervention.FlowContextAware.TaskBased.IInterventionHandler<UpdateDrmClientRegistrationRequestParameters, UpdateDrmClientRegistrationResult> UpdateDrmClientRegistrationInterventionHandler { get; }

        /// <summary>
        /// The helper gets the request, this operation's handler, the decorated service's
        /// same-named method as a delegate, and the token, so the inner call happens only when the
        /// helper invokes that delegate.
        /// </summary>
        protected override Task<GetDrmClientRegistrationsResult> GetDrmClientRegistrations(GetDrmClientRegistrationsRequestParameters requestParameters, System.Threading.CancellationToken? token)
        {
            return Intervention.TryPerformOperationWithIntervention(requestParameters, GetDrmClientRegistrationsInterventionHandler, DecoratedDrmClientRegistrationService.GetDrmClientRegistrations, token);
        }

        protected override Task<RegisterDrmClientResult> RegisterDrmClient(RegisterDrmClientRequestParameters requestParameters, System.Threading.CancellationToken? token)
        {
            return Intervention.TryPerformOperationWithIntervention(requestParameters, RegisterDrmClientInterventionHandler, DecoratedDrmClientRegistrationService.RegisterDrmClient, token);
        }

        protected override Task<UnregisterDrmClientResult> UnregisterDrmClient(UnregisterDrmClientRequestParameters requestParameters, System.Threading.CancellationToken? token)
        {
            return Intervention.TryPerformOperationWithIntervention(requestParameters, UnregisterDrmClientInterventionHandler, DecoratedDrmClientRegistrationService.UnregisterDrmClient, token);
        }

        protected override Task<UpdateDrmClientRegistrationResult> UpdateDrmClientRegistration(UpdateDrmClientRegistrationRequestParameters requestParameters, System.Threading.CancellationToken? token)
        {
            // Uses the update handler, whose generic types match the update request and result.
            // That match is what lets the method group and the handler be passed together to the
            // same helper call.
            return Intervention.TryPerformOperationWithIntervention(requestParameters, UpdateDrmClientRegistrationInterventionHandler, DecoratedDrmClientRegistrationService.UpdateDrmClientRegistration, token);
        }
    }
}
