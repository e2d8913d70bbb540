/*
 * Decorator that lets callers share log-on and log-off tasks. Each method returns the cached task
 * while IsTaskReusable accepts it; otherwise it starts a new call on the decorated manager and
 * caches that task. Log-on and log-off have separate locks and caches, so neither one waits for
 * the other.
 */
using System;
using System.Threading.Tasks;

using Bellelin.AuthenticationManagement;
using Bellelin.AuthenticationManagement.TaskBased;
using Bellelin.Core.TaskBased;

namespace Bellelin.TV.ConnectIntegration.TaskBased
{
    public class SynchronizedAuthenticationManager :
        IAuthenticationManager
    {
        #region Properties

        protected IAuthenticationManager DecoratedObject
        {
            get { return _DecoratedObject; }
        }

        protected Task<ILogOffResult> LogOffTask
        {
            get { return _LogOffTask; }
        }

        protected Task<ILogOnResult> LogOnTask
        {
            get { return _LogOnTask; }
        }

        #endregion

        #region Fields

        private readonly object _LogOffLock = new object();
        private readonly object _LogOnLock = new object();

        #endregion

        #region Fields

        private readonly IAuthenticationManager _DecoratedObject;

        private Task<ILogOffResult> _LogOffTask;
        private Task<ILogOnResult> _LogOnTask;

        #endregion

        #region Constructors

        public SynchronizedAuthenticationManager(IAuthenticationManager decoratedObject)
        {
            if (decoratedObject == null)
            {
                throw new ArgumentNullException("decoratedObject");
            }

            _DecoratedObject = decoratedObject;
        }

        #endregion

        Task<ILogOffResult> IAuthenticationManager.LogOff()
        {
            Task<ILogOffResult> task = _LogOffTask;

            // Double-checked: the unlocked read skips the lock in the usual case, and the second
            // read under the lock stops two callers that both saw an unusable task from each
            // starting their own log-off.
            if (!task.IsTaskReusable())
            {
                lock (_LogOffLock)
                {
                    task = _LogOffTask;

                    if (!task.IsTaskReusable())
                    {
                        task = _DecoratedObject.LogOff();

                        _LogOffTask = task;
                    }
                }
            }

            return task;
        }

        Task<ILogOnResult> IAuthenticationManager.LogOn()
        {
            Task<ILogOnResult> task = _LogOnTask;

            // Same pattern as LogOff; on the first call _LogOnTask is still null and that null is
            // what IsTaskReusable receives.
            if (!task.IsTaskReusable())
            {
                lock (_LogOnLock)
                {
                    task = _LogOnTask;

                    if (!task.IsTaskReusable())
                    {
                        task = _DecoratedObject.LogOn();

                        _LogOnTask = task;
                    }
                }
            }

            return task;
        }
    }
}
