/*
 * Routes the explicitly implemented ISuggestionsService.GetSuggestions into a protected abstract
 * method that subclasses override; unlike the registration base, the token parameter here has no
 * default value.
 */
using System.Threading;
using System.Threading.Tasks;
using Bellelin.BTA.Services;
using Bellelin.BTA.Services.TaskBased;

namespace Bellelin.BTA.Bridge.Services.TaskBased
{
	public abstract class BaseSuggestionsService : ISuggestionsService
	{
		protected abstract Task<SuggestionsResult> GetSuggestions(SuggestionsRequestParameters requestParameters, CancellationToken? cancellationToken);

		Task<SuggestionsResult> ISuggestionsService.GetSuggestions(SuggestionsRequestParameters requestParameters, CancellationToken? cancellationToken)
		{
			return GetSuggestions(requestParameters, cancellationToken);
		}
	}
}
