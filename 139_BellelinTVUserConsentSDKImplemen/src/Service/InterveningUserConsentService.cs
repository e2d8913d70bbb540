/*
 * Wraps another consent service so that each of its three operations (fetching one consent,
 * fetching several, updating one) runs through a shared intervention helper together with a
 * matching handler. The constructor takes the wrapped service and one handler per operation, and
 * rejects null for any of them. Calls made through the interface land on explicit implementations.
 * These forward to protected virtual methods, which pass the request, the operation's handler, the
 * wrapped service's method as a delegate and the optional cancellation token to the helper. The
 * wrapped instance is also exposed through the decorator interface.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using Bellelin.Core.DecoratorPattern;
using Bellelin.Core.Intervention.FlowContextAware.TaskBased;
using Bellelin.TV.UserConsent.SDK.API.Model;
using Bellelin.TV.UserConsent.SDK.API.Service;

namespace Bellelin.TV.UserConsent.SDK.Implementation.Service
{
    internal class InterveningUserConsentService : IUserConsentService, IDecorator<IUserConsentService>
    {
        /// <summary>
        /// Null for any argument throws ArgumentNullException at once, so the forwarding methods
        /// can use all four properties without further checks.
        /// </summary>
        public InterveningUserConsentService(IUserConsentService serviceToBeDecorated, IInterventionHandler<GetConsentRequest, GetConsentResponse> getConsentInterventionHandler, IInterventionHandler<GetConsentsRequest, GetConsentsResponse> getConsentsInterventionHandler, IInterventionHandler<UpdateConsentRequest, UpdateConsentResponse> updateConsentInterventionHandler)
        {
            DecoratedUserConsentService = serviceToBeDecorated ?? throw new ArgumentNullException(nameof(serviceToBeDecorated));
            GetConsentInterventionHandler = getConsentInterventionHandler ?? throw new ArgumentNullException(nameof(getConsentInterventionHandler));
            GetConsentsInterventionHandler = getConsentsInterventionHandler ?? throw new ArgumentNullException(nameof(getConsentsInterventionHandler));
            UpdateConsentInterventionHandler = updateConsentInterventionHandler ?? throw new ArgumentNullException(nameof(updateConsentInterventionHandler));
        }

        /// <summary>
        /// Protected virtual getters let a subclass supply a different inner service or handler;
        /// the forwarding methods read these properties on each call, so an override takes effect
        /// for every operation.
        /// </summary>
        protected virtual IUserConsentService DecoratedUserConsentService { get; }
        protected virtual IInterventionHandler<GetConsentRequest, GetConsentResponse> GetConsentInterventionHandler { get; }
        protected virtual IInterventionHandler<GetConsentsRequest, GetConsentsResponse> GetConsentsInterventionHandler { get; }
        protected virtual IInterventionHandler<UpdateConsentRequest, UpdateConsentResponse> UpdateConsentInterventionHandler { get; }

        protected virtual Task<GetConsentResponse> GetConsent(GetConsentRequest getConsentRequest, CancellationToken? cancellationToken)
        {
            // The inner service's method goes to the helper as a delegate rather than as a result,
            // so invoking it is left to the helper; the returned task comes straight from the
            // helper.
            return Intervention.PerformOperationWithIntervention(getConsentRequest, GetConsentInterventionHandler, DecoratedUserConsentService.GetConsent, cancellationToken);
        }

        protected virtual Task<GetConsentsResponse> GetConsents(GetConsentsRequest getConsentsRequest, CancellationToken? cancellationToken)
        {
            return Intervention.PerformOperationWithIntervention(getConsentsRequest, GetConsentsInterventionHandler, DecoratedUserConsentService.GetConsents, cancellationToken);
        }

        protected virtual Task<UpdateConsentResponse> UpdateConsent(UpdateConsentRequest updateConsentRequest, CancellationToken? cancellationToken)
        {
            return Intervention.PerformOperationWithIntervention(updateConsentRequest, UpdateConsentInterventionHandler, DecoratedUserConsentService.UpdateConsent, cancellationToken);
        }

        #region IDecorator<IUserConsentService>

        /// <summary>
        /// The explicit implementation keeps the wrapped service off the class's public surface;
        /// code walking a chain of decorators reaches it only through the decorator interface.
        /// </summary>
        IUserConsentService IDecorator<IUserConsentService>.DecoratedObject
        {
            get { return DecoratedUserConsentService; }
        }

        #endregion

        #region IUserConsentService

        /// <summary>
        /// Interface calls arrive here and forward unchanged to the protected virtual overload,
        /// which is the point a subclass overrides; the nullable token is passed through as is,
        /// including null.
        /// </summary>
        Task<GetConsentResponse> IUserConsentService.GetConsent(GetConsentRequest request, CancellationToken? cancellationToken)
        {
            return GetConsent(request, cancellationToken);
        }

        Task<GetConsentsResponse> IUserConsentService.GetConsents(GetConsentsRequest request, CancellationToken? cancellationToken)
        {
            return GetConsents(request, cancellationToken);
        }

        Task<UpdateConsentResponse> IUserConsentService.UpdateConsent(UpdateConsentRequest request, CancellationToken? cancellationToken)
        {
            return UpdateConsent(request, cancellationToken);
        }

        #endregion
    }
}
