/*
 * Wraps each subscription call in an operation trace. The tracer receives the calling method's
 * name, the runtime type of the wrapped service, a delegate that performs the call, the token, and
 * the account and token rendered as string properties. The call itself continues through the
 * decorator base.
 */
using System;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;
using Bellelin.TV.Core.Diagnostics.TaskBased;
using Bellelin.TV.DomainModel;

namespace Bellelin.TV.DomainModelServices
{
    public class TracingSubscriptionService : SubscriptionServiceDecorator
    {
        public TracingSubscriptionService(ISubscriptionService serviceToTrace, IOperationTracer operationTracer)
            : base(serviceToTrace)
        {
            OperationTracer = operationTracer ?? throw new ArgumentNullException(nameof(operationTracer));
        }

        protected virtual IOperationTracer OperationTracer { get; }

        protected override Task<IDomainModelResult<IFeatureSubscription>> GetFeatureSubscription(IAccount account, CancellationToken? token = null)
        {
            // The account must not be null, because ToString is called on it here before the call
            // is traced or forwarded.
            var properties = new[]
            {
                new Tuple<string, string>("account", account.ToString()),
                new Tuple<string, string>("token", token.ToString())
            };

            // The lambda defers the base call, so the tracer itself starts the operation and can
            // observe it.
            return OperationTracer.TraceOperation(GetCaller(), DecoratedObject.GetType(), () => base.GetFeatureSubscription(account, token), token, properties);
        }

        protected override Task<IDomainModelResult<System.Collections.Generic.ICollection<ISubscription>>> GetSubscriptions(IAccount account, CancellationToken? token = null)
        {
            var properties = new[]
            {
                new Tuple<string, string>("account", account.ToString()),
                new Tuple<string, string>("token", token.ToString())
            };

            // Same as GetFeatureSubscription. GetCaller here yields "GetSubscriptions".
            return OperationTracer.TraceOperation(GetCaller(), DecoratedObject.GetType(), () => base.GetSubscriptions(account, token), token, properties);
        }

        /// <summary>
        /// CallerMemberName makes the compiler supply the calling member's name. Called from
        /// GetFeatureSubscription, for example, it returns "GetFeatureSubscription".
        /// </summary>
        private string GetCaller([CallerMemberName] string caller = "")
        {
            return caller;
        }
    }
}
