/*
 * Builds the BTA caching user agent with its policy fixed to a new
 * DefaultBTACachePolicyConfigurationProvider, so callers supply only the HTTP client and the time
 * service.
 */
using static Bellelin.Core.HTTP.TaskBased.ConfigurationBasedCachingUserAgent;
using Bellelin.Core.HTTP1_1.TaskBased;
using Bellelin.Core.Time.TaskBased;

namespace Bellelin.BTA.SDK.HTTP
{
	internal class DefaultBTAConfigurationBasedCachingUserAgent : BTAConfigurationBasedCachingUserAgent
	{
		public DefaultBTAConfigurationBasedCachingUserAgent(IHttpClient httpClient, ITimeService timeService)
			: base(httpClient, timeService, new DefaultBTACachePolicyConfigurationProvider())
		{
		}
	}
}
