namespace Bellelin.BTA.Bridge.Services.TaskBased
{
    using System.Threading;
    using Core.HTTP1_1;
    using Bellelin.BTA.Services;
    using Bellelin.BTA.Services.TaskBased;
    using System.Threading.Tasks;

    /// <summary>
    /// Provides access to Suggestions service 
    /// </summary>
    public interface ISuggestionsService
    {
        /// <summary>
        /// Per each scheduled series with same title a suggestion is sent to the user  
        /// </summary>
        /// <param name="requestParameters">Request parameters.</param>
        /// <param name="cancellationToken">The <see cref="CancellationToken"/> to use to abort the operation.</param>
        /// <returns>The suggestions.</returns>
        Task<SuggestionsResult> GetSuggestions(SuggestionsRequestParameters requestParameters, CancellationToken? cancellationToken = null);
    }
}
