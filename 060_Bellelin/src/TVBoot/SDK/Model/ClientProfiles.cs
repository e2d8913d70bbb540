using System.Collections.Generic;

namespace Bellelin.TVBoot.SDK.Model
{
    /// <summary>
    /// Represents a collection of <see cref="ClientProfile" /> objects.
    /// </summary>
    public class ClientProfiles : List<ClientProfile>
    {
        /// <summary>
        /// The element name of each profile entry in the collection.
        /// </summary>
        public const string PropertyListItem = "ClientProfile";
     }
}
