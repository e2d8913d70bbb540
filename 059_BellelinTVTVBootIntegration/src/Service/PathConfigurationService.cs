/*
 * Fetches a configuration by sending a GET request with an empty header list to the path resolved
 * against the base URI. The raw HTTP response is wrapped in a GetConfigurationResult.
 */
using Bellelin.Core.HTTP1_1;
using Bellelin.Core.HTTP1_1.TaskBased;
using Bellelin.TVBoot.SDK.Services.Configuration.TaskBased;
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

namespace Bellelin.TV.TVBootIntegration.Service
{
	/// <summary>
	/// Downloads a configuration file from a specific path.
	/// </summary>
	public class PathConfigurationService : ConfigurationService
	{
		public PathConfigurationService(IHttpClient httpClient, Uri baseUri, string path)
			: base(httpClient, baseUri)
		{
			Path = path ?? throw new ArgumentNullException(nameof(path));
		}

		protected virtual string Path { get; }

		public override async Task<GetConfigurationResult> GetConfiguration(CancellationToken? cancellationToken = null)
		{
			// Resolution follows relative URI rules. With a base path ending in /api/v1 and path
			// "config", the result is /api/config, because a base without a trailing slash loses
			// its last segment. A path starting with / replaces the whole base path.
			var uri = new Uri(BaseUri, Path);
			HttpRequest request = new HttpRequest()
			{
				RequestMethod = RequestMethods.GET,
				Uri = uri,
				Headers = new List<HttpHeader>()
			};
			var getResponse = await HttpClient.ExecuteRequest(request, cancellationToken).ConfigureAwait(false);
			return new GetConfigurationResult(getResponse);
		}
	}
}
