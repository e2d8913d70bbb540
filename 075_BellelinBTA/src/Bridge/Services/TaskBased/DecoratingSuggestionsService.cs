/*
 * Supplies a default pass-through for ISuggestionsService decorators. GetSuggestions forwards the
 * parameters and token to the wrapped instance, which must be non-null at construction and is also
 * returned from IDecorator.DecoratedObject; subclasses override GetSuggestions to add behaviour
 * around that call.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using Bellelin.BTA.Services;
using Bellelin.BTA.Services.TaskBased;
using Bellelin.Core.DecoratorPattern;

namespace Bellelin.BTA.Bridge.Services.TaskBased
{
	public abstract class DecoratingSuggestionsService : BaseSuggestionsService, IDecorator<ISuggestionsService>
	{
		public DecoratingSuggestionsService(ISuggestionsService suggestionsServiceToDecorate)
		{
			DecoratedSuggestionsService = suggestionsServiceToDecorate ?? throw new ArgumentNullException(nameof(suggestionsServiceToDecorate));
		}

		protected ISuggestionsService DecoratedSuggestionsService { get; }

		/// <summary>
		/// Subclasses can reach the wrapped service through base.GetSuggestions.
		/// </summary>
		protected override Task<SuggestionsResult> GetSuggestions(SuggestionsRequestParameters requestParameters, CancellationToken? cancellationToken)
		{
			return DecoratedSuggestionsService.GetSuggestions(requestParameters, cancellationToken);
		}

		ISuggestionsService IDecorator<ISuggestionsService>.DecoratedObject => DecoratedSuggestionsService;
	}
}
