using System.Linq;

using Bellelin.Core;

namespace Bellelin.TV.BOOT.SDK.Model
{
    /// <summary>
    /// Represents the D2GO settings as you'll find them in boot.xml.
    /// </summary>
    public class D2GoInformation
    {
        /// <summary>
        /// Gets the value defining whether the D2GO service should be used by the client.
        /// </summary>
        public virtual bool? D2GoServiceEnabled { get; internal set; }

        /// <summary>
        /// Gets the URI to the D2GO service.
        /// </summary>
        public virtual string D2GoServiceBaseUrl { get; internal set; }

        /// <summary>
        /// Gets the endpoint to retrieve the resource of the desired URL provider.
        /// </summary>
        public virtual string UrlProviderEndpoint { get; internal set; }

        /// <summary>
        /// Gets the base path which the D2GO synchronizer service endpoints are derived from.
        /// </summary>
        public virtual string SynchronizerBasePath { get; internal set; }

        /// <summary>
        /// Gets the base path which the D2GO usage tracker service endpoints are derived from.
        /// </summary>
        public virtual string UsageTrackerBasePath { get; internal set; }
    }
}
