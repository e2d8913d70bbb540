/*
 * Turns a delegate into an asynchronous progress reporter: each Report hands the value and
 * optional token straight to the handler and returns its task without awaiting it.
 */
using System;
using System.Threading;
using System.Threading.Tasks;


namespace Bellelin.Core.TaskBased
{
    public class AsynchronousProgress<T> : BaseAsyncProgress<T>
    {

        private readonly Func<T, CancellationToken?, Task> _Handler;


        public AsynchronousProgress(Func<T, CancellationToken?, Task> handler)
        {
            _Handler = handler ?? throw new ArgumentNullException(nameof(handler));
        }



        protected override Task Report(T value, CancellationToken? cancellationToken)
        {
            return _Handler(value, cancellationToken);
        }

    }
}
