using Bellelin.Core.DecoratorPattern;
using Bellelin.Core.TaskBased;
using Bellelin.TV.TVBootIntegration.Model;
using System;
using System.Threading;
using System.Threading.Tasks;

namespace Bellelin.TV.TVBootIntegration.Service
{
    public class CachingBootConfigurationSettingsService : BaseBootConfigurationSettingsService, IDecorator<IBootConfigurationSettingsService>
    {
        #region Private Static Fields

        /// <summary>
        /// Used when no duration is passed; four hours between refreshes of a successful result.
        /// </summary>
        private static readonly TimeSpan DEFAULT_CACHE_DURATION = TimeSpan.FromHours(4);

        #endregion //Private Static Fields

        #region Private Readonly Fields

        readonly TimeSpan _CacheDuration = DEFAULT_CACHE_DURATION;

        #endregion //Private Readonly Fields

        #region Private Fields

        readonly object _CacheLock = new object();
        /// <summary>
        /// Holds the task rather than its value, so concurrent callers during a refresh all await
        /// the same request.
        /// </summary>
        Task<BootConfigurationSettings> _CachedTask;
        /// <summary>
        /// Set when the request completes, not when it starts, so the age counts from the response.
        /// </summary>
        DateTime _CachedAt;

        #endregion //Private Fields

        #region Constructor

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="decoratedObject">The service object to be decorated</param>
        /// <param name="cacheDuration">The duration for which the item(s) should remain in the cache as a TimeSpan object</param>
        public CachingBootConfigurationSettingsService(IBootConfigurationSettingsService decoratedObject, TimeSpan cacheDuration)
        {
            DecoratedObject = decoratedObject ?? throw new ArgumentNullException(nameof(decoratedObject));
            _CacheDuration = cacheDuration;
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="decoratedObject">The object to be decorated</param>
        public CachingBootConfigurationSettingsService(IBootConfigurationSettingsService decoratedObject) : this(decoratedObject, DEFAULT_CACHE_DURATION) { }

        #endregion //Constructor

        /// <summary>
        /// Decorated object getter
        /// </summary>
        protected virtual IBootConfigurationSettingsService DecoratedObject { get; }

        IBootConfigurationSettingsService IDecorator<IBootConfigurationSettingsService>.DecoratedObject => DecoratedObject;

        private Task<BootConfigurationSettings> _GetBootConfigurationSettings(CancellationToken? cancellationToken) => DecoratedObject.GetBootConfigurationSettings(cancellationToken);
        
        /// <summary>
        /// Uses local time, so a clock change can make the cache look older or newer than it is. A
        /// pending task is never old, as its age counts from its completion.
        /// </summary>
        private bool CacheIsOld() => _CachedTask.IsCompleted && DateTime.Now - _CachedAt > _CacheDuration;

        /// <summary>
        /// A faulted or cancelled task, or a result without a base URI, forces a new request on the
        /// next call. A pending task counts as valid, so its Result is only read once it has finished.
        /// </summary>
        private bool CacheIsInvalid() => _CachedTask == null || (_CachedTask.IsCompleted && (!_CachedTask.CompletedSuccessfully() || _CachedTask.Result?.BTAConfigSettings?.BTABaseUri == null));

        /// <summary>
        /// Gets the boot configuration settings
        /// </summary>
        /// <param name="cancellationToken">An optional cancellation token</param>
        /// <returns>A <see cref="Task"/> resolving into the boot configuration settings</returns>
        protected override Task<BootConfigurationSettings> GetBootConfigurationSettings(CancellationToken? cancellationToken)
        {
            // Fast path without the lock for a fresh, usable cached task.
            if (!CacheIsInvalid() && !CacheIsOld())
            {
                return _CachedTask;
            }

            lock (_CacheLock)
            {
                // Checked again under the lock so that callers that waited on the lock do not each
                // start another request.
                if (CacheIsInvalid() || CacheIsOld())
                {
                    _CachedTask = _GetBootConfigurationSettings(cancellationToken).ContinueWith(task =>
                    {
                        _CachedAt = DateTime.Now;

                        // Rethrowing keeps a failure visible to callers; the timestamp is still
                        // set, but CacheIsInvalid rejects the faulted task anyway.
                        if (task.IsFaulted) { System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(task.Exception.InnerException).Throw(); }
                        // A cancellation of the inner request is reported as cancellation rather
                        // than as a successful null result.
                        if (task.IsCanceled) { throw new TaskCanceledException(); }

                        return task.Result;
                    });
                }
            }

            return _CachedTask;
        }
    }
}
