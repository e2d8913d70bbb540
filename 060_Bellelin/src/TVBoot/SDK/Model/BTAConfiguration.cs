/*
 * Plain data types for BTA configuration: cache policies, each pairing a request URI regex with an
 * expiry and an invalidation regex, and a list of configuration overrides that each carry network
 * type, address, scheme, port and path as strings.
 */
using System.Collections.Generic;

namespace Bellelin.TVBoot.SDK.Model
{
    public class BTAConfiguration
    {
        public virtual CachePolicies CachePolicies { get; set; }

        public ConfigurationOverrides ConfigurationOverrides { get; set; }
    }

    public class CachePolicies
    {
        public virtual IEnumerable<CachePolicy> Policies { get; set; }
    }

    public class CachePolicy
    {
        public virtual RequestUriMatchRegex RequestUriMatchRegex { get; set; }

        public virtual ExpiresAfter ExpiresAfter { get; set; }

        public virtual InvalidateCachedEntryRegex InvalidateCachedEntryRegex { get; set; }
    }

    public class ConfigurationOverride
    {
        /// <summary>
        /// Each Property constant holds the same text as the property it names.
        /// </summary>
        public const string PropertyNetworkType = "NetworkType";

        public const string PropertyAddress = "Address";

        public const string PropertyScheme = "Scheme";

        public const string PropertyPortNumber = "PortNumber";

        public const string PropertyPath = "Path";

        public string NetworkType { get; set; }

        public string Address { get; set; }

        public string Scheme { get; set; }

        /// <summary>
        /// PortNumber is kept as text; nothing here checks that it is numeric.
        /// </summary>
        public string PortNumber { get; set; }

        public string Path { get; set; }
    }

    public class ConfigurationOverrides
        : List<ConfigurationOverride>
    {
        /// <summary>
        /// Item name constant; the list adds no behaviour beyond List&lt;ConfigurationOverride&gt;.
        /// </summary>
        public const string PropertyListItem = "ConfigurationOverride";
    }
}
