/*
 * Carries a channel external ID, a program reference number and a program start time as plain
 * data, with no validation or XML code of its own. Each Property constant holds the same text as
 * the DataMember name on its property.
 */
namespace Bellelin.BTA.Model
{
    using Selberio.Core;

    using System;
    using System.Linq.Expressions;
    using System.Runtime.Serialization;

    public class G_AiredProgram_C
    {
        #region Constants

        public const string PropertyChannelExtId = "ChannelExtID";
        public const string PropertyProgRefNo = "ProgRefNo";
        public const string PropertyProgStartTime = "ProgStartTime";

        #endregion

        #region Public and overriden properties

        [DataMember(Name = "ChannelExtID")]
        public string ChannelExtId { get; set; }

        [DataMember(Name = "ProgRefNo")]
        public string ProgRefNo { get; set; }

        [DataMember(Name = "ProgStartTime")]
        public DateTime ProgStartTime { get; set; }

        #endregion Public and overriden properties
    }
}
