/*
 * Settable client options: supported network connection types, and flags that filter out adult and
 * non-DASH content.
 */
using System.Collections.Generic;

namespace Bellelin.TV.Application.Models
{
    public class ClientProfile
    {
        public virtual IList<NetworkConnectionType> SupportedNetworkConnectionTypes { get; set; }
        public virtual bool IsAdultContentFilteredOut { get; set; }
        public virtual bool IsNonDashContentFilteredOut { get; set; }
    }
}
