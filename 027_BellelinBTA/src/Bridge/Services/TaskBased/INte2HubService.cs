/*
 * Declares a single task-returning GetNte2Hub call that maps its request parameters to a result.
 */
using System.Threading.Tasks;
using Bellelin.BTA.Services;

namespace Bellelin.BTA.Bridge.Services.TaskBased
{
    public interface INte2HubService
    {
        Task<Bellelin.BTA.Services.TaskBased.GetNte2HubResult> GetNte2Hub(GetNte2HubRequestParameters requestParameters);
    }
}
