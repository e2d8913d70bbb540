/*
 * Holds internal constants shared by the services: a server type string, a server name string and
 * a default IGMP rejoin delay.
 */
using System;

namespace Bellelin.LiveTV.Implementation.TaskBased.Services
{
    static class Constants
    {
        internal const string IPTV_VCAS_SERVER_TYPE = "VES";
        internal const string IPTV_VCAS_SERVER_NAME = "VCAS";

        /// <summary>
        /// The arguments are hours, minutes and seconds, so this delay is one second.
        /// </summary>
        internal static readonly TimeSpan DEFAULT_DELAY_BETWEEN_IGMP_REJOIN_ATTEMPS = new TimeSpan(0, 0, 1);
    }
}
