/*
 * Declares one asynchronous suggestions query; its optional cancellation token defaults to null,
 * so callers can omit it.
 */
using System.Threading.Tasks;
using Bellelin.BTA.Services.TaskBased;

namespace Bellelin.BTA.Bridge.Services.TaskBased
{
    public interface ISuggestionsService
    {
        Task<Bellelin.BTA.Services.TaskBased.SuggestionsResult> GetSuggestions(SuggestionsRequestParameters requestParameters,
             System.Threading.CancellationToken? cancellationToken = null);
    }
}
