/*
 * Exposes a concrete SuggestionsService through ISuggestionsService by forwarding each call, with
 * the same parameters and cancellation token, to the wrapped object; the constructor rejects a
 * null target.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using Bellelin.BTA.Services;
using Bellelin.BTA.Services.TaskBased;

namespace Bellelin.BTA.Bridge.Services.TaskBased
{
	internal class BridgingSuggestionsService : BaseSuggestionsService
	{
		public BridgingSuggestionsService(SuggestionsService suggestionsServiceToBridge)
		{
			BridgedSuggestionsService = suggestionsServiceToBridge ?? throw new ArgumentNullException(nameof(suggestionsServiceToBridge));
		}

		protected virtual SuggestionsService BridgedSuggestionsService { get; }

		protected override Task<SuggestionsResult> GetSuggestions(SuggestionsRequestParameters requestParameters, CancellationToken? cancellationToken)
		{
			// The wrapped type names this operation Suggestions, not GetSuggestions.
			return BridgedSuggestionsService.Suggestions(requestParameters, cancellationToken);
		}
	}
}
