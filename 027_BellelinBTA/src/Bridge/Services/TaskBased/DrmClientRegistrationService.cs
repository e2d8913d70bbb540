/*
 * Provides three interchangeable IDrmClientRegistrationService implementations built on one
 * abstract base, whose explicit interface members forward to protected abstract operations. The
 * bridging class adapts a concrete DrmClientRegistrationService to the interface. The decorating
 * class wraps any interface instance and passes each call straight through. The intervening class
 * extends the decorating one so that every operation runs through
 * Intervention.TryPerformOperationWithIntervention with an optional handler for that operation.
 * Each wrapper takes and implements the interface, so they can be stacked, for example an
 * intervening instance around a bridging one around the concrete service.
 */
using System;
using System.Threading.Tasks;
using Bellelin.BTA.Intervention;
using Bellelin.BTA.Services;
using Bellelin.BTA.Services.TaskBased;
using Bellelin.Core;
using Bellelin.Core.Intervention.FlowContextAware.TaskBased;

namespace Bellelin.BTA.Bridge.Services.TaskBased
{
    /// <summary>
    /// Interface callers land in the explicit members, which dispatch to whichever override the
    /// concrete subclass provides. The four operations therefore cannot be invoked through a plain
    /// class reference, only through the interface.
    /// </summary>
    public abstract class BaseDrmClientRegistrationService : IDrmClientRegistrationService
    {
        protected abstract Task<GetDrmClientRegistrationsResult> GetDrmClientRegistrations(GetDrmClientRegistrationsRequestParameters requestParameters);
        protected abstract Task<RegisterDrmClientResult> RegisterDrmClient(RegisterDrmClientRequestParameters requestParameters);
        protected abstract Task<UnregisterDrmClientResult> UnregisterDrmClient(UnregisterDrmClientRequestParameters requestParameters);
        protected abstract Task<UpdateDrmClientRegistrationResult> UpdateDrmClientRegistration(UpdateDrmClientRegistrationRequestParameters requestParameters);

        #region Implementation of IDrmClientRegistrationService

        Task<GetDrmClientRegistrationsResult> IDrmClientRegistrationService.GetDrmClientRegistrations(GetDrmClientRegistrationsRequestParameters requestParameters)
        {
            return GetDrmClientRegistrations(requestParameters);
        }

        Task<RegisterDrmClientResult> IDrmClientRegistrationService.RegisterDrmClient(RegisterDrmClientRequestParameters requestParameters)
        {
            return RegisterDrmClient(requestParameters);
        }

        Task<UnregisterDrmClientResult> IDrmClientRegistrationService.UnregisterDrmClient(UnregisterDrmClientRequestParameters requestParameters)
        {
            return UnregisterDrmClient(requestParameters);
        }

        Task<UpdateDrmClientRegistrationResult> IDrmClientRegistrationService.UpdateDrmClientRegistration(UpdateDrmClientRegistrationRequestParameters requestParameters)
        {
            return UpdateDrmClientRegistration(requestParameters);
        }
        #endregion
    }

    #region Bridging version
    /// <summary>
    /// Lets the concrete DrmClientRegistrationService type be used wherever
    /// IDrmClientRegistrationService is expected. Each operation returns the bridged service's task
    /// as is, without awaiting it, so results and faults reach the caller exactly as the bridged
    /// service produces them.
    /// </summary>
    public class BridgingDrmClientRegistrationService : BaseDrmClientRegistrationService
    {
        public BridgingDrmClientRegistrationService(DrmClientRegistrationService drmClientRegistrationServiceToBridge)
        {
            // A null service is rejected once, at construction, so later calls never dereference a
            // missing target.
            BridgedDrmClientRegistrationService = drmClientRegistrationServiceToBridge ?? throw new ArgumentNullException(nameof(drmClientRegistrationServiceToBridge));
        }

        /// <summary>
        /// Virtual so a subclass can redirect calls to a different instance. It is read on every
        /// call, so an override takes effect for all four operations.
        /// </summary>
        protected virtual DrmClientRegistrationService BridgedDrmClientRegistrationService { get; }

        protected override Task<GetDrmClientRegistrationsResult> GetDrmClientRegistrations(
            GetDrmClientRegistrationsRequestParameters requestParameters)
        {
            return BridgedDrmClientRegistrationService.GetDrmClientRegistrations(requestParameters);
        }

        protected override Task<RegisterDrmClientResult> RegisterDrmClient(RegisterDrmClientRequestParameters requestParameters)
        {
            return BridgedDrmClientRegistrationService.RegisterDrmClient(requestParameters);
        }

        protected override Task<UnregisterDrmClientResult> UnregisterDrmClient(UnregisterDrmClientRequestParameters requestParameters)
        {
            return BridgedDrmClientRegistrationService.UnregisterDrmClient(requestParameters);
        }

        protected override Task<UpdateDrmClientRegistrationResult> UpdateDrmClientRegistration(UpdateDrmClientRegistrationRequestParameters requestParameters)
        {
            return BridgedDrmClientRegistrationService.UpdateDrmClientRegistration(requestParameters);
        }
    }
    #endregion

    #region Decorating version
    /// <summary>
    /// Wraps any IDrmClientRegistrationService and forwards each operation unchanged, giving
    /// subclasses one place to add behaviour around calls. Implementing IDecoratorPattern lets code
    /// holding the outer object reach the wrapped one.
    /// </summary>
    public class DecoratingDrmClientRegistrationService : BaseDrmClientRegistrationService, IDecoratorPattern<IDrmClientRegistrationService>
    {
        public DecoratingDrmClientRegistrationService(IDrmClientRegistrationService drmClientRegistrationServiceToDecorate)
        {
            // Null is rejected because every forwarding method dereferences the decorated service
            // without a check.
            DecoratedDrmClientRegistrationService = drmClientRegistrationServiceToDecorate ?? throw new ArgumentNullException(nameof(drmClientRegistrationServiceToDecorate));
        }

        /// <summary>
        /// Subclasses, including the intervening version, read the wrapped service through this
        /// property. Overriding it changes the target of every forwarded and intervened call.
        /// </summary>
        protected virtual IDrmClientRegistrationService DecoratedDrmClientRegistrationService { get; }

        protected override Task<GetDrmClientRegistrationsResult> GetDrmClientRegistrations(GetDrmClientRegistrationsRequestParameters requestParameters)
        {
            return DecoratedDrmClientRegistrationService.GetDrmClientRegistrations(requestParameters);
        }

        protected override Task<RegisterDrmClientResult> RegisterDrmClient(RegisterDrmClientRequestParameters requestParameters)
        {
            return DecoratedDrmClientRegistrationService.RegisterDrmClient(requestParameters);
        }

        protected override Task<UnregisterDrmClientResult> UnregisterDrmClient(UnregisterDrmClientRequestParameters requestParameters)
        {
            return DecoratedDrmClientRegistrationService.UnregisterDrmClient(requestParameters);
        }

        protected override Task<UpdateDrmClientRegistrationResult> UpdateDrmClientRegistration(UpdateDrmClientRegistrationRequestParameters requestParameters)
        {
            return DecoratedDrmClientRegistrationService.UpdateDrmClientRegistration(requestParameters);
        }


        /// <summary>
        /// Explicit, so the wrapped object is exposed only to code that treats this instance as an
        /// IDecoratorPattern. It returns the virtual property, so an override is reflected here
        /// too.
        /// </summary>
        IDrmClientRegistrationService IDecoratorPattern<IDrmClientRegistrationService>.DecoratedObject => DecoratedDrmClientRegistrationService;
    }
    #endregion

    #region Intervening version
    /// <summary>
    /// Adds optional intervention to each operation. Instead of calling the base forwarding
    /// methods, each override passes three things to
    /// Intervention.TryPerformOperationWithIntervention: the request, that operation's handler, and
    /// an adapted delegate to the wrapped service's method. That call decides how the handler and
    /// the wrapped call are combined.
    /// </summary>
    public class InterveningDrmClientRegistrationService : DecoratingDrmClientRegistrationService
    {
        /// <summary>
        /// Every handler defaults to null, so callers can supply only the operations they want to
        /// intervene on. The wrapped service itself is still null-checked by the base constructor.
        /// </summary>
        public InterveningDrmClientRegistrationService(IDrmClientRegistrationService objectToDecorate
                                                , IInterventionHandler<GetDrmClientRegistrationsRequestParameters
                                                    , GetDrmClientRegistrationsResult> getDrmClientRegistrationsInterventionHandler = null
                                                , IInterventionHandler<RegisterDrmClientRequestParameters
                                                    , RegisterDrmClientResult> registerDrmClientInterventionHandler = null
                                                , IInterventionHandler<UnregisterDrmClientRequestParameters
                                                    , UnregisterDrmClientResult> unregisterDrmClientInterventionHandler = null
                                                , IInterventionHandler<UpdateDrmClientRegistrationRequestParameters
                                                    , UpdateDrmClientRegistrationResult> updateDrmClientRegistrationInterventionHandler = null)
            : base(objectToDecorate)
        {
            GetDrmClientRegistrationsInterventionHandler = getDrmClientRegistrationsInterventionHandler;
            RegisterDrmClientInterventionHandler = registerDrmClientInterventionHandler;
            UnregisterDrmClientInterventionHandler = unregisterDrmClientInterventionHandler;
            UpdateDrmClientRegistrationInterventionHandler = updateDrmClientRegistrationInterventionHandler;
        }
        /// <summary>
        /// This is null when no handler was given. The value is passed through unchanged, so what a
        /// missing handler means is left to TryPerformOperationWithIntervention.
        /// </summary>
        protected virtual IInterventionHandler<GetDrmClientRegistrationsRequestParameters, GetDrmClientRegistrationsResult> GetDrmClientRegistrationsInterventionHandler { get; }
        protected virtual IInterventionHandler<RegisterDrmClientRequestParameters, RegisterDrmClientResult> RegisterDrmClientInterventionHandler { get; }
        protected virtual IInterventionHandler<UnregisterDrmClientRequestParameters, UnregisterDrmClientResult> UnregisterDrmClientInterventionHandler { get; }
        protected virtual IInterventionHandler<UpdateDrmClientRegistrationRequestParameters, UpdateDrmClientRegistrationResult> UpdateDrmClientRegistrationInterventionHandler { get; }

        /// <summary>
        /// The method group binds to the wrapped service's interface method. If that service is one
        /// of the base-derived classes above, the call reaches its protected override through the
        /// explicit member. The property is read on each call, not at construction.
        /// </summary>
        protected override Task<GetDrmClientRegistrationsResult> GetDrmClientRegistrations(GetDrmClientRegistrationsRequestParameters requestParameters)
        {
            return Intervention.TryPerformOperationWithIntervention(
                requestParameters
                , GetDrmClientRegistrationsInterventionHandler
                , InterventionAdapterProvider
                    .Adapt(DecoratedDrmClientRegistrationService.GetDrmClientRegistrations));
        }

        protected override Task<RegisterDrmClientResult> RegisterDrmClient(RegisterDrmClientRequestParameters requestParameters)
        {
            return Intervention.TryPerformOperationWithIntervention(
                requestParameters
                , RegisterDrmClientInterventionHandler
                , InterventionAdapterProvider
                    .Adapt(DecoratedDrmClientRegistrationService.RegisterDrmClient));
        }

        protected override Task<UnregisterDrmClientResult> UnregisterDrmClient(UnregisterDrmClientRequestParameters requestParameters)
        {
            return Intervention.TryPerformOperationWithIntervention(
                requestParameters
                , UnregisterDrmClientInterventionHandler
                , InterventionAdapterProvider
                    .Adapt(DecoratedDrmClientRegistrationService.UnregisterDrmClient));
        }

        protected override Task<UpdateDrmClientRegistrationResult> UpdateDrmClientRegistration(UpdateDrmClientRegistrationRequestParameters requestParameters)
        {
            return Intervention.TryPerformOperationWithIntervention(
                requestParameters
                , UpdateDrmClientRegistrationInterventionHandler
                , InterventionAdapterProvider
                    .Adapt(DecoratedDrmClientRegistrationService.UpdateDrmClientRegistration));
        }
    }
    #endregion

    
}
