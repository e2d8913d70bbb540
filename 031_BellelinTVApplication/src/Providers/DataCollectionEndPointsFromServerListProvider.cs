/*
 * Resolves the upload endpoint for a data collection type by looking it up in the server list from
 * the configuration service. Only Mpeg7Information and WatchingInformation are accepted. For those
 * types, an injected provider turns the data type into a server key, and the first server whose
 * key matches supplies the Uri. Both GetValue forms route through the protected cancellable
 * method.
 */
using Bellelin.Core.Providers.TaskBased;
using Bellelin.TV.BTAIntegration.Services.ConfigurationService;
using Bellelin.TV.DataCollection.Services;
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

namespace Bellelin.TV.Application.Providers
{
    public class DataCollectionEndPointsFromServerListProvider : IValueProvider<DataType, Uri>, Bellelin.Core.Providers.IValueProvider<DataType, Task<Uri>>
    {
        public DataCollectionEndPointsFromServerListProvider(IConfigurationService configurationService,
            Bellelin.Core.Providers.IValueProvider<DataType, String> dataTypeToStringConverter)
        {
            ConfigurationService = configurationService ?? throw new ArgumentNullException(nameof(configurationService));
            DataTypeToServerKeyProvider = dataTypeToStringConverter ?? throw new ArgumentNullException(nameof(dataTypeToStringConverter));
        }

        protected virtual IConfigurationService ConfigurationService { get; }

        protected virtual Bellelin.Core.Providers.IValueProvider<DataType, string> DataTypeToServerKeyProvider { get; }

        protected virtual async Task<Uri> GetValue(DataType input, CancellationToken? token)
        {
            // The type check runs before any server list request, so an unsupported type throws
            // NotSupportedException without touching the configuration service.
            if (input != DataType.Mpeg7Information && input != DataType.WatchingInformation)
            {
                throw new NotSupportedException("DataType was not supported.");
            }

            var serverList = await ConfigurationService.GetServerList()
                                                       .ConfigureAwait(false);

            // Cancellation is checked after the server list has arrived and before the key lookup.
            token?.ThrowIfCancellationRequested();

            var serverListKey = DataTypeToServerKeyProvider.GetValue(input);
            // When no server carries the key, FirstOrDefault yields a null Uri instead of
            // throwing; with duplicate keys, the first in list order wins.
            return serverList.Servers.Where(server => server.Key == serverListKey)
                                     .Select(server => server.Uri)
                                     .FirstOrDefault();
        }

        Task<Uri> Bellelin.Core.Providers.IValueProvider<DataType, Task<Uri>>.GetValue(DataType input) => GetValue(input, default(CancellationToken?));

        Task<Uri> IValueProvider<DataType, Uri>.GetValue(DataType input, CancellationToken? token) => GetValue(input, token);
    }
}
