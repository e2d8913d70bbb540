/*
 * Holds one scheduled airing: its content type, channel external id, start time and duration. Each
 * property is paired with its wire name through a DataMember attribute.
 */
using System;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using Selberio.Core;

namespace Bellelin.BTA.Model
{
    public class Airing
    {
        /// <summary>
        /// Each constant is reused as a DataMember name below, so changing the string changes the
        /// wire name.
        /// </summary>
        public const string PropertyContentType = "ContentType";
        public const string PropertyChannelExtId = "ChannelExtID";
        public const string PropertyStartDateTime = "StartDateTime";
        public const string PropertyDuration = "Duration";

        [DataMember(Name = PropertyContentType)]
        public T_EPGContentType ContentType { set; get; }

        [DataMember(Name = PropertyChannelExtId)]
        public string ChannelExtId { set; get; }

        [DataMember(Name = PropertyStartDateTime)]
        public DateTime StartDateTime { set; get; }

        [DataMember(Name = PropertyDuration)]
        public int Duration { set; get; }

    }
}
