/*
 * Applies the same streaming resource policy filter to operations that take no parameters. The
 * abstract handler wraps the operation's result provider after the operation runs. The
 * single-channel subclass awaits the result and the policy lookup together. It keeps the channel
 * only when it is not HD-enabled, unless the result failed or the policy is iptv. Unlike the
 * parameterised single-channel handler, this class is not generic.
 */
#region

using System;
using System.Threading;
using System.Threading.Tasks;
using Bellelin.Core.Intervention.FlowContextAware.TaskBased;
using Bellelin.Core.Providers.TaskBased;
using Bellelin.TV.DomainModel;
using Bellelin.TV.BTAIntegration.Model;

#endregion

namespace Bellelin.TV.DomainModelServices.Interventions
{
    public abstract
        class ParamLessFilterResultByStreamingResourcePolicyInterventionHandler<TMethodReturn, TReturnResultType> :
            BaseParameterlessInterventionHandler<TMethodReturn>
            where TMethodReturn : IDomainModelResult<TReturnResultType>
    {
        /// <summary>
        /// The constructor is protected, so only subclasses construct the handler. A null provider
        /// throws immediately.
        /// </summary>
        protected
            ParamLessFilterResultByStreamingResourcePolicyInterventionHandler(IReadOnlyStreamingResourcePolicyProvider streamingResourcePolicyProvider)
        {
            StreamingResourcePolicyProvider = streamingResourcePolicyProvider ?? throw new ArgumentNullException(nameof(streamingResourcePolicyProvider));
        }

        protected virtual IReadOnlyStreamingResourcePolicyProvider StreamingResourcePolicyProvider { get; }

        /// <summary>
        /// The token given to the returned provider reaches both the operation and the policy
        /// lookup. The before and on-operation tasks are not awaited here.
        /// </summary>
        protected override IValueProvider<TMethodReturn> OnAfterOperation(Task onBeforeOperation,
            IValueProvider<TMethodReturn> operation,
            Task onOperation) =>
            new ValueProvider<TMethodReturn>((token) =>
                ApplyFilter(operation.GetValue(token), token));

        protected abstract Task<TMethodReturn> ApplyFilter(Task<TMethodReturn> unfilteredResultTask,
            CancellationToken? cancellationToken);
    }

    public class
        ParamLessFilterSingleChannelResultByStreamingResourcePolicyInterventionHandler : ParamLessFilterResultByStreamingResourcePolicyInterventionHandler<IDomainModelResult<IChannel>, IChannel>
    {
        public
            ParamLessFilterSingleChannelResultByStreamingResourcePolicyInterventionHandler(IReadOnlyStreamingResourcePolicyProvider streamingResourcePolicyProvider) : base(streamingResourcePolicyProvider)
        {
        }

        protected override async Task<IDomainModelResult<IChannel>> ApplyFilter(
            Task<IDomainModelResult<IChannel>> unfilteredResultTask, CancellationToken? cancellationToken)
        {
            Task<StreamingResourcePolicy> streamingResourcePolicyTask =
                StreamingResourcePolicyProvider.GetStreamingResourcePolicy(cancellationToken);

            // Both tasks run concurrently, and a fault in either surfaces at this await.
            await Task.WhenAll(unfilteredResultTask, streamingResourcePolicyTask).ConfigureAwait(false);

            if (unfilteredResultTask.Result.IsSuccessful &&
                streamingResourcePolicyTask?.Result != StreamingResourcePolicy.iptv)
            {
                var isHDEnabled = unfilteredResultTask.Result?.Result?.IsHDEnabled;

                // A null channel yields a null flag, which is not false, so it also becomes the
                // policy error.
                return isHDEnabled == false
                    ? unfilteredResultTask.Result
                    : new DomainModelResult<IChannel>(new API.Error() {Code = API.ErrorCode.ItemNotAllowedAccordingToStreamingResourcePolicy});
            }

            return unfilteredResultTask.Result;
        }
    }
}
