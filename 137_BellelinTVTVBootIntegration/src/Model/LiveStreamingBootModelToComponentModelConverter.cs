/*
 * Converts the live streaming section, which is itself enumerated as a sequence of channels, into
 * channel settings. Each channel keeps its id and a list of stream resources built from their type
 * and URL.
 */
using Bellelin.Core.Conversion;
using Bellelin.TVBoot.SDK.Model;
using Bellelin.TV.BOOT.SDK.Model;
using Bellelin.TVBoot.SDK.Model.Responses;
using Bellelin.TVBoot.SDK.Services.Configuration.TaskBased;
using System;
using System.Collections.Generic;

namespace Bellelin.TV.TVBootIntegration.Model
{
    /// <summary>
    /// Conversion functionality to map SDK related responses to what MWP application uses internally
    /// </summary>
    public class LiveStreamingBootModelToComponentModelConverter : BaseConverter<LiveStreaming, BootConfigurationSettings.LiveStreamingSettings>
    {
        #region Constructors
        private LiveStreamingBootModelToComponentModelConverter() { }
        #endregion

        #region Instance
        /// <summary>
        /// Singleton
        /// </summary>
        public static readonly LiveStreamingBootModelToComponentModelConverter Instance = new LiveStreamingBootModelToComponentModelConverter();
        #endregion

        #region BaseConverter<GetConfigurationResult, BootConfigurationSettings>
        /// <summary>
        /// Converts a specific object in a new BootConfigurationSettings object
        /// </summary>
        /// <param name="source">The source object</param>
        /// <returns>The BootConfigurationSettings instance</returns>
        protected override BootConfigurationSettings.LiveStreamingSettings Convert(LiveStreaming source)
        {
            // A missing section gives a null channel list, while a section with no channels gives
            // an empty list, so the two cases stay distinguishable.
            if (source == null)
                return new BootConfigurationSettings.LiveStreamingSettings(null);

            List<BootConfigurationSettings.LiveStreamingSettings.Channel> channels = new List<BootConfigurationSettings.LiveStreamingSettings.Channel>();

            // Channels and their stream resources keep their source order.
            foreach (Bellelin.TV.BOOT.SDK.Model.Channel channel in source)
            {
                var streamResources = new List<BootConfigurationSettings.LiveStreamingSettings.Channel.StreamResource>();
                foreach (var sr in channel.StreamResources)
                {
                    // The type is read through Value, so each stream resource is expected to carry
                    // a type.
                    streamResources.Add(new BootConfigurationSettings.LiveStreamingSettings.Channel.StreamResource(sr.Type.Value, sr.Url));
                }
                channels.Add(new BootConfigurationSettings.LiveStreamingSettings.Channel(channel.Id, streamResources));
            }
            return new BootConfigurationSettings.LiveStreamingSettings(channels);
        }
        #endregion
    }
}
