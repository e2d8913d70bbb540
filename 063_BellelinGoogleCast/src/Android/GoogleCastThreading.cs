using System;
using System.Threading.Tasks;
using Android.OS;
using Android.Content;
using Android.Widget;

namespace Bellelin.GoogleCast.Android
{
    /// <summary>
    /// Google Cast Threading
    /// </summary>
    public class GoogleCastThreading
    {
        /// <summary>
        /// Handles actions that needs to be performed on the main thread
        /// </summary>
        /// <param name="action"></param>
        /// <returns></returns>
        public static Task InvokedOnMainThread(Action action)
        {
            return InvokedOnMainThread<bool>(delegate
            {
                action();
                return true;
            });
        }

        /// <summary>
        /// Handles actions that needs to be performed on the main thread
        /// </summary>
        /// <typeparam name="TResult"></typeparam>
        /// <param name="action"></param>
        /// <returns></returns>
        public static Task<TResult> InvokedOnMainThread<TResult>(Func<TResult> action)
        {
            // The task completes only with the action's result; if the action throws, the task is
            // never completed.
            var tcs = new TaskCompletionSource<TResult>();
            void eh()
            {
                var result = action();
                tcs.TrySetResult(result);
            }
            // Running inline when already on the looper thread avoids a post that would deadlock a
            // caller blocking on the task from that same thread.
            if (_Handler.Looper.Thread.Equals(Java.Lang.Thread.CurrentThread()))
            {
                eh();
            }
            else
            {
                _Handler.Post(eh);
            }
            return tcs.Task;
        }

        /// <summary>
        /// Asynchronous method  invoked on main thread
        /// </summary>
        /// <typeparam name="TResult"></typeparam>
        /// <param name="action"></param>
        /// <returns></returns>
        public static async Task<TResult> InvokedOnMainThread<TResult>(Func<Task<TResult>> action)
        {
            // Only the creation of the inner task happens on the main thread; its continuation is
            // awaited afterwards without a captured context.
            var task = await InvokedOnMainThread<Task<TResult>>(() =>
            {
                var innerTask = action();
                return innerTask;
            }).ConfigureAwait(false);

            return await task.ConfigureAwait(false);
        }

        /// <summary>
        /// Bound to the main looper, whichever thread first uses this class.
        /// </summary>
        private static Handler _Handler = new Handler(Looper.MainLooper);
    }
}
