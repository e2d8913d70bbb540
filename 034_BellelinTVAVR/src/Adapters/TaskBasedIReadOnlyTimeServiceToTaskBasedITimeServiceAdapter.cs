using System.Threading;
using System.Threading.Tasks;
using Bellelin.Core.Time.TaskBased;
using Bellelin.Core.TimeServices;

namespace Bellelin.TV.AVR.Adapters
{
    #pragma warning disable 618
    // ReSharper disable once ObsoleteTypeUsage // Because it's a adapter class, it needs to be obsolete. It will be removed when ReadOnlyTimeService is removed.
    [System.Obsolete("2018/12/06: This adapter class will be removed as soon as Bellelin.Core.TimeServices.IReadOnlyTimeService<Task<DateTime>> is removed.")]
    public class TaskBasedIReadOnlyTimeServiceToTaskBasedITimeServiceAdapter : Bellelin.Core.Time.TaskBased.ITimeService
    {
        /// <summary>
        /// A null source is rejected here, so later calls can rely on it being set.
        /// </summary>
        public TaskBasedIReadOnlyTimeServiceToTaskBasedITimeServiceAdapter(IReadOnlyTimeService<Task<System.DateTime>> readOnlyTimeService)
        {
            _ReadOnlyTimeService = readOnlyTimeService ?? throw new System.ArgumentNullException(nameof(readOnlyTimeService));
        }

        // ReSharper disable once VirtualMemberNeverOverridden // This member is virtual for child classes
        // ReSharper disable once MemberCanBePrivate.Global // This member is virtual for child classes
        protected virtual IReadOnlyTimeService<Task<System.DateTime>> _ReadOnlyTimeService { get; }

        // To ensure synchronous failures are propagated to the caller, do not make async
        Task<System.DateTime> Bellelin.Core.Time.TaskBased.ITimeService.GetCurrentTime(CancellationToken? token)
        {
            // The token is passed on, but the base implementation below does not use it.
            return GetCurrentTime(token);
        }

        // ReSharper disable once VirtualMemberNeverOverridden // This member is virtual for child classes
        protected virtual Task<System.DateTime> GetCurrentTime(CancellationToken? token)
        {
            // The read-only service takes no token, so cancellation has no effect on this request.
            return _ReadOnlyTimeService.GetCurrentTime();
        }
    }
    #pragma warning restore 618
}
