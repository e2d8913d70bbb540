/*
 * Plain data holder for one port mapping: a service type, an external port number and a reason,
 * each with an internal name constant.
 */
using Selberio.Core;

namespace Bellelin.BTA.Model
{
    public class PortMapping
    {
        internal const string PropertyServiceType = "ServiceType";
        internal const string PropertyExternalPort = "ExternalPort";
        internal const string PropertyReason = "Reason";

        public string ServiceType { get; set; }

        public int ExternalPort { get; set; }

        public string Reason { get; set; }
    }
}
