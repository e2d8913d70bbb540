/*
 * Produces continue-watching settings in which every value the boot section leaves out falls back
 * to a fixed default, so the result is complete even for a null section. The item limit and
 * maximum age apply to the whole list, and separate watch criteria are kept for catch-up,
 * recordings and VOD.
 */
using System;
using Bellelin.Core.Conversion;
using Bellelin.TVBoot.SDK.Model;

namespace Bellelin.TV.TVBootIntegration.Model
{
    public class ContinueWatchingBootModelToComponentModelConverter : BaseConverter<ContinueWatching, BootConfigurationSettings.ContinueWatchingSettings>
    {
        #region Constructors
        private ContinueWatchingBootModelToComponentModelConverter() { }
        #endregion

        #region Instance
        /// <summary>
        /// Singleton
        /// </summary>
        public static readonly ContinueWatchingBootModelToComponentModelConverter Instance = new ContinueWatchingBootModelToComponentModelConverter();
        #endregion

        #region BaseConverter<GetConfigurationResult, BootConfigurationSettings>
        /// <summary>
        /// Converts a specific object in a new BootConfigurationSettings object
        /// </summary>
        /// <param name="source">The source object</param>
        /// <returns>The BootConfigurationSettings instance</returns>
        protected override BootConfigurationSettings.ContinueWatchingSettings Convert(ContinueWatching source)
        {
            ContinueWatching.Criteria catchUpCriteria = source?.CatchUpCriteria;
            ContinueWatching.Criteria recordingCriteria = source?.RecordingCriteria;
            ContinueWatching.Criteria vodCriteria = source?.VodCriteria;
            // The limit defaults to 30 items when it is absent.
            uint itemLimit = (uint)(source?.ItemLimit ?? 30);
            // 14400 minutes is 10 days, the default maximum age of an item.
            TimeSpan itemMaxAge = source?.ItemMaxAge ?? TimeSpan.FromMinutes(14400);
            
            // Each criterion is filled field by field, so a section that sends only some values
            // keeps them and defaults the rest. For example, recording criteria with only a
            // MinimumWatched of 120 seconds yield 120 seconds, 0.75 and 30 minutes.
            var catchUp = new BootConfigurationSettings.ContinueWatchingSettings.Criteria();
            var recordings = new BootConfigurationSettings.ContinueWatchingSettings.Criteria();
            var vod = new BootConfigurationSettings.ContinueWatchingSettings.Criteria();
            // All three kinds default to a minimum of 60 seconds watched.
            catchUp.MinimumWatched = catchUpCriteria?.MinimumWatched ?? TimeSpan.FromSeconds(60);
            catchUp.MaximumWatchedPercentage = catchUpCriteria?.MaximumWatchedPercentage ?? 0.95;
            catchUp.IgnoredBuffer = catchUpCriteria?.IgnoredBuffer ?? TimeSpan.Zero;
            recordings.MinimumWatched = recordingCriteria?.MinimumWatched ?? TimeSpan.FromSeconds(60);
            // Recordings default to a lower 0.75 ceiling and a 30-minute ignored buffer. Catch-up
            // uses 0.95 and VOD uses 0.955, both with no buffer.
            recordings.MaximumWatchedPercentage = recordingCriteria?.MaximumWatchedPercentage ?? 0.75;
            recordings.IgnoredBuffer = recordingCriteria?.IgnoredBuffer ?? TimeSpan.FromMinutes(30);
            vod.MinimumWatched = vodCriteria?.MinimumWatched ?? TimeSpan.FromSeconds(60);
            vod.MaximumWatchedPercentage = vodCriteria?.MaximumWatchedPercentage ?? 0.955;
            vod.IgnoredBuffer = vodCriteria?.IgnoredBuffer ?? TimeSpan.Zero;

            return new BootConfigurationSettings.ContinueWatchingSettings(itemLimit, itemMaxAge, catchUp, recordings, vod);
        }
        #endregion
    }
}
