using System.Collections.Generic;

namespace Bellelin.TVBoot.SDK.Model
{
    /// <summary>
    /// Represents an application setting or configuration item.
    /// </summary>
    public class AppRegistry
    {
        public const string PropertyName = "Name";

        /// <summary>
        /// The key "Platforms" is mapped to the Platforms enumerable.
        /// </summary>
        public const string PropertyPlatform = "Platforms";

        public string Name { get; set; }

        public IEnumerable<Platform> Platforms { get; set; }
    }
}
