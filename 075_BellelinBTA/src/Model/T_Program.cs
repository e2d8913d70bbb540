/*
 * Data holders for a program and its airings: T_Program pairs a program reference number and
 * metadata with an Airings list, and each Airing records the channel, start time, duration,
 * content type, access level and schedule trail of one airing.
 */
using System;
using System.Collections.Generic;

using Selberio.Core;

namespace Bellelin.BTA.Model
{
    public class Airing
    {
        internal const string PropertyContentType = "ContentType";
        internal const string PropertyChannelExtId = "ChannelExtID";
        internal const string PropertyStartDateTime = "StartDateTime";
        internal const string PropertyDuration = "Duration";
        internal const string PropertySchTrailId = "SchTrailID";
        internal const string PropertyAccessLevel = "AccessLevel";

        public T_EPGContentType ContentType { get; set; }

        public string ChannelExtId { get; set; }

        /// <summary>
        /// Not nullable, so an unset start time is DateTime.MinValue.
        /// </summary>
        public DateTime StartDateTime { get; set; }

        public int Duration { get; set; }

        /// <summary>
        /// Nullable, so an airing without a trail ID keeps null rather than 0.
        /// </summary>
        public ulong? SchTrailId { get; set; }

        public T_AccessLevel AccessLevel { get; set; }
    }

    /// <summary>
    /// Used by GetProgramAirings response. This item no longer exists by 0.5.2.9, GetProgramAirings now returns T_ProgramList.
    /// </summary>
    public class Airings : List<Airing>
    {
        internal const string PropertyListItem = "Airing";
        internal const string PropertyCountByServer = "count";

        public Airings()
        {
        }

        public Airings(IEnumerable<Airing> collection) : base(collection)
        {
        }

        /// <summary>
        /// A string here, unlike the int counts of other lists, and not tied to the list's Count.
        /// </summary>
        public string CountByServer { get; set; }
    }

    public class T_Program
    {
        internal const string PropertyProgRefNumber = "ProgRefNo";
        internal const string PropertyProgMetaInfo = "ProgMetainfo";
        internal const string PropertyAirings = "Airings";

        public string ProgRefNumber { get; set; }

        public ProgramDetailv2 ProgMetaInfo { get; set; }

        public Airings Airings { get; set; }
    }
}
