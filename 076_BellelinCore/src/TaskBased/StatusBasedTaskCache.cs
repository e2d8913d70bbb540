/*
 * Supplies tasks through a caching base class and decides from a task's status whether a held task
 * may be reused or counts as stale. The constructor stores the fresh-task provider and builds a
 * staleness predicate from eight reuse flags, and the base class reaches both through the two
 * overrides at the end.
 */
using System;
using System.Threading.Tasks;
using Bellelin.Core.Providers;


namespace Bellelin.Core.TaskBased
{
    public class StatusBasedTaskCache : BaseCachingValueProvider<Task>
    {

        private readonly IValueProvider<Task> _FreshValueProvider;
        private readonly IValueProvider<Task, bool> _IsValueStaleProvider;



        public StatusBasedTaskCache(IValueProvider<Task> freshTaskProvider,
            bool reuseIfCanceled = false,
            bool reuseIfCreated = true,
            bool reuseIfFaulted = false,
            bool reuseIfRanToCompletion = true,
            bool reuseIfRunning = true,
            bool reuseIfWaitingForActivation = true,
            bool reuseIfWaitingForChildrenToComplete = true,
            bool reuseIfWaitingToRun = true)
        {
            _FreshValueProvider = freshTaskProvider ?? throw new ArgumentNullException(nameof(freshTaskProvider));
            // Stale means null, or a status whose flag is false. With the defaults, a Faulted or
            // Canceled task is stale, while a Running or RanToCompletion task is reused. The flags
            // are captured once, but GetStatus and MatchesStatus are virtual and looked up on
            // every check.
            _IsValueStaleProvider = new ValueProvider<Task, bool>(
                (task) => task == null || !MatchesStatus(GetStatus(task),
                    reuseIfCanceled,
                    reuseIfCreated,
                    reuseIfFaulted,
                    reuseIfRanToCompletion,
                    reuseIfRunning,
                    reuseIfWaitingForActivation,
                    reuseIfWaitingForChildrenToComplete,
                    reuseIfWaitingToRun));
        }



        protected virtual TaskStatus GetStatus(Task task)
        {
            return task.Status;
        }

        /// <summary>
        /// Maps each TaskStatus value to its flag; any value outside these cases ends in
        /// NotSupportedException.
        /// </summary>
        protected virtual bool MatchesStatus(TaskStatus status, bool isCanceled, bool isCreated, bool isFaulted, bool isRanToCompletion, bool isRunning, bool isWaitingForActivation, bool isWaitingForChildrenToComplete, bool isWaitingToRun)
        {
            switch (status)
            {
                case TaskStatus.Canceled:
                    return isCanceled;

                case TaskStatus.Created:
                    return isCreated;

                case TaskStatus.Faulted:
                    return isFaulted;

                case TaskStatus.RanToCompletion:
                    return isRanToCompletion;

                case TaskStatus.Running:
                    return isRunning;

                case TaskStatus.WaitingForActivation:
                    return isWaitingForActivation;

                case TaskStatus.WaitingForChildrenToComplete:
                    return isWaitingForChildrenToComplete;

                case TaskStatus.WaitingToRun:
                    return isWaitingToRun;
            }

            throw new NotSupportedException();
        }

        /// <summary>
        /// Both providers are fixed at construction and returned as they are.
        /// </summary>
        protected override IValueProvider<Task> FreshValueProvider => _FreshValueProvider;

        protected override IValueProvider<Task, bool> IsValueStaleProvider => _IsValueStaleProvider;

    }
}
