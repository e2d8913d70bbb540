/*
 * Identifies a CDN airing by channel external id, schedule trail id and start time, packed into
 * one memento of the form channel_trail_start with the start time written as yyyyMMddHHmmss. The
 * internal constructor builds the memento from the parts. The public one hands the memento to the
 * base value object and parses it back into the parts. GetMemento rebuilds the same string from
 * the current properties.
 */
using System;
using System.Globalization;
using System.Linq.Expressions;

namespace Bellelin.TV.DomainModel.Identifiers
{
    public class CDNAiringIdentifier : AiringIdentifier
    {
        #region Constructor 
        public CDNAiringIdentifier (string memento): base(memento)
        {            
            // The base keeps the raw string first; parsing then fills the properties or throws
            // FormatException.
            SetState(memento);
        }
        protected internal CDNAiringIdentifier(
          string channelExternalId,
          DateTime startTime,
          ulong? scheduleTrailId) : base(string.Format("{0}_{1}_{2}", channelExternalId, scheduleTrailId, startTime.ToString(DateTimeMementoFormat)))
        {
            ChannelExternalId = channelExternalId ?? throw new ArgumentNullException(nameof(channelExternalId));            
            ScheduleTrailId = scheduleTrailId;
            StartTime = startTime;
        }
        #endregion

        #region Properties

        private const string DateTimeMementoFormat = "yyyyMMddHHmmss";

        public virtual string ChannelExternalId { get; protected set; }
        public virtual ulong? ScheduleTrailId { get; protected set; }
        public virtual DateTime StartTime { get; protected set; }

        #endregion

        #region Member methods
        private void SetState(string memento)
        {
            bool mementoLoadedCorrectly = false;

            if (!string.IsNullOrEmpty(memento))
            {
                string[] mementoParts = memento.Split('_');

                // Exactly three parts are required, so a channel id that contains an underscore
                // cannot be read back; the middle part must parse as ulong, so an empty trail id
                // is rejected.
                if (mementoParts.Length == 3
                    && ulong.TryParse(mementoParts[1], out ulong scheduleTrailId)
                    && DateTime.TryParseExact(mementoParts[2], DateTimeMementoFormat, CultureInfo.InvariantCulture, DateTimeStyles.None, out DateTime startTime))
                {
                    mementoLoadedCorrectly = true;
                    ChannelExternalId = mementoParts[0];
                    ScheduleTrailId = scheduleTrailId;
                    StartTime = startTime;
                }
            }

            if (!mementoLoadedCorrectly)
            {
                throw new FormatException("memento is in a wrong format.");
            }
        }
        public virtual string GetMemento()
        {
            return string.Format("{0}_{1}_{2}", ChannelExternalId, ScheduleTrailId, StartTime.ToString(DateTimeMementoFormat));
        }
        #endregion
    }
}
