/*
 * Decorates an ISuggestionsService so that GetSuggestions runs through
 * Intervention.TryPerformOperationWithIntervention. The call receives the request, an optional
 * handler, the wrapped service's GetSuggestions as the operation, and the caller's token.
 */
using System.Threading;
using System.Threading.Tasks;
using Bellelin.BTA.Services;
using Bellelin.BTA.Services.TaskBased;
using Bellelin.Core.Intervention.FlowContextAware.TaskBased;

namespace Bellelin.BTA.Bridge.Services.TaskBased
{
	public class InterveningSuggestionsService : DecoratingSuggestionsService
	{
		public InterveningSuggestionsService(ISuggestionsService objectToDecorate,
			IInterventionHandler<SuggestionsRequestParameters, SuggestionsResult> getSuggestionsInterventionHandler = null)
			: base(objectToDecorate)
		{
			GetSuggestionsInterventionHandler = getSuggestionsInterventionHandler;
		}

		protected virtual IInterventionHandler<SuggestionsRequestParameters, SuggestionsResult> GetSuggestionsInterventionHandler { get; }

		protected override Task<SuggestionsResult> GetSuggestions(SuggestionsRequestParameters requestParameters, CancellationToken? cancellationToken)
		{
			// Passes the wrapped service's method directly rather than going through the base
			// class's forwarding override.
			return Intervention.TryPerformOperationWithIntervention(requestParameters, GetSuggestionsInterventionHandler, DecoratedSuggestionsService.GetSuggestions, cancellationToken);
		}
	}
}
