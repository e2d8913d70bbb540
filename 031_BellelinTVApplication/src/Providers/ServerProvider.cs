/*
 * Looks up the configured server matching a requested server type and the current device's client
 * type. The full server list and the client type are fetched concurrently. The server key is built
 * as the type's prefix plus a suffix chosen by client type. Both interface entry points route to
 * one overridable lookup.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Bellelin.Core.Providers.TaskBased;
using Bellelin.TV.BTAIntegration.Model;
using Bellelin.TV.BTAIntegration.Services.ConfigurationService;
using Bellelin.BTA.Model;

namespace Bellelin.TV.Application.Providers
{
    public class ServerProvider : IValueProvider<ServerType, Server>, Bellelin.Core.Providers.IValueProvider<ServerType, Task<Server>>
    {
        protected const string SERVER_NAME_SUFFIX_ANDROID_TV = "AndroidTV";
        protected const string SERVER_NAME_SUFFIX_ADELE_CPD = "Adele_CPD";
        protected virtual Lazy<IConfigurationService> ConfigurationService { get; }
        public Lazy<IValueProvider<Fc_ClientType>> ClientTypeProvider { get; }

        public ServerProvider(Lazy<IConfigurationService> configurationService, Lazy<IValueProvider<Fc_ClientType>> clientTypeProvider)
        {
            // Both dependencies are Lazy, so neither service is resolved until the first lookup.
            ConfigurationService = configurationService ?? throw new ArgumentNullException(nameof(configurationService));
            ClientTypeProvider = clientTypeProvider ?? throw new ArgumentNullException(nameof(clientTypeProvider));
        }

        protected virtual async Task<IEnumerable<Server>> GetAllServers()
        {
            var servers = await ConfigurationService.Value.GetServerList().ConfigureAwait(false);
            return servers.Servers;
        }

        protected virtual async Task<Server> GetValue(ServerType server, CancellationToken? token)
        {
            var serverList = GetAllServers();
            var deviceTypeTask = ClientTypeProvider.Value.GetValue();

            // Both tasks start before this await, so they run in parallel, and the later Result
            // reads no longer block.
            await Task.WhenAll(serverList, deviceTypeTask).ConfigureAwait(false);

            // Only StbV7 gets "AndroidTV". Every other client type gets "Adele_CPD". For example,
            // prefix "Live" on StbV7 gives the key "LiveAndroidTV".
            var serverNameSuffix = deviceTypeTask.Result == Fc_ClientType.StbV7 ? SERVER_NAME_SUFFIX_ANDROID_TV : SERVER_NAME_SUFFIX_ADELE_CPD;
            var serverName = server.Prefix + serverNameSuffix;

            // Keys are compared exactly. If no server matches, the result is null rather than an
            // exception.
            return serverList?.Result?.FirstOrDefault(s => s.Key == serverName);
        }

        Task<Server> IValueProvider<ServerType, Server>.GetValue(ServerType server, CancellationToken? token)
        {
            return GetValue(server, token);
        }

        Task<Server> Bellelin.Core.Providers.IValueProvider<ServerType, Task<Server>>.GetValue(ServerType server)
        {
            return GetValue(server, null);
        }
    }
}
