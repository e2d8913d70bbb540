/*
 * Copies the data collection section into the application's settings. SDK service paths are turned
 * into DataCollectionServicePath objects with the same Id and Path, and the timing, retention,
 * retry, metrics and heartbeat values are passed through unchanged.
 */
using Bellelin.Core.Conversion;
using Bellelin.TVBoot.SDK.Model;
using Bellelin.TV.BOOT.SDK.Model;
using Bellelin.TVBoot.SDK.Model.Responses;
using Bellelin.TVBoot.SDK.Services.Configuration.TaskBased;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Bellelin.TV.TVBootIntegration.Model
{
    using DataCollection = Bellelin.TVBoot.SDK.Model.DataCollection;
    /// <summary>
    /// Conversion functionality to map SDK related responses to what MWP application uses internally
    /// </summary>
    public class DataCollectionBootModelToComponentModelConverter : BaseConverter<DataCollection, BootConfigurationSettings.DataCollectionSettings>
    {
        #region Constructors
        private DataCollectionBootModelToComponentModelConverter() { }
        #endregion

        #region Instance
        /// <summary>
        /// Singleton
        /// </summary>
        public static readonly DataCollectionBootModelToComponentModelConverter Instance = new DataCollectionBootModelToComponentModelConverter();
        #endregion

        #region BaseConverter<GetConfigurationResult, BootConfigurationSettings>
        /// <summary>
        /// Converts a specific object in a new BootConfigurationSettings object
        /// </summary>
        /// <param name="source">The source object</param>
        /// <returns>The BootConfigurationSettings instance</returns>
        protected override BootConfigurationSettings.DataCollectionSettings Convert(DataCollection source)
        {
            if (source == null)
            {
                // With no section, every value is null except MaxMessagesPerRequest, which is 0,
                // and HeartbeatEnabled, which is false.
                return new BootConfigurationSettings.DataCollectionSettings(null, null, null, null, null,
                    null, null, null, null, null, null, 0, null, null, false);
            }
            // The list starts empty, so a section with a null or empty service path list gives an
            // empty list here instead of null.
            List<DataCollectionServicePath> dataCollectionServicePaths = new List<DataCollectionServicePath>();
            // The null-conditional Any is true only for a list that is both non-null and
            // non-empty.
            if (source.ServicePaths?.Any() == true)
            {
                foreach (ServicePath servicePath in source.ServicePaths)
                {
                    // Only Id and Path are copied from each service path, in source order.
                    dataCollectionServicePaths.Add(new DataCollectionServicePath { Id = servicePath.Id, Path = servicePath.Path });
                }
            }

            // The remaining values are handed over as they arrive; no defaults are applied for
            // absent ones.
            return new BootConfigurationSettings.DataCollectionSettings(
                source.BaseUri, 
                dataCollectionServicePaths, 
                source.Timeout, 
                source.IsReportingEnabled,
                source.RetentionMaxAge, 
                source.RetentionMaxNum, 
                source.StandardWaitTime, 
                source.RetryWaitInitial, 
                source.RetryWaitMax,
                source.SendingRandomizer, 
                source.MetricsGatheringInterval,
                source.MaxMessagesPerRequest,
                source.HeartbeatEndpoint, 
                source.HeartbeatIntervalTime, 
                source.HeartbeatEnabled);
        }
        #endregion
    }
}
