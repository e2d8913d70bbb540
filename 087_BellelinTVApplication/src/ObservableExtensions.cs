/*
 * Merges two sources of the same struct type. Each value from either source is stored as that
 * source's latest, and the combiner is then called with both latest values, passing null for a
 * source that has not emitted yet. For example, if the first source emits 3 before the second
 * emits anything, the combiner gets (3, null). The subscriptions to the sources are made only when
 * the callback passed to the returned Subject runs.
 */
using Bellelin.Core.Observer;
using System;

namespace Bellelin.TV.Application
{
  public static class ObservableExtensions
  {
    public static IObservable<TResult> CombineLatest<TResult>( 
      this IObservable<TResult> observable1, IObservable<TResult> observable2,
      Func<TResult?, TResult?, TResult> combinationResultFunction ) where TResult : struct
    {
      TResult? latestObservable1 = null;
      TResult? latestObservable2 = null;

      IDisposable disposable1 = null;
      IDisposable disposable2 = null;

      // Declared before it is assigned so that the lambdas below can refer to it.
      Subject<TResult> result = null;
      result = new Subject<TResult>(onAfterSubscribe: () =>
      {
        if (disposable1 == null) 
        {
          disposable1 = observable1.Subscribe( new Observer<TResult>(
          (next ) => {
            latestObservable1 = next;
            result.PushNext( combinationResultFunction(latestObservable1, latestObservable2) );
          },
          () => {
            // Clearing the handle lets a later activation subscribe to the first source again;
            // completion of the second source does nothing.
            disposable1 = null;
          },
          ( ex ) => {
              result.PushError( ex );
            }
          ) );
        }

        // The handle is stored, so a later activation does not add another subscription to the
        // second source.
        if (disposable2 == null) 
        {
          disposable2 = observable2.Subscribe( new Observer<TResult>(
          (next ) => {
            latestObservable2 = next;
            result.PushNext( combinationResultFunction(latestObservable1, latestObservable2) );
          },
          () => {
          },
          ( ex ) => {
              result.PushError( ex );
            }
          ) );
        }
          
      });

      return result;
    }
  }
}
