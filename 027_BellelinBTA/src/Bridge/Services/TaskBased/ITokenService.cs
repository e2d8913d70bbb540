/*
 * Declares one asynchronous GetToken call that has no cancellation token parameter.
 */
using System.Threading.Tasks;
using Bellelin.BTA.Services;

namespace Bellelin.BTA.Bridge.Services.TaskBased
{
    public interface ITokenService
    {
        Task<Bellelin.BTA.Services.TaskBased.GetTokenResult> GetToken(GetTokenRequestParameters requestParameters);
    }
}
