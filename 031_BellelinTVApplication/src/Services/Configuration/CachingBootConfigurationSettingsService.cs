/*
 * Caches the task returned by the wrapped boot-settings service and hands that same task to every
 * caller. A new request is made only when the task is older than the cache duration (four hours
 * unless given), has faulted or was canceled. Storing the task rather than its result lets
 * concurrent callers share one pending request.
 */
using Bellelin.Core;
using Bellelin.Core.Diagnostics;
using Bellelin.TV.TVBootIntegration.Model;
using Bellelin.TV.TVBootIntegration.Service;
using System;
using System.Threading.Tasks;

namespace Bellelin.TV.Application.Services.Configuration
{
    public class CachingBootConfigurationSettingsService : IDecoratorPattern<IBootConfigurationSettingsService>,
         IBootConfigurationSettingsService
    {
        private readonly TimeSpan _CacheDuration = TimeSpan.FromHours(4);

        public CachingBootConfigurationSettingsService(IBootConfigurationSettingsService service)
        {
            DecoratedObject = service ?? throw new ArgumentNullException(nameof(service));
        }

        public CachingBootConfigurationSettingsService(IBootConfigurationSettingsService service, TimeSpan cacheDuration)
        {
            DecoratedObject = service;
            _CacheDuration = cacheDuration;
        }

        private Task<BootConfigurationSettings> _Cache;
        private DateTime _CacheTime;

        public IBootConfigurationSettingsService DecoratedObject { get; }

        /// <summary>
        /// A task that is still running stays cached, and a successful result stays cached for the
        /// full duration, which is measured with local clock time.
        /// </summary>
        private bool ShouldUpdateCache => _Cache == null ||
                                          DateTime.Now - _CacheTime > _CacheDuration ||
                                          _Cache.IsCanceled || _Cache.IsFaulted;

        public Task<BootConfigurationSettings> GetBootConfigurationSettings()
        {
            if (ShouldUpdateCache)
            {
                _Cache = DecoratedObject.GetBootConfigurationSettings();
                _CacheTime = DateTime.Now;
                return _Cache;
            }

            return _Cache;
        }
    }
}
