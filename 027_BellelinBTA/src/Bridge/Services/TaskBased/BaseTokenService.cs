using Bellelin.BTA.Services;
using Bellelin.BTA.Services.TaskBased;
using System.Threading.Tasks;

namespace Bellelin.BTA.Bridge.Services.TaskBased
{
    /// <summary>
    /// Defines the base of an <see cref="ITokenService"/> whose operations are implemented by derived classes.
    /// </summary>
    public abstract class BaseTokenService : ITokenService
    {
        /// <summary>
        /// Gets a token.
        /// </summary>
        /// <param name="requestParameters">The request parameters.</param>
        /// <returns>The token result.</returns>
        protected abstract Task<GetTokenResult> GetToken(GetTokenRequestParameters requestParameters);

        /// <inheritdoc />
        Task<GetTokenResult> ITokenService.GetToken(GetTokenRequestParameters requestParameters)
        {
            // The token operation takes no cancellation token, so a token request cannot be
            // cancelled through this interface.
            return GetToken(requestParameters);
        }
    }
}
