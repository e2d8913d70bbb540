using Bellelin.BTA.Services;
using Bellelin.BTA.Services.TaskBased;
using System;
using System.Threading;
using System.Threading.Tasks;

namespace Bellelin.BTA.Bridge.Services.TaskBased
{
    /// <summary>
    /// Defines a <see cref="SuggestionsService"/> which forwards its operations to an instance of <see cref="SuggestionsService"/>.
    /// </summary>
    public class BridgingSuggestionsService : BaseSuggestionsService
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="BridgingSuggestionsService"/> class.
        /// </summary>
        /// <param name="suggestionsServiceToBridge">The <see cref="SuggestionsService"/> that will receive the operation invocations.</param>
        public BridgingSuggestionsService(SuggestionsService suggestionsServiceToBridge)
        {
            // A null target is rejected when the object is built, not when the first call is made.
            BridgedSuggestionsService = suggestionsServiceToBridge ?? throw new ArgumentNullException(nameof(suggestionsServiceToBridge));
        }

        /// <summary>
        /// Gets the <see cref="SuggestionsService"/> which receives the operation invocations.
        /// </summary>
        /// <value>
        /// The <see cref="SuggestionsService"/> which receives the invocations.
        /// </value>
        protected virtual SuggestionsService BridgedSuggestionsService { get; }

        /// <inheritdoc />
        protected override Task<SuggestionsResult> GetSuggestions(SuggestionsRequestParameters requestParameters, CancellationToken? cancellationToken)
        {
            // The task is returned without awaiting, so results and faults pass through unchanged.
            return BridgedSuggestionsService.GetSuggestions(requestParameters, cancellationToken);
        }
    }
}
