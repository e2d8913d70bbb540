/*
 * Declares one asynchronous GetShowCase call that maps its request parameters to a
 * GetShowCaseResult.
 */
using System.Threading.Tasks;
using Bellelin.BTA.Services;

namespace Bellelin.BTA.Bridge.Services.TaskBased
{
    public interface IShowCaseService
    {
        Task<Bellelin.BTA.Services.TaskBased.GetShowCaseResult> GetShowCase(GetShowCaseRequestParameters requestParameters);
    }
}
