/*
 * Resolves the endpoint URI for a data-collection type from the data collection section of the
 * boot configuration. When the base creates the settings task, a continuation caches that section
 * on success. GetValue uses the cache when it holds a base URI and otherwise awaits the settings
 * directly. The data type is mapped to a service-path id, the matching path is looked up, and that
 * path is resolved relative to the base URI.
 */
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
    public class DataCollectionDataTypeBasedUriProvider : BaseBootProvider, IValueProvider<DataType, Uri>
    {
        public DataCollectionDataTypeBasedUriProvider(IBootConfigurationSettingsService bootConfigurationSettingsService) : base(bootConfigurationSettingsService)
        {

        }

        protected virtual BootConfigurationSettings.DataCollectionSettings DataCollectionSettings
        {
            get;
            set;
        }

        protected override void OnBootConfigurationSettingsTaskCreated(Task<BootConfigurationSettings> bootConfigurationSettings)
        {
            base.OnBootConfigurationSettingsTaskCreated(bootConfigurationSettings);

            bootConfigurationSettings.ContinueWith(loadTask =>
            {
                // Only a successful load updates the cache; a successful load whose result is null
                // stores null settings.
                if (!loadTask.IsCanceled &&
                    !loadTask.IsFaulted)
                {
                    DataCollectionSettings = loadTask.Result?.DataCollectionConfigSettings;
                }
            });
        }

        protected virtual async Task<Uri> GetValue(DataType input, CancellationToken? token)
        {
            var uri = DataCollectionSettings?.BaseUri;

            var servicePaths = DataCollectionSettings?.ServicePaths;

            // When the cached settings have no base URI, both the URI and the paths are taken from
            // the freshly awaited settings, so the two always come from the same settings object.
            if (null == uri)
            {
                var settings = (await GetBootConfigurationSettings().ConfigureAwait(false)).DataCollectionConfigSettings;
                uri = settings?.BaseUri;
                servicePaths = settings?.ServicePaths;
            }

            // With no service paths, the base URI is returned unchanged. Otherwise a base ending
            // in ".../api/" and a path "events" give ".../api/events"; a missing match gives an
            // empty relative part, which leaves the base URI as it is.
            if (servicePaths != null)
            {
                var relativePath = servicePaths
                   .Where(p => string.Compare(p.Id, ConvertToServicePathString(input)) == 0)
                   .Select(p => p.Path)
                   .FirstOrDefault();

                uri = new Uri(uri, string.IsNullOrEmpty(relativePath) ? string.Empty : relativePath);
            }

            return uri;
        }

        protected virtual string ConvertToServicePathString(DataType dataType)
        {
            switch (dataType)
            {
                case DataType.Events:
                    return "Event";
                case DataType.Metrics:
                    return "Metric";
            }

            // Any DataType other than Events or Metrics reaches this throw.
            throw new NotSupportedException();
        }

        protected virtual Task<Uri> GetValue(DataType input)
        {
            return GetValue(input, null);
        }

        Task<Uri> IValueProvider<DataType, Uri>.GetValue(DataType input, CancellationToken? token)
        {
            return GetValue(input, token);
        }

        Task<Uri> Core.Providers.IValueProvider<DataType, Task<Uri>>.GetValue(DataType input)
        {
            return this.GetValue(input);
        }
    }
}
