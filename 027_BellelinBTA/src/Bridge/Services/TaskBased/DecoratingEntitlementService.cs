using Bellelin.BTA.Services.TaskBased;
using System;
using Bellelin.BTA.Services;
using System.Threading.Tasks;
using Bellelin.Core;

namespace Bellelin.BTA.Bridge.Services.TaskBased
{
    /// <summary>
    /// <para>
    /// Base class for client side implementation of <see cref="IEntitlementService"/> decorators; <see cref="IDecoratorPattern{T}"/>.
    /// </para>
    /// <para>
    /// This is the client side of <see cref="IEntitlementService"/> as defined by the Bridge SDK.<br />
    /// The concrete implementation of this class is the client side proxy that calls the server side of <see cref="IEntitlementService"/> as defined by the Bridge SDK.
    /// </para>
    /// </summary>
    public class DecoratingEntitlementService : BaseEntitlementService, IDecoratorPattern<IEntitlementService>
    {
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="entitlementServiceToDecorate"></param>
        public DecoratingEntitlementService(IEntitlementService entitlementServiceToDecorate)
        {
            // Construction fails fast on a null inner service. Both operations forward to this
            // property, and so does the explicit DecoratedObject. Because the inner service is
            // typed as the interface, decorators can be chained, for example an intervening
            // decorator over a bridging one.
            DecoratedEntitlementService = entitlementServiceToDecorate ?? throw new ArgumentNullException(nameof(entitlementServiceToDecorate));
        }
        /// <summary>
        /// <see cref="IEntitlementService"/>
        /// </summary>
        protected virtual IEntitlementService DecoratedEntitlementService { get; }


        /// <summary>
        /// <para>
        /// <see cref="IEntitlementService.CheckEntitlement(CheckEntitlementRequestParameters)"/>
        /// </para>
        /// </summary>
        /// <param name="requestParameters"></param>
        /// <returns></returns>
        protected override Task<CheckEntitlementResult> CheckEntitlement(CheckEntitlementRequestParameters requestParameters) => DecoratedEntitlementService.CheckEntitlement(requestParameters);

        /// <summary>
        /// <para>
        /// <see cref="IEntitlementService.GetUrl(GetUrlRequestParameters)"/>
        /// </para>
        /// </summary>
        /// <param name="requestParameters"></param>
        /// <returns></returns>
        protected override Task<GetUrlResult> GetUrl(GetUrlRequestParameters requestParameters) => DecoratedEntitlementService.GetUrl(requestParameters);

        /// <summary>
        /// <see cref="IDecoratorPattern{IEntitlementService}.DecoratedObject"/>
        /// </summary>
        IEntitlementService IDecoratorPattern<IEntitlementService>.DecoratedObject => DecoratedEntitlementService;
    }
}
