using System.Collections.Generic;

namespace Bellelin.TVBoot.SDK.Model
{
    /// <summary>
    /// Represents a AppRegistration setting or configuration item.
    /// </summary>
    public class AppRegistration
    {
        /// <summary>
        /// The key "Apps" differs from the property name AppRegistry.
        /// </summary>
        public const string PropertyAppRegistry = "Apps";

        public List<AppRegistry> AppRegistry { get; set; }
    }
}
