/*
 * Runs work on a background thread and returns a Task that completes when it does. An action
 * already on a background thread runs inline; otherwise it is queued to the thread pool, and a
 * TaskCompletionSource carries its result or exception back.
 */
using System;
using Bellelin.Core.TaskBased;

namespace System.Threading.Tasks
{
    public static class ThreadExtensions
    {
        public static Task RunOnBackgroundThread(Action action)
        {
            return RunOnBackgroundThread(() =>
            {
                action();
                return Task.CompletedTask;
            });
        }

        public static Task RunOnBackgroundThread(Func<Task> action)
        {
            // Already on a background thread: the action runs on this thread and its own task is
            // returned.
            if (Thread.CurrentThread.IsBackground)
            {
                return action();
            }

            var tcs = new TaskCompletionSource<object>();
            if (!ThreadPool.QueueUserWorkItem(_ =>
            {
                try
                {
                    tcs.ContinueTask(action(), () => tcs.TrySetResult(null));
                }
                catch (Exception ex)
                {
                    tcs.TrySetException(ex);
                }
            }))
            {
                // The pool refused the work item, so the task faults with NotSupportedException.
                tcs.TrySetException(new NotSupportedException());
            }

            return tcs.Task;
        }
    }
}
