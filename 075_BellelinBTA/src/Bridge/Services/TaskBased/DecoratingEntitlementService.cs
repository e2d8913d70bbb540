/*
 * Base for decorators of the entitlement service. It holds another IEntitlementService and, unless
 * a subclass overrides a method, passes each call to it unchanged. It also exposes that wrapped
 * object through the DecoratedObject member of IDecorator.
 */
using System;
using System.Threading.Tasks;
using System.Threading;
using Bellelin.BTA.Services;
using Bellelin.BTA.Services.TaskBased;
using Bellelin.Core.DecoratorPattern;

namespace Bellelin.BTA.Bridge.Services.TaskBased
{
    public abstract class DecoratingEntitlementService : BaseEntitlementService, IDecorator<IEntitlementService>
    {
        #region Constructors
        /// <summary>
        /// The wrapped service may itself be a decorator, so instances can be stacked. Null is
        /// rejected.
        /// </summary>
        public DecoratingEntitlementService(IEntitlementService entitlementServiceToDecorate)
        {
            DecoratedEntitlementService = entitlementServiceToDecorate ?? throw new ArgumentNullException(nameof(entitlementServiceToDecorate));
        }
        #endregion Constructors

        #region IEntitlementService
        /// <summary>
        /// This property is not virtual, so the object passed to the constructor is the one that
        /// both forwarding and IDecorator return.
        /// </summary>
        protected IEntitlementService DecoratedEntitlementService { get; }

        protected override Task<CheckEntitlementResult> CheckEntitlement(CheckEntitlementRequestParameters requestParameters, CancellationToken? token)
        {
            return DecoratedEntitlementService.CheckEntitlement(requestParameters, token);
        }

        protected override Task<GetUrlResult> GetUrl(GetUrlRequestParameters requestParameters, CancellationToken? token)
        {
            return DecoratedEntitlementService.GetUrl(requestParameters, token);
        }
        #endregion

        #region IDecorator<IEntitlementService>
        /// <summary>
        /// This is an explicit implementation, reachable only through the IDecorator interface
        /// type.
        /// </summary>
        IEntitlementService IDecorator<IEntitlementService>.DecoratedObject
        {
            get { return DecoratedEntitlementService; }
        }
        #endregion IDecorator<IEntitlementService>
    }
}
