/*
 * Decorates another parental control service so that reads of the parental control settings share
 * one cached task for up to sixty minutes, while enable, disable and status calls pass straight
 * through. The visibility overloads that take no settings task feed the cached task into the
 * decorated service, so many visibility checks reuse one settings fetch. Every read of the cached
 * task goes through GetValidatedSettingsTask, which refreshes it under _CacheLock when it is
 * missing or stale. A settings write clears it so the next read fetches again.
 */
using Bellelin.Core;
using Bellelin.TV.DomainModel;
using System;
using System.Threading.Tasks;

namespace Bellelin.TV.DomainModelServices {
    public class CachingParentalControlService: IParentalControlService, IDecoratorPattern<IParentalControlService> {
        static readonly TimeSpan CACHE_VALIDITY = TimeSpan.FromMinutes(60);
        /// <summary>
        /// Starts at DateTime's default value, so the first check always finds the cache stale; it
        /// records when the fetch was started, not when the task finished.
        /// </summary>
        private DateTime _CacheRefreshTime = default(DateTime);
        readonly object _CacheLock = new object();
        /// <summary>
        /// Holds the task rather than its result, so callers arriving while a fetch is still
        /// pending await the same call instead of starting new ones.
        /// </summary>
        private Task<IDomainModelResult<IParentalControlSettings>> _GetParentalControlSettingsTask;

        public IParentalControlService DecoratedObject { get; }
        public CachingParentalControlService(IParentalControlService decoratedObject) {
            DecoratedObject = decoratedObject ?? throw new ArgumentNullException(nameof(decoratedObject));
        }

        Task IParentalControlService.Enable() => DecoratedObject.Enable();

        Task<bool> IParentalControlService.Disable(string pin) => DecoratedObject.Disable(pin);

        public Task<bool> GetStatus() => DecoratedObject.GetStatus();

        public Task<ProgramMetadataVisibility> GetMetadataVisibilityForProgram(IProgram program, Task<IDomainModelResult<IParentalControlSettings>> getParentalControlSettingsTask) {
            return DecoratedObject.GetMetadataVisibilityForProgram(program, getParentalControlSettingsTask);
        }

        Task<ProgramMetadataVisibility> IParentalControlService.GetMetadataVisibilityForProgram(IProgram program) {
            return DecoratedObject.GetMetadataVisibilityForProgram(program, GetValidatedSettingsTask());
        }

        Task<VODMetadataVisibility> IParentalControlService.GetMetadataVisibilityForVOD(IVOD vod,Task<IDomainModelResult<IParentalControlSettings>> getParentalControlSettingsTask) {
            return DecoratedObject.GetMetadataVisibilityForVOD(vod, getParentalControlSettingsTask);
        }

        Task<VODMetadataVisibility> IParentalControlService.GetMetadataVisibilityForVOD(IVOD vod) {
            return DecoratedObject.GetMetadataVisibilityForVOD(vod, GetValidatedSettingsTask());
        }

        Task<IDomainModelResult<IParentalControlSettings>> IParentalControlService.GetParentalControlSettings() {
            return GetValidatedSettingsTask();
        }

        /// <summary>
        /// The cache is cleared once the awaited write returns, whether it reports success or not,
        /// so the next settings read goes to the decorated service.
        /// </summary>
        async Task<bool> IParentalControlService.SetParentalControlSettings(IParentalControlSettings settings, string currentPIN) {
            bool success = await DecoratedObject.SetParentalControlSettings(settings, currentPIN).ConfigureAwait(false);
            InvalidateCache();
            return success;
        }

        /// <summary>
        /// Stale when more than sixty minutes have passed since the last refresh, or after
        /// InvalidateCache set the task to null; a refresh at 10:00 is reused until just after
        /// 11:00.
        /// </summary>
        protected virtual bool CacheIsExpired => DateTime.Now - _CacheRefreshTime > CACHE_VALIDITY || _GetParentalControlSettingsTask == null;
        void InvalidateCache() {
            lock (_CacheLock) {
                _GetParentalControlSettingsTask = null;
            }
        }
        /// <summary>
        /// Validation and read happen under one lock so a concurrent InvalidateCache cannot null
        /// the field between the refresh and the return.
        /// </summary>
        private Task<IDomainModelResult<IParentalControlSettings>> GetValidatedSettingsTask() {
            lock (_CacheLock) {
                ValidateCache();
                return _GetParentalControlSettingsTask;
            }
        }
        /// <summary>
        /// Re-checks expiry inside the lock; C# locks are re-entrant for the same thread, so taking
        /// the lock again when called from GetValidatedSettingsTask does not block.
        /// </summary>
        void ValidateCache() {
            if (CacheIsExpired) {
                lock (_CacheLock) {
                    if (CacheIsExpired) {
                        _GetParentalControlSettingsTask = DecoratedObject.GetParentalControlSettings();
                        _CacheRefreshTime = DateTime.Now;
                    }
                }
            }
        }
    }
}
