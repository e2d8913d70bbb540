using Bellelin.BTA.Services;
using Bellelin.BTA.Services.TaskBased;
using Bellelin.Core;
using System;
using System.Threading;
using System.Threading.Tasks;

namespace Bellelin.BTA.Bridge.Services.TaskBased
{
    /// <summary>
    /// Defines a <see cref="SuggestionsService"/> which forwards its operations to an instance of <see cref="SuggestionsService"/>.
    /// </summary>
    public class DecoratingSuggestionsService : BaseSuggestionsService, IDecoratorPattern<ISuggestionsService>
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="DecoratingSuggestionsService"/> class.
        /// </summary>
        /// <param name="suggestionsServiceToDecorate">The <see cref="SuggestionsService"/> that will receive the operation invocations.</param>
        public DecoratingSuggestionsService(ISuggestionsService suggestionsServiceToDecorate)
        {
            // The decorated service is fixed at construction and is never null.
            DecoratedSuggestionsService = suggestionsServiceToDecorate ?? throw new ArgumentNullException(nameof(suggestionsServiceToDecorate));
        }

        /// <summary>
        /// Gets the <see cref="SuggestionsService"/> which receives the operation invocations.
        /// </summary>
        /// <value>
        /// The <see cref="SuggestionsService"/> which receives the invocations.
        /// </value>
        protected virtual ISuggestionsService DecoratedSuggestionsService { get; }

        /// <inheritdoc />
        protected override Task<SuggestionsResult> GetSuggestions(SuggestionsRequestParameters requestParameters, CancellationToken? cancellationToken)
        {
            // Pure forwarding; the token, which may be null, is passed on unchanged.
            return DecoratedSuggestionsService.GetSuggestions(requestParameters, cancellationToken);
        }

        /// <inheritdoc />
        ISuggestionsService IDecoratorPattern<ISuggestionsService>.DecoratedObject => DecoratedSuggestionsService;
    }
}
