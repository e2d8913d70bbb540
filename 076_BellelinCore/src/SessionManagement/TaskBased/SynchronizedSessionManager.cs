using System;
using System.Diagnostics.CodeAnalysis;
using System.Threading.Tasks;
using Bellelin.Core.TaskBased;

namespace Bellelin.Core.SessionManagement.TaskBased
{
    /// <summary>
    /// Provides for a synchronized version of an <see cref="ISessionManager"/>. In so doing,
    /// the concurrency-requirements are fulfilled when wrapping the 
    /// <see cref="ISessionManager"/> within this object.
    /// </summary>
    [SuppressMessage("Exception Documentation", "EXC001:erroneous exception documentation",
        Justification = "The documentation XML is composed directly from the base class.")]
    [Obsolete("[2018/11/09]: No alternative is available yet.")]
    public class SynchronizedSessionManager 
        : ISessionManager, IReadOnlySessionProvider
    {

        /// <param name="decoratedObject">See <see cref="SynchronizedSessionManager._DecoratedObject" />.</param>
        /// <remarks>The argument may not equal to <c>null</c>.</remarks>
        /// <exception cref="ArgumentNullException">The <paramref name="decoratedObject"/> is <c>null</c>.</exception>
        public SynchronizedSessionManager(ISessionManager decoratedObject)
        {
            // Only renewal is coordinated here; clearing and reading pass straight through to this
            // object.
            _DecoratedObject = decoratedObject ?? throw new ArgumentNullException(nameof(decoratedObject));
        }



        /// <summary>
        /// The <see cref="ISessionManager"/>-instance that is considered to be decorated by
        /// this object.
        /// </summary>
        protected ISessionManager _DecoratedObject;


        /// <summary>
        /// The <see cref="Task{ISession}"/>-instance that is used to revalidate a session 
        /// when the current session is not to be considered being valid.
        /// </summary>
        protected Task<ISession> _RevalidateSessionTask;
        /// <summary>
        /// Guards assignment of the shared renewal task so concurrent callers start at most one
        /// renewal at a time.
        /// </summary>
        readonly object _RevalidateSessionLock = new object();





        #region [Interface-implementation segment]

        Task ISessionManager.ClearSession()
        {
            return _DecoratedObject.ClearSession();
        }



        Task<ISession> IReadOnlySessionProvider.GetCurrentSession()
        {
            return _DecoratedObject.GetCurrentSession();
        }



        Task<ISession> ISessionManager.RevalidateSession(ISession invalidSession)
        {
            return RevalidateSession(invalidSession);
        }
        #endregion





        /// <inheritdoc cref="ISessionManager.RevalidateSession(ISession)" />
        protected virtual Task<ISession> RevalidateSession(ISession invalidSession)
        {
            // Fast path without locking: a reusable in-flight task is shared by every caller.
            Task<ISession> localTask = _RevalidateSessionTask;
            if (localTask.IsTaskReusable() is false)
            {
                lock (_RevalidateSessionLock)
                {
                    // Re-read inside the lock because another thread may have started a renewal
                    // between the first check and acquiring the lock.
                    localTask = _RevalidateSessionTask;
                    if (localTask.IsTaskReusable() is false)
                    {
                        // The invalidSession of whichever caller starts the renewal is the one
                        // used; later callers joining the shared task have their argument ignored.
                        _RevalidateSessionTask = localTask =
                            _DecoratedObject.RevalidateSession(invalidSession);
                    }
                }
            }
            // Callers may receive a task started for another caller's invalid session.
            return localTask;
        }
    }
}
