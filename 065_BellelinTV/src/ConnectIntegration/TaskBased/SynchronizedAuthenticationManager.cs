/*
 * Decorates an IAuthenticationManager so that overlapping calls share one pending operation. A
 * LogOn made while an earlier LogOn task is still running returns that same task, and LogOff does
 * the same. Once a task has completed, the next call starts a new one. LogOn and LogOff each have
 * their own lock and task, so one of each can run at once.
 */
using Bellelin.AuthenticationManagement;
using Bellelin.AuthenticationManagement.TaskBased;
using System;
using System.Threading.Tasks;

namespace Bellelin.TV.ConnectIntegration.TaskBased
{
    public class SynchronizedAuthenticationManager : IAuthenticationManager
    {
        private readonly IAuthenticationManager _DecoratedObject;

        protected IAuthenticationManager DecoratedObject
        {
            get
            {
                return _DecoratedObject;
            }
        }

        private readonly Object _LogOffLock = new Object();
        private Task<ILogOffResult> _LogOffTask;

        protected Task<ILogOffResult> LogOffTask
        {
            get
            {
                return _LogOffTask;
            }
        }

        private readonly Object _LogOnLock = new Object();
        private Task<ILogOnResult> _LogOnTask;

        protected Task<ILogOnResult> LogOnTask
        {
            get
            {
                return _LogOnTask;
            }
        }

        public SynchronizedAuthenticationManager(IAuthenticationManager decoratedObject)
        {
            if (decoratedObject == null) throw new ArgumentNullException("decoratedObject");
            _DecoratedObject = decoratedObject;
        }

        /// <summary>
        /// Double-checked: the unlocked read skips the lock while a task is pending, and the locked
        /// re-check stops two callers from both starting a task. For example, three concurrent
        /// callers all receive the first caller's task. If the inner LogOff throws synchronously,
        /// the exception propagates and the previous task stays recorded.
        /// </summary>
        Task<ILogOffResult> IAuthenticationManager.LogOff()
        {
            Task<ILogOffResult> logOffTask = _LogOffTask;
            if (logOffTask?.IsCompleted ?? true)
            {
                lock (_LogOffLock)
                {
                    logOffTask = _LogOffTask;
                    if (logOffTask?.IsCompleted ?? true)
                    {
                        _LogOffTask = logOffTask = _DecoratedObject.LogOff();
                    }
                }
            }

            return logOffTask;
        }

        /// <summary>
        /// Follows the same double-checked pattern as LogOff, using the separate log-on lock and
        /// task.
        /// </summary>
        Task<ILogOnResult> IAuthenticationManager.LogOn()
        {
            Task<ILogOnResult> logOnTask = _LogOnTask;
            if (logOnTask?.IsCompleted ?? true)
            {
                lock (_LogOnLock)
                {
                    logOnTask = _LogOnTask;
                    if (logOnTask?.IsCompleted ?? true)
                    {
                        _LogOnTask = logOnTask = _DecoratedObject.LogOn();
                    }
                }
            }

            return logOnTask;
        }
    }
}
