/*
 * Resolves the endpoint URI for events or metrics from the server list returned by the
 * configuration service. Each call fetches the list again, maps the data type to a server key
 * through the injected provider, and returns the first server whose key matches. If no server key
 * matches, the result is null. Both interface members forward to the protected virtual GetValue.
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
    public class DataCollectionEndPointsFromServerListProvider : IValueProvider<DataType, Uri>
    {
        public DataCollectionEndPointsFromServerListProvider(
            IConfigurationService configurationService,
            global::Bellelin.Core.Providers.IValueProvider<DataType, string> dataTypeToStringConverter)
        {
            ConfigurationService = configurationService ?? throw new ArgumentNullException(nameof(configurationService));
            DataTypeToServerKeyProvider = dataTypeToStringConverter ?? throw new ArgumentNullException(nameof(dataTypeToStringConverter));
        }

        protected virtual IConfigurationService ConfigurationService { get; }
        protected virtual global::Bellelin.Core.Providers.IValueProvider<DataType, string> DataTypeToServerKeyProvider { get; }
        protected virtual async Task<Uri> GetValue(DataType input, CancellationToken? token)
        {
            // Unsupported types are rejected before any request is made to the configuration
            // service.
            if (input != DataType.Events && input != DataType.Metrics)
            {
                throw new NotSupportedException("DataType was not supported.");
            }

            var getServerListResult = await ConfigurationService.GetServerList().ConfigureAwait(false);

            // The token is checked only after the server list arrives, because GetServerList is
            // not given the token.
            token?.ThrowIfCancellationRequested();

            var serverListKey = DataTypeToServerKeyProvider.GetValue(input);

            // Keys are matched with string ==, which is ordinal and case-sensitive; among
            // duplicate keys, the first in list order wins.
            return getServerListResult.Servers
                .Where(server => server.Key == serverListKey)
                .Select(server => server.Uri)
                .FirstOrDefault();
        }

        Task<Uri> global::Bellelin.Core.Providers.IValueProvider<DataType, Task<Uri>>.GetValue(DataType input)
        {
            return GetValue(input, null);
        }

        Task<Uri> IValueProvider<DataType, Uri>.GetValue(DataType input, CancellationToken? token)
        {
            return GetValue(input, token);
        }
    }
}
