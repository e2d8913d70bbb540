using System.Collections.Generic;
using System.Threading.Tasks;
using Bellelin.BTA.Model;
using Bellelin.Core.Providers.TaskBased;
using Bellelin.TV.BTAIntegration.Model;
using Bellelin.TV.BTAIntegration.Services.ConfigurationService;

namespace Bellelin.TV.Application.Providers
{
    /// <summary>
    /// Returns <see cref="Server"/> objects based on the defined
    /// <see cref="ServerType"/>.
    /// </summary>
    public class CachingServerProvider : ServerProvider
    {
        private Task<IEnumerable<Server>> _ServerCache;

        /// <summary>
        /// Creates a new instance of the <see cref="CachingServerProvider"/> class.
        /// </summary>
        /// <param name="configurationService">The <see cref="IConfigurationService"/>.</param>
        /// <param name="clientTypeProvider">The <see cref="IValueProvider{TOutput}"/> for <see cref="Fc_ClientType"/>.</param>
        public CachingServerProvider(System.Lazy<IConfigurationService> configurationService, System.Lazy<IValueProvider<Fc_ClientType>> clientTypeProvider) : base(configurationService, clientTypeProvider)
        {
        }

        /// <summary>
        /// Gets all servers.
        /// </summary>
        /// <returns>A <see cref="Task"/> of <see cref="IEnumerable{Server}"/>.</returns>
        protected async override Task<IEnumerable<Server>> GetAllServers()
        {
            if (_ServerCache == null)
            {
                // The Task itself is cached, not its result, so concurrent callers after the first
                // share one in-flight request. A faulted task stays cached and every later call
                // rethrows the same error. The null check is not locked, so two racing first calls
                // may each start a request.
                _ServerCache = base.GetAllServers();
            }
            return await _ServerCache.ConfigureAwait(false);
        }
    }
}
