/*
 * Picks one configured server for a requested server type by combining the configuration service's
 * server list with a name suffix chosen from the current device type. The list fetch and the
 * device lookup start together and are awaited jointly. The result is the server whose Key equals
 * the type's prefix followed by the suffix, or null when nothing matches or the list is null. Both
 * provider interfaces route to the same protected GetValue, and the list fetch, suffix choice and
 * lookup are virtual so subclasses can replace them. The configuration service and system
 * information provider are Lazy, so neither is created until first used.
 */
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Bellelin.Core;
using Bellelin.Core.Providers.TaskBased;
using Bellelin.DeviceManagement;
using Bellelin.TV.BTAIntegration.Model;
using Bellelin.TV.BTAIntegration.Services.ConfigurationService;
using System.Collections.Generic;

namespace Bellelin.TV.Application.Providers
{
	public class ServerProvider : IValueProvider<ServerType, Server>, Bellelin.Core.Providers.IValueProvider<ServerType, Task<Server>>
    {
		protected const string SERVER_NAME_SUFFIX_HQ = "HighQ";
	    protected const string SERVER_NAME_SUFFIX_ADELE_CPD = "Adele_CPD";
	    protected const string SERVER_NAME_SUFFIX_HQ_CPD = "HighQ_CPD";

		public ServerProvider(Lazy<IConfigurationService> configurationService, Lazy<IValueProvider<ISystemInformation>> systemInformationProvider)
		{
			ConfigurationService = configurationService ?? throw new ArgumentNullException(nameof(configurationService));
			SystemInformationProvider = systemInformationProvider ?? throw new ArgumentNullException(nameof(systemInformationProvider));
		}

		protected Lazy<IConfigurationService> ConfigurationService { get; }

		protected Lazy<IValueProvider<ISystemInformation>> SystemInformationProvider { get; }

		/// <summary>
		/// Retrieve all servers from the configuration service
		/// </summary>
		protected virtual async Task<IEnumerable<Server>> GetAllServers(CancellationToken? cancellationToken)
		{
			var result = await ConfigurationService.Value.GetServerList().ConfigureAwait(false);
			return result?.Servers;
		}

		/// <summary>
		/// Retrieve a single server using the server type
		/// </summary>
		protected virtual async Task<Server> GetValue(ServerType server, CancellationToken? cancellationToken)
		{
			var serversTask = GetAllServers(cancellationToken);
			var serverNameTask = GetServerNameSuffix();

			// If either task faults, WhenAll rethrows, so a failed device lookup fails the whole
			// call.
			await Task.WhenAll(serversTask, serverNameTask).ConfigureAwait(false);

			// Example: an STB device gets the prefix plus "HighQ", STBCPD gets the prefix plus
			// "HighQ_CPD", and every other device type gets the prefix plus "Adele_CPD".
			var serverName = $"{server.Prefix}{serverNameTask.Result}";

			return serversTask?.Result?.FirstOrDefault(s => s.Key == serverName);
		}

		/// <summary>
		/// This returns true for exactly the two device types that get a HighQ suffix.
		/// </summary>
		protected virtual async Task<bool> ShouldUseHQImages()
		{
			var deviceInfo = await GetCurrentDeviceInformation().ConfigureAwait(false);
			return deviceInfo.DeviceType == DeviceType.STB || deviceInfo.DeviceType == DeviceType.STBCPD;
		}

		protected virtual async Task<string> GetServerNameSuffix()
		{
			var deviceInfo = await GetCurrentDeviceInformation().ConfigureAwait(false);

		    switch (deviceInfo.DeviceType)
		    {
		        case DeviceType.STB:
		            return SERVER_NAME_SUFFIX_HQ;
                case DeviceType.STBCPD:
                    return SERVER_NAME_SUFFIX_HQ_CPD;
                default:
		            return SERVER_NAME_SUFFIX_ADELE_CPD;
            }
        }

		private Task<ISystemInformation> GetCurrentDeviceInformation() => SystemInformationProvider.Value.GetValue();

		Task<Server> IValueProvider<ServerType, Server>.GetValue(ServerType server, CancellationToken? token)
		{
			return GetValue(server, token);
		}

		Task<Server> Bellelin.Core.Providers.IValueProvider<ServerType, Task<Server>>.GetValue(ServerType server)
		{
			return GetValue(server, CancellationToken.None);
		}
	}
}
