/*
 * Abstract base that implements IShowCaseService explicitly and forwards GetShowCase to a
 * protected abstract method, so subclasses supply the behaviour while callers go through the
 * interface.
 */
using Bellelin.BTA.Bridge.Services.TaskBased;
using System.Threading.Tasks;

namespace Bellelin.BTA.Services
{
    public abstract class BaseShowCaseService : IShowCaseService
    {
        protected abstract Task<GetShowCaseResult> GetShowCase(GetShowCaseRequestParameters requestParameters);

        // Explicit implementation
        Task<GetShowCaseResult> IShowCaseService.GetShowCase(GetShowCaseRequestParameters requestParameters)
        {
            return GetShowCase(requestParameters);
        }
    }
}
