/*
 * Extension methods that bridge observables and tasks. SetupContinuation re-emits a source's
 * values through a mapping delegate. ToObservable turns a set of tasks into one observable that
 * emits each result as its task finishes. ToTask gathers an observable's values into a queue that
 * a task hands back once the stream ends. Each observable-producing method passes the Subject
 * constructor a delegate that subscribes to the underlying source. Pushes go through the returned
 * Subject, which the delegate reaches through a local captured before assignment.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Linq;

namespace Bellelin.Core.Observer
{
    public static class ObservableExtensions
    {
        public static IObservable<TNewResult> SetupContinuation<TResult, TNewResult>(this IObservable<TResult> observable, Func<TResult, TNewResult> onNextContinuationDelegate)
        {
            // Declared as null first so the lambda below can capture the variable and push into
            // the Subject it is being passed to.
            Subject<TNewResult> mappedObservable = null;
            mappedObservable = new Subject<TNewResult>(() =>
           {
               IDisposable disposable = null;
               disposable = observable.Subscribe(new Observer<TResult>(
                   response =>
                   {
                       // Every source value is mapped by the delegate and pushed. An exception
                       // thrown by the delegate is not caught here.
                       mappedObservable.PushNext(onNextContinuationDelegate.Invoke(response));
                   },
                   () =>
                   {
                       mappedObservable.PushCompleted();
                       // If completion arrives while Subscribe is still running, the variable is
                       // still null and the null-conditional skips the dispose.
                       disposable?.Dispose();
                       disposable = null;
                   },
                   exception => mappedObservable.PushError(exception)
               ));
           });

            return mappedObservable;
        }

        public static IObservable<TResult> ToObservable<TResult>(this IEnumerable<Task<TResult>> tasks)
        {
            Subject<TResult> observable = null;
            observable = new Subject<TResult>(() =>
            {
                // Values are pushed in the order the tasks finish, not in enumeration order. The
                // default continuation runs for every outcome, so WhenAll over the continuations
                // finishes only after every task has reported. For example, with three tasks where
                // one faults, there are two PushNext calls and one PushError, and PushCompleted
                // still follows.
                var continuation = Task.WhenAll( tasks.Select(task => task.ContinueWith((Task<TResult> taskResult) =>
                {
                    switch (taskResult.Status)
                    {
                        case TaskStatus.Canceled:
                            observable.PushError(new TaskCanceledException(taskResult));
                            break;

                        case TaskStatus.Faulted:
                            observable.PushError(taskResult.Exception);
                            break;

                        case TaskStatus.RanToCompletion:
                            observable.PushNext(taskResult.Result);
                            break;

                        // A continuation only runs once its task has finished, so this branch
                        // covers any status other than the three above.
                        default:
                            observable.PushError(new NotImplementedException());
                            break;
                    }
                }))
                ).ContinueWith((allTask) =>
                {
                    observable.PushCompleted();
                });
            });

            return observable;
        }

        public static Task<ConcurrentQueue<TResult>> ToTask<TResult>(this IObservable<TResult> observable)
        {
            // TrySetResult and TrySetException leave the task as first settled, so a later
            // completion or error signal cannot throw. A source that completes with no values
            // yields an empty queue.
            var tcs = new TaskCompletionSource<ConcurrentQueue<TResult>>();
            var results = new ConcurrentQueue<TResult>();
            IDisposable disposable = null;
            disposable = observable.Subscribe(new Observer<TResult>(
                result =>
                {
                    results.Enqueue(result);
                },
                () =>
                {
                    tcs.TrySetResult(results);
                    disposable?.Dispose();
                    disposable = null;
                },
                error =>
                {
                    tcs.TrySetException(error);
                    disposable?.Dispose();
                    disposable = null;
                }
            ));

            return tcs.Task;
        }
    }
}
