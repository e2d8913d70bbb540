/*
 * Builds the data collection configuration from the boot settings. The events and metrics
 * endpoints are resolved against the base URI, and every other value is passed to the settings
 * constructor. A missing path or a required value that is null stops the conversion with
 * InvalidOperationException at the point where it is read.
 */
using Bellelin.Core.Conversion;
using Bellelin.TV.DataCollection;
using Bellelin.TV.TVBootIntegration.Model;
using System;
using System.Linq;

namespace Bellelin.TV.Application.Converters
{
    public class BootDataCollectionSettingsToAPIDataCollectionConfigurationSettings : IConverter<BootConfigurationSettings.DataCollectionSettings, DataCollectionConfigurationSettings>
    {
        protected virtual DataCollectionConfigurationSettings Convert(BootConfigurationSettings.DataCollectionSettings source)
        {
            Uri baseUri = source.BaseUri;
            // Endpoints are matched by substring, and the first path containing "events" wins. The
            // metrics path is found the same way, so a path that contains both words can be picked
            // by both lookups.
            var eventServicePath = source.ServicePaths.FirstOrDefault(p => p.Path.Contains("events")) ??
                                   throw new InvalidOperationException("bootconfig lacks path for event data collection endpoint");
            var metricsServicePath = source.ServicePaths.FirstOrDefault(p => p.Path.Contains("metrics")) ??
                                     throw new InvalidOperationException("bootconfig lacks path for event data collection endpoint");
            // Standard relative URI resolution: unless the base ends with a slash, its last
            // segment is replaced by the path, and a path that starts with a slash replaces the
            // whole base path.
            var eventServiceUri = new Uri(baseUri, eventServicePath.Path);
            var metricsSarviceUri = new Uri(baseUri, metricsServicePath.Path);
            // Reporting must be set explicitly in the boot settings; null is rejected rather than
            // read as false.
            bool isReportingEnabled = source.IsReportingEnabled ?? throw new InvalidOperationException("IsReportingEnabled is not defined in BootConfiguration");
            return new DataCollectionConfigurationSettings(
                                        isReportingEnabled, 
                                        (uint)(source.MaxMessagesPerRequest ?? throw new InvalidOperationException("MaxMessagesPerRequest is not defined in BootConfiguration")), 
                                        source.RetentionMaxAge, 
                                        (uint)(source.RetentionMaxNum ?? throw new InvalidOperationException("MaxMessagesPerRequest is not defined in BootConfiguration")), 
                                        source.StandardWaitTime, 
                                        source.RetryWaitInitial, 
                                        source.RetryWaitMax, 
                                        1000000u, 
                                        eventServiceUri, 
                                        metricsSarviceUri,
                                        source.HeartbeatEndpoint,
                                        source.HeartbeatIntervalTime,
                                        source.HeartbeatEnabled
                                        );
        }

        DataCollectionConfigurationSettings IConverter<BootConfigurationSettings.DataCollectionSettings, DataCollectionConfigurationSettings>.Convert(BootConfigurationSettings.DataCollectionSettings source)
        {
            return Convert(source);
        }
    }
}
