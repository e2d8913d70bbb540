/*
 * Helpers that create tasks already completed, faulted or canceled, inspect task status, add a
 * timeout, and produce a task that finishes when another does without carrying its outcome.
 */
using Bellelin.Core.Providers.TaskBased;
using System;
using System.Threading;
using System.Threading.Tasks;

namespace Bellelin.Core.TaskBased
{
    public static class TaskExtensions
    {
        /// <summary>
        /// Each read creates a new task that has completed successfully with a null result.
        /// </summary>
        public static Task CompletedTask => Task.FromResult((object)null);

        public static Task FromException(Exception exception) => FromException<object>(exception);
        public static Task<TResult> FromException<TResult>(Exception exception)
        {
            var tcs = new TaskCompletionSource<TResult>();
            tcs.TrySetException(exception);
            return tcs.Task;
        }

        public static Task FromCanceled(CancellationToken cancellationToken) => FromCanceled<object>(cancellationToken);
        /// <summary>
        /// The returned task is canceled whatever the state of the token.
        /// </summary>
        public static Task<TResult> FromCanceled<TResult>(CancellationToken cancellationToken)
        {
            var tcs = new TaskCompletionSource<TResult>();
            tcs.TrySetCanceled();
            return tcs.Task;
        }

        [Obsolete("[2018/11/04]: The name is meaningless and depends on the context where this is to be used. This method will be replaced by another one having a more meaningfull name.")]
        public static bool IsTaskReusable(this Task task) => task != null && task.Status is not (TaskStatus.RanToCompletion or TaskStatus.Faulted or TaskStatus.Canceled);

        [Obsolete("06/07/2018: Use the CompletedSuccessfully method instead.")]
        public static bool IsSuccessful(this Task task) => task.CompletedSuccessfully();
        /// <summary>
        /// Faulted and canceled tasks both give false.
        /// </summary>
        public static bool CompletedSuccessfully(this Task task) => task.Status == TaskStatus.RanToCompletion;

        public static Task AddTimeout(this Task operation, IValueProvider<TimeSpan> timeoutValueProvider, CancellationToken? cancellationToken) => TimeoutTaskWrapper.AddTimeout(operation, timeoutValueProvider, cancellationToken);

        public static Task<TResult> AddTimeout<TResult>(this Task<TResult> operation, IValueProvider<TimeSpan> timeoutValueProvider, CancellationToken? cancellationToken) => TimeoutTaskWrapper.AddTimeout(operation, timeoutValueProvider, cancellationToken);

        private static readonly Action<Task> _VoidAction = (_) => { };

        /// <summary>
        /// A task in a final state yields an already completed task. Otherwise the continuation
        /// runs the empty action once task ends, so the result completes successfully even if task
        /// faults or is canceled. For example, a pending task that later faults yields a task that
        /// ran to completion.
        /// </summary>
        public static Task Completion(this Task task)
        {
            switch (task.Status)
            {
                case TaskStatus.Canceled:
                case TaskStatus.Faulted:
                case TaskStatus.RanToCompletion:
                    return Task.CompletedTask;
                default:
                    return task.ContinueWith(_VoidAction);
            }
        }
    }
}
