/*
 * The explicit IShowCaseService member forwards GetShowCase to a protected abstract method, so
 * subclasses implement only that method and callers go through the interface.
 */
using System.Threading.Tasks;
using Bellelin.Core;

namespace Bellelin.BTA.Bridge.Services.TaskBased
{
    public abstract class BaseShowCaseService : IShowCaseService
    {
        protected abstract Task<BTA.Services.TaskBased.GetShowCaseResult> GetShowCase(BTA.Services.GetShowCaseRequestParameters requestParameters);

        #region IShowCaseService

        Task<BTA.Services.TaskBased.GetShowCaseResult> IShowCaseService.GetShowCase(BTA.Services.GetShowCaseRequestParameters requestParameters)
        {
            return GetShowCase(requestParameters);
        }

        #endregion
    }
}
