/*
 * Merges two observable sources into one, publishing a combined value each time either source
 * emits, built from the latest value seen on each side. Both methods keep the latest values and
 * the two subscription handles in locals captured by the callback given to the Subject, so each
 * returned observable holds its own state. Errors from either source are forwarded to the result;
 * completion of a source is not.
 */
using Bellelin.Core.Observer;
using System;

namespace Bellelin.TV.Application
{
    public static class ObservableExtensions
    {
        /// <summary>
        /// Before a source has emitted, its side is passed as null; for example, if the first
        /// source emits 5 while the second is still silent, the function receives (5, null) and its
        /// result is pushed.
        /// </summary>
        public static IObservable<TResult> CombineLatest<TResult>(this IObservable<TResult> observable1,
            IObservable<TResult> observable2, Func<TResult?, TResult?, TResult> combinationResultFunction) where TResult : struct
        {
            TResult? latestObservable1 = null;
            TResult? latestObservable2 = null;

            IDisposable observable1Subscription = null, observable2Subscription = null;

            // Declared before it is assigned so the lambdas inside the constructor argument can
            // refer to the subject they push into.
            Subject<TResult> resultObservable = null;
            resultObservable = new Subject<TResult>(() =>
            {
                // Each time the callback runs, a source is subscribed only if no handle is stored
                // for it; completion of the first source clears its handle, so a later run
                // subscribes to it again, while its last value stays in latestObservable1.
                if (observable1Subscription == null)
                {
                    observable1Subscription = observable1.Subscribe(
                        new Observer<TResult>((next) =>
                        {
                            latestObservable1 = next;
                            resultObservable.PushNext(combinationResultFunction(latestObservable1, latestObservable2));
                        }, () => observable1Subscription = null
                        , (ex) => resultObservable.PushError(ex)));
                }
                if (observable2Subscription == null)
                {
                    // The second subscription handle is stored, so a later callback does not add
                    // another subscription to the second source.
                    observable2Subscription = observable2.Subscribe(
                        new Observer<TResult>((next) =>
                        {
                            latestObservable2 = next;
                            resultObservable.PushNext(combinationResultFunction(latestObservable1, latestObservable2));
                        }, () => { }
                        , (ex) => resultObservable.PushError(ex)));
                }
            });

            return resultObservable;
        }

        /// <summary>
        /// Same scheme as CombineLatest but for reference-type inputs: a side that has not yet
        /// emitted is passed as null, and the combined result may be of a different type than the
        /// inputs.
        /// </summary>
        public static IObservable<TResult> Combine<TInput,TResult>(this IObservable<TInput> observable1,
            IObservable<TInput> observable2, Func<TInput, TInput, TResult> combinationResultFunction) where TInput : class
        {
            TInput latestObservable1 = null;
            TInput latestObservable2 = null;

            IDisposable observable1Subscription = null, observable2Subscription = null;

            Subject<TResult> resultObservable = null;
            resultObservable = new Subject<TResult>(() =>
            {
                if (observable1Subscription == null)
                {
                    observable1Subscription = observable1.Subscribe(
                        new Observer<TInput>((next) =>
                        {
                            latestObservable1 = next;
                            resultObservable.PushNext(combinationResultFunction(latestObservable1, latestObservable2));
                        }, () => observable1Subscription = null
                        , (ex) => resultObservable.PushError(ex)));
                }
                if (observable2Subscription == null)
                {
                    observable2Subscription = observable2.Subscribe(
                        new Observer<TInput>((next) =>
                        {
                            latestObservable2 = next;
                            resultObservable.PushNext(combinationResultFunction(latestObservable1, latestObservable2));
                        }, () => { }
                        , (ex) => resultObservable.PushError(ex)));
                }
            });

            return resultObservable;
        }
    }
}
