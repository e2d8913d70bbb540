using System.Collections.Generic;

using Bellelin.Core.Enumeration;

namespace Bellelin.Authentication.Connect
{
    /// <summary>
    /// Provides a manager/factory for client platform.
    /// </summary>
    /// <seealso cref="ClientPlatform"/>
    public class ClientPlatforms : Enumeration<ClientPlatform>
    {
        /// <summary>
        /// The set of platforms a parameterless ClientPlatforms enumerates; it is filled once in
        /// the static constructor.
        /// </summary>
        public static IEnumerable<ClientPlatform> Values;

        static ClientPlatforms()
        {
            // Unknown is left out because it is null; every entry here is a real ClientPlatform
            // instance, in this order.
            Values = new[] {
                ClientPlatform.Windows,
                ClientPlatform.WindowsPhone,
                ClientPlatform.Android,
                ClientPlatform.iOS,
                ClientPlatform.tvOS
            };
        }

        /// <summary>
        /// Instantiates a new emnumeration of all client platforms.
        /// </summary>
        public ClientPlatforms() : this(Values) { }

        /// <summary>
        /// Instantiates a new emnumeration of the specified client platforms.
        /// </summary>
        public ClientPlatforms(IEnumerable<ClientPlatform> values) : base(values)
        {
        }
    }
}
