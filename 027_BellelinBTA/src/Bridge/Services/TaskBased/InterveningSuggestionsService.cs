using Bellelin.BTA.Services;
using Bellelin.BTA.Services.TaskBased;
using Bellelin.Core.Intervention.FlowContextAware.TaskBased;
using System.Threading;
using System.Threading.Tasks;

namespace Bellelin.BTA.Bridge.Services.TaskBased
{
    /// <summary>
    /// Defines a <see cref="ISuggestionsService"/> which can intervene in its operations.
    /// </summary>
    /// <seealso cref="Bellelin.BTA.Bridge.Services.TaskBased.DecoratingSuggestionsService" />
    public class InterveningSuggestionsService : DecoratingSuggestionsService
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="InterveningSuggestionsService"/> class.
        /// </summary>
        /// <param name="objectToDecorate">The object to intervene.</param>
        /// <param name="getSuggestionsInterventionHandler">The intervention handler for <see cref="DecoratingSuggestionsService.GetSuggestions"/>.</param>
        public InterveningSuggestionsService(ISuggestionsService objectToDecorate, IInterventionHandler<SuggestionsRequestParameters, SuggestionsResult> getSuggestionsInterventionHandler = null)
            : base(objectToDecorate)
        {
            // A null handler means GetSuggestions goes straight to the decorated service.
            GetSuggestionsInterventionHandler = getSuggestionsInterventionHandler;
        }

        /// <summary>
        /// Gets the intervention handler for <see cref="DecoratingSuggestionsService.GetSuggestions"/>.
        /// When this property returns null, <see cref="DecoratingSuggestionsService.GetSuggestions"/> is invoked.
        /// </summary>
        protected virtual IInterventionHandler<SuggestionsRequestParameters, SuggestionsResult> GetSuggestionsInterventionHandler { get; }

        /// <inheritdoc />
        protected override Task<SuggestionsResult> GetSuggestions(SuggestionsRequestParameters requestParameters, CancellationToken? cancellationToken)
        {
            // The decorated operation runs only if the intervention logic lets it continue.
            return Intervention.TryPerformOperationWithIntervention<SuggestionsRequestParameters, SuggestionsResult>(requestParameters, GetSuggestionsInterventionHandler, DecoratedSuggestionsService.GetSuggestions, cancellationToken);
        }
    }
}
