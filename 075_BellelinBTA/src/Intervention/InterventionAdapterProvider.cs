/*
 * Adapts a one-argument async function to a signature that also takes an optional cancellation
 * token, which the adapter ignores.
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
            return new Func<TParam, CancellationToken?, Task<TResult>>((TParam param, CancellationToken? token) => function.Invoke(param));
        }
    }
}
