/*
 * Supplies tasks from a fresh-task provider and judges, by task status, whether a held task may be
 * handed out again. The constructor captures the eight reuse flags in a staleness predicate. The
 * base caching provider receives that predicate and the fresh provider through the two overridden
 * properties.
 */
using Bellelin.Core.Providers;
using System;
using System.Threading.Tasks;

namespace Bellelin.Core.TaskBased
{
    public class StatusBasedTaskCache<TResult> : BaseCachingValueProvider<Task<TResult>>
    {
        /// <summary>
        /// The defaults reuse a task in every status except Canceled and Faulted. For example, with
        /// the defaults a faulted task makes MatchesStatus return false, so the predicate reports
        /// that task as stale.
        /// </summary>
        public StatusBasedTaskCache(IValueProvider<Task<TResult>> freshTaskProvider, bool reuseIfCanceled = false, bool reuseIfCreated = true, bool reuseIfFaulted = false, bool reuseIfRanToCompletion = true, bool reuseIfRunning = true, bool reuseIfWaitingForActivation = true, bool reuseIfWaitingForChildrenToComplete = true, bool reuseIfWaitingToRun = true)
        {
            _FreshValueProvider = freshTaskProvider ?? throw new ArgumentNullException(nameof(freshTaskProvider));
            _IsValueStaleProvider = new ValueProvider<Task<TResult>, bool>(
                (task) =>
                {
                    // A null task counts as stale without its status being read.
                    if (task is null)
                        return true;
                    else
                        return !MatchesStatus(GetStatus(task), reuseIfCanceled, reuseIfCreated, reuseIfFaulted, reuseIfRanToCompletion, reuseIfRunning, reuseIfWaitingForActivation, reuseIfWaitingForChildrenToComplete, reuseIfWaitingToRun);
                }
            );
        }

        /// <summary>
        /// Being virtual, this lets a subclass substitute the status that the predicate sees.
        /// </summary>
        protected virtual TaskStatus GetStatus(Task<TResult> task) => task.Status;

        protected virtual bool MatchesStatus(TaskStatus status, bool isCanceled, bool isCreated, bool isFaulted, bool isRanToCompletion, bool isRunning, bool isWaitingForActivation, bool isWaitingForChildrenToComplete, bool isWaitingToRun)
        {
            switch (status)
            {
                case TaskStatus.Canceled: return isCanceled;
                case TaskStatus.Created: return isCreated;
                case TaskStatus.Faulted: return isFaulted;
                case TaskStatus.RanToCompletion: return isRanToCompletion;
                case TaskStatus.Running: return isRunning;
                case TaskStatus.WaitingForActivation: return isWaitingForActivation;
                case TaskStatus.WaitingForChildrenToComplete: return isWaitingForChildrenToComplete;
                case TaskStatus.WaitingToRun: return isWaitingToRun;
                // This branch is reached only for a value outside the eight named statuses.
                default: throw new NotSupportedException();
            }
        }

        protected override IValueProvider<Task<TResult>> FreshValueProvider => _FreshValueProvider;
        private readonly IValueProvider<Task<TResult>> _FreshValueProvider;

        protected override IValueProvider<Task<TResult>, bool> IsValueStaleProvider => _IsValueStaleProvider;
        private readonly IValueProvider<Task<TResult>, bool> _IsValueStaleProvider;
    }
}
