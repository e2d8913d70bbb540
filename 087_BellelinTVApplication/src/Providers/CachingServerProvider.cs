using System;
using Bellelin.TV.BTAIntegration.Services.ConfigurationService;
using System.Threading;
using System.Threading.Tasks;
using Bellelin.Core.Providers;
using Bellelin.Core.Providers.TaskBased;
using Bellelin.DeviceManagement;
using System.Collections.Generic;
using System.Linq;
using Bellelin.TV.BTAIntegration.Model;

namespace Bellelin.TV.Application.Providers
{
	/// <summary>
	/// A server provider using a memory cache for the server list. The cached list is refreshed
	/// when the retrieval failed, was canceled or returned no servers.
	/// </summary>
	/// <seealso cref="ServerProvider"/>
	internal class CachingServerProvider : ServerProvider
    {
	    /// <summary>
	    /// Declared but not read by the staleness check below, which looks only at the task status
	    /// and contents.
	    /// </summary>
	    private const int _MaximumCacheTimeInSeconds = 5;
	    private readonly Bellelin.Core.Providers.IValueProvider<Task<IEnumerable<Server>>> _CachingServerProvider;
	    private DateTime _LatestServerList;

		/// <summary>
		/// Constructs a server provider using a caching mechanism for <see cref="ServerProvider"/>
		/// </summary>
		/// <param name="configurationService"><see cref="IConfigurationService"/> instance</param>
		/// <param name="systemInformationProvider"><see cref="Bellelin.Core.Providers.TaskBased.IValueProvider{ISystemInformation}"/> instance</param>
		public CachingServerProvider(Lazy<IConfigurationService> configurationService, Lazy<Bellelin.Core.Providers.TaskBased.IValueProvider<ISystemInformation>> systemInformationProvider) : base(configurationService, systemInformationProvider)
		{
			// Caches the task itself, so concurrent callers can share one pending retrieval until
			// the staleness check rejects it.
			_CachingServerProvider = new CachingValueProviderViaDependencyInjection<IEnumerable<Server>>(
				//Provider (that will read server list from configuration service)
				new Bellelin.Core.Providers.TaskBased.ValueProvider<IEnumerable<Server>>(GetAllServers_Fresh), 
				//The caching provider that checks if this call is stale or not
				new Bellelin.Core.Providers.ValueProvider<Task<IEnumerable<Server>>, bool>(IsCachedValueStale));
	    }

		/// <summary>
		/// The timestamp is taken when the request starts, not when the server list arrives.
		/// </summary>
		private Task<IEnumerable<Server>> GetAllServers_Fresh(CancellationToken? cancellationToken)
	    {
		    // Calls the base retrieval explicitly; calling the override would route back into the
		    // cache.
		    var servers = base.GetAllServers(cancellationToken);
			//Set when server list was retrieved so that we can use it
		    _LatestServerList = DateTime.Now;

		    return servers;
	    }

	    private static bool IsCachedValueStale(Task<IEnumerable<Server>> cachedValue)
	    {
		    //Calculate if we need to throw the cached data away
		    var taskStatus = cachedValue.Status;

		    // A task still running counts as fresh, so callers keep awaiting the same pending
		    // retrieval.
		    bool isStale = taskStatus == TaskStatus.Faulted || taskStatus == TaskStatus.Canceled;
		    if (!isStale && taskStatus == TaskStatus.RanToCompletion)
		    {
			    // Safe to read Result here because the task has already run to completion.
			    var serverList = cachedValue.Result;
			    // A null or empty server list is stale, so the next call asks the configuration
			    // service again.
			    isStale = !serverList?.Any() ?? true;
		    }

		    return isStale;
	    }

		/// <summary>
		/// Ignores the token; the cached retrieval always runs without one.
		/// </summary>
		protected override Task<IEnumerable<Server>> GetAllServers(CancellationToken? cancellationToken) => _CachingServerProvider.GetValue();
	}
}
