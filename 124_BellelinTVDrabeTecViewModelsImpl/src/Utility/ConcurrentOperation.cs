/*
 * Installs a fresh DisregardTokenSource in a lock-guarded container on each call, signals the
 * previous source to disregard, and returns the new token to the caller.
 */
using Bellelin.Core.Threading;

namespace Bellelin.TV.DrabeTec.ViewModels.Implementation.Utility
{
    internal static class ConcurrentOperation
    {
        public static DisregardToken DisregardInvocation(this BlockingLockableResource<Container<DisregardTokenSource>> previousInvocationDisregardContext)
        {
            DisregardToken disregardToken = null;
            previousInvocationDisregardContext.ExecuteLocked(res =>
            {
                var newDisregardTokenSource = new DisregardTokenSource();
                disregardToken = newDisregardTokenSource.Token;

                DisregardTokenSource oldDisregardTokenSource = res.Data;
                res.Data = newDisregardTokenSource;
                // On the first call there is no earlier source, so nothing is signalled.
                oldDisregardTokenSource?.RequestDisregard();
            });

            return disregardToken;
        }

        internal class Container<T>
        {
            public T Data { get; set; }
        }
    }
}
