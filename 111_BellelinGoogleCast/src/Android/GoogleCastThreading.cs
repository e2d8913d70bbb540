using Android.OS;
using System;
using System.Threading;
using System.Threading.Tasks;

namespace Bellelin.GoogleCast.Android
{

    /// <summary>
    /// Runs work on the looper that the static Handler is bound to and hands back a task for the
    /// result.
    /// </summary>
    public class GoogleCastThreading
    {
        /// <summary>
        /// Bound to the main looper, and every method below posts to that looper.
        /// </summary>
        private static Handler _Handler = new Handler(Looper.MainLooper);

        /// <summary>
        /// Invokes an action on the main thread.
        /// </summary>
        /// <param name="action"></param>
        /// <returns></returns>
        public static Task InvokedOnMainThread(Action action)
        {
            // The true value is a placeholder so the non-generic overload can reuse the generic
            // one.
            return InvokedOnMainThread<Boolean>(
                () =>
                {
                    action();

                    return true;
                });
        }

        /// <summary>
        /// Invokes an action on the main thread.
        /// </summary>
        /// <typeparam name="TResult"></typeparam>
        /// <param name="action"></param>
        /// <returns></returns>
        public static Task<TResult> InvokedOnMainThread<TResult>(Func<TResult> action)
        {
            var tcs = new TaskCompletionSource<TResult>();

            void Continuation()
            {
                var result = action();

                tcs.TrySetResult(result);
            }

            // If already on the handler's thread the action runs inline and the task is complete
            // on return; otherwise it runs later when the post is handled.
            if (Equals(Looper.MyLooper(), _Handler.Looper))
                Continuation();
            else
                _Handler.Post(Continuation);

            return tcs.Task;
        }

        /// <summary>
        /// Invokes an action on the main thread.
        /// </summary>
        /// <typeparam name="TResult"></typeparam>
        /// <param name="action"></param>
        /// <returns></returns>
        public static async Task<TResult> InvokedOnMainThread<TResult>(Func<Task<TResult>> action)
        {
            // The outer await yields the task that the action returned on the main thread; the
            // inner await waits for that task, giving its eventual value.
            var result = await (await InvokedOnMainThread<Task<TResult>>(
                () =>
                {
                    var innerResult = action();

                    return innerResult;
                })
                .ConfigureAwait(false))
                .ConfigureAwait(false);

            return result;
        }
    }
}
