/*
 * Decorator that lets callers share one registration task. RegisterCurrentDevice returns the
 * stored task while IsTaskReusable accepts it. Otherwise it asks the decorated manager for a new
 * registration and stores that task. A first check runs without the lock and a second check runs
 * inside it, so concurrent callers that find the stored task unusable start only one new
 * registration.
 */
using Bellelin.Core;
using Bellelin.BTA.Bridge.Services.TaskBased;
using Bellelin.Core.TaskBased;
using System;
using System.Threading.Tasks;

namespace Bellelin.TV.Application.Providers
{
    /// <summary>
    /// <see cref="IDeviceManager"/> which is synchronized by using tasks
    ///
    /// <remarks>
    /// The behaviour of this device manager relates to the <see cref="DeviceManager"/> version caching bta device when <see cref="RegisterCurrentDevice"/> successfully awaited.
    /// </remarks>
    /// </summary>
    public class SynchronizedDeviceManager : IDeviceManager, IDecoratorPattern<IDeviceManager>
    {
        #region Fields

        private readonly IDeviceManager _DecoratedObject;

        #endregion

        #region Properties

        /// <summary>
        /// Gets <see cref="Task"/> which caches the <see cref="IDeviceManager.RegisterCurrentDevice"/> result.
        /// </summary>
        protected Task<IRegisterCurrentDeviceResult> RegisterCurrentDeviceTask => _RegisterCurrentDeviceTask;
        /// <summary>
        /// Shared between callers and replaced only inside the lock below.
        /// </summary>
        private Task<IRegisterCurrentDeviceResult> _RegisterCurrentDeviceTask;
        /// <summary>
        /// Guards replacement of the stored registration task.
        /// </summary>
        private readonly object _RegisterCurrentDeviceTaskLock = new object();

        #endregion

        #region Constructors

        public SynchronizedDeviceManager(IDeviceManager decoratedObject)
        {
            _DecoratedObject = decoratedObject ?? throw new ArgumentNullException(nameof(decoratedObject));
        }

        #endregion

        #region Implementation of IDecoratorPattern

        /// <summary>
        /// Exposes the wrapped manager. RegisterCurrentDevice reaches it through this property.
        /// </summary>
        IDeviceManager IDecoratorPattern<IDeviceManager>.DecoratedObject => _DecoratedObject;

        #endregion

        #region Implementation of IDeviceManager

        Task<IRegisterCurrentDeviceResult> IDeviceManager.RegisterCurrentDevice()
        {
            // Copies the field into a local so the check and the return use the same task even if
            // another thread replaces the field.
            Task<IRegisterCurrentDeviceResult> registerCurrentDeviceTask = _RegisterCurrentDeviceTask;

            if (!registerCurrentDeviceTask.IsTaskReusable())
            {
                // Only callers that found the task unusable take the lock. Callers with a reusable
                // task return without locking.
                lock (_RegisterCurrentDeviceTaskLock)
                {
                    // Read again under the lock. If another thread has already stored a reusable
                    // task, that task is returned instead of starting another registration.
                    registerCurrentDeviceTask = _RegisterCurrentDeviceTask;
                    if (!registerCurrentDeviceTask.IsTaskReusable())
                        registerCurrentDeviceTask = _RegisterCurrentDeviceTask = ((IDecoratorPattern<IDeviceManager>)this).DecoratedObject.RegisterCurrentDevice();
                }
            }

            // Every caller gets either the shared stored task or the one just started, never a
            // separately created one.
            return registerCurrentDeviceTask;
        }

        #endregion
    }
}
