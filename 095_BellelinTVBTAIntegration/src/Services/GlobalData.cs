/*
 * Fetches the server list from the global data service and filters it by poster type. GetServers
 * first resolves the account and device id pair from the provider, builds a request context from
 * it and returns the list from the response. GetPosterServers builds on it, treating a missing
 * list as empty and keeping only servers matching the poster type for the external TV area.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Bellelin.BTA.Bridge.Services;
using Bellelin.BTA.Bridge.Services.TaskBased;
using Bellelin.BTA.Factory;
using Bellelin.BTA.Model;
using Bellelin.BTA.SDK.Semantics;
using Bellelin.BTA.Services;
using Bellelin.Core.Conversion;
using Bellelin.Core.Providers.TaskBased;
using Bellelin.TV.BTAIntegration.Converters;

namespace Bellelin.TV.BTAIntegration.Services
{
    /// <summary>Contains the BTA-specific implementation of the GlobalData business methods.</summary>
    public static class GlobalData
    {
        /// <summary>Returns a list of servers.</summary>
        public static async Task<IEnumerable<BTA.Model.Server>> GetServers (IGlobalDataService globalDataService, IValueProvider<System.Tuple<string, string>> accountIdAndDeviceIdProvider, CancellationToken? cancellationToken)
        {
            var requestParameters = new GetServerListRequestParameters(
                await GetApplicationAreaBtaRequestContext(accountIdAndDeviceIdProvider, cancellationToken).ConfigureAwait(false));
            var result = await globalDataService.GetServerList(requestParameters, cancellationToken).ConfigureAwait(false);
            // Each null-conditional step yields null when the response or its body is missing, so
            // callers can get null instead of an empty sequence.
            var servers = result.Response?.BTAResponse?.ServerList;
            return servers;
        }

        /// <summary>Returns a list of servers with specific poster value.</summary>
        public static async Task<IEnumerable<BTA.Model.Server>> GetPosterServers(IGlobalDataService globalDataService, IValueProvider<System.Tuple<string, string>> accountIdAndDeviceIdProvider,
            Server.PosterType posterType, CancellationToken? cancellationToken)
        {
            // A null list becomes an empty sequence, so the filter never runs on null.
            var servers = ((await GetServers(globalDataService, accountIdAndDeviceIdProvider, cancellationToken).ConfigureAwait(false)) ?? Enumerable.Empty<BTA.Model.Server>())
                .Where(s => ServerSemantics.IsTypeOf(s, posterType, ApplicationArea.ExternalTV));

            // Materialising runs the filter once instead of on every enumeration.
            return servers.ToList();
        }
            
        private static async Task<IApplicationAreaSpecificRequestContext> GetApplicationAreaBtaRequestContext(IValueProvider<System.Tuple<string, string>> accountIdAndDeviceIdProvider, CancellationToken? cancellationToken)
        {
            var accountIdAndDeviceId = await accountIdAndDeviceIdProvider.GetValue(cancellationToken).ConfigureAwait(false);

            // Item1 is wrapped in T_ID; Item2 is passed as is.
            var applicationAreaSpecificRequestContext = new CPDAreaSpecificRequestContext(new T_ID(accountIdAndDeviceId.Item1), accountIdAndDeviceId.Item2);
            return applicationAreaSpecificRequestContext;
        }
    }
}
