/*
 * Describes one media type profile: bitrates, codecs, resolution, frame rate, container, transport
 * and encryption, plus flags for active, HD and 3D, and an id and a priority. It is plain data
 * with no validation. The constants hold the serialized names, which are camelCase except Is3D.
 */
namespace Bellelin.BTA.Model
{
    using Selberio.Core;

    using System.Collections.Generic;
    using System.Linq.Expressions;
    using System.Runtime.Serialization;

    public class T_MediaTypeProfile
    {
        #region Constants

        public const string PropertyBitRateListItem = "bitrate";
        public const string PropertyAudioCodec = "audioCodec";
        public const string PropertyVideoCodec = "videoCodec";
        public const string PropertyResolution = "resolution";
        public const string PropertyFrameRate = "frameRate";
        public const string PropertyContainer = "container";
        public const string PropertyTransport = "transport";
        public const string PropertyEncryption = "encryption";
        public const string PropertyIsActive = "active";
        public const string PropertyIsHdProfile = "hdProfile";
        public const string PropertyIs3D = "Is3D";
        public const string PropertyId = "id";
        public const string PropertyPriority = "priority";

        #endregion

        #region Public and overriden properties

        /// <summary>
        /// BitRates is the only property here without a DataMember attribute. Its constant is named
        /// as a list item, bitrate, rather than for the property. The list stays null until
        /// assigned.
        /// </summary>
        public List<int> BitRates { get; set; }

        [DataMember(Name = "audioCodec")]
        public string AudioCodec { get; set; }

        [DataMember(Name = "videoCodec")]
        public string VideoCodec { get; set; }

        [DataMember(Name = "resolution")]
        public string Resolution { get; set; }

        [DataMember(Name = "frameRate")]
        public float FrameRate { get; set; }

        [DataMember(Name = "container")]
        public string Container { get; set; }

        [DataMember(Name = "transport")]
        public string Transport { get; set; }

        [DataMember(Name = "encryption")]
        public string Encryption { get; set; }

        [DataMember(Name = "active")]
        public bool IsActive { get; set; }

        [DataMember(Name = "hdProfile")]
        public bool IsHdProfile { get; set; }

        [DataMember(Name = "Is3D")]
        public bool Is3D { get; set; }

        /// <summary>
        /// Id and Priority are stored as strings, not numbers, so comparing them directly compares
        /// text.
        /// </summary>
        [DataMember(Name = "id")]
        public string Id { get; set; }

        [DataMember(Name = "priority")]
        public string Priority { get; set; }

        #endregion Public and overriden properties
    }
}
