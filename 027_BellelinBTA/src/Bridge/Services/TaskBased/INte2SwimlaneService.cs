/*
 * Declares one task-returning GetNte2Swimlane call that takes only its request parameters and no
 * cancellation token.
 */
using System.Threading.Tasks;
using Bellelin.BTA.Services;

namespace Bellelin.BTA.Bridge.Services.TaskBased
{
    public interface INte2SwimlaneService
    {
        Task<Bellelin.BTA.Services.TaskBased.GetNte2SwimlaneResult> GetNte2Swimlane(GetNte2SwimlaneRequestParameters requestParameters);
    }
}
