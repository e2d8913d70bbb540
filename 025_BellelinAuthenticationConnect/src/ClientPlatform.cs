using System;
using System.Collections.Generic;
using System.Linq;

using Bellelin.Core.Enumeration;

namespace Bellelin.Authentication.Connect
{
    /// <summary>
    /// Represents a client platform.
    /// </summary>
    public class ClientPlatform : EnumerationValue<string>
    {
        /// <summary>
        /// The (default) unknown client platform.
        /// </summary>
        public static readonly ClientPlatform Unknown = null;

        /// <summary>
        /// The Microsoft Windows client platform.
        /// </summary>
        public static readonly ClientPlatform Windows = new ClientPlatform(nameof(Windows), nameof(Windows));

        /// <summary>
        /// The Microsoft Windows Phone client platform.
        /// </summary>
        public static readonly ClientPlatform WindowsPhone = new ClientPlatform(nameof(WindowsPhone), nameof(WindowsPhone));

        /// <summary>
        /// The Android client platform.
        /// </summary>
        public static readonly ClientPlatform Android = new ClientPlatform(nameof(Android), nameof(Android));

        /// <summary>
        /// The iOS client platform.
        /// </summary>
        public static readonly ClientPlatform iOS = new ClientPlatform(nameof(iOS), nameof(iOS));

        /// <summary>
        /// The tvOS client platform.
        /// </summary>
        public static readonly ClientPlatform tvOS = new ClientPlatform(nameof(tvOS), nameof(tvOS));

        /// <summary>
        /// Built from ClientPlatforms.Values (or from the fields above when that is not yet set)
        /// at type initialization, so it holds the five named
        /// platforms and never Unknown. Since it is a mutable public list, changes to it do not
        /// flow back to ClientPlatforms.Values. Unknown is null, so code that reads a platform must
        /// treat null as "not known" rather than expect an instance.
        /// </summary>
        [Obsolete(@"2019-04-24 Use the one from ClientPlatforms instead.")]
        public static List<ClientPlatform> Values = ClientPlatforms.Values?.ToList()
            ?? new List<ClientPlatform> { Windows, WindowsPhone, Android, iOS, tvOS };

        /// <summary>
        /// Instantiates a new client platform.
        /// </summary>
        public ClientPlatform(string name, string value) : base(name, value)
        {
        }
    }
}
