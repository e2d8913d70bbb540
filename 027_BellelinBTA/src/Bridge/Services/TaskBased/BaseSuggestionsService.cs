using Bellelin.BTA.Services.TaskBased;
using System.Threading;
using System.Threading.Tasks;

namespace Bellelin.BTA.Bridge.Services.TaskBased
{
    /// <summary>
    /// Defines the base of an <see cref="ISuggestionsService"/> whose operations are implemented by derived classes.
    /// </summary>
    public abstract class BaseSuggestionsService : ISuggestionsService
    {
        /// <summary>
        /// Gets the suggestions.
        /// </summary>
        /// <param name="requestParameters">The request parameters.</param>
        /// <param name="cancellationToken">The cancellation token.</param>
        /// <returns>The suggestions result.</returns>
        protected abstract Task<SuggestionsResult> GetSuggestions(SuggestionsRequestParameters requestParameters, CancellationToken? cancellationToken);

        /// <inheritdoc />
        Task<SuggestionsResult> ISuggestionsService.GetSuggestions(SuggestionsRequestParameters requestParameters, CancellationToken? cancellationToken)
        {
            // The interface member is explicit, so this operation is reachable only through
            // ISuggestionsService.
            return GetSuggestions(requestParameters, cancellationToken);
        }
    }
}
