/*
 * Filters a channel collection result by the streaming resource policy. When the result succeeded
 * and the policy is LimitedResources, channels with HD enabled are removed and the rest are
 * wrapped in a new result. Otherwise the unfiltered result is passed through unchanged.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

using Bellelin.TV.BTAIntegration.Model;
using Bellelin.TV.DomainModel;

namespace Bellelin.TV.DomainModelServices.Interventions
{
    public class ParamLessFilterChannelCollectionResultByStreamingResourcePolicyInterventionHandler : ParamLessFilterResultByStreamingResourcePolicyInterventionHandler<IDomainModelResult<ICollection<IChannel>>, ICollection<IChannel>>
    {
        public ParamLessFilterChannelCollectionResultByStreamingResourcePolicyInterventionHandler(
            IReadOnlyStreamingResourcePolicyProvider streamingResourcePolicyProvider)
            : base(streamingResourcePolicyProvider)
        {

        }

        protected override async Task<IDomainModelResult<ICollection<IChannel>>> ApplyFilter(Task<IDomainModelResult<ICollection<IChannel>>> unfilteredResultTask, CancellationToken? cancellationToken)
        {
            Task<StreamingResourcePolicy> streamingPolicyCheckTask = StreamingResourcePolicyProvider.GetStreamingResourcePolicy(cancellationToken);

            // Awaits the policy and the unfiltered result together, so a fault in either is
            // rethrown here and the Result reads below don't block.
            await Task.WhenAll(unfilteredResultTask, streamingPolicyCheckTask).ConfigureAwait(false);

            // For example, three channels with one HD-enabled under LimitedResources yield a new
            // two-channel collection. A failed result is returned as-is without reading its
            // channel collection.
            if (unfilteredResultTask.Result.IsSuccessful && streamingPolicyCheckTask?.Result == StreamingResourcePolicy.LimitedResources)
                return new DomainModelResult<ICollection<IChannel>>(new Collection<IChannel>(unfilteredResultTask.Result.Result.Where(c => !c.IsHDEnabled).ToList()));

            return unfilteredResultTask.Result;
        }
    }
}
