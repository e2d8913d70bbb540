/*
 * List of RTSP URLs, each with an order number and a location number, plus a server count. The
 * item and its element share the name RtspURL.
 */
using System.Collections.Generic;
using Selberio.Core;
using System.Runtime.Serialization;
using System;

namespace Bellelin.BTA.Model
{
    public class RtspURL
    {
        public const string PropertyItemValue = "RtspURL";

        /// <summary>
        /// Value has no DataMember attribute; PropertyItemValue gives its name.
        /// </summary>
        public Uri Value { get; set; }
        public const string PropertyOrder = "order";
        [DataMember(Name = PropertyOrder)]
        public int order { get; set; }
        public const string PropertyLocation = "location";
        [DataMember(Name = PropertyLocation)]
        public int location { get; set; }
    }

    public class T_RtspURLList:List<RtspURL>
    {
        public const string PropertyListItem = "RtspURL";
        public const string PropertyNrServers = "nrServers";

        [DataMember(Name = PropertyNrServers)]
        public int nrServers { get; set; }
    }
}
