using Bellelin.BTA.Intervention;
using Bellelin.BTA.Services;
using Bellelin.BTA.Services.TaskBased;
using Bellelin.Core.Intervention.FlowContextAware.TaskBased;
using System.Threading.Tasks;
using static Bellelin.BTA.Intervention.InterventionAdapterProvider;

namespace Bellelin.BTA.Bridge.Services.TaskBased
{
    /// <summary>
    /// Defines a <see cref="ITokenService"/> which can intervene in its operations.
    /// </summary>
    /// <seealso cref="Bellelin.BTA.Bridge.Services.TaskBased.DecoratingTokenService" />
    public class InterveningTokenService : DecoratingTokenService
    {        
        /// <summary>
        /// Initializes a new instance of the <see cref="InterveningTokenService"/> class.
        /// </summary>
        /// <param name="decoratedObject">The object to intervene.</param>
        /// <param name="getTokenHandler">The intervention handler for <see cref="DecoratingTokenService.GetToken"/>.</param>
        public InterveningTokenService(ITokenService decoratedObject, IInterventionHandler<GetTokenRequestParameters, GetTokenResult>
            getTokenHandler = null)
            : base(decoratedObject)
        {
            // A null handler means GetToken goes straight to the decorated service.
            GetTokenHandler = getTokenHandler;
        }

        /// <summary>
        /// Gets the intervention handler for <see cref="DecoratingTokenService.GetToken"/>.
        /// When this property returns null, <see cref="DecoratingTokenService.GetToken"/> is invoked.
        /// </summary>
        protected virtual IInterventionHandler<GetTokenRequestParameters, GetTokenResult> GetTokenHandler { get; }

        /// <inheritdoc />

        protected override Task<GetTokenResult> GetToken(GetTokenRequestParameters requestParameters)
        {
            // The token operation has no cancellation parameter, so Adapt turns it into the shape
            // the intervention logic expects and null is passed as the token; this call therefore
            // cannot be cancelled.
            return Intervention.TryPerformOperationWithIntervention(requestParameters, GetTokenHandler, Adapt<GetTokenRequestParameters, GetTokenResult>(DecoratedObject.GetToken), null);
        }

    }
}
