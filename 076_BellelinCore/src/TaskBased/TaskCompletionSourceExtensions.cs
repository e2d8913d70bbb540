/*
 * Forwards the outcome of a task into a TaskCompletionSource and invokes a callback for each path.
 * On success, the happy-path callback is expected to complete the source itself; if the source is
 * still pending when the timeout ends, it is faulted with a TimeoutException. The shorter
 * overloads fill in a two-minute timeout and no resuming on the captured context.
 */
using System;
using System.Threading.Tasks;

namespace Bellelin.Core.TaskBased
{
    public static class TaskCompletionSourceExtensions
    {
        private static readonly TimeSpan _DefaultTaskCompletionTimeout = TimeSpan.FromMinutes(2d);
        
        private static readonly bool _DefaultContinueOnCapturedContext = false;

        [Obsolete("2020/08/19 - Use the async/await pattern and ensure the tcs.Task is completed.")]
        public static void ContinueTask<T>(this TaskCompletionSource<T> tcs, Task task, Action happyPathAction, Action exceptionPathAction = null, Action cancelPathAction = null) => tcs.ContinueTask(task, happyPathAction, exceptionPathAction, cancelPathAction, _DefaultContinueOnCapturedContext);

        [Obsolete("2020/08/19 - Use the async/await pattern and ensure the tcs.Task is completed.")]
        public static void ContinueTask<T>(this TaskCompletionSource<T> tcs, Task task, Action happyPathAction, Action exceptionPathAction, Action cancelPathAction, bool continueOnCapturedContext) => tcs.ContinueTask(task, happyPathAction, exceptionPathAction, cancelPathAction, continueOnCapturedContext, _DefaultTaskCompletionTimeout);

        [Obsolete("2020/08/19 - Use the async/await pattern and ensure the tcs.Task is completed.")]
        public static async void ContinueTask<T>(this TaskCompletionSource<T> tcs, Task task, Action happyPathAction, Action exceptionPathAction, Action cancelPathAction, bool continueOnCapturedContext, TimeSpan tcsSignalCompletionTimeout)
        {
            try
            {
                // Awaiting a canceled task throws TaskCanceledException, and awaiting a faulted
                // task throws its exception; both lead to the outer catch blocks.
                await task.ConfigureAwait(continueOnCapturedContext);

                try
                {
                    happyPathAction?.Invoke();

                    var finishedTask = await Task.WhenAny(tcs.Task, Task.Delay(tcsSignalCompletionTimeout)).ConfigureAwait(false);
                    await finishedTask.ConfigureAwait(continueOnCapturedContext);
                    // Try methods do nothing on a source that is already completed, so this
                    // exception lands only when the delay won. A faulted or canceled source task
                    // throws at the await above and is caught below, again without effect.
                    tcs.TrySetException(new TimeoutException("Task was not completed by the supplied happyPathAction. Inspect and fix the bug."));
                }
                catch (Exception eeee)
                {
                    // An exception thrown by the happy-path callback faults the source without
                    // invoking exceptionPathAction.
                    tcs.TrySetException(eeee);
                }
            }
            catch (TaskCanceledException)
            {
                cancelPathAction?.Invoke();
                tcs.TrySetCanceled();
            }
            catch (Exception eeee)
            {
                exceptionPathAction?.Invoke();
                tcs.TrySetException(eeee);
            }
        }
    }
}
