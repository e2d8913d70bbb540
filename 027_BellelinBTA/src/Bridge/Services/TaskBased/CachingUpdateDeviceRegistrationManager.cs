namespace Bellelin.BTA.Bridge.Services.TaskBased
{
    using System;
    using System.Threading;
    using System.Threading.Tasks;
    using Core;

    // This class caches the Device Registration Update task so that it is performed only once. Whenever the Update Device Registration task
    // is already in process or has successfully completed, the cached task is reused. Only when it faulted or was canceled, a new task will be created.
    public class CachingUpdateDeviceRegistrationManager : IUpdateDeviceRegistrationManager, IDecoratorPattern<IUpdateDeviceRegistrationManager>
    {
        /// <summary>
        /// Decorates another manager so that callers share one update task instead of each starting
        /// their own request.
        /// </summary>
        public CachingUpdateDeviceRegistrationManager(IUpdateDeviceRegistrationManager updateDeviceRegistrationManager)
        {
            _UpdateDeviceRegistrationManager = updateDeviceRegistrationManager ?? throw new ArgumentNullException(nameof(updateDeviceRegistrationManager));
            // The first task is created only when first asked for, not at construction.
            _CachedUpdateDeviceRegistrationLazyTask = new Lazy<Task>(CreateTask);
        }

        // Private Methods

        private Task _CachedUpdateDeviceRegistrationTask(CancellationToken? token)
        {
            // The token is ignored: every caller shares the same task, so one caller cannot cancel
            // it for the others.
            return _CachedUpdateDeviceRegistrationLazyTask.Value;
        }

        private Task CreateTask()
        {
            // The decorated call gets no token, so a shared update is never cancelled by any
            // single caller.
            Task result = ((IDecoratorPattern<IUpdateDeviceRegistrationManager>)this).DecoratedObject.UpdateCurrentDeviceRegistration(default(CancellationToken?));

            result.ContinueWith(task =>
            {
                TaskStatus taskStatus = task.Status;
                switch (taskStatus)
                {
                    case TaskStatus.Faulted:
                    case TaskStatus.Canceled:
                        // Replacing the Lazy makes the next caller start a fresh attempt; a task
                        // that is still running or has succeeded stays cached for the life of this
                        // object.
                        _CachedUpdateDeviceRegistrationLazyTask = new Lazy<Task>(() => CreateTask());
                        break;
                }
            });

            return result;
        }

        // Fields

        private readonly IUpdateDeviceRegistrationManager _UpdateDeviceRegistrationManager;
        private Lazy<Task> _CachedUpdateDeviceRegistrationLazyTask;

        // Properties

        IUpdateDeviceRegistrationManager IDecoratorPattern<IUpdateDeviceRegistrationManager>.DecoratedObject { get { return _UpdateDeviceRegistrationManager; } }

        // Methods

        Task IUpdateDeviceRegistrationManager.UpdateCurrentDeviceRegistration(CancellationToken? token)
        {
            return _CachedUpdateDeviceRegistrationTask(token);
        }
    }
}
