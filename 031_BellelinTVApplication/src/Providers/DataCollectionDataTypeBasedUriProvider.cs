/*
 * Resolves the endpoint URI for a data-collection data type by combining a base URI with a
 * per-type service path from the boot configuration's data-collection settings. The settings are
 * cached once the boot configuration task reported by the base class completes successfully. A
 * lookup made before that, or while the cached base URI is null, awaits the boot configuration
 * directly instead.
 */
#pragma warning disable RECS0028
using Bellelin.Core.Providers.TaskBased;
using Bellelin.TV.DataCollection.Services;
using Bellelin.TV.TVBootIntegration.Model;
using Bellelin.TV.TVBootIntegration.Service;
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

namespace Bellelin.TV.Application.Providers
{
    [Obsolete("[2019/05/18]: Use Bellelin.TV.Application.Providers.DataCollectionEndPointsFromServerListProvider instead.")]
    public class DataCollectionDataTypeBasedUriProvider : BaseBootProvider, IValueProvider<DataType, Uri>, Bellelin.Core.Providers.IValueProvider<DataType, Task<Uri>>
    {
        public DataCollectionDataTypeBasedUriProvider(IBootConfigurationSettingsService bootConfigurationSettingsService)
            : base(bootConfigurationSettingsService)
        {
        }

        /// <summary>
        /// Written by the continuation on the boot task and read by GetValue; it stays null until a
        /// load succeeds.
        /// </summary>
        protected virtual BootConfigurationSettings.DataCollectionSettings DataCollectionSettings { get; set; }

        protected override void OnBootConfigurationSettingsTaskCreated(Task<BootConfigurationSettings> bootConfigurationSettings)
        {
            base.OnBootConfigurationSettingsTaskCreated(bootConfigurationSettings);
            // Faulted or cancelled loads are ignored and leave any earlier settings in place. A
            // null result or a null data-collection section stores null.
            bootConfigurationSettings.ContinueWith(loadTask =>
            {
                if (!loadTask.IsCanceled && !loadTask.IsFaulted)
                {
                    DataCollectionSettings = loadTask.Result?.DataCollectionConfigSettings;
                }
            });
        }

        protected virtual async Task<Uri> GetValue(DataType input, CancellationToken? token)
        {
            Uri baseUri = DataCollectionSettings?.BaseUri;
            var servicePaths = DataCollectionSettings?.ServicePaths;
            if (baseUri is null)
            {
                // The base URI and the service paths are both taken from the freshly loaded
                // settings, so the pair comes from the same source.
                BootConfigurationSettings.DataCollectionSettings dataCollectionSettings = (await GetBootConfigurationSettings().ConfigureAwait(false)).DataCollectionConfigSettings;
                baseUri = dataCollectionSettings?.BaseUri;
                servicePaths = dataCollectionSettings?.ServicePaths;
            }


            if (servicePaths is object)
            {
                // The type name is computed for each path compared. With an empty path list,
                // ConvertToServicePathString never runs, so an unsupported type does not throw.
                // The id comparison is case-sensitive.
                var dataUri = servicePaths.Where(p => string.Compare(p.Id, ConvertToServicePathString(input)) == 0).Select(p => p.Path).FirstOrDefault();
                // Standard relative URI resolution applies: a base ending in /a/ combined with b
                // gives /a/b, but a base ending in /a gives /b. When no path matches, an empty
                // string is combined, which resolves to the base itself.
                baseUri = new Uri(baseUri, string.IsNullOrEmpty(dataUri) ? string.Empty : dataUri);
            }
            return baseUri;
        }

        protected virtual string ConvertToServicePathString(DataType dataType)
        {
            // Only Event and Metrics map to a path id; any other value throws
            // NotSupportedException, which surfaces from GetValue as a faulted task.
            if (dataType == DataType.Event)
            {
                return "Event";
            }
            else if (dataType == DataType.Metrics)
            {
                return "Metric";
            }
            throw new NotSupportedException();
        }

        protected virtual Task<Uri> GetValue(DataType input)
        {
            return GetValue(input, default);
        }

        Task<Uri> IValueProvider<DataType, Uri>.GetValue(DataType input, CancellationToken? token)
        {
            return GetValue(input, token);
        }

        Task<Uri> Bellelin.Core.Providers.IValueProvider<DataType, Task<Uri>>.GetValue(DataType input)
        {
            return GetValue(input);
        }
    }
}
