namespace Bellelin.BTA.Model
{
    using System;

    /// <summary></summary>
    public class T_ProgramItem
    {
        /// <summary></summary>
        internal const string PropertyProgramName = "ProgramName";
        /// <summary></summary>
        internal const string PropertyProgramReferenceNumber = "ProgRefNo";
        /// <summary></summary>
        internal const string PropertyStartTime = "StartTime";
        /// <summary></summary>
        internal const string PropertyExpireTime = "ExpireTime";
        /// <summary></summary>
        internal const string PropertyChannelExternalId = "ChannelExtID";

        /// <summary></summary>
        public string ProgramName { get; set; }

        /// <summary></summary>
        public string ProgRefNo { get; set; }

        /// <summary></summary>
        public DateTime StartTime { get; set; }

        /// <summary></summary>
        public DateTime ExpireTime { get; set; }

        /// <summary></summary>
        public string ChannelExtId { get; set; }
    }
}
