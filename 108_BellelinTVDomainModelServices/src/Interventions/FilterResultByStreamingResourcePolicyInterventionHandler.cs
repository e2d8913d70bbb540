/*
 * Filters channel results of intercepted operations by a streaming resource policy. The abstract
 * base hooks the after-operation stage and wraps the operation's result provider. When a value is
 * requested, the subclass's ApplyFilter receives the operation task, starts the policy lookup and
 * awaits both together. Three subclasses handle a single channel, a channel collection and a
 * channel enumerable. Unless the result failed or the policy is iptv, HD-enabled channels are
 * dropped from collections, and a single HD-enabled channel is replaced by an error result.
 */
#region

using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Bellelin.Core.Intervention.FlowContextAware.TaskBased;
using Bellelin.Core.Providers.TaskBased;
using Bellelin.TV.DomainModel;
using Bellelin.TV.BTAIntegration.Model;

#endregion

namespace Bellelin.TV.DomainModelServices.Interventions
{
    /// <summary>
    /// The constraint requires TMethodReturn to wrap a TResult, so subclasses can read IsSuccessful
    /// and Result from the intercepted return value.
    /// </summary>
    public abstract class FilterResultByStreamingResourcePolicyInterventionHandler<TMethodParams, TMethodReturn, TResult> :
        BaseInterventionHandler<TMethodParams, TMethodReturn>
        where TMethodReturn : IDomainModelResult<TResult>
    {
        public
            FilterResultByStreamingResourcePolicyInterventionHandler(IReadOnlyStreamingResourcePolicyProvider streamingResourcePolicyProvider)
        {
            // A null provider fails at construction rather than at the first filtered call.
            StreamingResourcePolicyProvider = streamingResourcePolicyProvider ?? throw new ArgumentNullException(nameof(streamingResourcePolicyProvider));
        }

        protected virtual IReadOnlyStreamingResourcePolicyProvider StreamingResourcePolicyProvider { get; }

        /// <summary>
        /// The parameters and the before and on-operation hooks are ignored here. The returned
        /// provider passes its token both to the wrapped operation and to ApplyFilter, so one token
        /// governs the result and the policy lookup.
        /// </summary>
        protected override IValueProvider<TMethodReturn> OnAfterOperation(TMethodParams contextAtMethodInvocation,
            IValueProvider<TMethodParams> onBeforeOperation, IValueProvider<TMethodReturn> operation,
            Task onOperation) =>
            new ValueProvider<TMethodReturn>((token) =>
                ApplyFilter(operation.GetValue(token), token));

        /// <summary>
        /// Implementations receive the result task while it may still be running, so they can start
        /// the policy lookup before awaiting it.
        /// </summary>
        protected abstract Task<TMethodReturn> ApplyFilter(Task<TMethodReturn> unfilteredResultTask,
            CancellationToken? cancellationToken);
    }


    public class
        FilterSingleChannelResultByStreamingResourcePolicyInterventionHandler<TMethodParams> : FilterResultByStreamingResourcePolicyInterventionHandler<TMethodParams, IDomainModelResult<IChannel>
            , IChannel>
    {
        public
            FilterSingleChannelResultByStreamingResourcePolicyInterventionHandler(IReadOnlyStreamingResourcePolicyProvider streamingResourcePolicyProvider):
         base(streamingResourcePolicyProvider) {}

        protected override async Task<IDomainModelResult<IChannel>> ApplyFilter(
            Task<IDomainModelResult<IChannel>> unfilteredResultTask, CancellationToken? cancellationToken)
        {
            // Starting the lookup before awaiting lets it run alongside the operation. WhenAll
            // then rethrows if either task faults.
            Task<StreamingResourcePolicy> streamingResourcePolicyTask =
                StreamingResourcePolicyProvider.GetStreamingResourcePolicy(cancellationToken);

            await Task.WhenAll(unfilteredResultTask, streamingResourcePolicyTask).ConfigureAwait(false);

            // Only a successful result under a non-iptv policy is filtered. A failed result, or
            // the iptv policy, passes through unchanged.
            if (unfilteredResultTask.Result.IsSuccessful && streamingResourcePolicyTask?.Result != StreamingResourcePolicy.iptv)
            {
                bool? isHDEnabled = unfilteredResultTask.Result?.Result?.IsHDEnabled;

                // Only an explicit false passes through. An HD channel becomes an
                // ItemNotAllowedAccordingToStreamingResourcePolicy error result, and so does a
                // missing channel, whose flag reads as null.
                return isHDEnabled == false
                    ? unfilteredResultTask.Result
                    : new DomainModelResult<IChannel>(new API.Error() {Code = API.ErrorCode.ItemNotAllowedAccordingToStreamingResourcePolicy});
            }
            return unfilteredResultTask.Result;
        }
    }

    public class
        FilterChannelCollectionResultByStreamingResourcePolicyInterventionHandler<TMethodParams> : FilterResultByStreamingResourcePolicyInterventionHandler<TMethodParams, IDomainModelResult<ICollection<IChannel>>, ICollection<IChannel>>
    {
        public
            FilterChannelCollectionResultByStreamingResourcePolicyInterventionHandler(IReadOnlyStreamingResourcePolicyProvider streamingResourcePolicyProvider):
            base(streamingResourcePolicyProvider){}

        protected override async Task<IDomainModelResult<ICollection<IChannel>>> ApplyFilter(
            Task<IDomainModelResult<ICollection<IChannel>>> unfilteredResultTask, CancellationToken? cancellationToken)
        {
            Task<StreamingResourcePolicy> streamingResourcePolicyTask =
                StreamingResourcePolicyProvider.GetStreamingResourcePolicy(cancellationToken);

            await Task.WhenAll(unfilteredResultTask, streamingResourcePolicyTask).ConfigureAwait(false);

            if (unfilteredResultTask.Result.IsSuccessful && streamingResourcePolicyTask?.Result != StreamingResourcePolicy.iptv)
            {
                // A new collection is built rather than editing the original. For example,
                // channels A (HD), B (SD) and C (HD) yield a collection holding just B, and an
                // all-HD input yields an empty but successful result.
                return new DomainModelResult<ICollection<IChannel>>(
                    new System.Collections.ObjectModel.Collection<IChannel>(unfilteredResultTask.Result.Result
                        .Where(c => !c.IsHDEnabled).ToList()));
            }
            return unfilteredResultTask.Result;
        }
    }

    public class
        FilterChannelEnumerableResultByStreamingResourcePolicyInterventionHandler<TMethodParams> : FilterResultByStreamingResourcePolicyInterventionHandler<TMethodParams, IDomainModelResult<IEnumerable<IChannel>>, IEnumerable<IChannel>>
    {
        public
            FilterChannelEnumerableResultByStreamingResourcePolicyInterventionHandler(IReadOnlyStreamingResourcePolicyProvider streamingResourcePolicyProvider):
            base(streamingResourcePolicyProvider){}

        protected override async Task<IDomainModelResult<IEnumerable<IChannel>>> ApplyFilter(
            Task<IDomainModelResult<IEnumerable<IChannel>>> unfilteredResultTask, CancellationToken? cancellationToken)
        {
            Task<StreamingResourcePolicy> streamingResourcePolicyTask =
                StreamingResourcePolicyProvider.GetStreamingResourcePolicy(cancellationToken);

            await Task.WhenAll(unfilteredResultTask, streamingResourcePolicyTask).ConfigureAwait(false);

            if (unfilteredResultTask.Result.IsSuccessful && streamingResourcePolicyTask?.Result != StreamingResourcePolicy.iptv)
            {
                // The filtering matches the collection handler. The kept channels are materialized
                // into a Collection, which is returned as the enumerable result.
                return new DomainModelResult<ICollection<IChannel>>(
                    new System.Collections.ObjectModel.Collection<IChannel>(unfilteredResultTask.Result.Result
                        .Where(c => !c.IsHDEnabled).ToList()));
            }
            return unfilteredResultTask.Result;
        }
    }
}
