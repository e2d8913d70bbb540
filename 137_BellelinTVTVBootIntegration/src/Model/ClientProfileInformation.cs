/*
 * Describes a client profile as a managed-network flag plus a client type chosen from a fixed set
 * of named string values.
 */
using Bellelin.Core.Enumeration;

namespace Bellelin.TV.TVBootIntegration.Model
{
    public class ClientProfileInformation
    {
        public bool IsManagedNetwork { get; set; }
        public ClientType ClientType { get; set; }
    }

    public class ClientType : EnumerationValue<string>
    {
        /// <summary>
        /// Protected, so new client types can be made only here or in subclasses.
        /// </summary>
        protected ClientType(string name, string value) : base(name, value)
        {
        }

        public static ClientType V7 = new ClientType("V7", "V7");
        public static ClientType Android = new ClientType("Android", "Android");
        public static ClientType iOS = new ClientType("iOS", "iOS");
        /// <summary>
        /// Name and value differ only here: the name is "TVOS" but the value is "tvOS".
        /// </summary>
        public static ClientType TVOS = new ClientType("TVOS", "tvOS");
        public static ClientType Web = new ClientType("Web", "Web");
    }
}
