/*
 * Represents a finished download together with the time until which it may be kept. The
 * constructor adds the identifier's persistence duration to the completion time to get an unplayed
 * deadline, and it stores the identifier's playout duration. After SetFirstPlayout has been
 * called, AllowedToBePersistedUntil returns the earlier of that deadline and the first playout
 * time plus the playout duration.
 */
namespace Bellelin.TV.MediaConsumption.DownloadToGo.Implementation.BEP.Model
{
    using System;
    using System.Collections.Generic;

    using Media;
    using Bellelin.TV.MediaConsumption.DownloadToGo.Api.Model;
    using Bellelin.TV.Model.BEP;

    internal class BEPDownloadedMediaContent : DownloadedMediaContent
    {
        public BEPDownloadedMediaContent(BEPDownloadIdentifier downloadIdentifier, MediaResource mediaContent, DateTime downloadCompletedOn, IEnumerable<ImageResource> posterImageResources = null, IEnumerable<ImageResource> backgroundImageResources = null) : base(mediaContent, downloadIdentifier, posterImageResources, backgroundImageResources)
        {
            this.DownloadCompletedOn = downloadCompletedOn;
            // For example, a download completed at 10:00 on day 1 with a 30-day persistence
            // duration may be kept unplayed until 10:00 on day 31.
            this._AllowedToBePersistedUntilWithoutBeingPlayed = downloadCompletedOn.Add(downloadIdentifier.GetPersistenceDuration());
            this._AvailabilityDurationAfterFirstPlayout = downloadIdentifier.GetPlayoutDuration();
        }

        public DateTime AllowedToBePersistedUntil
        {
            get
            {
                if (this.FirstPlayoutStartedOn.HasValue)
                {
                    // With a 48-hour playout duration, a first playout at 20:00 on day 2 gives
                    // 20:00 on day 4, which is returned. A first playout on day 30 gives day 32,
                    // so the day-31 deadline is returned instead.
                    var temp = this.FirstPlayoutStartedOn.Value.Add(this._AvailabilityDurationAfterFirstPlayout);
                    // Starting playback can shorten the deadline but can never extend it.
                    if (temp < this._AllowedToBePersistedUntilWithoutBeingPlayed)
                    {
                        return temp;
                    }
                }
                return this._AllowedToBePersistedUntilWithoutBeingPlayed;
            }
        }

        public DateTime DownloadCompletedOn { get; }

        public DateTime? FirstPlayoutStartedOn { get; private set; }
        public void SetFirstPlayout(DateTime dateTime)
        {
            // A second call throws even if it passes the same value, so the recorded first playout
            // time cannot be moved.
            if (this.FirstPlayoutStartedOn.HasValue)
            {
                throw new InvalidOperationException("The FirstPlayoutStartedOn can only be set once");
            }
            this.FirstPlayoutStartedOn = dateTime;
        }

        /// <summary>
        /// Both values are computed once in the constructor, so the deadline uses the durations the
        /// identifier returned at that moment.
        /// </summary>
        private DateTime _AllowedToBePersistedUntilWithoutBeingPlayed;
        private TimeSpan _AvailabilityDurationAfterFirstPlayout;
    }
}
