using Bellelin.BTA.Services;
using Bellelin.BTA.Services.TaskBased;
using System;
using System.Threading.Tasks;

namespace Bellelin.BTA.Bridge.Services.TaskBased
{
    /// <summary>
    /// Defines a <see cref="TokenService"/> which forwards its operations to an instance of <see cref="TokenService"/>.
    /// </summary>
    public class BridgingTokenService : BaseTokenService
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="BridgingTokenService"/> class.
        /// </summary>
        /// <param name="bridgeTokenService">The <see cref="TokenService"/> that will receive the operation invocations.</param>
        public BridgingTokenService(TokenService bridgeTokenService)
        {
            // The null check makes a missing target fail at construction.
            BridgeTokenService = bridgeTokenService ?? throw new ArgumentNullException(nameof(bridgeTokenService));
        }

        /// <summary>
        /// Gets the <see cref="TokenService"/> which receives the operation invocations.
        /// </summary>
        /// <value>
        /// The <see cref="TokenService"/> which receives the invocations.
        /// </value>
        protected virtual TokenService BridgeTokenService { get; }

        /// <inheritdoc />
        protected override Task<GetTokenResult> GetToken(GetTokenRequestParameters requestParameters)
        {
            // Returns the target's task unchanged.
            return BridgeTokenService.GetToken(requestParameters);
        }
    }
}
