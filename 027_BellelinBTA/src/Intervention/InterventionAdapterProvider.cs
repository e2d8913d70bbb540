/*
 * Wraps a one-argument async function as one that also takes an optional cancellation token, which
 * the wrapper ignores and never passes on.
 */
using System;
using System.Threading;
using System.Threading.Tasks;

namespace Bellelin.BTA.Intervention
{
    public class InterventionAdapterProvider
    {
        public static Func<TParam, CancellationToken?, Task<TResult>> Adapt<TParam, TResult>(Func<TParam, Task<TResult>> function)
        {
            return new Func<TParam,CancellationToken?,Task<TResult>>(delegate(TParam param, CancellationToken? token) { return function(param); });
        }
    }
}
